/*
 * Plain record of auto-properties with no logic. CodConc and Idubicazione are non-nullable ints
 * that read 0 when never set. AlternativeCodConc and the coordinates are nullable, and under
 * #nullable disable any string may be null.
 */
#nullable disable

namespace Welderia.EntityFramework.PelneriaCars;

public class Ubicazione
{
    public int CodConc { get; set; }

    public int Idubicazione { get; set; }

    public string Shortname { get; set; }

    public string RagSociale { get; set; }

    public string Indirizzo { get; set; }

    public string Cap { get; set; }

    public string Citta { get; set; }

    public string Provincia { get; set; }

    public string Telefono { get; set; }

    public string Fax { get; set; }

    public string Email { get; set; }

    public int? AlternativeCodConc { get; set; }

    public double? Latitudine { get; set; }

    public double? Longitudine { get; set; }
}
