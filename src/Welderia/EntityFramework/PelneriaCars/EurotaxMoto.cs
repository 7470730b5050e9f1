/*
 * Plain data record with no logic, holding mostly string properties.
 */
namespace Welderia.EntityFramework.PelneriaCars
{
    public class EurotaxMoto
    {
        public string CodiceEurotax { get; set; }
        public string Allestimento { get; set; }
        public string AllestimentoInizioProduzione { get; set; }
        public string AllestimentoFineProduzione { get; set; }
        public string ModelloInizioProduzione { get; set; }
        /// <summary>
        /// ModelloFineProduzione is a long?, while ModelloInizioProduzione is a string, so the two
        /// cannot be compared directly.
        /// </summary>
        public long? ModelloFineProduzione { get; set; }
        public string Modello { get; set; }
        public string CodiceModello { get; set; }
        public string Marca { get; set; }
        public string CodiceMarca { get; set; }
        /// <summary>
        /// RigheDatiTecnici is a non-nullable int, so it reads 0 rather than null when never
        /// assigned.
        /// </summary>
        public int RigheDatiTecnici { get; set; }
    }
}
