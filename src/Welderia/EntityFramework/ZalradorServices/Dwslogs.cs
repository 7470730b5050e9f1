/*
 * Plain log record of four strings, an int Id and a TimeStamp that defaults to DateTime.MinValue.
 */
using System;

#nullable disable

namespace Welderia.EntityFramework.ZalradorServices;

public class Dwslogs
{
    public int Id { get; set; }

    public string Message { get; set; }

    public string Level { get; set; }

    public DateTime TimeStamp { get; set; }

    public string Exception { get; set; }

    public string LogEvent { get; set; }
}
