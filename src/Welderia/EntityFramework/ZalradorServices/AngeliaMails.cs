/*
 * Plain mail record with no logic. Iddealer is a string here, while form lead classes use an int
 * Iddealer. InsertDate defaults to DateTime.MinValue, DeliveryDate is nullable, and Status, Test
 * and TextBody read 0 or false when unset.
 */
using System;

#nullable disable

namespace Welderia.EntityFramework.ZalradorServices;

public class AngeliaMails
{
    public long IdMail { get; set; }

    public string Iddealer { get; set; }

    public string Origin { get; set; }

    public string MailFrom { get; set; }

    public string MailTo { get; set; }

    public string MailCc { get; set; }

    public string MailCcn { get; set; }

    public string MailSubject { get; set; }

    public string MailBody { get; set; }

    public int Status { get; set; }

    public DateTime InsertDate { get; set; }

    public DateTime? DeliveryDate { get; set; }

    public string DeliveryError { get; set; }

    public bool Test { get; set; }

    public bool TextBody { get; set; }
}
