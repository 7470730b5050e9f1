/*
 * Keyless row of the vVehicles_PriceLog view, holding sales prices before and after for a Uid.
 */
#nullable disable

namespace Welderia.EntityFramework.UCAV
{
    public class VVehiclesPriceLog
    {
        public long Uid { get; set; }
        public int CodConc { get; set; }
        public double? SalesPriceBefore { get; set; }
        public double? SalesPriceAfter { get; set; }
    }
}
