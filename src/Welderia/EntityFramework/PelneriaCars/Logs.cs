/*
 * Plain data record for one log entry, with no logic.
 */
using System;

namespace Welderia.EntityFramework.PelneriaCars
{
    public class Logs
    {
        /// <summary>
        /// Idlogs, LogDate and Gravity are non-nullable, so an unassigned instance holds 0,
        /// DateTime.MinValue and 0; CodConc is the only nullable value type.
        /// </summary>
        public long Idlogs { get; set; }
        public DateTime LogDate { get; set; }
        public int? CodConc { get; set; }
        public string DescrConc { get; set; }
        public short Gravity { get; set; }
        public string Message { get; set; }
        public string Group { get; set; }
        public string ClassTypeException { get; set; }
        public string StackTrace { get; set; }
        public string Url { get; set; }
        public string UrlReferrer { get; set; }
        public string DocumentType { get; set; }
        public string IpCall { get; set; }
    }
}
