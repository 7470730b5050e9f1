/*
 * Property-only class with no behavior.
 */
#nullable disable

using System;

namespace Welderia.EntityFramework.ZalradorServices;
public class LeteReader
{
    public int IdReader { get; set; }

    public int IdDealer { get; set; }

    public string ReadUrl { get; set; }

    public DateTime LastReadDateStart { get; set; }

    /// <summary>
    /// Nullable, unlike the start date, so it can be absent; Status likewise keeps null distinct
    /// from 0.
    /// </summary>
    public DateTime? LastReadDateEnd { get; set; }

    public int? Status { get; set; }
}
