/*
 * Holds one flat record of technical data as public auto-properties with no logic. Many
 * descriptive values come in pairs, a Codice property next to a text property of the same stem
 * such as CodiceCambio and Cambio, and each is set on its own, so nothing keeps a pair in step.
 * Apart from Id, every value type is nullable, so an absent figure stays null rather than zero.
 */
using System;

namespace Welderia.EntityFramework.PelneriaCars
{
    public class EurotaxMotoDatiTecnici
    {
        /// <summary>
        /// Id is a non-nullable long, so a new instance holds 0 until it is assigned.
        /// </summary>
        public long Id { get; set; }
        public DateTime? DataModifica { get; set; }
        public string CodiceEurotax { get; set; }
        public string CodiceMotornet { get; set; }
        public string CodiceCasamadre { get; set; }
        public string Marca { get; set; }
        public string Modello { get; set; }
        public string Allestimento { get; set; }
        public string CodiceMarca { get; set; }
        public string CodiceModello { get; set; }
        public string CodiceDisposizioneCilindri { get; set; }
        public string DisposizioneCilindri { get; set; }
        public int? Cilindrata { get; set; }
        public int? NumeroValvole { get; set; }
        /// <summary>
        /// Power, torque and PrezzoListino are float?, which keeps about seven significant digits,
        /// while the other numeric figures besides Id are whole-number int?.
        /// </summary>
        public float? PotenzaCv { get; set; }
        public float? PotenzaKw { get; set; }
        public int? PotenzaGiri { get; set; }
        public float? CoppiaKg { get; set; }
        public float? CoppiaNm { get; set; }
        public int? CoppiaGiri { get; set; }
        public int? Marce { get; set; }
        public int? Lunghezza { get; set; }
        public int? Larghezza { get; set; }
        public int? AltezzaSella { get; set; }
        public int? Passo { get; set; }
        public int? Massa { get; set; }
        public string CodiceCambio { get; set; }
        public string Cambio { get; set; }
        /// <summary>
        /// CodiceEmissioni is an int?, while every other Codice property is a string.
        /// </summary>
        public int? CodiceEmissioni { get; set; }
        public string Emissioni { get; set; }
        public int? CapacitaSerbatoio { get; set; }
        public float? PrezzoListino { get; set; }
        public string CodiceCarrozzeria { get; set; }
        public string Carrozzeria { get; set; }
        public string CodiceAlimentazione { get; set; }
        public string Alimentazione { get; set; }
        public string CodiceMotore { get; set; }
        public string Motore { get; set; }
        public int? NumeroCilindri { get; set; }
        public string Immagine { get; set; }
        public string AllestimentoInizioProduzione { get; set; }
        public string AllestimentoFineProduzione { get; set; }
    }
}
