/*
 * Flat data holder with only auto-properties and no logic, so every value is whatever a caller or
 * mapper writes into it. Under #nullable disable every string and the byte array may be null
 * without compiler warnings, and nullable value types mark optional numbers, flags and dates. Only
 * Uidvettura, Idvettura, CodConc and CodiceGaranzia are non-nullable value types, so they read 0
 * when never set. Several groups repeat values held by other classes, such as the location copies
 * that parallel Ubicazione, and nothing here keeps them in step.
 */
using System;

#nullable disable

namespace Welderia.EntityFramework.PelneriaCars;

public class Usato2013ListaVetture
{
    /// <summary>
    /// long, the same type as VehiclesForcing.Uidvettura, VehiclesPriceLog.Uid and
    /// VehiclesImages.Idvehicle, so these compare without conversion. Assigning it to the int
    /// Idvettura needs an explicit cast, which does not preserve values above 2,147,483,647.
    /// </summary>
    public long Uidvettura { get; set; }

    public int Idvettura { get; set; }

    public string Pratica { get; set; }

    /// <summary>
    /// Non-nullable here but int? in Usato2013ListaVettureVendute. Copying from there with .Value
    /// throws InvalidOperationException on null, while ?? 0 yields a 0 that looks the same as an
    /// unset value.
    /// </summary>
    public int CodConc { get; set; }

    /// <summary>
    /// Stored as floating point, so an (int) cast truncates toward zero: 2019.0 gives 2019, but
    /// 2018.9999 gives 2018. Math.Round avoids that.
    /// </summary>
    public double? AnnoImmatricolazione { get; set; }

    public double? MeseImmatricolazione { get; set; }

    public int? NumeroProprietari { get; set; }

    public string Colore { get; set; }

    public string ColoreInterni { get; set; }

    public string Colorebase { get; set; }

    public double? Km { get; set; }

    /// <summary>
    /// Prices are binary double, so sums are inexact (0.1 + 0.2 is not exactly 0.3). Imponibile is
    /// decimal?, so mixing the two needs an explicit cast.
    /// </summary>
    public double? Prezzo { get; set; }

    public double? PrezzoListino { get; set; }

    public double? PrezzoRiservato { get; set; }

    public string Promo { get; set; }

    public string Promolabel { get; set; }

    public string Note { get; set; }

    public string NoteInterne { get; set; }

    /// <summary>
    /// Nullable, unlike Ubicazione.Idubicazione. With lifted ==, a null here never equals any
    /// Ubicazione.Idubicazione, so rows without a value drop out of an equality join.
    /// </summary>
    public int? Idubicazione { get; set; }

    public string Targa { get; set; }

    public int? Ivadeducibile { get; set; }

    public string TipoInfoAggiuntive { get; set; }

    /// <summary>
    /// Raw bytes kept beside the TipoInfoAggiuntive string. An array is a reference type, so
    /// assigning this property shares the same array, and writes through either reference are seen
    /// by both.
    /// </summary>
    public byte[] InfoAggiuntive { get; set; }

    public string ImportedBy { get; set; }

    /// <summary>
    /// Single-precision float keeps about 7 significant digits. Integers above 16,777,216 are not
    /// all representable, for example 16,777,217 is stored as 16,777,216.
    /// </summary>
    public float? Codmar { get; set; }

    public float? Codmod { get; set; }

    public float? Codall { get; set; }

    public float? Annoxx { get; set; }

    public float? Mesexx { get; set; }

    public float? Iniimm { get; set; }

    public string CodiceEurotax { get; set; }

    /// <summary>
    /// int? while its neighbours Iniimm, Iniven and Finven are float?. Comparing them promotes the
    /// int to float implicitly, but assigning a float into this property needs an explicit cast.
    /// </summary>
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
    /// Measurements held as strings compare ordinally, so "900" sorts after "1000". They must be
    /// parsed before any numeric comparison, and int.Parse or double.Parse use the current
    /// culture's separators unless a culture is passed.
    /// </summary>
    public string Bagagliaiomin { get; set; }

    public string Bagagliaiomed { get; set; }

    public string Bagagliaiomax { get; set; }

    public string Massa { get; set; }

    public string Carline { get; set; }

    public string Lunghezza { get; set; }

    public string Larghezza { get; set; }

    public string Altezza { get; set; }

    public string Listaaccessori { get; set; }

    /// <summary>
    /// Independent of Listaaccessori: setting one does not update the other.
    /// </summary>
    public string ListaaccessoriJson { get; set; }

    public string Passo { get; set; }

    public float? Cilindrata { get; set; }

    /// <summary>
    /// Power values are separate nullable ints with no conversion between them in this class, so
    /// each must be set on its own.
    /// </summary>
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

    /// <summary>
    /// Three-state flags. if (x == true) treats null as false, x.Value throws on null, and x ??
    /// false gives a plain bool.
    /// </summary>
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

    public string Accessorioem { get; set; }

    public string Numerovenditore { get; set; }

    public bool? HasFoto { get; set; }

    public string Telaio { get; set; }

    /// <summary>
    /// These location properties parallel Ubicazione's fields but are separate values. Changing an
    /// Ubicazione instance does not update them, and they hold whatever was copied in.
    /// </summary>
    public string NomeUbicazione { get; set; }

    public string RagioneSocialeUbicazione { get; set; }

    public string IndirizzoUbicazione { get; set; }

    public string Capubicazione { get; set; }

    public string CittaUbicazione { get; set; }

    public string ProvinciaUbicazione { get; set; }

    public string TelefonoUbicazione { get; set; }

    public string ExternalPratica { get; set; }

    public string FaxUbicazione { get; set; }

    public string EmailUbicazione { get; set; }

    /// <summary>
    /// Non-nullable, so an unset value reads 0. It is int? in Usato2013ListaVettureVendute.
    /// </summary>
    public int CodiceGaranzia { get; set; }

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

    public double? PrezzoFinanziamento { get; set; }

    public double? PrezzoWeb { get; set; }

    public string EtichettaPrezzoFinanziamento { get; set; }

    public double? PrezzoPermuta { get; set; }

    public double? PrezzoPermutaFinanziamento { get; set; }

    public string CondizioniDiVendita { get; set; }

    public double? PrezzoAs24 { get; set; }

    /// <summary>
    /// Same nullable double types as Ubicazione.Latitudine and Longitudine, so copying between them
    /// needs no conversion.
    /// </summary>
    public double? Latitudine { get; set; }

    public double? Longitudine { get; set; }

    public int? AlternativeCodConc { get; set; }

    public int? GiorniGiacenza { get; set; }

    public double? PrezzoOptional { get; set; }

    /// <summary>
    /// Each Extrasconto value pairs with the EtichettaExtrasconto string of the same number. Only
    /// the numeric suffix links them.
    /// </summary>
    public double? Extrasconto1 { get; set; }

    public string EtichettaExtrasconto1 { get; set; }

    public string EtichettaExtrasconto2 { get; set; }

    public double? Extrasconto2 { get; set; }

    public string EtichettaExtrasconto3 { get; set; }

    public double? Extrasconto3 { get; set; }

    public string EtichettaExtrasconto4 { get; set; }

    public double? Extrasconto4 { get; set; }

    public double? ValoreFuturoGarantito { get; set; }

    public double? Prezzo2 { get; set; }

    public double? Prezzo3 { get; set; }

    public int? DurataRata { get; set; }

    public string ServiziAggiuntivi { get; set; }

    public double? ImportoFinanziabile { get; set; }

    public double? SpeseIstruttoria { get; set; }

    public double? ImportoTotaleFinanziato { get; set; }

    public double? RataMensile { get; set; }

    public double? Anticipo { get; set; }

    public double? Tan { get; set; }

    public double? Taeg { get; set; }

    public string Hashcodeimages { get; set; }

    public int? Numerosita { get; set; }

    public bool? PromoVetrina { get; set; }

    public string Sottotitolo { get; set; }

    public string UrlMainImage { get; set; }

    public string IdveicoloEsterno { get; set; }

    public int? Numfoto { get; set; }

    public int? EstensioneGaranzia { get; set; }

    public string Car360 { get; set; }

    public string Car360Interior { get; set; }

    /// <summary>
    /// decimal? among double? amounts. (double)Imponibile or (decimal)Prezzo are explicit casts,
    /// and casting an out-of-range double to decimal throws OverflowException.
    /// </summary>
    public decimal? Imponibile { get; set; }

    public string ModelId { get; set; }

    public string BrandId { get; set; }

    /// <summary>
    /// The Pf, Sf and Tf groups are parallel but not identical: only Pf has an anticipo field and
    /// only Sf has SfMaxirata. Counts are int? and amounts are float?, so 36 * 250.5f gives 9018f
    /// in single precision.
    /// </summary>
    public float? PfAnticipo { get; set; }

    public float? PfTan { get; set; }

    public float? PfTaeg { get; set; }

    public float? SfMaxirata { get; set; }

    public int? PfNumeroRate { get; set; }

    public float? PfValoreRata { get; set; }

    public int? SfNumeroRate { get; set; }

    public float? SfValoreRata { get; set; }

    public float? SfTan { get; set; }

    public float? SfTaeg { get; set; }

    public int? TfNumeroRate { get; set; }

    public float? TfValoreRata { get; set; }

    public float? TfTan { get; set; }

    public float? TfTaeg { get; set; }

    public string MaxirataLegal { get; set; }

    public bool? Racecar { get; set; }

    public string CodDarts { get; set; }

    public string CampoLibero1 { get; set; }

    public bool? PhotoLock { get; set; }

    public DateTime? DataFinePrenotazioni { get; set; }

    public int? CodiceStato { get; set; }

    public string Avanzamento { get; set; }

    public string Origine { get; set; }

    public bool? Haspdf { get; set; }

    public string Disponibilita { get; set; }

    public DateTime? Datainizioprenotazioni { get; set; }

    public DateTime? Datafattura { get; set; }

    public DateTime? Dataarrivo { get; set; }

    public string Idlesautomotive { get; set; }

    public string DescrizioneStato { get; set; }

    public string Prenotatore { get; set; }

    public string ColoreCodiceCasaMadre { get; set; }

    public string ColoreIntCodiceCasaMadre { get; set; }

    public string Premio { get; set; }

    public string RgbPremio { get; set; }

    public string Nomepremio { get; set; }

    public bool? PhotoFromLes { get; set; }

    public bool? HasVideoLesa { get; set; }

    public string Url { get; set; }

    public string Identificatoreunivoco { get; set; }

    /// <summary>
    /// decimal? values, unlike the string Consumo and EmissioniCo2 properties above, so they
    /// compare and sum numerically without parsing.
    /// </summary>
    public decimal? WltpFcExHighL100km { get; set; }

    public decimal? WltpFcHighL100km { get; set; }

    public decimal? WltpFcLowL100km { get; set; }

    public decimal? WltpFcOverallL100km { get; set; }

    public decimal? WltpFcMedL100km { get; set; }

    public decimal? WltpCo2OverallGKm { get; set; }

    public decimal? WltpCo2HighGKm { get; set; }

    public decimal? WltpCo2ExHighGKm { get; set; }

    public decimal? WltpCo2MedGKm { get; set; }

    public decimal? WltpCo2LowGKm { get; set; }

    public double? ImportoTotaleDovuto { get; set; }

    public double? Interessi { get; set; }

    public double? Bollo { get; set; }

    public string CodiceMotoreIbrido { get; set; }

    public string DescrizioneMotoreIbrido { get; set; }

    public string Carrozzeriacustom { get; set; }

    public string EstensioneGaranziaJson { get; set; }

    public double? Volumecarico { get; set; }

    public double? Pesototaleveicolo { get; set; }

    public bool? HasFotoCortesia { get; set; }

    public DateTime? DataArrivoPrevista { get; set; }

    public string InstaVidSpinCode { get; set; }

    public string InstaVidVideoUrl { get; set; }

    /// <summary>
    /// Serialized text that is never parsed here. Malformed JSON only surfaces when a caller
    /// deserializes it.
    /// </summary>
    public string FinanziamentiJson { get; set; }

    public string CodiceVacoriginale { get; set; }

    public string CodiceWersoriginale { get; set; }

    public string BidsDataJson { get; set; }

    public string RentDataJson { get; set; }

    public string LeasingDataJson { get; set; }

    public string FinancingDataJson { get; set; }

    public double? PrezzoVenditaLordo { get; set; }

    public string ModelYear { get; set; }
}
