/*
 * Response envelope that starts as OK with no error. SetKo records a status code and a
 * serializable copy of an exception's message, type name and stack trace.
 */
using System.Net;
using System;

namespace Welderia.Model
{
    public class PostModelResponse
    {
        public ExceptionForJson ExceptionJson { get; set; }
        public HttpStatusCode StatusCode { get; set; } = HttpStatusCode.OK;
        /// <summary>
        /// Error state is tracked only by ExceptionJson being set, not by StatusCode.
        /// </summary>
        public bool HasError() => ExceptionJson != null;
        /// <summary>
        /// The status defaults to InternalServerError when none is passed.
        /// </summary>
        public void SetKo(Exception e, HttpStatusCode statusCode = HttpStatusCode.InternalServerError)
        {
            StatusCode = statusCode;
            ExceptionJson = ExceptionForJson.Parse(e);
        }
    }

    public class ExceptionForJson
    {
        public string Message { get; set; }
        public string Type { get; set; }
        public string StackTrace { get; set; }

        public static ExceptionForJson Parse(Exception e)
        {
            return new ExceptionForJson()
            {
                Message = e.Message,
                Type = e.GetType().ToString(),
                StackTrace = e.StackTrace
            };
        }
    }
}
