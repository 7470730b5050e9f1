/*
 * Plain data record of seven string properties with no logic or validation; each reads null until
 * a caller assigns it.
 */
namespace Welderia.EntityFramework.PelneriaCars
{
    public class GarageTicket
    {
        public string DealerId { get; set; }
        public string DocumentId { get; set; }
        public string State { get; set; }
        public string StateDescription { get; set; }
        public string UtilityFlag { get; set; }
        public string Name { get; set; }
        public string Surname { get; set; }
    }
}
