/*
 * Entity for the dbo.ADMIN2013_DealerData table, keyed by CodConc, holding a dealer's registry,
 * contact and site fields.
 */
namespace Welderia.EntityFramework.UCAV
{
    public class Admin2013DealerData
    {
        /// <summary>
        /// Primary key that the database never generates, so it must be set before insert.
        /// </summary>
        public int CodConc { get; set; }
        public string Codice { get; set; }
        public string Email { get; set; }
        public string Sito { get; set; }
        public bool ProgettoInternet { get; set; }
        public bool Attivo { get; set; }
        public string RagioneSociale { get; set; }
        public string PartitaIva { get; set; }
        public string Indirizzo { get; set; }
        public string Citta { get; set; }
        public string Provincia { get; set; }
        /// <summary>
        /// Cap and most of the address and contact fields are required in UCAVContext. Cap holds at
        /// most 5 characters.
        /// </summary>
        public string Cap { get; set; }
        public string Telefono { get; set; }
        public string Fax { get; set; }
        public string DatiLegali { get; set; }
        public string CodiceFiscale { get; set; }
        public int? LogoFileId { get; set; }
        public string CrystalClearUrl { get; set; }
        public string MailReport { get; set; }
        public string SitoFordDws { get; set; }
        public string Dmsusato { get; set; }
        public string Dmsnuovo { get; set; }
        public string GroupSites { get; set; }
    }
}
