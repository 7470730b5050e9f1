/*
 * Plain data record with no logic: every property is a string except Locked, a bool? whose null
 * means unset, and CodiceEurotax shares its name with the Eurotax property.
 */
namespace Welderia.EntityFramework.PelneriaCars
{
    public class EurotaxAccessori
    {
        public string CodiceEurotax { get; set; }
        public string Nome { get; set; }
        public string Descrizione { get; set; }
        public string CodiceGruppo { get; set; }
        public string Iddizionario { get; set; }
        public bool? Locked { get; set; }
        public string Idequipaggiamento { get; set; }
        public string DescrizioneEquipaggiamento { get; set; }
        public string DescrizioneMacroGruppo { get; set; }
        public string MacroGruppo { get; set; }
    }
}
