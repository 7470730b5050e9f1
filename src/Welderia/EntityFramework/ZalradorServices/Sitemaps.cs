/*
 * Property-only class with no logic; an unassigned LastUpdate reads as DateTime.MinValue.
 */
#nullable disable

using System;

namespace Welderia.EntityFramework.ZalradorServices;
public class Sitemaps
{
    public int CodConc { get; set; }

    public string Sitemap { get; set; }

    public DateTime LastUpdate { get; set; }

    public string SitemapImage { get; set; }
}
