/*
 * Plain record with no logic: two strings that may be null, a non-nullable CodConc, and a
 * DateCreated that defaults to DateTime.MinValue.
 */
using System;

#nullable disable

namespace Welderia.EntityFramework.PelneriaCars;

public class UmbracoLeads
{
    public int CodConc { get; set; }

    public string IdLead { get; set; }

    public DateTime DateCreated { get; set; }

    public string Lead { get; set; }
}
