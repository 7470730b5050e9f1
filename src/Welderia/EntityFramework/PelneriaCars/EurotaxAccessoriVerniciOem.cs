/*
 * Plain data record with no logic; every property is a string except Prezzo, a decimal? that
 * remains null when unset, so sums or comparisons must handle null first.
 */
namespace Welderia.EntityFramework.PelneriaCars
{
    public class EurotaxAccessoriVerniciOem
    {
        public string CodiceEurotax { get; set; }
        public string CodiceAccessorio { get; set; }
        public string DescrizioneAccessorio { get; set; }
        public decimal? Prezzo { get; set; }
        public string Tipologia { get; set; }
        public string Idequipaggiamento { get; set; }
        public string DescrizioneEquipaggiamento { get; set; }
        public string DescrizioneMacroGruppo { get; set; }
    }
}
