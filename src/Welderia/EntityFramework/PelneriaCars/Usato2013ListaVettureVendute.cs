/*
 * Flat data holder with only auto-properties and no logic, sharing many property names with
 * Usato2013ListaVetture but not its shape. Idvettura, CodConc and CodiceGaranzia are nullable
 * here, and Uidvettura is the only non-nullable value type. It adds DataEliminazione and Visible
 * and lacks many of the other class's fields. Under #nullable disable every string and the byte
 * array may be null.
 */
using System;

#nullable disable

namespace Welderia.EntityFramework.PelneriaCars;

public class Usato2013ListaVettureVendute
{
    public long Uidvettura { get; set; }

    /// <summary>
    /// int? here but int in Usato2013ListaVetture. (int)x throws InvalidOperationException on null,
    /// and x ?? 0 gives a 0 that cannot be told apart from an unset value.
    /// </summary>
    public int? Idvettura { get; set; }

    public string Pratica { get; set; }

    public int? CodConc { get; set; }

    public double? AnnoImmatricolazione { get; set; }

    public double? MeseImmatricolazione { get; set; }

    public int? NumeroProprietari { get; set; }

    public string Colore { get; set; }

    public string ColoreInterni { get; set; }

    public string Colorebase { get; set; }

    public double? Km { get; set; }

    public double? Prezzo { get; set; }

    public double? PrezzoListino { get; set; }

    public string Promo { get; set; }

    public string Note { get; set; }

    public int? Idubicazione { get; set; }

    public string Targa { get; set; }

    public int? Ivadeducibile { get; set; }

    public string TipoInfoAggiuntive { get; set; }

    public byte[] InfoAggiuntive { get; set; }

    public string ImportedBy { get; set; }

    public float? Codmar { get; set; }

    public float? Codmod { get; set; }

    public float? Codall { get; set; }

    public float? Annoxx { get; set; }

    public float? Mesexx { get; set; }

    public float? Iniimm { get; set; }

    public int? Finimm { get; set; }

    public float? Iniven { get; set; }

    public float? Finven { get; set; }

    public string Marca { get; set; }

    public string Modello { get; set; }

    public string Allestimento { get; set; }

    public string GruppoModello { get; set; }

    public string Famigliamodello { get; set; }

    public int? Porte { get; set; }

    public int? Posti { get; set; }

    /// <summary>
    /// Casing differs from Usato2013ListaVetture's Bagagliaiomin and Bagagliaiomax, so
    /// case-sensitive name matching will not pair them. There is also no Bagagliaiomed counterpart.
    /// </summary>
    public string BagagliaioMin { get; set; }

    public string BagagliaioMax { get; set; }

    public string Massa { get; set; }

    public string Lunghezza { get; set; }

    public string Larghezza { get; set; }

    public string Altezza { get; set; }

    public string Passo { get; set; }

    public float? Cilindrata { get; set; }

    public int? PotenzaKw { get; set; }

    public int? PotenzaCv { get; set; }

    public int? PotenzaFis { get; set; }

    public string PortataMin { get; set; }

    public string PortataMax { get; set; }

    public string MassaRimorchiabile { get; set; }

    public string VelocitaMax { get; set; }

    public string TempoAccelerazione100 { get; set; }

    public string ClasseEmissioni { get; set; }

    public string ConsumoUrbano { get; set; }

    public string ConsumoExtraurbano { get; set; }

    public string ConsumoMisto { get; set; }

    public string CodiceCarrozzeria { get; set; }

    public string Carrozzeria { get; set; }

    public string CodiceTrazione { get; set; }

    public string Trazione { get; set; }

    public string CodiceCombustibile { get; set; }

    public string Combustibile { get; set; }

    public string CodiceCambio { get; set; }

    public string Cambio { get; set; }

    public string NumeroCilindri { get; set; }

    public string EmissioniCo2urbano { get; set; }

    public string EmissioniCo2extraurbano { get; set; }

    public string EmissioniCo2comb { get; set; }

    public bool? HasTettuccioApribile { get; set; }

    public bool? HasClimatizzatore { get; set; }

    public bool? HasCerchiInLega { get; set; }

    public bool? HasNavigatore { get; set; }

    public bool? HasInterniPregiati { get; set; }

    public int? IdtipoUsato { get; set; }

    public string IdtipoUsatoS { get; set; }

    public string TipoUsato { get; set; }

    public string CodiceMacrotipoUsato { get; set; }

    public string TipoVettura { get; set; }

    public string FlagNomeModello { get; set; }

    public DateTime? DataInserimento { get; set; }

    public string NomeCompleto { get; set; }

    public string Mailvenditore { get; set; }

    public string Numerovenditore { get; set; }

    public bool? HasFoto { get; set; }

    public string Telaio { get; set; }

    public string NomeUbicazione { get; set; }

    public string RagioneSocialeUbicazione { get; set; }

    public string IndirizzoUbicazione { get; set; }

    public string Capubicazione { get; set; }

    public string CittaUbicazione { get; set; }

    public string ProvinciaUbicazione { get; set; }

    public string TelefonoUbicazione { get; set; }

    public string FaxUbicazione { get; set; }

    public string EmailUbicazione { get; set; }

    public int? CodiceGaranzia { get; set; }

    public string Garanzia { get; set; }

    public string Fammod { get; set; }

    public double? ScontoPerc { get; set; }

    public double? ScontoAss { get; set; }

    public bool? Inarrivo { get; set; }

    public double? Prezzocomm { get; set; }

    public string Notecomm { get; set; }

    public DateTime? DataModifica { get; set; }

    public bool? VetturaCommercianti { get; set; }

    public string CodiceCasa { get; set; }

    public string Video { get; set; }

    public string PraticaEsterna { get; set; }

    public bool? Neopatentati { get; set; }

    public bool? Ispromptdelivery { get; set; }

    public int? MesiGaranzia { get; set; }

    /// <summary>
    /// DataEliminazione and Visible exist only in this class, so copying into Usato2013ListaVetture
    /// drops them.
    /// </summary>
    public DateTime? DataEliminazione { get; set; }

    public bool? Visible { get; set; }

    public double? PrezzoFinanziamento { get; set; }

    public double? PrezzoPermuta { get; set; }

    public double? PrezzoPermutaFinanziamento { get; set; }

    public int? Numfoto { get; set; }

    /// <summary>
    /// Serialized text, never parsed here, so malformed JSON only fails where a caller deserializes
    /// it.
    /// </summary>
    public string EstensioneGaranziaJson { get; set; }

    public double? Volumecarico { get; set; }

    public double? Pesototaleveicolo { get; set; }

    public bool? HasFotoCortesia { get; set; }

    public string InstaVidSpinCode { get; set; }

    public string InstaVidVideoUrl { get; set; }

    public string FinanziamentiJson { get; set; }

    public string BidsDataJson { get; set; }

    public string RentDataJson { get; set; }

    public string LeasingDataJson { get; set; }

    public string FinancingDataJson { get; set; }

    public double? PrezzoVenditaLordo { get; set; }

    public string ModelYear { get; set; }
}
