/*
 * Gives the rest of the program one EF Core entry point to the Zalnotec database. The injected
 * options tell it which database provider and connection to use, and each public DbSet property
 * exposes one entity type as a collection that can be queried and tracked. Callers compose LINQ
 * queries against a set, which EF Core turns into SQL when the query runs. They also add, modify
 * or remove entities, and the context holds those changes until SaveChanges writes them. All sets
 * share one change tracker and one connection. A tracking query that loads a row already tracked
 * returns that same object.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;

namespace Zalnotec.Models.ZalnotecData
{
    public partial class ZalnotecDataContext : DbContext
    {
        /// <summary>
        /// Takes options built by the host, for example through AddDbContext or a
        /// DbContextOptionsBuilder, and passes them to DbContext. The generic options type ties
        /// them to this context class, so options built for a different context cannot be injected
        /// here. The base constructor also fills in every public DbSet property below, so none of
        /// them is null once construction returns. EF Core does not support two operations running
        /// on one instance at the same time, so each unit of work or request needs its own
        /// instance.
        /// </summary>
        public ZalnotecDataContext(DbContextOptions<ZalnotecDataContext> options) : base(options) { }

        /// <summary>
        /// Each DbSet property adds its entity type to the model that EF Core builds on first use.
        /// By convention the set maps to a table named after the property unless the model
        /// configures otherwise. The properties are virtual so a derived class or a mocking library
        /// can override them. The public setter is what lets the base constructor assign them.
        /// </summary>
        public virtual DbSet<ArhivskeGodine> ArhivskeGodine { get; set; }
        /// <summary>
        /// Composing a query against a set does not touch the database. EF Core translates the LINQ
        /// expression to SQL only when the query is enumerated or a terminal operator such as
        /// ToList, First or Count is called.
        /// </summary>
        public virtual DbSet<AttachedDocuments> AttachedDocuments { get; set; }
        /// <summary>
        /// Find looks up an entity by its primary key and checks the entities this context already
        /// tracks before it queries. Repeated Find calls for the same key on one instance therefore
        /// return the same object without a second round trip.
        /// </summary>
        public virtual DbSet<Banka> Banka { get; set; }
        /// <summary>
        /// If rows are added to several sets, such as the Stavke and Zaglavlje sets here, and
        /// SaveChanges is called once, the rows are written inside one transaction by default.
        /// Either all of them are stored or none are.
        /// </summary>
        public virtual DbSet<BilancnePozicijeIzvjestajStavke> BilancnePozicijeIzvjestajStavke { get; set; }
        public virtual DbSet<BilancnePozicijeIzvjestajZaglavlje> BilancnePozicijeIzvjestajZaglavlje { get; set; }
        public virtual DbSet<BilancnePozicijePredlozakStavke> BilancnePozicijePredlozakStavke { get; set; }
        public virtual DbSet<BilancnePozicijePredlozakZaglavlje> BilancnePozicijePredlozakZaglavlje { get; set; }
        /// <summary>
        /// A read-only query over a set like this can call AsNoTracking to skip the change tracker,
        /// which lowers memory use. Entities loaded that way are not saved by SaveChanges unless
        /// they are attached to the context again.
        /// </summary>
        public virtual DbSet<Blagajna> Blagajna { get; set; }
        public virtual DbSet<BlagajnaStavke> BlagajnaStavke { get; set; }
        public virtual DbSet<BlagajnaUplatniceIsplatnice> BlagajnaUplatniceIsplatnice { get; set; }
        public virtual DbSet<CPVOznaka> CPVOznaka { get; set; }
        public virtual DbSet<CustomPdvObrazacPolja> CustomPdvObrazacPolja { get; set; }
        public virtual DbSet<DMSArhinetJediniceMjere> DMSArhinetJediniceMjere { get; set; }
        public virtual DbSet<DMSArhinetMediji> DMSArhinetMediji { get; set; }
        public virtual DbSet<DMSArhinetTehnickeJedinice> DMSArhinetTehnickeJedinice { get; set; }
        /// <summary>
        /// A query on this set does not load related entities reached through navigation properties
        /// unless the query calls Include or lazy loading is enabled in the options. Without
        /// either, those navigations come back null or empty.
        /// </summary>
        public virtual DbSet<DMSDokumenti> DMSDokumenti { get; set; }
        public virtual DbSet<DMSDokumentiCuvanje> DMSDokumentiCuvanje { get; set; }
        public virtual DbSet<DMSDokumentiVrste> DMSDokumentiVrste { get; set; }
        public virtual DbSet<DMSDostaveVrste> DMSDostaveVrste { get; set; }
        public virtual DbSet<DMSKlase> DMSKlase { get; set; }
        public virtual DbSet<DMSMjestaPohrane> DMSMjestaPohrane { get; set; }
        public virtual DbSet<DMSPredmeti> DMSPredmeti { get; set; }
        public virtual DbSet<DMSTajnosti> DMSTajnosti { get; set; }
        public virtual DbSet<DMSUredi> DMSUredi { get; set; }
        public virtual DbSet<Djelatnik> Djelatnik { get; set; }
        public virtual DbSet<DjelatnikInfo> DjelatnikInfo { get; set; }
        public virtual DbSet<DjelatnikRadnoMjesto> DjelatnikRadnoMjesto { get; set; }
        public virtual DbSet<Dnevnik> Dnevnik { get; set; }
        public virtual DbSet<DnevnikRadna> DnevnikRadna { get; set; }
        /// <summary>
        /// Remove only marks an entity as Deleted. The DELETE statement runs at SaveChanges. What
        /// then happens to dependent rows in other sets, such as DokumentPovijest, follows the
        /// delete behaviour defined in the model and the database.
        /// </summary>
        public virtual DbSet<Dokument> Dokument { get; set; }
        public virtual DbSet<DokumentPovijest> DokumentPovijest { get; set; }
        public virtual DbSet<Dokument_MjestoTroska> Dokument_MjestoTroska { get; set; }
        public virtual DbSet<Dokument_Status> Dokument_Status { get; set; }
        public virtual DbSet<DozvolaVoziloTip> DozvolaVoziloTip { get; set; }
        public virtual DbSet<Drzava> Drzava { get; set; }
        public virtual DbSet<Drzavljanstvo> Drzavljanstvo { get; set; }
        public virtual DbSet<EraPristupnaTocka> EraPristupnaTocka { get; set; }
        public virtual DbSet<EraPristupnaTockaOvlasti> EraPristupnaTockaOvlasti { get; set; }
        public virtual DbSet<EraPristupnaTockaPostavke> EraPristupnaTockaPostavke { get; set; }
        public virtual DbSet<EskulapDokument> EskulapDokument { get; set; }
        public virtual DbSet<EskulapDokumentStavke> EskulapDokumentStavke { get; set; }
        public virtual DbSet<EskulapKartice> EskulapKartice { get; set; }
        public virtual DbSet<EskulapPoslovnice> EskulapPoslovnice { get; set; }
        public virtual DbSet<EskulapPravilaKnjizenjaStavke> EskulapPravilaKnjizenjaStavke { get; set; }
        public virtual DbSet<EskulapPravilaKnjizenjaZaglavlje> EskulapPravilaKnjizenjaZaglavlje { get; set; }
        /// <summary>
        /// Add issues no SQL by itself. It marks the entity as Added, and the INSERT runs at the
        /// next SaveChanges. Any key values the store generates are read back into the entity at
        /// that point.
        /// </summary>
        public virtual DbSet<EventLog> EventLog { get; set; }
        public virtual DbSet<EvidencijaPremjestanjaDobara> EvidencijaPremjestanjaDobara { get; set; }
        public virtual DbSet<EvidencijaRadaBrojSati> EvidencijaRadaBrojSati { get; set; }
        public virtual DbSet<EvidencijaRadaDani> EvidencijaRadaDani { get; set; }
        public virtual DbSet<EvidencijaRadaRazdoblje> EvidencijaRadaRazdoblje { get; set; }
        public virtual DbSet<EvidencijaRadaVrsteRada> EvidencijaRadaVrsteRada { get; set; }
        /// <summary>
        /// Tracked entities stay in memory for the life of the context. Loading many rows from one
        /// set through a long-lived instance keeps growing memory use until the context is
        /// disposed.
        /// </summary>
        public virtual DbSet<Files> Files { get; set; }
        public virtual DbSet<FinAutomatskoPovezivanjeLog> FinAutomatskoPovezivanjeLog { get; set; }
        public virtual DbSet<FinKamataVrste> FinKamataVrste { get; set; }
        public virtual DbSet<FinKamatneStope> FinKamatneStope { get; set; }
        public virtual DbSet<FinKompenzacije> FinKompenzacije { get; set; }
        public virtual DbSet<FinKompenzacijeZaglavlje> FinKompenzacijeZaglavlje { get; set; }
        public virtual DbSet<FinObracunKamataStavke> FinObracunKamataStavke { get; set; }
        public virtual DbSet<FinObracunKamataZaglavlje> FinObracunKamataZaglavlje { get; set; }
        public virtual DbSet<FinObracunKamataZaglavljePartner> FinObracunKamataZaglavljePartner { get; set; }
        public virtual DbSet<FinPDVKoeficijent> FinPDVKoeficijent { get; set; }
        public virtual DbSet<FinProjekti> FinProjekti { get; set; }
        public virtual DbSet<FinZatvaranjeGodine> FinZatvaranjeGodine { get; set; }
        public virtual DbSet<Funkcija> Funkcija { get; set; }
        /// <summary>
        /// Update marks the entity, and every entity reachable from it, as Modified, so SaveChanges
        /// writes all of their columns. By contrast, changing a property on an entity that is
        /// already tracked writes only the columns whose values differ from the snapshot taken when
        /// it was loaded.
        /// </summary>
        public virtual DbSet<Godina> Godina { get; set; }
        /// <summary>
        /// Property names from here on share prefixes such as HR, Kad, Mirovinsko, OS and Partner.
        /// EF Core does not group anything by these prefixes. Each set is an independent entity
        /// type in the same model and uses the same connection.
        /// </summary>
        public virtual DbSet<HRDjelatnikKredit> HRDjelatnikKredit { get; set; }
        public virtual DbSet<HRDjelatnikPodaciZaPlace> HRDjelatnikPodaciZaPlace { get; set; }
        public virtual DbSet<HRDjelatnikUgovor> HRDjelatnikUgovor { get; set; }
        public virtual DbSet<HRDoprinosi> HRDoprinosi { get; set; }
        public virtual DbSet<HRDoprinosiIzuzeca> HRDoprinosiIzuzeca { get; set; }
        public virtual DbSet<HRDoprinosiOsnovice> HRDoprinosiOsnovice { get; set; }
        public virtual DbSet<HRDoprinosiOsnoviceStavke> HRDoprinosiOsnoviceStavke { get; set; }
        public virtual DbSet<HRDoprinosiStavke> HRDoprinosiStavke { get; set; }
        public virtual DbSet<HRJoppdNeoporeziviPrimici> HRJoppdNeoporeziviPrimici { get; set; }
        public virtual DbSet<HRJoppdPrimici> HRJoppdPrimici { get; set; }
        public virtual DbSet<HRJoppdStjecateljPrimitka> HRJoppdStjecateljPrimitka { get; set; }
        public virtual DbSet<HRObrazacOP> HRObrazacOP { get; set; }
        public virtual DbSet<HROsnovaOsiguranja> HROsnovaOsiguranja { get; set; }
        public virtual DbSet<HROsnoveObracuna> HROsnoveObracuna { get; set; }
        public virtual DbSet<HROznakaInvalidnosti> HROznakaInvalidnosti { get; set; }
        public virtual DbSet<HRPrirezi> HRPrirezi { get; set; }
        public virtual DbSet<HRRadnoMjesto> HRRadnoMjesto { get; set; }
        public virtual DbSet<HRStopeDoprinosa> HRStopeDoprinosa { get; set; }
        public virtual DbSet<HRStopeDoprinosaStavke> HRStopeDoprinosaStavke { get; set; }
        public virtual DbSet<HRStopePoreza> HRStopePoreza { get; set; }
        public virtual DbSet<HRStopePorezaStavke> HRStopePorezaStavke { get; set; }
        public virtual DbSet<HRTipDoprinosa> HRTipDoprinosa { get; set; }
        public virtual DbSet<HRUplatniRacuniPorezi> HRUplatniRacuniPorezi { get; set; }
        public virtual DbSet<HRUvecaniStaz> HRUvecaniStaz { get; set; }
        public virtual DbSet<HRVrsteObracunaRada> HRVrsteObracunaRada { get; set; }
        public virtual DbSet<HRVrsteObveznika> HRVrsteObveznika { get; set; }
        public virtual DbSet<HRVrsteUplata> HRVrsteUplata { get; set; }
        public virtual DbSet<HRZdravstvenoOsiguranje> HRZdravstvenoOsiguranje { get; set; }
        public virtual DbSet<IspisiKonta> IspisiKonta { get; set; }
        public virtual DbSet<IzvodiKontiranja> IzvodiKontiranja { get; set; }
        public virtual DbSet<KadDjelatnik> KadDjelatnik { get; set; }
        public virtual DbSet<KadDjelatnikBiljeska> KadDjelatnikBiljeska { get; set; }
        public virtual DbSet<KadDjelatnikDijete> KadDjelatnikDijete { get; set; }
        public virtual DbSet<KadDjelatnikDokument> KadDjelatnikDokument { get; set; }
        public virtual DbSet<KadDjelatnikDoprinosi> KadDjelatnikDoprinosi { get; set; }
        public virtual DbSet<KadDjelatnikFizickaOsobaUgovor> KadDjelatnikFizickaOsobaUgovor { get; set; }
        public virtual DbSet<KadDjelatnikGoEvidencija> KadDjelatnikGoEvidencija { get; set; }
        public virtual DbSet<KadDjelatnikGoPostavke> KadDjelatnikGoPostavke { get; set; }
        public virtual DbSet<KadDjelatnikKontakt> KadDjelatnikKontakt { get; set; }
        public virtual DbSet<KadDjelatnikLijecnickiPregled> KadDjelatnikLijecnickiPregled { get; set; }
        public virtual DbSet<KadDjelatnikMirovinskoEvidencijaPrijava> KadDjelatnikMirovinskoEvidencijaPrijava { get; set; }
        public virtual DbSet<KadDjelatnikObrazovanje> KadDjelatnikObrazovanje { get; set; }
        public virtual DbSet<KadDjelatnikOsnovno> KadDjelatnikOsnovno { get; set; }
        public virtual DbSet<KadDjelatnikPeriodRada> KadDjelatnikPeriodRada { get; set; }
        public virtual DbSet<KadDjelatnikPrethodniRad> KadDjelatnikPrethodniRad { get; set; }
        public virtual DbSet<KadDjelatnikRacun> KadDjelatnikRacun { get; set; }
        public virtual DbSet<KadDjelatnikRacunZasticeni> KadDjelatnikRacunZasticeni { get; set; }
        public virtual DbSet<KadDjelatnikStraniJezik> KadDjelatnikStraniJezik { get; set; }
        public virtual DbSet<KadDjelatnikTip> KadDjelatnikTip { get; set; }
        public virtual DbSet<KadDjelatnikUgovor> KadDjelatnikUgovor { get; set; }
        public virtual DbSet<KadDjelatnikUgovorTip> KadDjelatnikUgovorTip { get; set; }
        public virtual DbSet<KadDjelatnikUgovorenaPlaca> KadDjelatnikUgovorenaPlaca { get; set; }
        public virtual DbSet<KadDjelatnikUgovorenaPlacaTip> KadDjelatnikUgovorenaPlacaTip { get; set; }
        public virtual DbSet<KadDjelatnikUzdrzavaniClan> KadDjelatnikUzdrzavaniClan { get; set; }
        public virtual DbSet<KadDjelatnikVoziloDozvola> KadDjelatnikVoziloDozvola { get; set; }
        public virtual DbSet<KadGoPostavke> KadGoPostavke { get; set; }
        public virtual DbSet<KadGoPostavkeDodatnoKriterij> KadGoPostavkeDodatnoKriterij { get; set; }
        public virtual DbSet<KadGoPostavkeDodatnoUvjet> KadGoPostavkeDodatnoUvjet { get; set; }
        public virtual DbSet<KadGoPostavkeDodatnoUvjetDjelatnikGoPostavke> KadGoPostavkeDodatnoUvjetDjelatnikGoPostavke { get; set; }
        public virtual DbSet<KadGoPostavkeDodatnoUvjetTip> KadGoPostavkeDodatnoUvjetTip { get; set; }
        public virtual DbSet<KadGoPostavkeTip> KadGoPostavkeTip { get; set; }
        public virtual DbSet<KamatnaStopa> KamatnaStopa { get; set; }
        public virtual DbSet<KategorijaPoreza> KategorijaPoreza { get; set; }
        public virtual DbSet<KnjigaIra> KnjigaIra { get; set; }
        public virtual DbSet<KnjigaUra> KnjigaUra { get; set; }
        public virtual DbSet<KnjigaVrsta> KnjigaVrsta { get; set; }
        public virtual DbSet<KnjizenjeNamjenaPosao> KnjizenjeNamjenaPosao { get; set; }
        public virtual DbSet<KnjizenjeOpis> KnjizenjeOpis { get; set; }
        public virtual DbSet<KnjizenjePravilo> KnjizenjePravilo { get; set; }
        public virtual DbSet<KnjizenjePraviloStavka> KnjizenjePraviloStavka { get; set; }
        public virtual DbSet<KnjizenjePraviloVarijabla> KnjizenjePraviloVarijabla { get; set; }
        public virtual DbSet<KnjizenjePravilo_KatRazrPoreza> KnjizenjePravilo_KatRazrPoreza { get; set; }
        public virtual DbSet<KomunikacijaTip> KomunikacijaTip { get; set; }
        /// <summary>
        /// A DbSet is also an IQueryable, so Where or OrderBy applied directly to it runs in the
        /// database. Calling AsEnumerable or ToList first reads every row and then does the
        /// remaining filtering in memory.
        /// </summary>
        public virtual DbSet<KontniPlan> KontniPlan { get; set; }
        public virtual DbSet<KontniPlanBilPozicije> KontniPlanBilPozicije { get; set; }
        public virtual DbSet<KontniPlanBudzet> KontniPlanBudzet { get; set; }
        public virtual DbSet<KontniPlanGrupa> KontniPlanGrupa { get; set; }
        public virtual DbSet<KontniPlanMaster> KontniPlanMaster { get; set; }
        public virtual DbSet<KontniPlanRaspodjelaMjestaTroska> KontniPlanRaspodjelaMjestaTroska { get; set; }
        public virtual DbSet<KontoPozicijaPDV> KontoPozicijaPDV { get; set; }
        public virtual DbSet<KontoProtukonto> KontoProtukonto { get; set; }
        public virtual DbSet<KorisniciHijerarhija> KorisniciHijerarhija { get; set; }
        public virtual DbSet<Lokalizacija> Lokalizacija { get; set; }
        public virtual DbSet<LokalizacijaStavke> LokalizacijaStavke { get; set; }
        public virtual DbSet<MedicinaRadaPregledTip> MedicinaRadaPregledTip { get; set; }
        public virtual DbSet<MedicinaRadaUstanova> MedicinaRadaUstanova { get; set; }
        public virtual DbSet<MerBanking_Podesavanje> MerBanking_Podesavanje { get; set; }
        public virtual DbSet<MirovinskoBeneficiranaZanimanja> MirovinskoBeneficiranaZanimanja { get; set; }
        public virtual DbSet<MirovinskoEvidencijaVrstaPrijave> MirovinskoEvidencijaVrstaPrijave { get; set; }
        public virtual DbSet<MirovinskoKategorijaOsiguranika> MirovinskoKategorijaOsiguranika { get; set; }
        public virtual DbSet<MirovinskoKategorijeObveznika> MirovinskoKategorijeObveznika { get; set; }
        public virtual DbSet<MirovinskoKorisnikMirovineSifre> MirovinskoKorisnikMirovineSifre { get; set; }
        public virtual DbSet<MirovinskoMaticniBrojVrsta> MirovinskoMaticniBrojVrsta { get; set; }
        public virtual DbSet<MirovinskoMjeseci> MirovinskoMjeseci { get; set; }
        public virtual DbSet<MirovinskoNacionalnaKlasifikacijaZanimanja> MirovinskoNacionalnaKlasifikacijaZanimanja { get; set; }
        public virtual DbSet<MirovinskoObavijestiMeObrada> MirovinskoObavijestiMeObrada { get; set; }
        public virtual DbSet<MirovinskoObveznikDoprinosaTip> MirovinskoObveznikDoprinosaTip { get; set; }
        public virtual DbSet<MirovinskoOsnovaOsiguranja> MirovinskoOsnovaOsiguranja { get; set; }
        public virtual DbSet<MirovinskoRadnoVrijemeMinute> MirovinskoRadnoVrijemeMinute { get; set; }
        public virtual DbSet<MirovinskoRadnoVrijemeSati> MirovinskoRadnoVrijemeSati { get; set; }
        public virtual DbSet<MirovinskoRazlogPrestankaOsiguranja> MirovinskoRazlogPrestankaOsiguranja { get; set; }
        public virtual DbSet<MirovinskoSpol> MirovinskoSpol { get; set; }
        public virtual DbSet<MirovinskoStatusOsobeSaInvaliditetom> MirovinskoStatusOsobeSaInvaliditetom { get; set; }
        public virtual DbSet<MirovinskoStazInvalidaSaPovecanimTrajanjem> MirovinskoStazInvalidaSaPovecanimTrajanjem { get; set; }
        public virtual DbSet<MirovinskoStrucnaObrazovanja> MirovinskoStrucnaObrazovanja { get; set; }
        public virtual DbSet<MirovinskoUgovorORaduTipovi> MirovinskoUgovorORaduTipovi { get; set; }
        public virtual DbSet<MirovinskoVrstaOsnoviceNacionalnaKlasifikacijaZanimanja> MirovinskoVrstaOsnoviceNacionalnaKlasifikacijaZanimanja { get; set; }
        public virtual DbSet<MirovinskoVrsteObveznikaDoprinosa> MirovinskoVrsteObveznikaDoprinosa { get; set; }
        public virtual DbSet<MirovinskoVrsteOsnovica> MirovinskoVrsteOsnovica { get; set; }
        public virtual DbSet<Mjesto> Mjesto { get; set; }
        public virtual DbSet<MjestoTroska> MjestoTroska { get; set; }
        public virtual DbSet<Modul> Modul { get; set; }
        /// <summary>
        /// If SaveChanges throws, for example a DbUpdateException caused by a constraint violation,
        /// the tracked entities keep their pending states. Retrying on the same instance attempts
        /// the same changes again, while disposing of the instance discards them.
        /// </summary>
        public virtual DbSet<MojEracunDmsImportLog> MojEracunDmsImportLog { get; set; }
        public virtual DbSet<MxSystemControlsLayout> MxSystemControlsLayout { get; set; }
        public virtual DbSet<NalogVrsta> NalogVrsta { get; set; }
        public virtual DbSet<Notices> Notices { get; set; }
        public virtual DbSet<OSAmortizacijskaGrupa> OSAmortizacijskaGrupa { get; set; }
        public virtual DbSet<OSDokument> OSDokument { get; set; }
        public virtual DbSet<OSJedinicaMjere> OSJedinicaMjere { get; set; }
        public virtual DbSet<OSRevalorizacijskaStopa> OSRevalorizacijskaStopa { get; set; }
        public virtual DbSet<OSVrstaDokumenta> OSVrstaDokumenta { get; set; }
        public virtual DbSet<ObrazovnaUstanova> ObrazovnaUstanova { get; set; }
        public virtual DbSet<ObrazovnaUstanovaZvanje> ObrazovnaUstanovaZvanje { get; set; }
        public virtual DbSet<ObrocnaPlacanjaKartice> ObrocnaPlacanjaKartice { get; set; }
        public virtual DbSet<ObrtKnjigaPrimitakaIzdataka> ObrtKnjigaPrimitakaIzdataka { get; set; }
        public virtual DbSet<ObrtNacinPlacanja> ObrtNacinPlacanja { get; set; }
        public virtual DbSet<ObrtOpisiIsprave> ObrtOpisiIsprave { get; set; }
        public virtual DbSet<OrganizacijskaJedinica> OrganizacijskaJedinica { get; set; }
        public virtual DbSet<PDVObrazac> PDVObrazac { get; set; }
        public virtual DbSet<Parametar> Parametar { get; set; }
        /// <summary>
        /// FromSqlRaw on a set runs a hand-written SQL query and maps its result columns to the
        /// entity type, so those columns must match the entity's mapped properties. When the SQL is
        /// a plain SELECT, LINQ operators added after it are composed around it as a subquery.
        /// </summary>
        public virtual DbSet<Partner> Partner { get; set; }
        public virtual DbSet<PartnerGrupa> PartnerGrupa { get; set; }
        public virtual DbSet<PartnerGrupa_Partner> PartnerGrupa_Partner { get; set; }
        public virtual DbSet<PartnerKontakt> PartnerKontakt { get; set; }
        public virtual DbSet<PartnerLokacija> PartnerLokacija { get; set; }
        /// <summary>
        /// A new entity class must get a DbSet property here, or be reachable through navigation
        /// from an entity that is already mapped. Otherwise EF Core leaves it out of the model, and
        /// querying it through Set&lt;T&gt;() fails at runtime. Changing any entity's mapped shape
        /// also requires the database schema to be updated to match.
        /// </summary>
        public virtual DbSet<PartnerRacun> PartnerRacun { get; set; }
    }
}
