/*
 * Declares one part of the partial EF Core context: a DbSet property for each entity type named
 * from Pla through Z, followed by the eRacun groups, whose lowercase names sort after Z in ordinal
 * order. Each property puts its entity type into the model. It also gives callers a queryable,
 * change-tracked entry point for that type. Entities added or removed through any of these sets
 * are written only when SaveChanges runs on the same context instance, so all the sets share one
 * change tracker and one unit of work.
 */
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public partial class ZalnotecDataContext : DbContext
{
    /// <summary>
    /// Each property is virtual and has a public setter. EF Core assigns a DbSet instance to every
    /// such property when the context is constructed, and virtual lets a test double override a
    /// set. Removing the setter without initialising the property some other way would leave it
    /// null at run time.
    /// </summary>
    public virtual DbSet<PlaDoprinosiIzPlace> PlaDoprinosiIzPlace { get; set; }

    public virtual DbSet<PlaDoprinosiNaPlacu> PlaDoprinosiNaPlacu { get; set; }

    public virtual DbSet<PlaDoprinosiUplatniRacuni> PlaDoprinosiUplatniRacuni { get; set; }

    public virtual DbSet<Podesavanje> Podesavanje { get; set; }

    public virtual DbSet<PoreznaIspostava> PoreznaIspostava { get; set; }

    public virtual DbSet<PoreznaStopa> PoreznaStopa { get; set; }

    public virtual DbSet<PorezneUprave> PorezneUprave { get; set; }

    public virtual DbSet<PoreznoMjesto> PoreznoMjesto { get; set; }

    public virtual DbSet<PoslSubjektGodinaNaplacReal> PoslSubjektGodinaNaplacReal { get; set; }

    /// <summary>
    /// Find on a set like this one looks in the context's change tracker before querying the
    /// database. A PoslovniSubjekt already loaded or added in this context comes back without a
    /// round trip, even if it has not been saved yet.
    /// </summary>
    public virtual DbSet<PoslovniSubjekt> PoslovniSubjekt { get; set; }

    public virtual DbSet<PoslovniSubjektRacun> PoslovniSubjektRacun { get; set; }

    public virtual DbSet<PostavkeAplikacija> PostavkeAplikacija { get; set; }

    public virtual DbSet<PostavkeFinancijsko> PostavkeFinancijsko { get; set; }

    public virtual DbSet<PostavkeKorisnik> PostavkeKorisnik { get; set; }

    public virtual DbSet<PozicijaPdv> PozicijaPdv { get; set; }

    /// <summary>
    /// The Prava_ sets keep the underscore in the property name. By EF Core's default convention a
    /// table name comes from the DbSet property name, so renaming one of these properties can
    /// change the table it maps to unless the table name is set explicitly.
    /// </summary>
    public virtual DbSet<Prava_Korisnik> Prava_Korisnik { get; set; }

    public virtual DbSet<Prava_Objekt> Prava_Objekt { get; set; }

    public virtual DbSet<Prava_Razina> Prava_Razina { get; set; }

    public virtual DbSet<Prava_Razina_Korisnik> Prava_Razina_Korisnik { get; set; }

    public virtual DbSet<Prava_Razina_Objekt> Prava_Razina_Objekt { get; set; }

    public virtual DbSet<PravilaKnjizenja_PostavkeKontiranja> PravilaKnjizenja_PostavkeKontiranja { get; set; }

    public virtual DbSet<PraviloRazradaZaglavlje> PraviloRazradaZaglavlje { get; set; }

    public virtual DbSet<Proba> Proba { get; set; }

    /// <summary>
    /// EF Core also adds to the model any entity type reachable through a navigation property from
    /// an included type. Deleting one of these sets therefore drops its type from the model only if
    /// no remaining type still reaches it.
    /// </summary>
    public virtual DbSet<Protokol> Protokol { get; set; }

    public virtual DbSet<ProtokolDokumentStatus> ProtokolDokumentStatus { get; set; }

    public virtual DbSet<ProtokolIzvod> ProtokolIzvod { get; set; }

    public virtual DbSet<ProtokolIzvodStavke> ProtokolIzvodStavke { get; set; }

    public virtual DbSet<ProtokolKontiranje> ProtokolKontiranje { get; set; }

    public virtual DbSet<ProtokolObrocnoPlacanje> ProtokolObrocnoPlacanje { get; set; }

    public virtual DbSet<ProtokolPorez> ProtokolPorez { get; set; }

    public virtual DbSet<ProtokolRacunDodatneInfo> ProtokolRacunDodatneInfo { get; set; }

    public virtual DbSet<ProtokolStatusHeader> ProtokolStatusHeader { get; set; }

    public virtual DbSet<ProtokolStatusKorisnik> ProtokolStatusKorisnik { get; set; }

    public virtual DbSet<ProtokolStatusStavke> ProtokolStatusStavke { get; set; }

    public virtual DbSet<ProtokolTransakcijePlacanja> ProtokolTransakcijePlacanja { get; set; }

    public virtual DbSet<ProtokolVeze> ProtokolVeze { get; set; }

    public virtual DbSet<ProtokolVrsteTroska> ProtokolVrsteTroska { get; set; }

    public virtual DbSet<ProtukontaDnevnik> ProtukontaDnevnik { get; set; }

    /// <summary>
    /// LINQ queries on a set such as the PutniNalozi ones run against the database, not against
    /// entities tracked in memory. Additions made before SaveChanges show up in the set's Local
    /// view, not in query results.
    /// </summary>
    public virtual DbSet<PutniNaloziAkontacije> PutniNaloziAkontacije { get; set; }

    public virtual DbSet<PutniNaloziCijenaGoriva> PutniNaloziCijenaGoriva { get; set; }

    public virtual DbSet<PutniNaloziDnevnice> PutniNaloziDnevnice { get; set; }

    public virtual DbSet<PutniNaloziDnevniceObracun> PutniNaloziDnevniceObracun { get; set; }

    public virtual DbSet<PutniNaloziDodaciINaknade> PutniNaloziDodaciINaknade { get; set; }

    public virtual DbSet<PutniNaloziKategorijaVozila> PutniNaloziKategorijaVozila { get; set; }

    public virtual DbSet<PutniNaloziLokoVoznja> PutniNaloziLokoVoznja { get; set; }

    public virtual DbSet<PutniNaloziModelObracuna> PutniNaloziModelObracuna { get; set; }

    public virtual DbSet<PutniNaloziNaciniPlacanja> PutniNaloziNaciniPlacanja { get; set; }

    public virtual DbSet<PutniNaloziOdrediste> PutniNaloziOdrediste { get; set; }

    public virtual DbSet<PutniNaloziPrijevoznaSredstva> PutniNaloziPrijevoznaSredstva { get; set; }

    public virtual DbSet<PutniNaloziPutniTroskovi> PutniNaloziPutniTroskovi { get; set; }

    public virtual DbSet<PutniNaloziStatus> PutniNaloziStatus { get; set; }

    /// <summary>
    /// A context instance and its sets are not thread-safe. Two queries or saves over these sets
    /// must not run at the same time on one instance, whether from parallel threads or from
    /// overlapping async calls.
    /// </summary>
    public virtual DbSet<PutniNaloziStavke> PutniNaloziStavke { get; set; }

    public virtual DbSet<PutniNaloziSvrhaPutovanja> PutniNaloziSvrhaPutovanja { get; set; }

    public virtual DbSet<PutniNaloziVlasnistvoVozila> PutniNaloziVlasnistvoVozila { get; set; }

    public virtual DbSet<PutniNaloziVrstaGoriva> PutniNaloziVrstaGoriva { get; set; }

    public virtual DbSet<PutniNaloziVrstaPutnogTroska> PutniNaloziVrstaPutnogTroska { get; set; }

    public virtual DbSet<PutniNaloziZaglavlje> PutniNaloziZaglavlje { get; set; }

    public virtual DbSet<PutniTroskoviStavke> PutniTroskoviStavke { get; set; }

    public virtual DbSet<RadnoMjesto> RadnoMjesto { get; set; }

    public virtual DbSet<RazradaPorezaIRA> RazradaPorezaIRA { get; set; }

    public virtual DbSet<RazradaPorezaIRANaplacenaReal> RazradaPorezaIRANaplacenaReal { get; set; }

    public virtual DbSet<RazradaPorezaProtokol> RazradaPorezaProtokol { get; set; }

    public virtual DbSet<RazradaPorezaURANaplacenaReal> RazradaPorezaURANaplacenaReal { get; set; }

    public virtual DbSet<RazradaPorezaUra> RazradaPorezaUra { get; set; }

    /// <summary>
    /// The Renteon* sets and the Valrenia* sets further down are separate entity types with separate
    /// tables by convention. A change to one family does not carry over to the other, so apply
    /// shared changes to both.
    /// </summary>
    public virtual DbSet<RenteonIzjavePDV> RenteonIzjavePDV { get; set; }

    /// <summary>
    /// With RenteonIzjavePDV above, this family has eight sets. Their suffixes run in the same
    /// order as the eight Valrenia sets, so the two lists can be compared line by line.
    /// </summary>
    public virtual DbSet<RenteonPoslovnice> RenteonPoslovnice { get; set; }

    public virtual DbSet<RenteonPravilaKnjizenjaStavke> RenteonPravilaKnjizenjaStavke { get; set; }

    public virtual DbSet<RenteonPravilaKnjizenjaZaglavlje> RenteonPravilaKnjizenjaZaglavlje { get; set; }

    public virtual DbSet<RenteonPromet> RenteonPromet { get; set; }

    public virtual DbSet<RenteonUsluge> RenteonUsluge { get; set; }

    public virtual DbSet<RenteonVrsteKartica> RenteonVrsteKartica { get; set; }

    public virtual DbSet<RenteonVrstePlacanja> RenteonVrstePlacanja { get; set; }

    public virtual DbSet<ReportParametersView> ReportParametersView { get; set; }

    public virtual DbSet<ReportSettings> ReportSettings { get; set; }

    public virtual DbSet<ReportSettingsSolutions> ReportSettingsSolutions { get; set; }

    public virtual DbSet<SaldakontiVeze> SaldakontiVeze { get; set; }

    public virtual DbSet<SepaPaymentTypeInfo> SepaPaymentTypeInfo { get; set; }

    public virtual DbSet<SifrarnikGradoviOpcine> SifrarnikGradoviOpcine { get; set; }

    public virtual DbSet<SolutionsPostavke> SolutionsPostavke { get; set; }

    public virtual DbSet<Status> Status { get; set; }

    public virtual DbSet<StraniJezik> StraniJezik { get; set; }

    public virtual DbSet<StraniJezikGovor> StraniJezikGovor { get; set; }

    public virtual DbSet<StraniJezikPisanje> StraniJezikPisanje { get; set; }

    public virtual DbSet<StraniJezikRazumijevanje> StraniJezikRazumijevanje { get; set; }

    /// <summary>
    /// Every entity type exposed here, including the System ones, needs a primary key or an
    /// explicit keyless configuration. Otherwise EF Core throws when it builds the model, before
    /// any set can be used.
    /// </summary>
    public virtual DbSet<SystemDataGridColumnsOrder> SystemDataGridColumnsOrder { get; set; }

    public virtual DbSet<SystemTableGridColumns> SystemTableGridColumns { get; set; }

    public virtual DbSet<SystemTableGrids> SystemTableGrids { get; set; }

    public virtual DbSet<SystemTableLoggedIn> SystemTableLoggedIn { get; set; }

    public virtual DbSet<SystemVerzija> SystemVerzija { get; set; }

    public virtual DbSet<System_DataCounter> System_DataCounter { get; set; }

    public virtual DbSet<TecRazlikeStavke> TecRazlikeStavke { get; set; }

    public virtual DbSet<TecRazlikeZaglavlje> TecRazlikeZaglavlje { get; set; }

    public virtual DbSet<TecajnaLista> TecajnaLista { get; set; }

    public virtual DbSet<TecajnaListaMaster> TecajnaListaMaster { get; set; }

    public virtual DbSet<TecajnaListaZaglavljeBanka> TecajnaListaZaglavljeBanka { get; set; }

    public virtual DbSet<TekstoviStavke> TekstoviStavke { get; set; }

    public virtual DbSet<TekstoviZaglavlje> TekstoviZaglavlje { get; set; }

    /// <summary>
    /// On a relational provider, SaveChanges applies all pending inserts, updates and deletes
    /// across these sets in one transaction by default. A failure part way through leaves none of
    /// them committed.
    /// </summary>
    public virtual DbSet<Temeljnica> Temeljnica { get; set; }

    public virtual DbSet<TemeljnicaRadna> TemeljnicaRadna { get; set; }

    public virtual DbSet<TestSlijednost> TestSlijednost { get; set; }

    public virtual DbSet<TransparentnostStavke> TransparentnostStavke { get; set; }

    public virtual DbSet<TransparentnostZaglavlje> TransparentnostZaglavlje { get; set; }

    public virtual DbSet<Uplata> Uplata { get; set; }

    public virtual DbSet<Valuta> Valuta { get; set; }

    public virtual DbSet<ValutaApoen> ValutaApoen { get; set; }

    /// <summary>
    /// The Valrenia* sets mirror the Renteon* sets entry for entry. Keep the two lists in step when
    /// adding or removing a member of either family.
    /// </summary>
    public virtual DbSet<ValreniaIzjavePDV> ValreniaIzjavePDV { get; set; }

    public virtual DbSet<ValreniaPoslovnice> ValreniaPoslovnice { get; set; }

    public virtual DbSet<ValreniaPravilaKnjizenjaStavke> ValreniaPravilaKnjizenjaStavke { get; set; }

    public virtual DbSet<ValreniaPravilaKnjizenjaZaglavlje> ValreniaPravilaKnjizenjaZaglavlje { get; set; }

    public virtual DbSet<ValreniaPromet> ValreniaPromet { get; set; }

    public virtual DbSet<ValreniaUsluge> ValreniaUsluge { get; set; }

    public virtual DbSet<ValreniaVrsteKartica> ValreniaVrsteKartica { get; set; }

    public virtual DbSet<ValreniaVrstePlacanja> ValreniaVrstePlacanja { get; set; }

    public virtual DbSet<VirtualSaldakontiPovezivanje> VirtualSaldakontiPovezivanje { get; set; }

    public virtual DbSet<ZalnotecProwisVeza> ZalnotecProwisVeza { get; set; }

    public virtual DbSet<VrstaPlacanja> VrstaPlacanja { get; set; }

    public virtual DbSet<ZakljucenjePoreznogPerioda> ZakljucenjePoreznogPerioda { get; set; }

    public virtual DbSet<Zaposlenik> Zaposlenik { get; set; }

    public virtual DbSet<ZavrsniRacunIzvjestajiPozicije> ZavrsniRacunIzvjestajiPozicije { get; set; }

    public virtual DbSet<ZavrsniRacunIzvjestajiZaglavlje> ZavrsniRacunIzvjestajiZaglavlje { get; set; }

    public virtual DbSet<ZavrsniRacunPozicijaGrupiranje> ZavrsniRacunPozicijaGrupiranje { get; set; }

    public virtual DbSet<ZavrsniRacunPozicijeKonta> ZavrsniRacunPozicijeKonta { get; set; }

    public virtual DbSet<ZavrsniRezultatStavke> ZavrsniRezultatStavke { get; set; }

    public virtual DbSet<ZavrsniRezultatZaglavlje> ZavrsniRezultatZaglavlje { get; set; }

    /// <summary>
    /// These names begin with a lowercase e. That is valid C# and carries through unchanged as the
    /// default table name, and in ordinal order it places them after all the uppercase names.
    /// </summary>
    public virtual DbSet<eRacunArtikal> eRacunArtikal { get; set; }

    public virtual DbSet<eRacunDokumentRobno> eRacunDokumentRobno { get; set; }

    public virtual DbSet<eRacunDokumentStavke> eRacunDokumentStavke { get; set; }

    public virtual DbSet<eRacunDokumentZaglavlje> eRacunDokumentZaglavlje { get; set; }

    public virtual DbSet<eRacunIzjavaOslobodjenjaPDV> eRacunIzjavaOslobodjenjaPDV { get; set; }

    public virtual DbSet<eRacunJedinicaMjere> eRacunJedinicaMjere { get; set; }

    public virtual DbSet<eRacunXMLs> eRacunXMLs { get; set; }

    /// <summary>
    /// The eRacun_ sets put an underscore after the prefix, unlike the eRacun sets above. EF Core
    /// treats the two groups as unrelated names, and by default each maps to a table spelled
    /// exactly like its property.
    /// </summary>
    public virtual DbSet<eRacun_Dostavljen> eRacun_Dostavljen { get; set; }

    public virtual DbSet<eRacun_Izlazni> eRacun_Izlazni { get; set; }

    public virtual DbSet<eRacun_Neuspjeh> eRacun_Neuspjeh { get; set; }

    public virtual DbSet<eRacun_Opomene> eRacun_Opomene { get; set; }

    public virtual DbSet<eRacun_OpomeneUlazne> eRacun_OpomeneUlazne { get; set; }

    public virtual DbSet<eRacun_Otkazani> eRacun_Otkazani { get; set; }

    public virtual DbSet<eRacun_Podesavanje> eRacun_Podesavanje { get; set; }

    public virtual DbSet<eRacun_Poslani> eRacun_Poslani { get; set; }

    public virtual DbSet<eRacun_PoslovniProces> eRacun_PoslovniProces { get; set; }

    public virtual DbSet<eRacun_Ulazni> eRacun_Ulazni { get; set; }

}
