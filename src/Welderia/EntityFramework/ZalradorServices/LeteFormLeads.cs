/*
 * Property-only class holding values with no behavior; strings are unannotated because the
 * nullable context is disabled.
 */
#nullable disable

using System;

namespace Welderia.EntityFramework.ZalradorServices;
public class LeteFormLeads
{
    public int IdformLeads { get; set; }

    public int Iddealer { get; set; }

    public string LeadType { get; set; }

    public string SendUrl { get; set; }

    public DateTime RequestDate { get; set; }

    public string ContentData { get; set; }

    public string ContentDataHash { get; set; }

    public string Recipients { get; set; }

    public string DeliveryUrl { get; set; }

    /// <summary>
    /// Reads as 0 when never assigned, while DeliveryDate below stays null until set.
    /// </summary>
    public int DeliveryStatus { get; set; }

    public DateTime? DeliveryDate { get; set; }

    public string DeliveryError { get; set; }
}
