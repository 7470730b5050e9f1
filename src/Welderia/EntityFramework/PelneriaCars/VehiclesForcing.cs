/*
 * Three-property record whose Uidvettura and CodConc have the same types as
 * Usato2013ListaVetture's, holding one free-form ForcingValues string.
 */
#nullable disable

namespace Welderia.EntityFramework.PelneriaCars;

public class VehiclesForcing
{
    public long Uidvettura { get; set; }

    public int CodConc { get; set; }

    public string ForcingValues { get; set; }
}
