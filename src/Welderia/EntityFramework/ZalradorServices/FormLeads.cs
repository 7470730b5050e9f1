/*
 * Plain lead record with no logic. CategoryId and DeliveryStatus are plain ints with no navigation
 * properties, so nothing here ties them to FormCategories or FormDeliveryStatus rows. RequestDate
 * defaults to DateTime.MinValue.
 */
using System;

#nullable disable

namespace Welderia.EntityFramework.ZalradorServices;

public class FormLeads
{
    public int Id { get; set; }

    public int Iddealer { get; set; }

    public int CategoryId { get; set; }

    public DateTime RequestDate { get; set; }

    public string RequestIp { get; set; }

    public string Sender { get; set; }

    public string Recipients { get; set; }

    public string Url { get; set; }

    public string ContentData { get; set; }

    public string ContentDataHash { get; set; }

    public string ContextSource { get; set; }

    public int DeliveryStatus { get; set; }

    public DateTime? DeliveryDate { get; set; }

    public string DeliveryError { get; set; }
}
