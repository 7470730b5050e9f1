/*
 * Plain data record with no logic; every property is a string except PrezzoAccessorio, a decimal?
 * that is null until set, so arithmetic on it needs a null check.
 */
namespace Welderia.EntityFramework.PelneriaCars
{
    public class EurotaxAccessoriOem
    {
        public string CodiceEurotax { get; set; }
        public string CodiceAccessorio { get; set; }
        public string DescrizioneAccessorio { get; set; }
        public decimal? PrezzoAccessorio { get; set; }
        public string IdEquipaggiamento { get; set; }
        public string DescrizioneEquipaggiamento { get; set; }
        public string MacroGruppo { get; set; }
        public string DescrizioneMacroGruppo { get; set; }
    }
}
