/*
 * Plain record with no logic that holds a before and an after price per entry. Uid is long, like
 * Uidvettura.
 */
using System;

#nullable disable

namespace Welderia.EntityFramework.PelneriaCars;

public class VehiclesPriceLog
{
    public long IdvehiclesPriceLog { get; set; }

    public DateTime InsertDate { get; set; }

    public long Uid { get; set; }

    public int CodConc { get; set; }

    public bool? State { get; set; }

    /// <summary>
    /// Nullable doubles: After - Before gives null if either is null, and otherwise, for example,
    /// 14500 - 15000 = -500.
    /// </summary>
    public double? SalesPriceBefore { get; set; }

    public double? SalesPriceAfter { get; set; }
}
