/*
 * A plain record pairing an integer CodConc with three boolean migration and booking flags.
 */
namespace Welderia.EntityFramework.PelneriaCars
{
    public class ConfigMigration
    {
        public int CodConc { get; set; }
        public bool ActiveMigration { get; set; }
        public bool ImagesMigration { get; set; }
        public bool ActiveForcingBookingVehicle { get; set; }
    }
}
