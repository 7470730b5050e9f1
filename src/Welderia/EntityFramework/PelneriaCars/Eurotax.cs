/*
 * Holds one flat record of vehicle data as public auto-properties with no logic, validation or
 * defaults beyond those of the language, so each property reads null until a caller assigns it.
 * Every value type here is nullable, letting a missing figure stay distinct from a zero. Numeric
 * figures mix int?, double? and decimal?, and some figures and dates are held only as text, so
 * parsing, conversion and unit handling fall to whatever code reads or writes these properties.
 */
using System;

namespace Welderia.EntityFramework.PelneriaCars
{
    public class Eurotax
    {
        /// <summary>
        /// DataModifica is a typed DateTime?, while DataListino further down is a plain string, so
        /// the two cannot be compared without parsing the string first.
        /// </summary>
        public DateTime? DataModifica { get; set; }
        public string CodiceEurotax { get; set; }
        public string CodiceMotornet { get; set; }
        public string CodiceCasamadre { get; set; }
        public string Marca { get; set; }
        public string Modello { get; set; }
        public string Allestimento { get; set; }
        public int? Carrozzeria { get; set; }
        public int? TipoVeicolo { get; set; }
        public int? Trazione { get; set; }
        public int? Alimentazione { get; set; }
        public int? Cambio { get; set; }
        public int? ClasseEmissioni { get; set; }
        public int? Cilindrata { get; set; }
        public int? PotenzaCv { get; set; }
        public int? PotenzaKw { get; set; }
        public int? NumeroCilindri { get; set; }
        public int? NumeroPorte { get; set; }
        public int? Lunghezza { get; set; }
        public int? ConsumiUrbani { get; set; }
        public int? ConsumiExtraUrbani { get; set; }
        public int? ConsumiMisti { get; set; }
        public int? Massa { get; set; }
        /// <summary>
        /// Unlike the int? consumption figures above it, ConsumiCo2 is a string, as are
        /// EmissioniUrbano and EmissioniExtraurbano further down.
        /// </summary>
        public string ConsumiCo2 { get; set; }
        public int? CavalliFiscali { get; set; }
        public int? Marce { get; set; }
        public int? NumeroPosti { get; set; }
        public double? PrezzoListino { get; set; }
        /// <summary>
        /// NeoPatentati is a bool?, so it has three states: true, false and unset.
        /// </summary>
        public bool? NeoPatentati { get; set; }
        public int? VelocitaMassima { get; set; }
        public double? AccelerazioneZeroCento { get; set; }
        public int? CapBagagliaioMin { get; set; }
        public int? CapBagagliaioMax { get; set; }
        public int? Larghezza { get; set; }
        public int? Altezza { get; set; }
        public string CodiceMarca { get; set; }
        public string CodiceModello { get; set; }
        public string DataListino { get; set; }
        /// <summary>
        /// The ten Wltp properties use decimal?, whereas PrezzoListino, AccelerazioneZeroCento and
        /// the load figures use double?.
        /// </summary>
        public decimal? WltpCo2ExHighGKm { get; set; }
        public decimal? WltpCo2OverallGKm { get; set; }
        public decimal? WltpCo2HighGKm { get; set; }
        public decimal? WltpCo2LowGKm { get; set; }
        public decimal? WltpCo2MedGKm { get; set; }
        public decimal? WltpFcExHighL100km { get; set; }
        public decimal? WltpFcOverallL100km { get; set; }
        public decimal? WltpFcHighL100km { get; set; }
        public decimal? WltpFcLowL100km { get; set; }
        public decimal? WltpFcMedL100km { get; set; }
        public string NomeMotore { get; set; }
        public double? Portata { get; set; }
        public double? VolumeCarico { get; set; }
        public double? CapacitaCarico { get; set; }
        public int? MassaRimorchiabile { get; set; }
        public string EmissioniUrbano { get; set; }
        public string EmissioniExtraurbano { get; set; }
        public double? MessaInStrada { get; set; }
        public string ModelloBreve { get; set; }
        public int? PotenzaCvelettrico { get; set; }
        public int? PotenzaKwelettrico { get; set; }
        public string Coppia { get; set; }
        public string Immagine { get; set; }
        public int? Passo { get; set; }
        public int? CapSerbatoio { get; set; }
        public string DescrizioneAlimentazione { get; set; }
        public string DescrizioneTrazione { get; set; }
        public string DescrizioneCambio { get; set; }
    }
}
