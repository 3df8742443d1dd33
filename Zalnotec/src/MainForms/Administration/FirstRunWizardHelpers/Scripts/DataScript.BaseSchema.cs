namespace Zalnotec.MainForms.Administration.FirstRunWizardHelpers.Scripts
{
    partial class DataScript
    {
        /// <summary>
        /// The data database's base schema, which query runs after the version table: the version
        /// table's other model column, and each table of the data model (Models/ZalnotecData) that the
        /// upgrade steps (DBUpgrade.ZalnotecDataQueries) do not create, as the steps expect to find it:
        /// the model's columns and keys, less the columns the steps add, plus three FinKompenzacije
        /// columns the model leaves out that step 330 sets and reads, plus what steps 20, 58 and 59
        /// drop (two TecajnaLista columns, a check and two indexes on Drzava; step 58 alters PozivniBroj
        /// and Naziv first, so those depend on neither). Foreign keys and indexes otherwise come from the
        /// steps. Derived from the model and the steps by a tool kept outside the repository.
        /// </summary>
        const string BaseSchema = @"ALTER TABLE [dbo].[SystemVerzija] ADD [Dtup00X] varchar(max) NULL

CREATE TABLE [dbo].[AttachedDocuments] (
    [Id] int NOT NULL IDENTITY,
    [ProtokolId] int NULL,
    [PutniNalogId] int NULL,
    [ERacunId] int NULL,
    [KnjigaUraId] int NULL,
    [KnjigaIraId] int NULL,
    [IzvodId] int NULL,
    [UgovorId] int NULL,
    [FileName] varchar(250) NULL,
    [Extension] varchar(50) NULL,
    [DocumentDateTime] datetime NULL,
    [DateSaved] datetime NULL,
    [IsInvoice] bit NOT NULL,
    [Aktivan] bit NOT NULL,
    [GUID] varchar(250) NULL,
    [SevenZip] bit NOT NULL,
    [DMSDokumentId] int NULL,
    CONSTRAINT [PK_AttachedDocuments] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[CPVOznaka] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(50) NOT NULL,
    [Oznaka] varchar(50) NOT NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_CPVOznaka] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[CustomPdvObrazacPolja] (
    [Id] int NOT NULL IDENTITY,
    [Mjesec] int NULL,
    [Godina] int NULL,
    [NaplacenaRealizacija] bit NULL,
    [Poz810] numeric(15, 2) NULL,
    [Poz811] numeric(15, 2) NULL,
    [Poz812] numeric(15, 2) NULL,
    [Poz813] numeric(15, 2) NULL,
    [Poz814] numeric(15, 2) NULL,
    [Poz815] numeric(15, 2) NULL,
    [Poz820] numeric(15, 2) NULL,
    [Poz830] numeric(15, 2) NULL,
    [Poz831Vrijednost] numeric(15, 2) NULL,
    [Poz831Broj] int NULL,
    [Poz832Vrijednost] numeric(15, 2) NULL,
    [Poz832Broj] int NULL,
    [Poz833Vrijednost] numeric(15, 2) NULL,
    [Poz833Broj] int NULL,
    [Poz840] numeric(15, 2) NULL,
    [Poz850] numeric(15, 2) NULL,
    [Poz860] numeric(15, 2) NULL,
    [Poz870] bit NULL,
    [Aktivan] bit NOT NULL,
    [Poz610] numeric(15, 2) NULL,
    [Poz611] numeric(15, 2) NULL,
    [Poz612] numeric(15, 2) NULL,
    [Poz613] numeric(15, 2) NULL,
    [Poz614] numeric(15, 2) NULL,
    [Poz615] numeric(15, 2) NULL,
    [Poz620] numeric(15, 2) NULL,
    [Poz630] numeric(15, 2) NULL,
    [Poz640] numeric(15, 2) NULL,
    [Poz650] numeric(15, 2) NULL,
    [Poz660] bit NULL,
    CONSTRAINT [PK_CustomPdvObrazacPolja] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[DjelatnikRadnoMjesto] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(300) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_DjelatnikRadnoMjesto] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[DMSArhinetJediniceMjere] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(255) NOT NULL,
    [ArhinetOznaka] varchar(255) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_DMSArhinetJediniceMjere] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[DMSArhinetMediji] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(255) NOT NULL,
    [ArhinetOznaka] varchar(255) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_DMSArhinetMediji] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[DMSDokumentiCuvanje] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(250) NOT NULL,
    [Opis] varchar(500) NULL,
    [GodineCuvanja] int NOT NULL,
    [ArhinetOznakaCuvanja] int NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_DMSDokumentiCuvanje] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[DMSDokumentiVrste] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(250) NOT NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_DMSDokumentiVrste] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[DMSDostaveVrste] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(255) NOT NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_DMSDostaveVrste] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[DMSKlase] (
    [Id] int NOT NULL IDENTITY,
    [GodineCuvanja] int NULL,
    [Naziv] varchar(250) NOT NULL,
    [Oznaka] varchar(50) NOT NULL,
    [Godina] int NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_DMSKlase] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[DMSMjestaPohrane] (
    [Id] int NOT NULL IDENTITY,
    [ParentID] int NULL,
    [Naziv] varchar(100) NOT NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_DMSMjestaPohrane] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[DMSTajnosti] (
    [Id] int NOT NULL IDENTITY,
    [Oznaka] varchar(50) NOT NULL,
    [Naziv] varchar(250) NOT NULL,
    [Razina] int NOT NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_DMSTajnosti] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[DMSUredi] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(100) NOT NULL,
    [Oznaka] varchar(50) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_DMSUredi] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[DokumentPovijest] (
    [Id] int NOT NULL IDENTITY,
    [Datum] datetime NOT NULL,
    [Korisnik_Id] smallint NOT NULL,
    [Modul] smallint NOT NULL,
    [Modul_Id] int NOT NULL,
    [Status_Id] smallint NOT NULL,
    [Napomena] varchar(250) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_DokumentPovijest] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[DozvolaVoziloTip] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(255) NOT NULL,
    [Napomena] varchar(1000) NULL,
    [IsAktivan] bit NOT NULL,
    CONSTRAINT [PK_DozvolaVoziloTip] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[Drzava] (
    [Id] smallint NOT NULL IDENTITY,
    [Naziv] varchar(100) NOT NULL,
    [Kod] varchar(3) NOT NULL,
    [PozivniBroj] smallint NULL,
    [EU] bit NOT NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_Drzava] PRIMARY KEY ([Id]),
    CONSTRAINT [CK_Drzava_PozivniBroj] CHECK (1 = 1)
)
CREATE INDEX [IX_Drzava_Kod] ON [dbo].[Drzava] ([Kod])
CREATE INDEX [IX_Drzava_PozivniBroj] ON [dbo].[Drzava] ([Id])

CREATE TABLE [dbo].[Drzavljanstvo] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(150) NOT NULL,
    [Napomena] varchar(1000) NULL,
    [IsAktivan] bit NOT NULL,
    CONSTRAINT [PK_Drzavljanstvo] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[eRacun_Izlazni] (
    [Id] int NOT NULL IDENTITY,
    [OznakaSkladista] varchar(4) NOT NULL,
    [VrstaDokumenta] varchar(2) NOT NULL,
    [BrojDokumenta] varchar(10) NOT NULL,
    [PartnerId] int NULL,
    [BrojRacuna] varchar(20) NOT NULL,
    [SifraPartnera] varchar(10) NOT NULL,
    [NazivPartnera] varchar(200) NOT NULL,
    [DatumDokumenta] datetime NOT NULL,
    [Iznos] numeric(15, 2) NOT NULL,
    [KorisnikId] varchar(3) NOT NULL,
    [Mail] varchar(255) NOT NULL,
    [ProwisPdf] varchar(max) NOT NULL,
    [TipDokumenta] varchar(200) NULL,
    [OznakaValute] varchar(50) NULL,
    CONSTRAINT [PK_eRacun_Izlazni] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[eRacun_Opomene] (
    [Id] int NOT NULL IDENTITY,
    [DatumOpomene] datetime NOT NULL,
    [BrojOpomene] varchar(50) NULL,
    [OpomenaID] varchar(50) NULL,
    [PartnerNaziv] varchar(200) NULL,
    [PartnerOIB] varchar(11) NULL,
    [Partner_Id] int NULL,
    [OpomenaText] varchar(500) NULL,
    [IznosOpomene] decimal(15, 2) NOT NULL,
    [IznosPoreza] decimal(15, 2) NULL,
    [IsRead] bit NOT NULL,
    [Primio] varchar(200) NOT NULL,
    [Aktivan] bit NOT NULL,
    [ContainsAttachments] bit NOT NULL,
    [XML] varchar(max) NOT NULL,
    [BrOp] int NOT NULL,
    [OznakaValute] varchar(50) NULL,
    CONSTRAINT [PK_eRacun_Opomene] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[eRacun_OpomeneUlazne] (
    [Id] int NOT NULL IDENTITY,
    [DatumOpomene] datetime NOT NULL,
    [DatumPrimanja] datetime NOT NULL,
    [OpomenaID] varchar(50) NULL,
    [PartnerNaziv] varchar(200) NULL,
    [PartnerOIB] varchar(11) NULL,
    [Partner_Id] int NULL,
    [OpomenaText] varchar(500) NULL,
    [IznosOpomene] decimal(15, 2) NOT NULL,
    [IznosPoreza] decimal(15, 2) NULL,
    [IsRead] bit NOT NULL,
    [Primio] varchar(200) NOT NULL,
    [Aktivan] bit NOT NULL,
    [ContainsAttachments] bit NOT NULL,
    [XML] varchar(max) NOT NULL,
    [BrojOpomene] varchar(50) NOT NULL,
    [OznakaValute] varchar(50) NULL,
    CONSTRAINT [PK_eRacun_OpomeneUlazne] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[eRacun_Podesavanje] (
    [Id] int NOT NULL IDENTITY,
    [eRacunId] varchar(100) NULL,
    [Password] varchar(100) NULL,
    [Minute] int NOT NULL,
    [Demo] bit NOT NULL,
    [eRacunDemoId] varchar(100) NULL,
    [DemoPassword] varchar(100) NULL,
    [AutomatskiRefresh] smallint NOT NULL,
    [RootLocation] varchar(200) NOT NULL,
    [OznakaOperatera] varchar(100) NULL,
    [RacunFooterText] varchar(max) NULL,
    [LokacijaXMLEracun] varchar(350) NULL,
    [PohraniXMLRacuneNaFileSystem] bit NULL,
    [BrojOdobrenjaPrefix] varchar(100) NULL,
    [BrojOdobrenjaPostfix] varchar(100) NULL,
    CONSTRAINT [PK_eRacun_Podesavanje] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[eRacun_PoslovniProces] (
    [Id] int NOT NULL IDENTITY,
    [Oznaka] varchar(50) NOT NULL,
    [Opis] varchar(500) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_eRacun_PoslovniProces] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[eRacunDokumentRobno] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(10) NULL,
    [Naziv] varchar(100) NOT NULL,
    [Opis] varchar(max) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_eRacunDokumentRobno] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[eRacunIzjavaOslobodjenjaPDV] (
    [Id] int NOT NULL IDENTITY,
    [Opis] varchar(400) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_eRacunIzjavaOslobodjenjaPDV] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[eRacunJedinicaMjere] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(100) NOT NULL,
    [SkraceniNaziv] varchar(10) NOT NULL,
    [Aktivan] bit NOT NULL,
    [OsnovnaJedinica] bit NOT NULL,
    CONSTRAINT [PK_eRacunJedinicaMjere] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[eRacunXMLs] (
    [Id] int NOT NULL IDENTITY,
    [UlazniId] int NULL,
    [PoslaniId] int NULL,
    [NeuspjehId] int NULL,
    [DostavljenId] int NULL,
    [OpomenaId] int NULL,
    [IzlaznaOpomenaId] int NULL,
    [FileNam] varchar(250) NULL,
    [Extension] varchar(50) NULL,
    [DocumentDateTime] datetime NULL,
    [DateSaved] datetime NULL,
    [Aktivan] bit NOT NULL,
    [GUID] varchar(250) NULL,
    [SevenZip] bit NOT NULL,
    CONSTRAINT [PK_eRacunXMLs] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[EskulapDokument] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(255) NOT NULL,
    [Aktivan] bit NOT NULL,
    [ZalnotecSifra] varchar(10) NOT NULL,
    CONSTRAINT [PK_EskulapDokument] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[EskulapKartice] (
    [Id] int NOT NULL IDENTITY,
    [SifraKarticeEskulap] varchar(255) NOT NULL,
    [Naziv] varchar(255) NOT NULL,
    [Opis] varchar(255) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_EskulapKartice] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[EskulapPravilaKnjizenjaZaglavlje] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(500) NOT NULL,
    [DatumStart] date NOT NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_EskulapPravilaKnjizenjaZaglavlje] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[EventLog] (
    [ID] int NOT NULL IDENTITY,
    [LogDateTime] datetime NOT NULL,
    [KorisnikID] varchar(11) NOT NULL,
    [KorisnikNaziv] varchar(50) NOT NULL,
    [SystemInfo] varchar(200) NOT NULL,
    [LogSourceApp] varchar(30) NOT NULL,
    [LogSourceModule] varchar(300) NOT NULL,
    [LogLevel] smallint NOT NULL,
    [LogDescription] varchar(1000) NULL,
    [LogExtras] varchar(8000) NULL,
    CONSTRAINT [PK_EventLog] PRIMARY KEY ([ID])
)

CREATE TABLE [dbo].[EvidencijaPremjestanjaDobara] (
    [Id] int NOT NULL IDENTITY,
    [Rbr] int NULL,
    [KodDrzave] varchar(50) NULL,
    [PDVPotencPrimatelja] varchar(50) NULL,
    [PDVPotencZamjene] varchar(50) NULL,
    [PovratDobara] bit NULL,
    [UnioKorisnik] varchar(250) NULL,
    [DatumUnosa] datetime NULL,
    [DatumPremjestanja] datetime NULL,
    [Aktivan] bit NOT NULL,
    [Napomena] varchar(500) NULL,
    [NazivDrzave] varchar(200) NULL,
    CONSTRAINT [PK_EvidencijaPremjestanjaDobara] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[EvidencijaRadaBrojSati] (
    [Id] int NOT NULL IDENTITY,
    [DjelatnikId] int NULL,
    [DanId] int NULL,
    [PocetakRada] varchar(50) NULL,
    [ZavrsetakRada] varchar(50) NULL,
    [VrijemeZastoja] varchar(50) NULL,
    [SatiZastoja] numeric(18, 2) NULL,
    [UkupnoSatiRada] numeric(18, 2) NULL,
    [OdTogaSatiRadaNocu] numeric(18, 2) NULL,
    [OdTogaSatiPrekRada] numeric(18, 2) NULL,
    [SatiUPrerasRadVr] numeric(18, 2) NULL,
    [SatiRadaNedjIliBlag] numeric(18, 2) NULL,
    [SatiNaSluzbenomPutu] numeric(18, 2) NULL,
    [SatiTerenskogRada] numeric(18, 2) NULL,
    [SatiPripravnosti] numeric(18, 2) NULL,
    [SatiGodisnjegOdmora] numeric(18, 2) NULL,
    [SatiBolovanja] numeric(18, 2) NULL,
    [SatiRodiljnogDopusta] numeric(18, 2) NULL,
    [SatiPlacenogDopusta] numeric(18, 2) NULL,
    [SatiNeplacenogDopusta] numeric(18, 2) NULL,
    [SatiNenazUTijekuDRRV] numeric(18, 2) NULL,
    [SatiProvedeniUStrajku] numeric(18, 2) NULL,
    [SatiIskljucenjaSRada] numeric(18, 2) NULL,
    [RazdobljeId] int NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_EvidencijaRadaBrojSati] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[EvidencijaRadaDani] (
    [Id] int NOT NULL IDENTITY,
    [DjelatnikId] int NOT NULL,
    [VrstaRadaId] int NULL,
    [RazdobljeId] int NULL,
    [Aktivan] int NOT NULL,
    CONSTRAINT [PK_EvidencijaRadaDani] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[EvidencijaRadaRazdoblje] (
    [Id] int NOT NULL IDENTITY,
    [Mjesec] int NOT NULL,
    [Godina] int NOT NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_EvidencijaRadaRazdoblje] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[EvidencijaRadaVrsteRada] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(50) NULL,
    [Naziv] varchar(350) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_EvidencijaRadaVrsteRada] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[Files] (
    [ID] int NOT NULL IDENTITY,
    [FileName] varchar(100) NOT NULL,
    [AppCode] varchar(20) NOT NULL,
    [ModuleCode] varchar(20) NOT NULL,
    [SourceName] varchar(100) NOT NULL,
    [Base64] varchar(max) NOT NULL,
    [CustomName] varchar(50) NULL,
    [CreatedDate] datetime NOT NULL,
    [CreatedUser] varchar(100) NOT NULL,
    [Notes] varchar(255) NULL,
    [Size] numeric(18, 5) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_Files] PRIMARY KEY ([ID])
)

CREATE TABLE [dbo].[FinAutomatskoPovezivanjeLog] (
    [Id] int NOT NULL IDENTITY,
    [Datum] datetime NULL,
    [Operater] varchar(250) NULL,
    [Guid] varchar(500) NULL,
    [SaldakontiVezaId] int NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_FinAutomatskoPovezivanjeLog] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[FinKamataVrste] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] int NULL,
    [FormulaIzracuna] varchar(350) NULL,
    [Zakonska] bit NOT NULL,
    [Naziv] varchar(250) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_FinKamataVrste] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[FinKamatneStope] (
    [Id] int NOT NULL IDENTITY,
    [RazdobljeOd] date NULL,
    [RazdobljeDo] date NULL,
    [KamataVrstaId] int NULL,
    [KamataVrstaNaziv] varchar(250) NULL,
    [Stopa] decimal(18, 2) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_FinKamatneStope] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[FinPDVKoeficijent] (
    [Id] int NOT NULL IDENTITY,
    [Godina] int NULL,
    [Stopa] decimal(18, 2) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_FinPDVKoeficijent] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[FinZatvaranjeGodine] (
    [Godina] int NOT NULL IDENTITY,
    [Zakljucena] bit NOT NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_FinZatvaranjeGodine] PRIMARY KEY ([Godina])
)

CREATE TABLE [dbo].[Funkcija] (
    [Id] tinyint NOT NULL,
    [Naziv] varchar(50) NOT NULL,
    CONSTRAINT [PK_Funkcija] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[Godina] (
    [Id] int NOT NULL IDENTITY,
    [Godina] int NOT NULL,
    CONSTRAINT [PK_Godina] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[HRDjelatnikKredit] (
    [Id] int NOT NULL IDENTITY,
    CONSTRAINT [PK_HRDjelatnikKredit] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[HRDjelatnikPodaciZaPlace] (
    [Id] int NOT NULL IDENTITY,
    [DjelatnikId] varchar(11) NULL,
    [ImeOca] varchar(250) NULL,
    [Adresa] varchar(250) NULL,
    [MjestoStanovanjaId] int NULL,
    [Sifra] varchar(50) NULL,
    [MjestoTroskaId] int NULL,
    [OpisRadnogMjesta] varchar(350) NULL,
    [MjestoRadaId] int NULL,
    [BrojRadneKnjizice] varchar(350) NULL,
    [JMBG] varchar(50) NULL,
    [DatumRodjenja] date NULL,
    [Email] varchar(250) NULL,
    [Mobitel] varchar(50) NULL,
    [StrucnaSprema] varchar(50) NULL,
    [DatumZaposlenja] date NULL,
    [DatumOdlaska] date NULL,
    [JeAktivanDjelatnik] bit NULL,
    [Pretovar] bit NULL,
    [BeneficiraniRadniStazId] int NULL,
    [PotrebnaSprema] varchar(50) NULL,
    [Telefon] varchar(50) NULL,
    [Spol] varchar(50) NULL,
    [KoeficijentOlaksice] decimal(18, 2) NULL,
    [OsnovaObracunaId] int NULL,
    [RadniStazIzvanPoduzeca] bigint NULL,
    [StazUPoduzecu] bigint NULL,
    [DnevniSatiRada] decimal(18, 2) NULL,
    [ClanOMFABrojDana] int NULL,
    [VrstaRadnogMjestaId] int NULL,
    [BruttoPlaca] decimal(18, 2) NULL,
    CONSTRAINT [PK_HRDjelatnikPodaciZaPlace] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[HRDjelatnikUgovor] (
    [Id] int NOT NULL IDENTITY,
    CONSTRAINT [PK_HRDjelatnikUgovor] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[HRDoprinosi] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(50) NULL,
    [Naziv] varchar(350) NULL,
    [TipDoprinosaId] int NULL,
    [OznakaJOPPDSifra] varchar(50) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_HRDoprinosi] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[HRDoprinosiIzuzeca] (
    [Id] int NOT NULL IDENTITY,
    [VrstaRadaId] int NULL,
    [DoprinosId] int NULL,
    [IzPlace] bit NULL,
    [NaPlacu] bit NULL,
    [DatumOd] date NULL,
    [DatumDo] date NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_HRDoprinosiIzuzeca] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[HRDoprinosiOsnovice] (
    [Id] int NOT NULL IDENTITY,
    [OsnovaObracunaId] int NULL,
    [DatumOd] date NULL,
    [DatumDo] date NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_HRDoprinosiOsnovice] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[HRDoprinosiOsnoviceStavke] (
    [Id] int NOT NULL IDENTITY,
    CONSTRAINT [PK_HRDoprinosiOsnoviceStavke] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[HRDoprinosiStavke] (
    [Id] int NOT NULL IDENTITY,
    [DoprinosId] int NULL,
    [Sifra] varchar(50) NULL,
    [Model] varchar(50) NULL,
    [IBAN] varchar(50) NULL,
    [PozivNaBroj] varchar(50) NULL,
    [Naziv] varchar(350) NULL,
    [Aktivan] bit NULL,
    CONSTRAINT [PK_HRDoprinosiStavke] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[HRJoppdNeoporeziviPrimici] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(50) NULL,
    [Naziv] varchar(350) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_HRJoppdNeoporeziviPrimici] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[HRJoppdPrimici] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(50) NULL,
    [Naziv] varchar(350) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_HRJoppdPrimici] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[HRJoppdStjecateljPrimitka] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(50) NULL,
    [Naziv] varchar(350) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_HRJoppdStjecateljPrimitka] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[HRObrazacOP] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(50) NULL,
    [Opis] varchar(350) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_HRObrazacOP] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[HROsnovaOsiguranja] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(50) NULL,
    [Naziv] varchar(350) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_HROsnovaOsiguranja] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[HROsnoveObracuna] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(250) NULL,
    [UgovorId] int NULL,
    [OznakaInvalidnostiId] int NULL,
    [UvecaniStazId] int NULL,
    [ZdravstvenoOsiguranjeId] int NULL,
    [VrtstaOsobnogPrimanjaId] int NULL,
    [NacinIsplateId] int NULL,
    [Opis] varchar(350) NULL,
    [ClanOmf] bit NULL,
    [JOPPDStjecateljId] int NULL,
    [JOPPDPrimitakId] int NULL,
    [JOPPDRadnoVrijemeSifra] varchar(50) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_HROsnoveObracuna] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[HROznakaInvalidnosti] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(50) NULL,
    [Naziv] varchar(350) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_HROznakaInvalidnosti] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[HRPrirezi] (
    [Id] int NOT NULL IDENTITY,
    [PoreznaUpravaId] int NULL,
    [MjestoId] int NULL,
    [Stopa] decimal(18, 2) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_HRPrirezi] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[HRRadnoMjesto] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(50) NULL,
    [Naziv] varchar(350) NULL,
    [RacunaSeBrutto] bit NULL,
    [RacunajuSePorezi] bit NULL,
    [RacunajuSeDoprnosi] bit NULL,
    [IsplacujeSeNeto] bit NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_HRRadnoMjesto] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[HRStopeDoprinosa] (
    [Id] int NOT NULL IDENTITY,
    [OsnovaObracunaId] int NULL,
    [DatumOd] date NULL,
    [DatumDo] date NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_HRStopeDoprinosa] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[HRStopeDoprinosaStavke] (
    [Id] int NOT NULL IDENTITY,
    [StopeDoprinosaId] int NULL,
    [DoprinosId] int NULL,
    [StopaIZ] decimal(18, 2) NULL,
    [StopaNA] decimal(18, 2) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_HRStopeDoprinosaStavke] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[HRStopePoreza] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(50) NULL,
    [OsnovaObracunaId] int NULL,
    [OsnovniOdbitak] decimal(18, 2) NULL,
    [DatumOd] date NULL,
    [DatumDo] date NULL,
    [OsnovicaZaOdbitke] date NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_HRStopePoreza] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[HRStopePorezaStavke] (
    [Id] int NOT NULL IDENTITY,
    [StopePorezaId] int NULL,
    [KategorijaPorezaId] int NULL,
    [StopaPorezaId] int NULL,
    [OdIznosa] decimal(18, 2) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_HRStopePorezaStavke] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[HRTipDoprinosa] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(50) NULL,
    [Naziv] varchar(350) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_HRTipDoprinosa] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[HRUplatniRacuniPorezi] (
    [Id] int NOT NULL IDENTITY,
    [VrstaObveznikaId] int NULL,
    [TipId] int NULL,
    [IBAN] varchar(50) NULL,
    [Model] varchar(50) NULL,
    [PozivNaBroj] varchar(50) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_HRUplatniRacuniPorezi] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[HRUvecaniStaz] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(50) NULL,
    [Naziv] varchar(350) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_HRUvecaniStaz] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[HRVrsteObracunaRada] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(50) NULL,
    [Naziv] varchar(350) NULL,
    [TipObracunaId] int NULL,
    [NacinIzracunaId] int NULL,
    [KoeficijentVrsteRada] decimal(18, 2) NULL,
    [OpisKodUnosa] bit NULL,
    [UnosSatnice] bit NULL,
    [Stimulacija] bit NULL,
    [KoeficijentZaposlenikaUvjetRada] bit NULL,
    [KoeficijentZaposlenikaZdravstvo] bit NULL,
    [UlaziUFondSati] bit NULL,
    [UlaziUSateJOPPD] bit NULL,
    [NeodradjeniSati] bit NULL,
    [UlaziUMinuliRad] bit NULL,
    [UlaziUGodisnjiOdmor] bit NULL,
    [UlaziUBolovanjePOD] bit NULL,
    [UlaziUBolovanjeHZZO] bit NULL,
    [UlaziUTopliObrok] bit NULL,
    [UlaziUStimulaciju] bit NULL,
    [JoppdNeoporeziviPrimiciId] int NULL,
    [VrstaOSobnogPrimanjaId] int NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_HRVrsteObracunaRada] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[HRVrsteObveznika] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(50) NULL,
    [JeAktivan] bit NULL,
    [Naziv] varchar(350) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_HRVrsteObveznika] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[HRVrsteUplata] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(50) NULL,
    [Naziv] varchar(350) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_HRVrsteUplata] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[HRZdravstvenoOsiguranje] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(50) NULL,
    [Naziv] varchar(350) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_HRZdravstvenoOsiguranje] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KadDjelatnik] (
    [Id] int NOT NULL IDENTITY,
    [IsAktivan] bit NOT NULL,
    [LockAktivan] datetime NULL,
    [LockKorisnik] varchar(255) NULL,
    [LockKorisnikId] varchar(255) NULL,
    CONSTRAINT [PK_KadDjelatnik] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KadDjelatnikTip] (
    [Id] int NOT NULL IDENTITY,
    [Oznaka] varchar(255) NOT NULL,
    [Naziv] varchar(255) NOT NULL,
    [IsSystemTip] bit NOT NULL,
    [IsAktivan] bit NOT NULL,
    CONSTRAINT [PK_KadDjelatnikTip] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KadDjelatnikUgovorenaPlacaTip] (
    [Id] int NOT NULL IDENTITY,
    [Oznaka] varchar(255) NOT NULL,
    [Naziv] int NOT NULL,
    [Napomena] varchar(1000) NULL,
    [IsAktivan] bit NOT NULL,
    CONSTRAINT [PK_KadDjelatnikUgovorenaPlacaTip] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KadDjelatnikUgovorTip] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(255) NOT NULL,
    [Napomena] varchar(1000) NULL,
    [IsAktivan] bit NOT NULL,
    [IsUgovor] bit NOT NULL,
    CONSTRAINT [PK_KadDjelatnikUgovorTip] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KadGoPostavkeDodatnoKriterij] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(200) NOT NULL,
    [Napomena] varchar(500) NULL,
    CONSTRAINT [PK_KadGoPostavkeDodatnoKriterij] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KadGoPostavkeDodatnoUvjetTip] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(20) NOT NULL,
    CONSTRAINT [PK_KadGoPostavkeDodatnoUvjetTip] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KadGoPostavkeTip] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(50) NOT NULL,
    [IsPlan] bit NOT NULL,
    [IsOdluka] bit NOT NULL,
    [IsRealizacija] bit NOT NULL,
    [Napomena] varchar(500) NULL,
    [IsAktivan] bit NOT NULL,
    CONSTRAINT [PK_KadGoPostavkeTip] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KategorijaPoreza] (
    [Id] int NOT NULL IDENTITY,
    [Opis] varchar(50) NULL,
    [Aktivan] bit NOT NULL,
    [Neograniceno] bit NULL,
    [OslobadjajucaKategorija] bit NOT NULL,
    CONSTRAINT [PK_KategorijaPoreza] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KnjigaVrsta] (
    [Id] smallint NOT NULL IDENTITY,
    [Sifra] tinyint NOT NULL,
    [Naziv] varchar(50) NOT NULL,
    [URA] bit NOT NULL,
    [IRA] bit NOT NULL,
    [Aktivan] bit NOT NULL,
    [PocetnaKnjiga] bit NOT NULL,
    CONSTRAINT [PK_KnjigaVrsta] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KnjizenjeNamjenaPosao] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(50) NOT NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_KnjizenjeNamjenaPosao] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KnjizenjeOpis] (
    [Id] int NOT NULL IDENTITY,
    [Opis] varchar(50) NOT NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_KnjizenjeOpis] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KnjizenjePravilo] (
    [Id] smallint NOT NULL IDENTITY,
    [Naziv] varchar(50) NOT NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_KnjizenjePravilo] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KnjizenjePraviloVarijabla] (
    [Id] int NOT NULL IDENTITY,
    [SifraVarijable] varchar(50) NOT NULL,
    [Naziv] varchar(50) NOT NULL,
    [PoreznaVarijabla] bit NOT NULL,
    [Opis] varchar(250) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_KnjizenjePraviloVarijabla] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KomunikacijaTip] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(255) NOT NULL,
    [Opis] varchar(500) NULL,
    [Napomena] varchar(1000) NULL,
    [IsMail] bit NOT NULL,
    [IsAktivan] bit NOT NULL,
    CONSTRAINT [PK_KomunikacijaTip] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KontniPlanBilPozicije] (
    [Id] int NOT NULL IDENTITY,
    [KontoId] smallint NOT NULL,
    [Konto] varchar(50) NULL,
    [UlaziURDG] bit NOT NULL,
    [UlaziUBilancu] bit NOT NULL,
    [AOPOznakaRDG] varchar(250) NULL,
    [AOPOznakaBilanca] varchar(250) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_KontniPlanBilPozicije] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KontniPlanGrupa] (
    [Id] smallint NOT NULL IDENTITY,
    [Naziv] varchar(50) NOT NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_KontniPlanGrupa] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KontniPlanMaster] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(250) NULL,
    [UPrimjeni] bit NULL,
    [Aktivan] bit NOT NULL,
    [DatumVazenja] datetime NULL,
    CONSTRAINT [PK_KontniPlanMaster] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KontoProtukonto] (
    [Id] int NOT NULL IDENTITY,
    [KontoId] int NULL,
    [ProtukontoId] int NULL,
    [Aktivan] bit NOT NULL,
    [Konto] varchar(50) NULL,
    [Protukonto] varchar(50) NULL,
    CONSTRAINT [PK_KontoProtukonto] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KorisniciHijerarhija] (
    [Id] int NOT NULL IDENTITY,
    [KorisnikId] varchar(50) NULL,
    [RedniBroj] int NULL,
    [KorisnikIme] varchar(250) NULL,
    [KorisnikPrezime] varchar(250) NULL,
    [Funkcija] varchar(250) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_KorisniciHijerarhija] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[Lokalizacija] (
    [Id] int NOT NULL IDENTITY,
    [Drzava] varchar(250) NULL,
    [Naziv] varchar(250) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_Lokalizacija] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[LokalizacijaStavke] (
    [Id] int NOT NULL IDENTITY,
    [LokalizacijaId] int NULL,
    [Prijevod] varchar(500) NULL,
    [StavkaId] int NULL,
    [StavkaIdVarchar] varchar(250) NULL,
    [Modul] varchar(250) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_LokalizacijaStavke] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[MirovinskoBeneficiranaZanimanja] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(50) NOT NULL,
    [Naziv] varchar(500) NOT NULL,
    [Napomena] varchar(1000) NULL,
    [VrijediOd] datetime NOT NULL,
    [VrijediDo] datetime NULL,
    CONSTRAINT [PK_MirovinskoBeneficiranaZanimanja] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[MirovinskoEvidencijaVrstaPrijave] (
    [Id] int NOT NULL IDENTITY,
    [Oznaka] varchar(50) NOT NULL,
    [Naziv] varchar(150) NOT NULL,
    [Napomena] varchar(1000) NULL,
    [VrijediOd] datetime NOT NULL,
    [VrijediDo] datetime NULL,
    CONSTRAINT [PK_MirovinskoEvidencijaVrstaPrijave] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[MirovinskoKategorijaOsiguranika] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(50) NOT NULL,
    [Naziv] varchar(500) NOT NULL,
    [Napomena] varchar(1000) NULL,
    [VrijediOd] datetime NOT NULL,
    [VrijediDo] datetime NULL,
    CONSTRAINT [PK_MirovinskoKategorijaOsiguranika] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[MirovinskoKategorijeObveznika] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(50) NOT NULL,
    [Naziv] varchar(500) NOT NULL,
    [Napomena] varchar(1000) NULL,
    [VrijediOd] datetime NOT NULL,
    [VrijediDo] datetime NULL,
    CONSTRAINT [PK_MirovinskoKategorijeObveznika] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[MirovinskoKorisnikMirovineSifre] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(50) NOT NULL,
    [Naziv] varchar(500) NOT NULL,
    [Napomena] varchar(1000) NULL,
    [VrijediOd] datetime NOT NULL,
    [VrijediDo] datetime NULL,
    CONSTRAINT [PK_MirovinskoKorisnikMirovineSifre] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[MirovinskoMaticniBrojVrsta] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(50) NOT NULL,
    [Naziv] varchar(500) NOT NULL,
    [Napomena] varchar(1000) NULL,
    [VrijediOd] datetime NOT NULL,
    [VrijediDo] datetime NULL,
    CONSTRAINT [PK_MirovinskoMaticniBrojVrsta] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[MirovinskoMjeseci] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(50) NOT NULL,
    [Naziv] varchar(500) NOT NULL,
    [Napomena] varchar(1000) NULL,
    [VrijediOd] datetime NOT NULL,
    [VrijediDo] datetime NULL,
    CONSTRAINT [PK_MirovinskoMjeseci] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[MirovinskoNacionalnaKlasifikacijaZanimanja] (
    [Id] int NOT NULL IDENTITY,
    [Nkz104] varchar(50) NULL,
    [Nkz107] varchar(50) NOT NULL,
    [Naziv] varchar(500) NOT NULL,
    [Napomena] varchar(1000) NULL,
    [VrijediOd] datetime NOT NULL,
    [VrijediDo] datetime NULL,
    CONSTRAINT [PK_MirovinskoNacionalnaKlasifikacijaZanimanja] PRIMARY KEY ([Id]),
    CONSTRAINT [AK_MirovinskoNacionalnaKlasifikacijaZanimanja_Nkz107] UNIQUE ([Nkz107])
)

CREATE TABLE [dbo].[MirovinskoObavijestiMeObrada] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(50) NOT NULL,
    [Naziv] varchar(50) NOT NULL,
    [IsAktivan] bit NOT NULL,
    CONSTRAINT [PK_MirovinskoObavijestiMeObrada] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[MirovinskoObveznikDoprinosaTip] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(50) NOT NULL,
    [Naziv] varchar(500) NOT NULL,
    [Napomena] varchar(1000) NULL,
    [VrijediOd] datetime NOT NULL,
    [VrijediDo] datetime NULL,
    CONSTRAINT [PK_MirovinskoObveznikDoprinosaTip] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[MirovinskoOsnovaOsiguranja] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(50) NOT NULL,
    [Naziv] varchar(500) NOT NULL,
    [Napomena] varchar(1000) NULL,
    [VrijediOd] datetime NOT NULL,
    [VrijediDo] datetime NULL,
    CONSTRAINT [PK_MirovinskoOsnovaOsiguranja] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[MirovinskoRadnoVrijemeMinute] (
    [Id] int NOT NULL IDENTITY,
    [Minute] varchar(50) NOT NULL,
    [Sifra] varchar(50) NOT NULL,
    [Napomena] varchar(1000) NULL,
    [VrijediOd] datetime NOT NULL,
    [VrijediDo] datetime NULL,
    CONSTRAINT [PK_MirovinskoRadnoVrijemeMinute] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[MirovinskoRadnoVrijemeSati] (
    [Id] int NOT NULL IDENTITY,
    [Sati] varchar(50) NOT NULL,
    [Sifra] varchar(50) NOT NULL,
    [Napomena] varchar(1000) NULL,
    [VrijediOd] datetime NOT NULL,
    [VrijediDo] datetime NULL,
    CONSTRAINT [PK_MirovinskoRadnoVrijemeSati] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[MirovinskoRazlogPrestankaOsiguranja] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(50) NOT NULL,
    [Naziv] varchar(500) NOT NULL,
    [Napomena] varchar(1000) NULL,
    [VrijediOd] datetime NOT NULL,
    [VrijediDo] datetime NULL,
    CONSTRAINT [PK_MirovinskoRazlogPrestankaOsiguranja] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[MirovinskoSpol] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(50) NOT NULL,
    [Oznaka] varchar(10) NOT NULL,
    [Naziv] varchar(100) NOT NULL,
    [Napomena] varchar(1000) NULL,
    [VrijediOd] datetime NOT NULL,
    [VrijediDo] datetime NULL,
    CONSTRAINT [PK_MirovinskoSpol] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[MirovinskoStatusOsobeSaInvaliditetom] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(50) NOT NULL,
    [Naziv] varchar(500) NOT NULL,
    [Napomena] varchar(1000) NULL,
    [VrijediOd] datetime NOT NULL,
    [VrijediDo] datetime NULL,
    CONSTRAINT [PK_MirovinskoStatusOsobeSaInvaliditetom] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[MirovinskoStazInvalidaSaPovecanimTrajanjem] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(50) NOT NULL,
    [Naziv] varchar(500) NOT NULL,
    [Napomena] varchar(1000) NULL,
    [VrijediOd] datetime NOT NULL,
    [VrijediDo] datetime NULL,
    CONSTRAINT [PK_MirovinskoStazInvalidaSaPovecanimTrajanjem] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[MirovinskoStrucnaObrazovanja] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(50) NOT NULL,
    [Naziv] varchar(255) NOT NULL,
    [Napomena] varchar(1000) NULL,
    [VrijediOd] datetime NOT NULL,
    [VrijediDo] datetime NULL,
    CONSTRAINT [PK_MirovinskoStrucnaObrazovanja] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[MirovinskoUgovorORaduTipovi] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(50) NULL,
    [Naziv] varchar(255) NOT NULL,
    [Napomena] varchar(1000) NULL,
    [VrijediOd] datetime NOT NULL,
    [VrijediDo] datetime NULL,
    CONSTRAINT [PK_MirovinskoUgovorORaduTipovi] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[MirovinskoVrsteObveznikaDoprinosa] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(50) NOT NULL,
    [Naziv] varchar(500) NOT NULL,
    [Napomena] varchar(1000) NULL,
    [VrijediOd] datetime NOT NULL,
    [VrijediDo] datetime NULL,
    CONSTRAINT [PK_MirovinskoVrsteObveznikaDoprinosa] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[MirovinskoVrsteOsnovica] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(50) NOT NULL,
    [Naziv] varchar(500) NOT NULL,
    [Napomena] varchar(1000) NULL,
    [VrijediOd] datetime NOT NULL,
    [VrijediDo] datetime NULL,
    CONSTRAINT [PK_MirovinskoVrsteOsnovica] PRIMARY KEY ([Id]),
    CONSTRAINT [AK_MirovinskoVrsteOsnovica_Sifra] UNIQUE ([Sifra])
)

CREATE TABLE [dbo].[Modul] (
    [Id] smallint NOT NULL IDENTITY,
    [Naziv] varchar(30) NOT NULL,
    [Aplikacija_Id] smallint NOT NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_Modul] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[NalogVrsta] (
    [Id] smallint NOT NULL IDENTITY,
    [Sifra] varchar(5) NULL,
    [Naziv] varchar(50) NOT NULL,
    [Aktivan] bit NOT NULL,
    [Pocetno_stanje] bit NOT NULL,
    [TemeljnicaJeIzvod] bit NOT NULL,
    [PocetnoStanje] bit NOT NULL,
    [DeviznaTemeljnica] bit NULL,
    CONSTRAINT [PK_NalogVrsta] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[ObrazovnaUstanova] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(255) NOT NULL,
    [Napomena] varchar(1000) NULL,
    [IsAktivan] bit NOT NULL,
    CONSTRAINT [PK_ObrazovnaUstanova] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[ObrocnaPlacanjaKartice] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(250) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_ObrocnaPlacanjaKartice] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[ObrtNacinPlacanja] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(300) NULL,
    [Aktivan] bit NOT NULL,
    [Sifra] varchar(50) NULL,
    [PoreznaOznaka] varchar(50) NULL,
    [SystemField] bit NULL,
    CONSTRAINT [PK_ObrtNacinPlacanja] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[ObrtOpisiIsprave] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(50) NOT NULL,
    [Ira] bit NOT NULL,
    [Ura] bit NOT NULL,
    [Opis] varchar(250) NOT NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_ObrtOpisiIsprave] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[OSAmortizacijskaGrupa] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(250) NULL,
    [Naziv] varchar(250) NULL,
    [VijekTrajanja] int NULL,
    [KontoNabaveId] smallint NULL,
    [KontoIspravkaVrijednostiId] smallint NULL,
    [AmortizacijskaStopa] numeric(18, 2) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_OSAmortizacijskaGrupa] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[OSJedinicaMjere] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(50) NULL,
    [Naziv] varchar(250) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_OSJedinicaMjere] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[OSRevalorizacijskaStopa] (
    [Id] int NOT NULL IDENTITY,
    [Mjesec] int NULL,
    [Godina] int NULL,
    [Stopa] numeric(18, 2) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_OSRevalorizacijskaStopa] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[OSVrstaDokumenta] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(50) NULL,
    [Naziv] varchar(50) NULL,
    [Aktivan] bit NULL,
    CONSTRAINT [PK_OSVrstaDokumenta] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[Parametar] (
    [Id] int NOT NULL IDENTITY,
    [AplikacijaId] int NULL,
    [Naziv] varchar(500) NOT NULL,
    [Vrijednost] varchar(5000) NOT NULL,
    [Opis] varchar(500) NULL,
    [DatumOd] datetime NOT NULL,
    [DatumDo] datetime NULL,
    CONSTRAINT [PK_Parametar] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[PartnerGrupa] (
    [Id] smallint NOT NULL IDENTITY,
    [Naziv] varchar(50) NOT NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_PartnerGrupa] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[PDVObrazac] (
    [Id] smallint NOT NULL IDENTITY,
    [Grupa] varchar(3) NOT NULL,
    [Pozicija] varchar(3) NOT NULL,
    [Opis] varchar(255) NOT NULL,
    [VrijediOd] date NULL,
    [VrijediDo] date NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_PDVObrazac] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[PlaDoprinosiIzPlace] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(255) NOT NULL,
    [Stopa] decimal(15, 4) NOT NULL,
    [Napomena] varchar(1000) NULL,
    [VrijediOd] datetime NOT NULL,
    [VrijediDo] datetime NULL,
    CONSTRAINT [PK_PlaDoprinosiIzPlace] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[PlaDoprinosiNaPlacu] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(255) NOT NULL,
    [Stopa] decimal(15, 4) NOT NULL,
    [Napomena] varchar(1000) NULL,
    [VrijediOd] datetime NOT NULL,
    [VrijediDo] datetime NULL,
    CONSTRAINT [PK_PlaDoprinosiNaPlacu] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[Podesavanje] (
    [ID] tinyint NOT NULL,
    CONSTRAINT [PK_Podesavanje] PRIMARY KEY ([ID])
)

CREATE TABLE [dbo].[PorezneUprave] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(50) NULL,
    [Naziv] varchar(350) NULL,
    [BrojPU] varchar(50) NULL,
    [BrojZAP] varchar(50) NULL,
    [SjedisteMjestoId] int NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_PorezneUprave] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[PostavkeAplikacija] (
    [ID] int NOT NULL IDENTITY,
    [PretpostavljenaValuta] tinyint NOT NULL,
    [JednostavanDMS] bit NULL,
    [PrikaziPoljePDV] bit NULL,
    CONSTRAINT [PK_PostavkeAplikacija] PRIMARY KEY ([ID])
)

CREATE TABLE [dbo].[PostavkeKorisnik] (
    [ID] varchar(11) NOT NULL,
    [ProtokolDefaultView] tinyint NOT NULL,
    [ProtokolMjestoTroska] smallint NULL,
    [ProtokolOJ] smallint NULL,
    [ProtokolKorisnikZaduzen] varchar(11) NULL,
    [ProtokolDatumUnosaMogucnostIzmjene] bit NOT NULL,
    [ProtokolPrikaziPodatkeNaStartu] bit NULL,
    [ProtokolPrikaziObraduNaStartu] bit NULL,
    [ZoomLevel] decimal(4, 2) NULL,
    [LokacijaIzvoznihDatoteka] varchar(max) NOT NULL,
    [PDVObrazacAdresant] varchar(50) NOT NULL,
    [PDVKreatorIme] varchar(50) NOT NULL,
    [PDVKreatorPrezime] varchar(50) NOT NULL,
    [ObavijestiPrilikomSpremanja] bit NULL,
    [NePitajInformacijePozivNaBroj] bit NULL,
    [NaljepnicePisac] varchar(300) NULL,
    [BrojZapisaUcitavanjeUra] int NULL,
    [BrojZapisaUcitavanjeIra] int NULL,
    [BrojZapisaUcitavanjeUplate] int NULL,
    [UvozXmlPraviloKnjizenjaId] int NULL,
    [SMTPMail] varchar(300) NULL,
    [MailUsername] varchar(300) NULL,
    [MailPassword] varchar(300) NULL,
    [MailAdress] varchar(300) NULL,
    [MailPort] int NULL,
    [UcitajSveUplata] bit NULL,
    [UplataBrojUcitanih] int NULL,
    [UcitajSveKnjigaURA] bit NULL,
    [KnjigaURABrojUcitanih] int NULL,
    [UcitajSveKnjigaIRA] bit NULL,
    [KnjigaIRABrojUcitanih] int NULL,
    [ProtokolKontiranjeAutoPopUp] bit NOT NULL,
    CONSTRAINT [PK_PostavkeKorisnik] PRIMARY KEY ([ID])
)

CREATE TABLE [dbo].[PozicijaPdv] (
    [Id] int NOT NULL IDENTITY,
    [Opis] varchar(255) NOT NULL,
    [GrupaPdv] varchar(10) NULL,
    [PozicijaPdv] int NULL,
    [NacinObracuna] varchar(50) NULL,
    [DatumStart] date NOT NULL,
    [DatumKraj] date NULL,
    [Aktivan] bit NOT NULL,
    [uUpotrebi] bit NOT NULL,
    [PripadaObrascu] bit NOT NULL,
    [KnjigaUra] bit NOT NULL,
    CONSTRAINT [PK_PozicijaPdv] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[Prava_Korisnik] (
    [Id] int NOT NULL IDENTITY,
    [Ime] varchar(50) NOT NULL,
    [Prezime] varchar(50) NOT NULL,
    [Email] nvarchar(256) NOT NULL,
    [PasswordHash] nvarchar(128) NOT NULL,
    [PasswordSalt] nvarchar(128) NOT NULL,
    [PaswordFormat] tinyint NOT NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_Prava_Korisnik] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[Prava_Objekt] (
    [Objekt_id] varchar(6) NOT NULL,
    [Aplikacija_id] tinyint NOT NULL,
    [Naziv] varchar(50) NOT NULL,
    [ObaveznoUcitaj] bit NOT NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_Prava_Objekt] PRIMARY KEY ([Objekt_id])
)

CREATE TABLE [dbo].[Prava_Razina] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(5) NOT NULL,
    [Naziv] varchar(50) NOT NULL,
    [Aktivan] bigint NOT NULL,
    CONSTRAINT [PK_Prava_Razina] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[PraviloRazradaZaglavlje] (
    [Id] int NOT NULL IDENTITY,
    [Opis] varchar(200) NOT NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_PraviloRazradaZaglavlje] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[Proba] (
    [ID] nvarchar(10) NOT NULL,
    [Naziv] varchar(50) NULL,
    CONSTRAINT [PK_Proba] PRIMARY KEY ([ID])
)

CREATE TABLE [dbo].[ProtokolObrocnoPlacanje] (
    [Id] int NOT NULL IDENTITY,
    [Protokol_Id] int NOT NULL,
    [Opis] varchar(300) NULL,
    [BrojIzvjesca] varchar(300) NULL,
    [Iznos] numeric(18, 2) NOT NULL,
    [IznosDevizni] numeric(18, 2) NOT NULL,
    [RedniBrojObroka] int NULL,
    [Valuta_Id] int NULL,
    [TecajIznos] numeric(10, 6) NOT NULL,
    [Datum] datetime NULL,
    [UnioKorisnik] varchar(200) NULL,
    [UnioKorisnik_Id] varchar(11) NULL,
    [Aktivan] bit NOT NULL,
    [Knjizen] bit NOT NULL,
    CONSTRAINT [PK_ProtokolObrocnoPlacanje] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[ProtokolPorez] (
    [Id] int NOT NULL IDENTITY,
    [StopaPoreza] decimal(18, 2) NULL,
    [StopaNaziv] varchar(250) NULL,
    [IznosPoreza] decimal(18, 2) NULL,
    [Osnovica] decimal(18, 2) NULL,
    [NeoporezivIznos] decimal(18, 2) NULL,
    [ProtokolId] int NOT NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_ProtokolPorez] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[ProtokolRacunDodatneInfo] (
    [Id] int NOT NULL IDENTITY,
    [ProtokolId] int NOT NULL,
    [PartnerNaziv] varchar(250) NULL,
    [PartnerVat] varchar(100) NULL,
    [IznosRabata] decimal(18, 2) NULL,
    [PostotakRabata] decimal(18, 2) NULL,
    [VrijednostTecaja] decimal(18, 2) NULL,
    [OznakaValute] varchar(50) NULL,
    [PartnerAdresa] varchar(250) NULL,
    [PartnerEmail] varchar(250) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_ProtokolRacunDodatneInfo] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[ProtokolVrsteTroska] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(250) NULL,
    [Osnovni] bit NOT NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_ProtokolVrsteTroska] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[ProtukontaDnevnik] (
    [Id] int NOT NULL IDENTITY,
    [GUID] varchar(255) NULL,
    [KontoId] int NULL,
    [BrojDokumenta] varchar(150) NULL,
    [ProtukontoId] int NULL,
    [TecajVrijednost] decimal(18, 6) NULL,
    [DatumDokumenta] date NULL,
    [Opis] varchar(250) NULL,
    [Protukonto] varchar(50) NULL,
    [Iznos] decimal(18, 2) NULL,
    [IznosDevizni] decimal(18, 2) NULL,
    [ProjektId] int NULL,
    [Proknjizeno] bit NULL,
    [TemeljnicaBroj] varchar(250) NULL,
    [ValutaId] int NULL,
    [Aktivan] bit NULL,
    [ValutaEURId] smallint NULL,
    [IznosEUR] decimal(15, 2) NULL,
    [TecajVrijednostEUR] decimal(15, 6) NULL,
    CONSTRAINT [PK_ProtukontaDnevnik] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[PutniNaloziDodaciINaknade] (
    [Id] int NOT NULL IDENTITY,
    [Djelatnik_Id] int NOT NULL,
    [Mjesto_Id] int NULL,
    [Odlazak] datetime NULL,
    [Povratak] datetime NULL,
    [Svrha] varchar(300) NULL,
    [UmanjenjePostotak] numeric(10, 2) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_PutniNaloziDodaciINaknade] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[PutniNaloziKategorijaVozila] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(300) NULL,
    [RacunanjeKilometraze] bit NOT NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_PutniNaloziKategorijaVozila] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[PutniNaloziNaciniPlacanja] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(300) NULL,
    [Aktivan] bit NOT NULL,
    [PoreznaOznaka] varchar(50) NULL,
    [VlasnistvoTvrtke] bit NOT NULL,
    CONSTRAINT [PK_PutniNaloziNaciniPlacanja] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[PutniNaloziStatus] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(300) NOT NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_PutniNaloziStatus] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[PutniNaloziSvrhaPutovanja] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(300) NOT NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_PutniNaloziSvrhaPutovanja] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[PutniNaloziVlasnistvoVozila] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(300) NOT NULL,
    [Aktivan] bit NOT NULL,
    [Privatno] bit NOT NULL,
    CONSTRAINT [PK_PutniNaloziVlasnistvoVozila] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[PutniNaloziVrstaGoriva] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(300) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_PutniNaloziVrstaGoriva] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[PutniNaloziVrstaPutnogTroska] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(300) NULL,
    [Aktivan] bit NOT NULL,
    [UlaziUJOPPD] bit NOT NULL,
    [OznakaUJOPPD] varchar(50) NOT NULL,
    [InformativniTrosak] bit NOT NULL,
    CONSTRAINT [PK_PutniNaloziVrstaPutnogTroska] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[RazradaPorezaProtokol] (
    [Id] int NOT NULL IDENTITY,
    [ProtokolId] int NOT NULL,
    [NazivPorezneStope] varchar(200) NULL,
    [VrijednostPorezneStope] decimal(4, 2) NOT NULL,
    [KategorijaPoreza_Id] int NULL,
    [PoreznaStopaId] int NOT NULL,
    [PozicijaPdvId] int NULL,
    [IznosOsnovica] numeric(15, 2) NOT NULL,
    [IznosPorezMozeOdbiti] numeric(15, 2) NOT NULL,
    [IznosPorezNeMozeOdbiti] numeric(15, 2) NOT NULL,
    [ReverseCharge] bit NOT NULL,
    [UlaziKnjigaIra] bit NOT NULL,
    [Aktivan] bit NOT NULL,
    [OsnovicaMozeSeOdbiti] decimal(15, 2) NOT NULL,
    CONSTRAINT [PK_RazradaPorezaProtokol] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[RenteonPoslovnice] (
    [Id] int NOT NULL IDENTITY,
    [IdPoslovnice] int NOT NULL,
    [Sifra] varchar(50) NOT NULL,
    [Opis] varchar(255) NULL,
    [Adresa] varchar(500) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_RenteonPoslovnice] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[RenteonPravilaKnjizenjaZaglavlje] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(500) NOT NULL,
    [DatumStart] date NOT NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_RenteonPravilaKnjizenjaZaglavlje] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[RenteonPromet] (
    [Id] int NOT NULL IDENTITY,
    [IdRacun] int NULL,
    [IdPartner] int NULL,
    [BrojRacuna] varchar(100) NULL,
    [DatumRacuna] date NULL,
    [DatumDospijeca] date NULL,
    [OznakaPoslovnice] varchar(50) NULL,
    [Valuta] varchar(3) NULL,
    [Tecaj] decimal(15, 6) NULL,
    [StopaPoreza] decimal(15, 2) NULL,
    [OsnovicaIznos] decimal(15, 2) NULL,
    [PorezIznos] decimal(15, 2) NULL,
    [RacunIznos] decimal(15, 2) NULL,
    [IdIzjava] int NULL,
    [IzjavaOpis] varchar(255) NULL,
    [NacinPlacanja] varchar(100) NULL,
    [VrstaKreditneKartice] varchar(100) NULL,
    [SifraUsluge] varchar(100) NULL,
    [NazivUsluge] varchar(max) NULL,
    [IndikatorTransfera] int NULL,
    [PartnerNaziv] varchar(255) NULL,
    [PartnerAdresa] varchar(255) NULL,
    [PostanskiBroj] varchar(100) NULL,
    [PartnerGrad] varchar(100) NULL,
    [OznakaDrzave2] varchar(2) NULL,
    [OznakaDrzave3] varchar(3) NULL,
    [PartnerEmail] varchar(100) NULL,
    [PartnerVatBroj] varchar(100) NULL,
    [TransferDateTime] datetime NULL,
    [TransferDateTimeUtc] datetime NULL,
    [isZaUvoz] bit NOT NULL,
    CONSTRAINT [PK_RenteonPromet] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[RenteonUsluge] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(255) NOT NULL,
    [Naziv] varchar(500) NOT NULL,
    [Grupa] varchar(255) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_RenteonUsluge] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[RenteonVrsteKartica] (
    [Id] int NOT NULL IDENTITY,
    [IdKartice] int NOT NULL,
    [Naziv] varchar(255) NULL,
    [Oznaka] varchar(255) NOT NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_RenteonVrsteKartica] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[RenteonVrstePlacanja] (
    [Id] int NOT NULL IDENTITY,
    [IdPlacanja] int NOT NULL,
    [Sifra] varchar(50) NOT NULL,
    [Opis] varchar(255) NULL,
    [Aktivan] bit NOT NULL,
    [isKartica] bit NOT NULL,
    [isGotovina] bit NOT NULL,
    [isTransakcija] bit NOT NULL,
    CONSTRAINT [PK_RenteonVrstePlacanja] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[ReportSettings] (
    [ID] int NOT NULL IDENTITY,
    [CodeApp] varchar(3) NULL,
    [CodeModule] varchar(3) NULL,
    [CodeNr] varchar(3) NULL,
    [Title] varchar(350) NULL,
    [GrupaOriginalniNaziv] varchar(350) NULL,
    [KorisnikId] varchar(50) NULL,
    [Aktivan] bit NOT NULL,
    [Grupa] bit NOT NULL,
    [Prikazi] bit NULL,
    [NemaPrava] bit NULL,
    CONSTRAINT [PK_ReportSettings] PRIMARY KEY ([ID])
)

CREATE TABLE [dbo].[SepaPaymentTypeInfo] (
    [Id] int NOT NULL IDENTITY,
    [Code] varchar(50) NULL,
    [Name] varchar(250) NULL,
    [Description] varchar(250) NULL,
    CONSTRAINT [PK_SepaPaymentTypeInfo] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[Status] (
    [Id] smallint NOT NULL IDENTITY,
    [Aplikacija_Id] int NULL,
    [Naziv] varchar(200) NULL,
    [PocetniStatus] bit NOT NULL,
    [ZavrsniStatus] bit NOT NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_Status] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[StraniJezik] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(255) NOT NULL,
    [Opis] varchar(800) NULL,
    [Napomena] varchar(1000) NULL,
    [IsAktivan] bit NOT NULL,
    CONSTRAINT [PK_StraniJezik] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[StraniJezikGovor] (
    [Id] int NOT NULL IDENTITY,
    [Oznaka] varchar(255) NOT NULL,
    [Naziv] varchar(255) NOT NULL,
    [Opis] varchar(800) NULL,
    [Napomena] varchar(1000) NULL,
    [IsAktivan] bit NOT NULL,
    CONSTRAINT [PK_StraniJezikGovor] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[StraniJezikPisanje] (
    [Id] int NOT NULL IDENTITY,
    [Oznaka] varchar(255) NOT NULL,
    [Naziv] varchar(255) NOT NULL,
    [Opis] varchar(800) NULL,
    [Napomena] varchar(1000) NULL,
    [IsAktivan] bit NOT NULL,
    CONSTRAINT [PK_StraniJezikPisanje] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[StraniJezikRazumijevanje] (
    [Id] int NOT NULL IDENTITY,
    [Oznaka] varchar(255) NOT NULL,
    [Naziv] varchar(255) NOT NULL,
    [Opis] varchar(800) NULL,
    [Napomena] varchar(1000) NULL,
    [IsAktivan] bit NOT NULL,
    CONSTRAINT [PK_StraniJezikRazumijevanje] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[System_DataCounter] (
    [Id] int NOT NULL IDENTITY,
    [NazivDokumenta] varchar(200) NULL,
    [Datum] datetime NULL,
    [Aktivan] bit NOT NULL,
    [Broj] int NOT NULL,
    CONSTRAINT [PK_System_DataCounter] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[SystemDataGridColumnsOrder] (
    [Id] int NOT NULL IDENTITY,
    [GUID] varchar(250) NOT NULL,
    [ColumnName] varchar(350) NULL,
    [ColumnDisplayIndex] int NULL,
    [UserId] varchar(50) NULL,
    [Visible] bit NOT NULL,
    CONSTRAINT [PK_SystemDataGridColumnsOrder] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[SystemTableGrids] (
    [DGIDentifier] varchar(30) NOT NULL,
    [DGDescriptionName] varchar(100) NOT NULL,
    CONSTRAINT [PK_SystemTableGrids] PRIMARY KEY ([DGIDentifier])
)

CREATE TABLE [dbo].[SystemTableLoggedIn] (
    [Id] int NOT NULL IDENTITY,
    [ProfileIdentificator] varchar(500) NOT NULL,
    [DateLogged] datetime NOT NULL,
    [UserId] varchar(100) NOT NULL,
    [CPUId] varchar(100) NOT NULL,
    [UserMail] varchar(300) NOT NULL,
    [AppId] varchar(50) NOT NULL,
    CONSTRAINT [PK_SystemTableLoggedIn] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[TekstoviZaglavlje] (
    [Id] int NOT NULL IDENTITY,
    [KodTeksta] varchar(50) NOT NULL,
    [Opis] varchar(255) NULL,
    CONSTRAINT [PK_TekstoviZaglavlje] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[TestSlijednost] (
    [ID] int NOT NULL IDENTITY,
    [broj] int NOT NULL,
    [godina] varchar(4) NOT NULL,
    [aktivan] bit NOT NULL,
    CONSTRAINT [PK_TestSlijednost] PRIMARY KEY ([ID])
)

CREATE TABLE [dbo].[Valuta] (
    [Id] smallint NOT NULL IDENTITY,
    [Naziv] varchar(30) NOT NULL,
    [Oznaka] varchar(5) NOT NULL,
    [ValutaKnjizenja] bit NOT NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_Valuta] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[VirtualSaldakontiPovezivanje] (
    [Id] int NOT NULL IDENTITY,
    [DatumDokumenta] datetime NULL,
    [DatumTemeljnice] datetime NULL,
    [Temeljnica] varchar(250) NULL,
    [BrojDokumenta] varchar(250) NULL,
    [VezniBroj] varchar(250) NULL,
    [Duguje] numeric(18, 2) NULL,
    [Potrazuje] numeric(18, 2) NULL,
    [DatumDospjeca] datetime NULL,
    [DatumPDV] datetime NULL,
    [Opis] varchar(250) NULL,
    [KnjigaUraId] int NULL,
    [KnjigaIraId] int NULL,
    [UplataId] int NULL,
    [StornoUplataId] int NULL,
    [StornoKnjigaUraId] int NULL,
    [StornoKnjigaIraId] int NULL,
    [ValutaId] int NULL,
    [Valuta] varchar(250) NULL,
    [Tecaj] numeric(18, 6) NULL,
    [CjelokupniIznos] numeric(18, 2) NULL,
    [PovezaniIznos] numeric(18, 2) NULL,
    [GlavniZapis] bit NOT NULL,
    [Proknjizen] bit NOT NULL,
    [IsKupac] bit NOT NULL,
    [Oznacen] bit NOT NULL,
    [Povrat] bit NOT NULL,
    [PartnerExp] varchar(250) NULL,
    [PartnerId] int NULL,
    [SaldoPrikazni] numeric(18, 2) NULL,
    [Saldo] numeric(18, 2) NULL,
    [SaldakontiVezeId] int NULL,
    [VezniId] int NULL,
    [KontoId] int NULL,
    [VirtualId] int NULL,
    [Aktivan] bit NOT NULL,
    [DugujeEUR] decimal(18, 2) NULL,
    [PotrazujeEUR] decimal(18, 2) NULL,
    [CjelokupniIznosEUR] decimal(18, 2) NULL,
    [PovezaniIznosEUR] decimal(18, 2) NULL,
    [SaldoPrikazniEUR] decimal(18, 2) NULL,
    [SaldoEUR] decimal(18, 2) NULL,
    CONSTRAINT [PK_VirtualSaldakontiPovezivanje] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[VrstaPlacanja] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(200) NULL,
    [RefundacijaTroskova] bit NOT NULL,
    CONSTRAINT [PK_VrstaPlacanja] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[ZalnotecProwisVeza] (
    [Id] int NOT NULL IDENTITY,
    CONSTRAINT [PK_ZalnotecProwisVeza] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[Zaposlenik] (
    [Id] int NOT NULL IDENTITY,
    [Ime] varchar(250) NULL,
    [Prezime] varchar(250) NULL,
    [Slika] image NULL,
    [DatumRodjenja] date NULL,
    [Spol] varchar(50) NULL,
    [Oib] varchar(11) NULL,
    [VAT] varchar(50) NULL,
    [ImeOca] varchar(250) NULL,
    [ImeMajke] varchar(250) NULL,
    [DjevojackoPrezime] varchar(250) NULL,
    [MjestoRodjenja] varchar(250) NULL,
    [DrzavaRodjenja] varchar(250) NULL,
    [AktivanZaposlenik] bit NOT NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_Zaposlenik] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[ZavrsniRacunIzvjestajiPozicije] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(250) NULL,
    [ZaglavljeId] int NULL,
    [AOP] varchar(150) NULL,
    [Grupa] varchar(150) NULL,
    [Pozicija] varchar(150) NULL,
    [Napomena] varchar(250) NULL,
    [Aktivan] int NULL,
    [Custom] bit NULL,
    [SumaPozicija] bit NULL,
    [DozvoliNegativnuVrijednost] bit NULL,
    CONSTRAINT [PK_ZavrsniRacunIzvjestajiPozicije] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[ZavrsniRacunIzvjestajiZaglavlje] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(250) NULL,
    [GUID] varchar(250) NULL,
    [Godina] int NULL,
    [Aktivan] bit NOT NULL,
    [Custom] bit NULL,
    [DatumVrijemeStvaranja] datetime NULL,
    [Stvorio] varchar(250) NULL,
    CONSTRAINT [PK_ZavrsniRacunIzvjestajiZaglavlje] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[ZavrsniRacunPozicijaGrupiranje] (
    [Id] int NOT NULL IDENTITY,
    [ZavrsniRacunPozicijaGrupaId] int NULL,
    [ZavrsniRacunPozicijaZaSumuId] int NULL,
    [Naziv] varchar(350) NULL,
    [Grupa] varchar(50) NULL,
    [Pozicija] varchar(50) NULL,
    [Zbroji] bit NOT NULL,
    [Aktivan] bit NULL,
    CONSTRAINT [PK_ZavrsniRacunPozicijaGrupiranje] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[ZavrsniRacunPozicijeKonta] (
    [Id] int NOT NULL IDENTITY,
    [KontoId] int NULL,
    [Predznak] varchar(1) NOT NULL,
    [Duguje] bit NOT NULL,
    [Konto] varchar(150) NULL,
    [Aktivan] bit NULL,
    [IzvjestajPozicijaId] int NULL,
    CONSTRAINT [PK_ZavrsniRacunPozicijeKonta] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[ZavrsniRezultatZaglavlje] (
    [Id] int NOT NULL IDENTITY,
    [ZavrsniRacunZaglavljeId] int NULL,
    [DatumVrijemeGeneriranja] datetime NULL,
    [Korisnik] varchar(250) NULL,
    [OdDatuma] date NULL,
    [DoDatuma] date NULL,
    [IzvjestajId] int NULL,
    [VrstaPretrageDatuma] varchar(250) NULL,
    [SluzbenoOvjeren] bit NULL,
    [Aktivan] bit NULL,
    [Napomena] varchar(500) NULL,
    CONSTRAINT [PK_ZavrsniRezultatZaglavlje] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[DMSArhinetTehnickeJedinice] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(255) NOT NULL,
    [ArhinetOznaka] varchar(255) NULL,
    [ArhinetJMId] int NULL,
    [ArhinetVelicina] numeric(15, 2) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_DMSArhinetTehnickeJedinice] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[Mjesto] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(250) NULL,
    [Drzava_Id] smallint NOT NULL,
    [PozivniBroj] varchar(3) NULL,
    [Oznaka] varchar(3) NULL,
    [ZIP] varchar(5) NOT NULL,
    [Aktivan] bit NOT NULL,
    [SifraMjesta] varchar(100) NULL,
    CONSTRAINT [PK_Mjesto] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[PutniNaloziOdrediste] (
    [Id] smallint NOT NULL IDENTITY,
    [Naziv] varchar(300) NULL,
    [Drzava_Id] smallint NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_PutniNaloziOdrediste] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[EskulapDokumentStavke] (
    [Id] int NOT NULL IDENTITY,
    [DokumentId] int NOT NULL,
    [Naziv] varchar(255) NOT NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_EskulapDokumentStavke] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KadGoPostavke] (
    [Id] int NOT NULL IDENTITY,
    [ZadaniBrojDanaGo] int NOT NULL,
    [MinimalniBrojDanaGo] int NOT NULL,
    [MaksimalniBrojDanaGo] int NOT NULL,
    [ZakonskiBrojDanaNeprekinutogRada] int NOT NULL,
    [DodatniDaniGoDatumUtvrdivanjaKriterija] datetime NULL,
    [StariGoVrijediDo] datetime NOT NULL,
    [Napomena] varchar(500) NULL,
    [Godina_Id] int NOT NULL,
    [IsLiteNacinRada] bit NOT NULL,
    CONSTRAINT [PK_KadGoPostavke] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KadDjelatnikBiljeska] (
    [Id] int NOT NULL IDENTITY,
    [Datum] datetime NOT NULL,
    [Naziv] varchar(500) NOT NULL,
    [Biljeska] varchar(8000) NOT NULL,
    [Napomena] varchar(5000) NULL,
    [KadDjelatnik_Id] int NOT NULL,
    [IsAktivan] bit NOT NULL,
    CONSTRAINT [PK_KadDjelatnikBiljeska] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KadDjelatnikDijete] (
    [Id] int NOT NULL IDENTITY,
    [Ime] varchar(255) NOT NULL,
    [Prezime] varchar(255) NOT NULL,
    [DatumRodenja] datetime NULL,
    [Napomena] varchar(1000) NULL,
    [IsAktivan] bit NOT NULL,
    [KadDjelatnik_Id] int NOT NULL,
    CONSTRAINT [PK_KadDjelatnikDijete] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KadDjelatnikPrethodniRad] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(500) NOT NULL,
    [Napomena] varchar(1000) NULL,
    [StazGodina] int NOT NULL,
    [StazMjesec] int NOT NULL,
    [StazDan] int NOT NULL,
    [StazSat] int NOT NULL,
    [StazMinuta] int NOT NULL,
    [KadDjelatnik_Id] int NOT NULL,
    CONSTRAINT [PK_KadDjelatnikPrethodniRad] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KadDjelatnikUzdrzavaniClan] (
    [Id] int NOT NULL IDENTITY,
    [Ime] varchar(255) NOT NULL,
    [Prezime] varchar(255) NOT NULL,
    [PostotakOdbitka] decimal(18, 6) NOT NULL,
    [Napomena] varchar(1000) NULL,
    [isVazeci] bit NOT NULL,
    [KadDjelatnik_Id] int NOT NULL,
    [KadDjelatnikUzdrzavaniClan_Id] int NULL,
    [PodaciVrijedeDatumOd] datetime NOT NULL,
    [PodaciVrijedeDatumDo] datetime NULL,
    [PovijestDatumOd] datetime NOT NULL,
    [PovijestDatumDo] datetime NULL,
    CONSTRAINT [PK_KadDjelatnikUzdrzavaniClan] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KadDjelatnikVoziloDozvola] (
    [Id] int NOT NULL IDENTITY,
    [DozvolaVoziloTip_Id] int NOT NULL,
    [Kategorija] varchar(100) NOT NULL,
    [Napomena] varchar(1000) NULL,
    [KadDjelatnik_Id] int NOT NULL,
    [VrijediOd] datetime NULL,
    [VrijediDo] datetime NULL,
    [IsAktivan] bit NOT NULL,
    CONSTRAINT [PK_KadDjelatnikVoziloDozvola] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KadDjelatnikUgovorenaPlaca] (
    [Id] int NOT NULL IDENTITY,
    [DatumOd] datetime NOT NULL,
    [DatumDo] datetime NULL,
    [Iznos] decimal(18, 8) NULL,
    [KadDjelatnikUgovorenaPlacaTip_Id] int NOT NULL,
    [KadDjelatnik_Id] int NOT NULL,
    CONSTRAINT [PK_KadDjelatnikUgovorenaPlaca] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KadDjelatnikFizickaOsobaUgovor] (
    [Id] int NOT NULL IDENTITY,
    [Oznaka] varchar(255) NULL,
    [Naziv] varchar(500) NOT NULL,
    [DatumPocetakRada] datetime NOT NULL,
    [DatumKrajaRada] datetime NULL,
    [OpisRadnoMjesto] varchar(255) NOT NULL,
    [OpisOstalo] varchar(800) NULL,
    [Napomena] varchar(1000) NULL,
    [IsAktivan] bit NOT NULL,
    [KadDjelatnikUgovorTip_Id] int NOT NULL,
    [KadDjelatnikFizickaOsobaUgovor_Id] int NULL,
    [KadDjelatnik_Id] int NOT NULL,
    CONSTRAINT [PK_KadDjelatnikFizickaOsobaUgovor] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[PoreznaStopa] (
    [Id] int NOT NULL IDENTITY,
    [KategorijaPorezaId] int NOT NULL,
    [Naziv] varchar(30) NOT NULL,
    [Iznos] decimal(4, 2) NOT NULL,
    [DatumStart] date NOT NULL,
    [DatumKraj] date NULL,
    [Aktivan] bit NOT NULL,
    [PozicijaPDVId_Ulazni] int NULL,
    [PozicijaPDVId_Izlazni] int NULL,
    CONSTRAINT [PK_PoreznaStopa] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KadDjelatnikKontakt] (
    [Id] int NOT NULL IDENTITY,
    [Kontakt] varchar(255) NOT NULL,
    [Opis] varchar(500) NULL,
    [Napomena] varchar(1000) NULL,
    [IsKontaktZaDostavuDokumenata] bit NOT NULL,
    [IsAktivan] bit NOT NULL,
    [KomunikacijaTip_Id] int NOT NULL,
    [KadDjelatnik_Id] int NOT NULL,
    CONSTRAINT [PK_KadDjelatnikKontakt] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KontniPlan] (
    [Id] smallint NOT NULL IDENTITY,
    [Konto] varchar(30) NOT NULL,
    [Naziv] varchar(500) NULL,
    [Analiticki] bit NOT NULL,
    [ObaveznaOJ] bit NOT NULL,
    [ObavezanPartner] bit NOT NULL,
    [IOS] bit NOT NULL,
    [Kupac] bit NOT NULL,
    [Devizni] bit NOT NULL,
    [Vanbilancni] bit NOT NULL,
    [RaspodjelaMjestaTroska] bit NOT NULL,
    [PDVObrazac_Id] smallint NULL,
    [Aktivan] bit NOT NULL,
    [OPZstat] bit NOT NULL,
    [UlaziUKnjige] bit NOT NULL,
    [KontniPlanMaster_Id] int NULL,
    [PostojiNoviji] bit NULL,
    [EngNaziv] varchar(500) NULL,
    CONSTRAINT [PK_KontniPlan] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KadDjelatnikMirovinskoEvidencijaPrijava] (
    [Id] int NOT NULL IDENTITY,
    [Datum] datetime NOT NULL,
    [Napomena] varchar(1000) NULL,
    [MirovinskoVrstaPrijave_Id] int NOT NULL,
    [KadDjelatnik_Id] int NOT NULL,
    CONSTRAINT [PK_KadDjelatnikMirovinskoEvidencijaPrijava] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KadDjelatnikPeriodRada] (
    [Id] int NOT NULL IDENTITY,
    [DatumPocetkaRadnogOdnosa] datetime NOT NULL,
    [DatumKrajaRadnogOdnosa] datetime NULL,
    [MirovinskoRazlogPrestankaOsiguranja_Id] int NULL,
    [Napomena] varchar(1000) NULL,
    [KadDjelatnik_Id] int NOT NULL,
    CONSTRAINT [PK_KadDjelatnikPeriodRada] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[RadnoMjesto] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(255) NOT NULL,
    [Opis] varchar(500) NULL,
    [Napomena] varchar(1000) NULL,
    [MirovinskoStrucnaObrazovanja_Id] int NOT NULL,
    [IsAktivan] bit NOT NULL,
    CONSTRAINT [PK_RadnoMjesto] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[MirovinskoVrstaOsnoviceNacionalnaKlasifikacijaZanimanja] (
    [Id] int NOT NULL IDENTITY,
    [MirovinskoVrsteOsnovica_Sifra] varchar(50) NOT NULL,
    [MirovinskoNacionalnaKlasifikacijaZanimanja_Nkz107] varchar(50) NOT NULL,
    CONSTRAINT [PK_MirovinskoVrstaOsnoviceNacionalnaKlasifikacijaZanimanja] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[Dokument] (
    [Id] smallint NOT NULL IDENTITY,
    [Aplikacija_Id] tinyint NOT NULL,
    [Naziv] varchar(50) NOT NULL,
    [Ulazni] bit NOT NULL,
    [Izlazni] bit NOT NULL,
    [Interni] bit NOT NULL,
    [Analiticki] bit NOT NULL,
    [Devizni] bit NOT NULL,
    [NalogVrsta_Id] smallint NULL,
    [KnjigaVrsta_Id] smallint NULL,
    [AutoKnjizenje] bit NOT NULL,
    [KnjizenjePravilo_Id] smallint NULL,
    [SkidanjeOvjere] bit NOT NULL,
    [PocetnoStanje] bit NOT NULL,
    [Napomena] varchar(250) NULL,
    [Aktivan] bit NOT NULL,
    [SifraExt] varchar(20) NULL,
    [VidljivUProtokol] bit NULL,
    CONSTRAINT [PK_Dokument] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[Temeljnica] (
    [ID] int NOT NULL IDENTITY,
    [StvorioOperater_Id] varchar(11) NOT NULL,
    [NalogVrsta_Id] smallint NOT NULL,
    [TemeljnicaBroj] int NOT NULL,
    [Godina] int NOT NULL,
    [Mjesec] int NOT NULL,
    [Datum] date NOT NULL,
    [Status] bit NOT NULL,
    [Opis] varchar(100) NOT NULL,
    [PrviUnos] bit NOT NULL,
    [Aktivan] bit NOT NULL,
    [DatumNeaktivan] datetime NULL,
    [PostavioNeaktivan_Operater_Id] int NULL,
    [Operater] varchar(250) NULL,
    [VirtualBrojStavkiTemeljnice] int NULL,
    [VirtualTemeljnicaDuguje] numeric(15, 2) NULL,
    [VirtualTemeljnicaPotrazuje] numeric(15, 2) NULL,
    [VirtualTemeljnicaSaldo] numeric(15, 2) NULL,
    [VirtualTemeljnicaBroj] varchar(350) NULL,
    CONSTRAINT [PK_Temeljnica] PRIMARY KEY ([ID])
)

CREATE TABLE [dbo].[TemeljnicaRadna] (
    [ID] int NOT NULL IDENTITY,
    [StvorioOperater_Id] varchar(11) NOT NULL,
    [NalogVrsta_Id] smallint NOT NULL,
    [TemeljnicaBroj] int NOT NULL,
    [Godina] int NOT NULL,
    [Mjesec] int NOT NULL,
    [Datum] date NOT NULL,
    [Opis] varchar(200) NOT NULL,
    [PrviUnos] bit NOT NULL,
    [Aktivan] bit NOT NULL,
    [DatumNeaktivan] datetime NULL,
    [PostavioNeaktivan_Operater_Id] varchar(11) NULL,
    [BrojIzTemeljnice] int NULL,
    [Operater] varchar(250) NULL,
    [VirtualBrojStavkiTemeljnice] int NULL,
    [VirtualTemeljnicaDuguje] numeric(15, 2) NULL,
    [VirtualTemeljnicaPotrazuje] numeric(15, 2) NULL,
    [VirtualTemeljnicaSaldo] numeric(15, 2) NULL,
    [VirtualTemeljnicaBroj] varchar(350) NULL,
    CONSTRAINT [PK_TemeljnicaRadna] PRIMARY KEY ([ID])
)

CREATE TABLE [dbo].[ObrazovnaUstanovaZvanje] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(255) NOT NULL,
    [Napomena] varchar(1000) NULL,
    [IsAktivan] bit NOT NULL,
    [ObrazovnaUstanova_Id] int NOT NULL,
    [MirovinskoStrucnaObrazovanja_Id] int NOT NULL,
    CONSTRAINT [PK_ObrazovnaUstanovaZvanje] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[OSDokument] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(250) NULL,
    [Naziv] varchar(250) NULL,
    [Napomena] nvarchar(500) NULL,
    [VrstaDokumentaId] int NULL,
    [Aktivan] bit NULL,
    CONSTRAINT [PK_OSDokument] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KadDjelatnikDoprinosi] (
    [Id] int NOT NULL IDENTITY,
    [KadDjelatnik_Id] int NOT NULL,
    [PlaDoprinosiIzPlace_Id] int NULL,
    [PlaDoprinosiNaPlacu_Id] int NULL,
    [PovijestDatumOd] datetime NOT NULL,
    [PovijestDatumDo] datetime NULL,
    CONSTRAINT [PK_KadDjelatnikDoprinosi] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[PlaDoprinosiUplatniRacuni] (
    [Id] int NOT NULL IDENTITY,
    [IBAN] varchar(255) NOT NULL,
    [Model] varchar(25) NOT NULL,
    [PozivNaBrojGrupa1] varchar(50) NOT NULL,
    [Napomena] varchar(1000) NULL,
    [VrijediOd] datetime NOT NULL,
    [VrijediDo] datetime NULL,
    [AdresaUlica] varchar(255) NULL,
    [AdresaKucniBroj] varchar(25) NULL,
    [AdresaKucniBrojDodatak] varchar(25) NULL,
    [AdresaDrzava_Id] smallint NULL,
    [AdresaMjesto_Id] smallint NULL,
    [PlaDoprinosiNaPlacu_Id] int NULL,
    [PlaDoprinosiIzPlace_Id] int NULL,
    CONSTRAINT [PK_PlaDoprinosiUplatniRacuni] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KnjizenjePravilo_KatRazrPoreza] (
    [Id] int NOT NULL IDENTITY,
    [PraviloKnjizenjaId] smallint NOT NULL,
    [KategorijaPorezaId] int NOT NULL,
    [PozicijaPdvId] int NULL,
    [Aktivan] bit NOT NULL,
    [ReverseCharge] bit NULL,
    CONSTRAINT [PK_KnjizenjePravilo_KatRazrPoreza] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[RenteonIzjavePDV] (
    [Id] int NOT NULL IDENTITY,
    [IdIzjava] int NOT NULL,
    [Naziv] varchar(255) NOT NULL,
    [Sifra] varchar(100) NULL,
    [Aktivan] bit NOT NULL,
    [DatumStart] date NOT NULL,
    [DatumKraj] date NULL,
    [IdPozicijaPDV] int NULL,
    CONSTRAINT [PK_RenteonIzjavePDV] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[Prava_Razina_Korisnik] (
    [Razina_Id] int NOT NULL,
    [Korisnik_id] varchar(11) NOT NULL,
    [Aplikacija_Id] int NOT NULL,
    CONSTRAINT [PK_Prava_Razina_Korisnik] PRIMARY KEY ([Razina_Id], [Korisnik_id], [Aplikacija_Id])
)

CREATE TABLE [dbo].[Prava_Razina_Objekt] (
    [Razina_id] int NOT NULL,
    [Objekt_id] varchar(6) NOT NULL,
    [Pristup] bit NOT NULL,
    [Citanje] bit NOT NULL,
    [Pisanje] bit NOT NULL,
    CONSTRAINT [PK_Prava_Razina_Objekt] PRIMARY KEY ([Razina_id], [Objekt_id])
)

CREATE TABLE [dbo].[PutniNaloziPrijevoznaSredstva] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(300) NULL,
    [RegOznaka] varchar(50) NULL,
    [Vlasnistvo_Id] int NULL,
    [Kategorija_Id] int NULL,
    [Aktivan] bit NOT NULL,
    [PocetnaKilometraza] int NULL,
    CONSTRAINT [PK_PutniNaloziPrijevoznaSredstva] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[PutniNaloziCijenaGoriva] (
    [Id] int NOT NULL IDENTITY,
    [VrstaGoriva_Id] int NULL,
    [VrijediOd] datetime NULL,
    [Cijena] numeric(10, 2) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_PutniNaloziCijenaGoriva] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[PutniNaloziModelObracuna] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(200) NULL,
    [NacinObracuna_Id] int NULL,
    [Vrijednost] numeric(10, 2) NULL,
    [VrstaGoriva_Id] int NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_PutniNaloziModelObracuna] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KadDjelatnikStraniJezik] (
    [Id] int NOT NULL IDENTITY,
    [StraniJezik_Id] int NOT NULL,
    [Napomena] varchar(1000) NULL,
    [StraniJezikPisanje_Id] int NULL,
    [StraniJezikGovor_Id] int NULL,
    [StraniJezikRazumijevanje_Id] int NULL,
    [KadDjelatnik_Id] int NOT NULL,
    CONSTRAINT [PK_KadDjelatnikStraniJezik] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[SystemTableGridColumns] (
    [ID] int NOT NULL IDENTITY,
    [SystemTableGridID] varchar(30) NOT NULL,
    [UserID] varchar(11) NOT NULL,
    [ColumnIdentifier] varchar(30) NOT NULL,
    CONSTRAINT [PK_SystemTableGridColumns] PRIMARY KEY ([ID])
)

CREATE TABLE [dbo].[TekstoviStavke] (
    [Id] int NOT NULL IDENTITY,
    [TekstoviZaglavljeId] int NOT NULL,
    [Tekst] varchar(5000) NOT NULL,
    [AlternativniTekst] varchar(5000) NULL,
    [Slika] varbinary(max) NULL,
    [SlikaFormat] varchar(10) NULL,
    [Opis] varchar(5000) NULL,
    [DatumOd] date NOT NULL,
    [DatumDo] date NULL,
    CONSTRAINT [PK_TekstoviStavke] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[PutniNaloziDnevnice] (
    [Id] int NOT NULL IDENTITY,
    [Drzava_Id] smallint NULL,
    [Valuta_Id] smallint NULL,
    [Iznos] decimal(18, 2) NOT NULL,
    [MaxNeporezivIznos] decimal(18, 2) NOT NULL,
    [Aktivan] bit NOT NULL,
    [ValutaEURId] smallint NULL,
    CONSTRAINT [PK_PutniNaloziDnevnice] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[ValutaApoen] (
    [Id] smallint NOT NULL IDENTITY,
    [Valuta_Id] smallint NOT NULL,
    [Apoen] smallint NOT NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_ValutaApoen] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[ZavrsniRezultatStavke] (
    [Id] int NOT NULL IDENTITY,
    [ZavrsniRezultatZaglavljeId] int NULL,
    [ZavrsniIzvjestajiZaglavljeId] int NULL,
    [ZavrsniIzvjestajPozicijaId] int NULL,
    [MjestoTroskaId] int NULL,
    [PartnerId] int NULL,
    [IznosProslaGodina] decimal(18, 2) NULL,
    [Iznos] decimal(18, 2) NULL,
    [IznosDuguje] decimal(18, 2) NULL,
    [IznosPotrazuje] decimal(18, 2) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_ZavrsniRezultatStavke] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[Banka] (
    [Id] smallint NOT NULL IDENTITY,
    [Naziv] varchar(200) NOT NULL,
    [SWIFT] varchar(50) NULL,
    [OIB] varchar(11) NULL,
    [VodeciBroj] varchar(7) NOT NULL,
    [Adresa] varchar(50) NOT NULL,
    [Mjesto_Id] int NOT NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_Banka] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[MedicinaRadaUstanova] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(255) NOT NULL,
    [Telefon] varchar(255) NULL,
    [Fax] varchar(255) NULL,
    [Mobitel] varchar(255) NULL,
    [Email] varchar(255) NULL,
    [Napomena] varchar(1000) NULL,
    [AdresaUlica] varchar(255) NULL,
    [AdresaKucniBroj] varchar(25) NULL,
    [AdresaKucniBrojDodatak] varchar(25) NULL,
    [AdresaDrzava_Id] smallint NULL,
    [AdresaMjesto_Id] int NULL,
    [IsAktivan] bit NOT NULL,
    CONSTRAINT [PK_MedicinaRadaUstanova] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[OrganizacijskaJedinica] (
    [Id] smallint NOT NULL IDENTITY,
    [Sifra] varchar(15) NULL,
    [Naziv] varchar(50) NOT NULL,
    [Mjesto_Id] int NOT NULL,
    [Adresa] varchar(50) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_OrganizacijskaJedinica] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[SifrarnikGradoviOpcine] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(255) NOT NULL,
    [Sifra3] varchar(3) NULL,
    [Sifra4] varchar(4) NULL,
    [Sifra5] varchar(5) NULL,
    [IBAN] varchar(100) NULL,
    [Napomena] varchar(1000) NULL,
    [IsAktivan] bit NOT NULL,
    [AdresaUlica] varchar(150) NULL,
    [AdresaKucniBroj] varchar(25) NULL,
    [AdresaKucniBrojDodatak] varchar(25) NULL,
    [Mjesto_Id] int NULL,
    CONSTRAINT [PK_SifrarnikGradoviOpcine] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KadDjelatnikGoPostavke] (
    [Id] int NOT NULL IDENTITY,
    [BrojDanaGoPocetnoStanje] int NOT NULL,
    [BrojDanaGoPrenesenoStanje] int NOT NULL,
    [IsPrenesenoStanjePropalo] bit NOT NULL,
    [Napomena] varchar(500) NULL,
    [KadDjelatnik_Id] int NOT NULL,
    [KadGoPostavke_Id] int NOT NULL,
    [IsDodatniDaniGoUlaziMinuliStaz] bit NOT NULL,
    [IsDodatniDaniGoUlaziMinuliStazSamoKodPoslodavca] bit NOT NULL,
    CONSTRAINT [PK_KadDjelatnikGoPostavke] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KadGoPostavkeDodatnoUvjet] (
    [Id] int NOT NULL IDENTITY,
    [Vrijednost] int NULL,
    [VrijednostOd] int NULL,
    [VrijednostDo] int NULL,
    [BrojDodatnoDana] int NOT NULL,
    [KadGoPostavke_Id] int NOT NULL,
    [KadGoPostavkeDodatnoUvjetTip_Id] int NOT NULL,
    [KadGoPostavkeDodatnoKriterij_Id] int NOT NULL,
    [IsUvjetMinuliRad] bit NOT NULL,
    CONSTRAINT [PK_KadGoPostavkeDodatnoUvjet] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[eRacunArtikal] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(10) NULL,
    [Naziv] varchar(200) NOT NULL,
    [Opis] varchar(max) NULL,
    [Usluga] bit NOT NULL,
    [Aktivan] bit NOT NULL,
    [Cijena] decimal(15, 2) NULL,
    [JedMjere_Id] int NULL,
    [PoreznaStopa_Id] int NULL,
    CONSTRAINT [PK_eRacunArtikal] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[Blagajna] (
    [Id] tinyint NOT NULL,
    [Naziv] varchar(30) NOT NULL,
    [KontniPlan_Id] smallint NOT NULL,
    [Aktivan] bit NOT NULL,
    [Sifra] varchar(10) NOT NULL,
    [Napomena] varchar(200) NOT NULL,
    [ValutaId] smallint NULL,
    [DonosDevizni] decimal(15, 2) NULL,
    CONSTRAINT [PK_Blagajna] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[IspisiKonta] (
    [Id] int NOT NULL IDENTITY,
    [KontoId] smallint NULL,
    [SifraIspisa] varchar(50) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_IspisiKonta] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KnjizenjePraviloStavka] (
    [Id] smallint NOT NULL IDENTITY,
    [KnjizenjePravilo_Id] smallint NOT NULL,
    [KontiPlan_Id] smallint NOT NULL,
    [KnjizenjePraviloVarijabla_Id] int NOT NULL,
    [DugujePotrazuje] varchar(1) NOT NULL,
    [Predznak] bit NOT NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_KnjizenjePraviloStavka] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KontniPlanBudzet] (
    [Id] int NOT NULL IDENTITY,
    [KontniPlan_Id] smallint NOT NULL,
    [PeriodOd] date NULL,
    [PeriodDo] date NULL,
    [Godina] smallint NOT NULL,
    [Iznos] numeric(18, 2) NOT NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_KontniPlanBudzet] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KadDjelatnikUgovor] (
    [Id] int NOT NULL IDENTITY,
    [Oznaka] varchar(255) NULL,
    [Naziv] varchar(500) NOT NULL,
    [DatumIzrade] datetime NULL,
    [DatumPotpisa] datetime NULL,
    [DatumPocetkaRada] datetime NOT NULL,
    [DatumKrajaRada] datetime NULL,
    [RadnoMjesto_Id] int NOT NULL,
    [Napomena] varchar(1000) NULL,
    [ProbniRadTrajeOd] datetime NULL,
    [ProbniRadTrajeDo] datetime NULL,
    [IsAktivan] bit NOT NULL,
    [KadDjelatnikUgovorTip_Id] int NOT NULL,
    [KadDjelatnikUgovor_Id] int NULL,
    [MirovinskoUgovorORaduTipovi_Id] int NOT NULL,
    [MirovinskoNacionalnaKlasifikacijaZanimanja_Id] int NOT NULL,
    [MirovinskoRadnoVrijemeSati_Id] int NOT NULL,
    [MirovinskoRadnoVrijemeMinute_Id] int NOT NULL,
    [KadDjelatnik_Id] int NOT NULL,
    CONSTRAINT [PK_KadDjelatnikUgovor] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[Dokument_Status] (
    [Dokument_Id] smallint NOT NULL,
    [Status_Id] smallint NOT NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_Dokument_Status] PRIMARY KEY ([Dokument_Id], [Status_Id])
)

CREATE TABLE [dbo].[Partner] (
    [Id] int NOT NULL IDENTITY,
    [Sifra] varchar(15) NOT NULL,
    [Naziv] varchar(250) NOT NULL,
    [Mjesto_Id] int NOT NULL,
    [Adresa] varchar(250) NULL,
    [OIB] varchar(11) NOT NULL,
    [Telefon] varchar(250) NULL,
    [Fax] varchar(250) NULL,
    [Email] varchar(50) NULL,
    [Web] varchar(250) NULL,
    [VrstaRacuna] varchar(1) NOT NULL,
    [RokDospijecaKupac] smallint NULL,
    [RokDospijecaDobavljac] smallint NULL,
    [OdobrenoDugovanje] numeric(15, 2) NULL,
    [PoslovniSubjekt] bit NOT NULL,
    [Aktivan] bit NOT NULL,
    [ZadnjeAzuriranje] datetime NULL,
    [KamatnaStopaZaObracun] decimal(18, 2) NULL,
    [Dokument_Id] smallint NULL,
    CONSTRAINT [PK_Partner] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KadDjelatnikObrazovanje] (
    [Id] int NOT NULL IDENTITY,
    [ObrazovnaUstanova_Id] int NOT NULL,
    [ObrazovnaUstanovaZvanje_Id] int NOT NULL,
    [ZvanjeOpis] varchar(255) NULL,
    [DatumStjecanja] datetime NULL,
    [Napomena] varchar(1000) NULL,
    [KadDjelatnik_Id] int NOT NULL,
    CONSTRAINT [PK_KadDjelatnikObrazovanje] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[PoslovniSubjekt] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(350) NULL,
    [Mjesto_Id] int NOT NULL,
    [Adresa] varchar(50) NOT NULL,
    [OIB] varchar(11) NOT NULL,
    [NKD] varchar(10) NULL,
    [VrstaRacuna] varchar(1) NOT NULL,
    [DjelatnostOznaka] varchar(10) NULL,
    [DjelatnostNaziv] varchar(300) NULL,
    [PoreznaOznaka] varchar(50) NULL,
    [KontaktOsoba] varchar(50) NULL,
    [Telefon] varchar(15) NULL,
    [GSM] varchar(15) NULL,
    [Fax] varchar(15) NULL,
    [Email] varchar(50) NULL,
    [Web] varchar(50) NULL,
    [Logo] varbinary(max) NULL,
    [Aktivan] bit NOT NULL,
    [AdresaBroj] varchar(20) NOT NULL,
    [AdresaKucniBroj] varchar(20) NOT NULL,
    [PodrucjeDjelatnosti] varchar(50) NULL,
    [JeObrt] bit NULL,
    CONSTRAINT [PK_PoslovniSubjekt] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KadDjelatnikRacun] (
    [Id] int NOT NULL IDENTITY,
    [IBAN] varchar(255) NOT NULL,
    [isOsnovno] bit NOT NULL,
    [Napomena] varchar(1000) NULL,
    [Banka_Id] smallint NOT NULL,
    [IsAktivan] bit NOT NULL,
    [KadDjelatnik_Id] int NOT NULL,
    CONSTRAINT [PK_KadDjelatnikRacun] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KadDjelatnikRacunZasticeni] (
    [Id] int NOT NULL IDENTITY,
    [IBAN] varchar(255) NOT NULL,
    [isOsnovno] bit NOT NULL,
    [Napomena] varchar(1000) NULL,
    [Banka_Id] smallint NOT NULL,
    [IsAktivan] bit NOT NULL,
    [KadDjelatnik_Id] int NOT NULL,
    CONSTRAINT [PK_KadDjelatnikRacunZasticeni] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[PoslovniSubjektRacun] (
    [Id] tinyint NOT NULL,
    [Naziv] varchar(50) NOT NULL,
    [Banka_Id] smallint NOT NULL,
    [IBAN] varchar(34) NOT NULL,
    [Osnovni] bit NOT NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_PoslovniSubjektRacun] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[ProtokolIzvod] (
    [Id] int NOT NULL IDENTITY,
    [OdDatuma] datetime NULL,
    [DoDatuma] datetime NULL,
    [DatumUvodjenja] datetime NULL,
    [BankaId] smallint NULL,
    [BankaNaziv] varchar(250) NULL,
    [IbanRacuna] varchar(21) NULL,
    [IzvodIdentifikatorBroj] varchar(150) NULL,
    [BrojIzvoda] varchar(250) NULL,
    [Godina] int NULL,
    [BrojNalogaIsplata] int NULL,
    [BrojNalogaUplata] int NULL,
    [IznosUplata] decimal(18, 2) NULL,
    [KorisnikUveo] varchar(250) NULL,
    [Knjizen] bit NOT NULL,
    [TemeljnicaId] int NULL,
    [IznosIsplata] decimal(18, 2) NULL,
    [Aktivan] bit NOT NULL,
    [RadnaTemeljnicaId] int NULL,
    [ValutaEURId] smallint NULL,
    CONSTRAINT [PK_ProtokolIzvod] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[MedicinaRadaPregledTip] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(255) NOT NULL,
    [Opis] varchar(500) NULL,
    [Napomena] varchar(1000) NULL,
    [MedicinaRadaUstanova_Id] int NOT NULL,
    [IsAktivan] bit NOT NULL,
    CONSTRAINT [PK_MedicinaRadaPregledTip] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[MjestoTroska] (
    [Id] smallint NOT NULL IDENTITY,
    [Sifra] varchar(15) NULL,
    [Naziv] varchar(50) NOT NULL,
    [Mjesto_Id] int NOT NULL,
    [OrganizacijskaJedinica_Id] smallint NOT NULL,
    [Aktivan] bit NOT NULL,
    [Osnovno] bit NOT NULL,
    CONSTRAINT [PK_MjestoTroska] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KadDjelatnikGoEvidencija] (
    [Id] int NOT NULL IDENTITY,
    [DatumOd] datetime NOT NULL,
    [DatumDo] datetime NOT NULL,
    [DatumPovratkaNaPosao] datetime NOT NULL,
    [IskoristeniBrojDanaGoUkupno] int NOT NULL,
    [IskoristeniBrojDanaGoNovi] int NOT NULL,
    [IskoristeniBrojDanaGoPreneseni] int NOT NULL,
    [Napomena] varchar(500) NULL,
    [KadGoPostavkeTip_Id] int NOT NULL,
    [KadDjelatnikGoPostavke_Id] int NOT NULL,
    CONSTRAINT [PK_KadDjelatnikGoEvidencija] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KadGoPostavkeDodatnoUvjetDjelatnikGoPostavke] (
    [Id] int NOT NULL IDENTITY,
    [KadDjelatnikGoPostavke_Id] int NOT NULL,
    [KadGoPostavkeDodatnoUvjet_Id] int NOT NULL,
    CONSTRAINT [PK_KadGoPostavkeDodatnoUvjetDjelatnikGoPostavke] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[BlagajnaStavke] (
    [ID] int NOT NULL IDENTITY,
    [BlagajnaVrstaID] tinyint NULL,
    [Broj] int NOT NULL,
    [OdDatuma] datetime NOT NULL,
    [DoDatuma] datetime NOT NULL,
    [Donos] decimal(15, 2) NOT NULL,
    [Aktivan] bit NOT NULL,
    [DonosAzuriran] datetime NOT NULL,
    [DatumStvaranja] datetime NOT NULL,
    [Napomena] varchar(300) NULL,
    [Godina] varchar(4) NOT NULL,
    [PripremaZaKnjizenje] bit NOT NULL,
    CONSTRAINT [PK_BlagajnaStavke] PRIMARY KEY ([ID])
)

CREATE TABLE [dbo].[KadDjelatnikDokument] (
    [Id] int NOT NULL IDENTITY,
    [Referenca] varchar(255) NOT NULL,
    [DocumentBaza_Id] int NOT NULL,
    [Naziv] varchar(500) NOT NULL,
    [Napomena] varchar(1000) NULL,
    [DatumUnosa] datetime NOT NULL,
    [DatumDokumenta] datetime NULL,
    [VrijediOd] datetime NULL,
    [VrijediDo] datetime NULL,
    [DatumIzlucivanja] datetime NULL,
    [KadDjelatnikBiljeska_Id] int NULL,
    [KadDjelatnikUgovor_Id] int NULL,
    [KadDjelatnikFizickaOsobaUgovor_Id] int NULL,
    [KadDjelatnik_Id] int NULL,
    CONSTRAINT [PK_KadDjelatnikDokument] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[eRacun_Dostavljen] (
    [Id] int NOT NULL IDENTITY,
    [BrojDokumenta] varchar(50) NOT NULL,
    [SifraPartnera] varchar(50) NOT NULL,
    [OIBPartnera] varchar(11) NULL,
    [Partner_Id] int NULL,
    [NazivPartnera] varchar(250) NOT NULL,
    [DatumDokumenta] datetime NOT NULL,
    [DatumSlanja] datetime NOT NULL,
    [DatumDostave] datetime NOT NULL,
    [Iznos] numeric(15, 2) NOT NULL,
    [RacunId] varchar(100) NOT NULL,
    [Mail] varchar(255) NOT NULL,
    [Xml] varchar(max) NOT NULL,
    [IsRead] bit NOT NULL,
    [ContainsAttachmets] bit NOT NULL,
    [Aktivan] bit NOT NULL,
    [Poslao] varchar(200) NULL,
    [ObicanRacun] bit NULL,
    [Barcode2D] varbinary(max) NULL,
    [TipDokumenta] varchar(200) NULL,
    [OznakaValute] varchar(50) NULL,
    CONSTRAINT [PK_eRacun_Dostavljen] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[eRacun_Neuspjeh] (
    [Id] int NOT NULL IDENTITY,
    [BrojDokumenta] varchar(50) NOT NULL,
    [Partner_Id] int NULL,
    [SifraPartnera] varchar(50) NOT NULL,
    [OIBPartnera] varchar(11) NULL,
    [NazivPartnera] varchar(250) NOT NULL,
    [DatumDokumenta] datetime NOT NULL,
    [DatumSlanja] datetime NOT NULL,
    [DatumNeuspjeha] datetime NOT NULL,
    [Iznos] numeric(15, 2) NOT NULL,
    [Poslao] varchar(100) NOT NULL,
    [RacunId] varchar(100) NOT NULL,
    [Mail] varchar(255) NOT NULL,
    [Xml] varchar(max) NOT NULL,
    [ContainsAttachmets] bit NOT NULL,
    [IsRead] bit NOT NULL,
    [Aktivan] bit NOT NULL,
    [TipDokumenta] varchar(200) NULL,
    [OznakaValute] varchar(50) NULL,
    CONSTRAINT [PK_eRacun_Neuspjeh] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[eRacun_Otkazani] (
    [Id] int NOT NULL IDENTITY,
    [BrojDokumenta] varchar(50) NOT NULL,
    [Partner_Id] int NULL,
    [OIBPartnera] varchar(11) NULL,
    [SifraPartnera] varchar(50) NOT NULL,
    [NazivPartnera] varchar(250) NOT NULL,
    [DatumDokumenta] datetime NOT NULL,
    [DatumSlanja] datetime NOT NULL,
    [DatumOtkazivanja] datetime NOT NULL,
    [Iznos] numeric(15, 2) NOT NULL,
    [RacunId] varchar(100) NOT NULL,
    [Mail] varchar(255) NOT NULL,
    [IsRead] bit NOT NULL,
    [ContainsAttachmets] bit NOT NULL,
    [Xml] varchar(max) NOT NULL,
    [Aktivan] bit NOT NULL,
    [Otkazao] varchar(200) NOT NULL,
    [OznakaValute] varchar(50) NULL,
    CONSTRAINT [PK_eRacun_Otkazani] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[eRacun_Poslani] (
    [Id] int NOT NULL IDENTITY,
    [BrojDokumenta] varchar(50) NOT NULL,
    [OIBPartnera] varchar(11) NULL,
    [Partner_Id] int NULL,
    [SifraPartnera] varchar(50) NOT NULL,
    [NazivPartnera] varchar(250) NOT NULL,
    [DatumDokumenta] datetime NOT NULL,
    [DatumSlanja] datetime NOT NULL,
    [Iznos] numeric(15, 2) NOT NULL,
    [Poslao] varchar(200) NOT NULL,
    [RacunId] varchar(100) NOT NULL,
    [Mail] varchar(255) NOT NULL,
    [IsRead] bit NOT NULL,
    [ContainsAttachmets] bit NOT NULL,
    [Xml] varchar(max) NOT NULL,
    [Aktivan] bit NOT NULL,
    [Dostavljen] bit NOT NULL,
    [DatumDostave] datetime NULL,
    [Neuspjeh] bit NOT NULL,
    [DatumNeuspjeh] datetime NULL,
    [TipDokumenta] varchar(200) NULL,
    [OznakaValute] varchar(50) NULL,
    CONSTRAINT [PK_eRacun_Poslani] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[eRacun_Ulazni] (
    [Id] int NOT NULL IDENTITY,
    [BrojDokumenta] varchar(50) NOT NULL,
    [OIBPartnera] varchar(11) NULL,
    [Partner_ID] int NULL,
    [SifraPartnera] varchar(50) NOT NULL,
    [NazivPartnera] varchar(250) NOT NULL,
    [DatumPrimanja] datetime NOT NULL,
    [Primio] varchar(200) NULL,
    [DatumDokumenta] datetime NOT NULL,
    [Iznos] numeric(15, 2) NOT NULL,
    [IsRead] bit NOT NULL,
    [RacunId] varchar(100) NOT NULL,
    [ContainsAttachmets] bit NOT NULL,
    [Xml] varchar(max) NOT NULL,
    [Aktivan] bit NOT NULL,
    [PrebacenProtokol] bit NULL,
    [PrebacenUraIra] bit NULL,
    [RacunOsporen] bit NULL,
    [RazlogOsporavanja] varchar(1000) NULL,
    [TipDokumenta] varchar(200) NULL,
    [DatumVrijemeOsporenja] datetime NULL,
    [OznakaValute] varchar(50) NULL,
    CONSTRAINT [PK_eRacun_Ulazni] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[eRacunDokumentZaglavlje] (
    [Id] int NOT NULL IDENTITY,
    [DokumentRobno_Id] int NOT NULL,
    [OznakaNarudzbe] varchar(250) NULL,
    [RbrDokumenta] int NOT NULL,
    [BrojDokumenta] varchar(200) NOT NULL,
    [DatumDokument] datetime NOT NULL,
    [GodinaDokument] int NOT NULL,
    [MjesecDokument] int NOT NULL,
    [Partner_Id] int NOT NULL,
    [DokumentOznaka] varchar(50) NOT NULL,
    [PozivNabroj] varchar(100) NULL,
    [DatumIsporuke] datetime NULL,
    [DatumPDV] datetime NULL,
    [DatumDospijeca] datetime NULL,
    [DokumentMjestoIzdavanja_Id] int NULL,
    [NacinPlacanja_Id] int NULL,
    [Napomena] varchar(max) NOT NULL,
    [Fakturirao] varchar(200) NOT NULL,
    [IBANPlacanja] varchar(21) NULL,
    [Aktivan] bit NOT NULL,
    [IzjavaOslobodjenjaID] int NULL,
    [DatumIVrijemeIzdavanja] datetime NULL,
    [Barcode2D] varbinary(max) NULL,
    [IznosPredujma] decimal(10, 2) NULL,
    [Odobrenja] bit NULL,
    [ValutaId] smallint NULL,
    CONSTRAINT [PK_eRacunDokumentZaglavlje] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[FinKompenzacijeZaglavlje] (
    [Id] int NOT NULL IDENTITY,
    [DatumKompenzacije] date NULL,
    [PartnerId] int NULL,
    [DatumOvjere] datetime NULL,
    [Napomena] varchar(500) NULL,
    [Rbr] int NULL,
    [Ovjereno] bit NULL,
    [Aktivan] bit NULL,
    [BrojDokumenta] varchar(300) NULL,
    CONSTRAINT [PK_FinKompenzacijeZaglavlje] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[IzvodiKontiranja] (
    [Id] int NOT NULL IDENTITY,
    [SifraVarijable] int NULL,
    [Naziv] varchar(250) NULL,
    [Konto] varchar(50) NULL,
    [PartnerId] int NULL,
    [Duguje] bit NULL,
    [KontoId] smallint NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_IzvodiKontiranja] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KamatnaStopa] (
    [Id] int NOT NULL IDENTITY,
    [Partner_Id] int NULL,
    [Iznos] numeric(6, 3) NOT NULL,
    [DatumOd] date NOT NULL,
    [DatumDo] date NOT NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_KamatnaStopa] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[PartnerGrupa_Partner] (
    [Id] int NOT NULL IDENTITY,
    [GrupaPartnera_Id] smallint NOT NULL,
    [Partner_Id] int NOT NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_PartnerGrupa_Partner] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[PartnerLokacija] (
    [Id] smallint NOT NULL IDENTITY,
    [Naziv] varchar(50) NOT NULL,
    [Partner_Id] int NOT NULL,
    [Adresa] varchar(50) NULL,
    [Mjesto_Id] int NULL,
    [Telefon] varchar(15) NULL,
    [GSM] varchar(15) NULL,
    [Email] varchar(50) NULL,
    [Fax] varchar(15) NULL,
    [Napomena] varchar(100) NULL,
    [Osnovni] bit NOT NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_PartnerLokacija] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[PartnerRacun] (
    [Id] int NOT NULL IDENTITY,
    [Naziv] varchar(50) NOT NULL,
    [Partner_Id] int NOT NULL,
    [Banka_Id] smallint NULL,
    [IBAN] varchar(50) NULL,
    [Osnovni] bit NOT NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_PartnerRacun] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[ProtokolIzvodStavke] (
    [Id] int NOT NULL IDENTITY,
    [IzvodId] int NOT NULL,
    [IznosStanja] bit NOT NULL,
    [PartnerId] int NULL,
    [PartnerNaziv] varchar(250) NULL,
    [IbanPartnera] varchar(100) NULL,
    [Potrazuje] decimal(18, 2) NULL,
    [Duguje] decimal(18, 2) NULL,
    [ValutaId] smallint NULL,
    [OpisPlacanja] varchar(250) NULL,
    [ModelPlacanja] varchar(30) NULL,
    [BezPartnera] bit NOT NULL,
    [AdresaPartnera] varchar(250) NULL,
    [PozivNaBroj] varchar(150) NULL,
    [OznakaValute] varchar(50) NULL,
    [Aktivan] bit NOT NULL,
    [ValutaEURId] smallint NULL,
    CONSTRAINT [PK_ProtokolIzvodStavke] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[RenteonPravilaKnjizenjaStavke] (
    [Id] int NOT NULL IDENTITY,
    [IdVrstaPlacanja] int NOT NULL,
    [IdPoslovnice] int NULL,
    [IdKarticar] int NULL,
    [IdKnjizenjePraviloVarijabla] int NOT NULL,
    [IdPartner] int NULL,
    [IdUsluga] int NULL,
    [IdPraviloKnjizenjaZaglavlje] int NOT NULL,
    [isDuguje] bit NOT NULL,
    [IdKonto] smallint NOT NULL,
    [IdStopaPoreza] int NULL,
    CONSTRAINT [PK_RenteonPravilaKnjizenjaStavke] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KadDjelatnikLijecnickiPregled] (
    [Id] int NOT NULL IDENTITY,
    [VrijemePregleda] datetime NULL,
    [VrijediOd] datetime NOT NULL,
    [VrijediDo] datetime NULL,
    [Napomena] varchar(1000) NULL,
    [MedicinaRadaUstanova_Id] int NOT NULL,
    [MedicinaRadaPregledTip_Id] int NOT NULL,
    [KadDjelatnik_Id] int NOT NULL,
    CONSTRAINT [PK_KadDjelatnikLijecnickiPregled] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[Djelatnik] (
    [Id] varchar(11) NOT NULL,
    [Ime] varchar(50) NOT NULL,
    [Prezime] varchar(50) NOT NULL,
    [OrganizacijskaJedinica_Id] smallint NULL,
    [MjestoTroska_Id] smallint NULL,
    [Korisnik_Id] varchar(11) NULL,
    [Aktivan] bit NOT NULL,
    [Inkasator] bit NULL,
    CONSTRAINT [PK_Djelatnik] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[Dokument_MjestoTroska] (
    [Dokument_Id] smallint NOT NULL,
    [MjestoTroska_Id] smallint NOT NULL,
    CONSTRAINT [PK_Dokument_MjestoTroska] PRIMARY KEY ([Dokument_Id], [MjestoTroska_Id])
)

CREATE TABLE [dbo].[EskulapPoslovnice] (
    [Id] int NOT NULL IDENTITY,
    [MjestoTroskaId] smallint NOT NULL,
    [SifraIzNazivaDatoteke] varchar(50) NOT NULL,
    [SifraIzDeskriptora] varchar(50) NULL,
    [Opis] varchar(255) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_EskulapPoslovnice] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KadDjelatnikOsnovno] (
    [Id] int NOT NULL IDENTITY,
    [InternaSifra] varchar(100) NULL,
    [Ime] varchar(255) NOT NULL,
    [Prezime] varchar(255) NOT NULL,
    [PrezimePrethodno] varchar(255) NULL,
    [Oib] varchar(255) NULL,
    [DatumRodenja] datetime NULL,
    [MaticniBrojOsiguranikaHzzo] varchar(255) NULL,
    [MaticniBrojOsiguranikaHzmo] varchar(255) NULL,
    [AdresaUlica] varchar(255) NULL,
    [AdresaKucniBroj] varchar(25) NULL,
    [AdresaKucniBrojDodatak] varchar(25) NULL,
    [AdresaDrzavaStanovanja_Id] smallint NULL,
    [AdresaMjestoStanovanja_Id] int NULL,
    [AdresaDrzavaMjestoRada_Id] smallint NULL,
    [AdresaMjestoRada_Id] int NULL,
    [DrzavaRodenja_Id] smallint NULL,
    [Drzavljanstvo_Id] int NULL,
    [isDozvolaZaRadIzdana] bit NOT NULL,
    [DozvolaZaRadBroj] varchar(100) NULL,
    [DozvolaZaRadDatumVazenja] datetime NULL,
    [Zanimanje] varchar(255) NULL,
    [ZanimanjeOpis] varchar(500) NULL,
    [Napomena] varchar(1000) NULL,
    [OrganizacijskaJedinica_Id] smallint NULL,
    [MjestoTroska_Id] smallint NULL,
    [MirovinskoSpol_Id] int NOT NULL,
    [MirovinskoKorisnikMirovineSifre_Id] int NOT NULL,
    [MirovinskoStatusOsobeSaInvaliditetom_Id] int NOT NULL,
    [MirovinskoOsnovaOsiguranja_Id] int NOT NULL,
    [MirovinskoKategorijaOsiguranja_Id] int NOT NULL,
    [MirovinskoStazInvalidaSaPovecanimTrajanjem_Id] int NOT NULL,
    [MirovinskoBeneficiranaZanimanja_Id] int NULL,
    [PovijestDatumOd] datetime NOT NULL,
    [PovijestDatumDo] datetime NULL,
    [KadDjelatnikTip_Id] int NOT NULL,
    [KadDjelatnik_Id] int NOT NULL,
    CONSTRAINT [PK_KadDjelatnikOsnovno] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KontniPlanRaspodjelaMjestaTroska] (
    [Id] int NOT NULL IDENTITY,
    [KontniPlan_Id] smallint NOT NULL,
    [MjestoTroska_Id] smallint NOT NULL,
    [Postotak] numeric(4, 2) NOT NULL,
    [Iznos] numeric(18, 2) NOT NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_KontniPlanRaspodjelaMjestaTroska] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[PravilaKnjizenja_PostavkeKontiranja] (
    [Id] int NOT NULL IDENTITY,
    [PraviloKnjizenjaId] smallint NOT NULL,
    [PozicijaPDVId] int NULL,
    [KategorijaPorezaId] int NULL,
    [KontniPlanId] smallint NULL,
    [Duguje] bit NOT NULL,
    [StavkaRazradePoreza] bit NULL,
    [MjestoTroskaId] smallint NULL,
    [Aktivan] bit NOT NULL,
    [VarijablaSifra] varchar(50) NULL,
    [KnjizenjePraviloVarijabla_Id] int NULL,
    [VirtualLocal_Id] int NULL,
    [Opis] varchar(100) NOT NULL,
    [ReverseCharge] bit NULL,
    CONSTRAINT [PK_PravilaKnjizenja_PostavkeKontiranja] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[eRacunDokumentStavke] (
    [Id] int NOT NULL IDENTITY,
    [DokumentZaglavlje_Id] int NOT NULL,
    [Artikal_Id] int NOT NULL,
    [Kolicina] decimal(15, 2) NOT NULL,
    [JedinicaMjere_Id] int NOT NULL,
    [PoreznaStopa] decimal(4, 2) NOT NULL,
    [CijenaKn] decimal(15, 2) NULL,
    [CijenaDev] decimal(15, 2) NULL,
    [Valuta_Id] int NULL,
    [TecajIznos] decimal(15, 6) NULL,
    [RabatIznos] decimal(15, 2) NULL,
    [Aktivan] bit NOT NULL,
    [IzjavaOslobodjenjaPDV_Id] int NULL,
    CONSTRAINT [PK_eRacunDokumentStavke] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[PartnerKontakt] (
    [Id] smallint NOT NULL IDENTITY,
    [Naziv] varchar(50) NOT NULL,
    [Partner_Id] int NOT NULL,
    [PartnerLokacija_Id] smallint NULL,
    [Funkcija_Id] tinyint NULL,
    [Adresa] varchar(50) NULL,
    [Mjesto_Id] int NULL,
    [Telefon] varchar(15) NULL,
    [GSM] varchar(15) NULL,
    [Email] varchar(50) NULL,
    [Fax] varchar(15) NULL,
    [Napomena] varchar(100) NULL,
    [Osnovni] bit NOT NULL,
    [Aktivan] bit NOT NULL,
    [KontaktZaIzvjestaje] bit NULL,
    CONSTRAINT [PK_PartnerKontakt] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[TecajnaLista] (
    [Id] int NOT NULL IDENTITY,
    [Valuta_Id] smallint NOT NULL,
    [IznosObracun] numeric(18, 6) NOT NULL,
    [Aktivan] bit NOT NULL,
    [Datum] date NULL,
    [IznosBanka] numeric(18, 6) NULL,
    CONSTRAINT [PK_TecajnaLista] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[DjelatnikInfo] (
    [Id] int NOT NULL IDENTITY,
    [Zvanje] varchar(300) NULL,
    [DjelatnikId] varchar(11) NOT NULL,
    [Iban] varchar(21) NULL,
    [RadnoMjesto_Id] int NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_DjelatnikInfo] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[DMSPredmeti] (
    [Id] int NOT NULL IDENTITY,
    [UredId] int NULL,
    [VrstaId] int NULL,
    [KlasaId] int NULL,
    [KlasaRbr] int NULL,
    [TajnostId] int NULL,
    [PartnerId] int NULL,
    [DjelatnikId] varchar(11) NULL,
    [StatusId] int NULL,
    [MjestoPohraneId] int NULL,
    [Naziv] varchar(300) NULL,
    [Napomena] varchar(1000) NULL,
    [DatumUnosa] datetime NULL,
    [OrganizacijskaJedinicaId] smallint NULL,
    [DjelatnikImePrezime] varchar(250) NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_DMSPredmeti] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[Protokol] (
    [Id] int NOT NULL IDENTITY,
    [DatumUvodjenje] smalldatetime NOT NULL,
    [KorisnikUvodjenje_Id] varchar(11) NOT NULL,
    [Godina] smallint NOT NULL,
    [Mjesec] tinyint NOT NULL,
    [Aplikacija_Id] tinyint NOT NULL,
    [Ulazni] bit NOT NULL,
    [ProtokolBroj] int NOT NULL,
    [Dokument_Id] smallint NULL,
    [Partner_Id] int NOT NULL,
    [DokumentBroj] varchar(250) NULL,
    [DatumNastanka] smalldatetime NOT NULL,
    [DatumDospijece] smalldatetime NULL,
    [Valuta_Id] smallint NOT NULL,
    [Iznos] numeric(18, 2) NOT NULL,
    [IznosDevizni] numeric(18, 2) NOT NULL,
    [DokumentStatus_Id] smallint NULL,
    [KorisnikZaduzen_Id] varchar(11) NULL,
    [DjelatnikZaduzen_Id] varchar(11) NULL,
    [OrganizacijskaJedinica_Id] smallint NULL,
    [MjestoTroska_Id] smallint NULL,
    [PrebacenURAIRA] bit NULL,
    [BrisanjeDatum] smalldatetime NULL,
    [BrisanjeKorisnik] varchar(11) NULL,
    [Napomena] varchar(5000) NULL,
    [Aktivan] bit NOT NULL,
    [DokumentBase64] varchar(max) NULL,
    [FromFin] bit NULL,
    [JeRoba] bit NULL,
    [ObrocnoPlacanjeKarticaVrsta_Id] int NULL,
    [PlacenObrocno] bit NULL,
    [KontniPlanId] smallint NULL,
    [RazradjenPorez] bit NULL,
    [ReverseChargeIraID] int NULL,
    [ReverseCharge] bit NULL,
    [NeoporezivIznos] numeric(15, 2) NULL,
    [DatumPdv] datetime NULL,
    [ProjektId] int NULL,
    [RacunPlacenVirtual] bit NULL,
    [ValutaEURId] smallint NULL,
    [IznosRobaEUR] decimal(15, 2) NULL,
    [IznosUslugaEUR] decimal(15, 2) NULL,
    [IznosPDVEUR] decimal(15, 2) NULL,
    [TecajVrijednostEUR] decimal(15, 6) NULL,
    CONSTRAINT [PK_Protokol] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[PutniNaloziLokoVoznja] (
    [Id] int NOT NULL IDENTITY,
    [PrijevoznoSredstvo_Id] int NOT NULL,
    [Djelatnik_Id] varchar(11) NOT NULL,
    [Polazak] datetime NULL,
    [Povratak] datetime NULL,
    [PocetnoStanjeKm] int NULL,
    [ZavrsnoStanjeKm] int NULL,
    [Relacija] varchar(300) NULL,
    [Svrha] varchar(300) NULL,
    [OstaliTroskoviIznos] numeric(10, 2) NULL,
    [Napomena] varchar(300) NULL,
    [Broj] int NULL,
    [Mjesec] int NULL,
    [UkupanIznos] numeric(10, 2) NOT NULL,
    [Godina] int NULL,
    [Aktivan] bit NOT NULL,
    [Knjizen] bit NULL,
    [CijenaPoKm] decimal(15, 2) NULL,
    [PripadaPutnomNalogu] bit NOT NULL,
    [PutniNalogZaglavlje_Id] int NULL,
    [NacinIsplate_Id] int NULL,
    [MjestoTroska_Id] smallint NULL,
    [OrganizacijskaJedinica_Id] smallint NULL,
    [NalogIzradio] varchar(500) NULL,
    [KorisnikId] varchar(11) NULL,
    [PoslanUJoppd] bit NULL,
    CONSTRAINT [PK_PutniNaloziLokoVoznja] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[PutniNaloziZaglavlje] (
    [Id] int NOT NULL IDENTITY,
    [Broj] int NOT NULL,
    [Godina] int NOT NULL,
    [Mjesec] int NOT NULL,
    [SvrhaPutovanja] varchar(300) NULL,
    [MjestoIzdavanja_Id] int NULL,
    [Djelatnik_Id] varchar(11) NULL,
    [DatumIzdavanja] datetime NULL,
    [Polazak] datetime NULL,
    [Povratak] datetime NULL,
    [MjestoPolazista_Id] smallint NULL,
    [RokZaIzvjesce] int NULL,
    [DatumObracuna] datetime NULL,
    [Status_Id] int NULL,
    [UputeDjelatniku] varchar(500) NULL,
    [Izvjesce] varchar(2000) NULL,
    [Napomena] varchar(500) NULL,
    [Odrediste_Id] smallint NULL,
    [PrijevoznoSredstvo_Id] int NULL,
    [Vozac] bit NOT NULL,
    [NacinIsplate_Id] int NULL,
    [TroskoviTerete] varchar(250) NULL,
    [ModelObracunaInozemnihNaloga_Id] int NULL,
    [Aktivan] bit NOT NULL,
    [MjestoTroska_Id] smallint NULL,
    [OrganizacijskaJedinica_Id] smallint NULL,
    [Zatvoren] bit NOT NULL,
    [NalogIzradio] varchar(500) NULL,
    [KorisnikId] varchar(11) NULL,
    [OdredisteText] varchar(2000) NULL,
    [PoslanUJoppd] bit NULL,
    [JOPPDPoslanPorezna] bit NULL,
    [PoslanJoppdOperater] varchar(200) NULL,
    CONSTRAINT [PK_PutniNaloziZaglavlje] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[EskulapPravilaKnjizenjaStavke] (
    [Id] int NOT NULL IDENTITY,
    [PraviloKnjizenjaZaglavljeId] int NULL,
    [PoslovnicaId] int NULL,
    [DokumentEskulapId] int NULL,
    [KnjizenjePraviloVarijablaId] int NULL,
    [KarticaId] int NULL,
    [PartnerId] int NULL,
    [KontoId] smallint NOT NULL,
    [isDuguje] bit NOT NULL,
    [Predznak] int NOT NULL,
    [StopaPorezaId] int NULL,
    [isPartnerRezident] bit NULL,
    [IsKartica] bit NULL,
    [IsGotovina] bit NULL,
    [IsTransakcija] bit NULL,
    [isPoklonBon] bit NULL,
    [isRacunDonacija] bit NULL,
    [TipFakture] int NULL,
    [isFakturaZaUsluge] bit NULL,
    [isFakturaDoznaka] bit NULL,
    [isReproMaterijal] bit NULL,
    [isMedjuskladisnicaZaduzenje] bit NULL,
    [TipVlastitePotrosnje] int NULL,
    [TipKnjigeBlagajne] int NULL,
    [EskulapDokumentStavkeId] int NULL,
    [isGratisUlazniRacun] bit NOT NULL,
    [GratisUlazniRacunKontoId] smallint NULL,
    CONSTRAINT [PK_EskulapPravilaKnjizenjaStavke] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[DMSDokumenti] (
    [Id] int NOT NULL IDENTITY,
    [PredmetId] int NOT NULL,
    [UrudzbeniBroj] varchar(255) NOT NULL,
    [UrudzbeniBrojNR] int NOT NULL,
    [PosiljateljId] int NULL,
    [PrimateljId] int NULL,
    [SmjerId] int NOT NULL,
    [OrganizacijskaJednicaId] smallint NULL,
    [DjelatnikId] varchar(11) NULL,
    [MjestoCuvanjaId] int NULL,
    [DokumentVrstaId] int NULL,
    [OznakaTajnostiId] int NULL,
    [DostavaVrstaId] int NULL,
    [DatumVrijemeStvaranja] datetime NOT NULL,
    [DatumNastanak] datetime NULL,
    [DatumPrimitak] datetime NULL,
    [DatumUpis] datetime NULL,
    [DatumRazvodjenje] datetime NULL,
    [DatumRjesenje] datetime NULL,
    [DokumentNaziv] varchar(2000) NULL,
    [DokumentNapomena] varchar(200) NULL,
    [ArhivPeriodIzlucivanjaId] int NULL,
    [ArhivCuvanjeGodina] int NULL,
    [ArhivMedijId] int NULL,
    [JedinicaMjereId] int NULL,
    [ArhivTehnickaJednicaID] int NULL,
    [StatusId] int NOT NULL,
    [Aktivan] bit NOT NULL,
    [UrudzbeniBrojVrijednost] varchar(50) NULL,
    CONSTRAINT [PK_DMSDokumenti] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KnjigaIra] (
    [Id] int NOT NULL IDENTITY,
    [DatumUvodjenje] datetime NOT NULL,
    [KorisnikUvodjenje_Id] varchar(11) NOT NULL,
    [KnjigaIraBroj] int NOT NULL,
    [Godina] smallint NOT NULL,
    [Mjesec] tinyint NOT NULL,
    [Protokol_Id] int NULL,
    [Dokument_Id] smallint NULL,
    [Partner_Id] int NOT NULL,
    [DokumentBroj] varchar(250) NULL,
    [DatumDokumenta] date NOT NULL,
    [DatumDospijece] date NOT NULL,
    [DatumPDV] date NOT NULL,
    [Valuta_Id] smallint NOT NULL,
    [IznosRacun] numeric(15, 2) NOT NULL,
    [IznosDevizni] numeric(15, 2) NOT NULL,
    [TecajVrijednost] numeric(15, 7) NOT NULL,
    [PozivaNaBroj] varchar(22) NULL,
    [ModelPlacanja] varchar(2) NULL,
    [Sifranamjene] varchar(4) NULL,
    [KnjizenjePravilo_Id] smallint NULL,
    [OrganizacijskaJedinica_ID] smallint NULL,
    [MjestoTroska_Id] smallint NULL,
    [BrisanjeDatum] datetime NULL,
    [BrisanjeKorisnik] varchar(11) NULL,
    [Napomena] varchar(5000) NULL,
    [Aktivan] bit NOT NULL,
    [IznosUsluga] numeric(15, 2) NULL,
    [IznosRoba] numeric(15, 2) NULL,
    [IznosNePodlijeze] numeric(15, 2) NULL,
    [RazradjenPorez] bit NOT NULL,
    [DokumentBASE64] varchar(max) NULL,
    [PripremljenZaKnjizenje] bit NOT NULL,
    [DodijeljenRadnojTemeljnici] bit NOT NULL,
    [UlaziUKnjige] bit NULL,
    [ReverseChargeProtokolId] int NULL,
    [IskljuciRacunIzOPZ] bit NULL,
    [ValutaEURId] smallint NULL,
    [TecajVrijednostEUR] decimal(15, 6) NULL,
    CONSTRAINT [PK_KnjigaIra] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[KnjigaUra] (
    [Id] int NOT NULL IDENTITY,
    [DatumUvodjenje] datetime NOT NULL,
    [KorisnikUvodjenje_Id] varchar(11) NOT NULL,
    [KnjigaURABroj] int NOT NULL,
    [Godina] smallint NOT NULL,
    [Mjesec] tinyint NOT NULL,
    [Protokol_Id] int NULL,
    [Dokument_Id] smallint NULL,
    [Partner_Id] int NOT NULL,
    [DokumentBroj] varchar(250) NULL,
    [DatumNastanka] date NOT NULL,
    [DatumDospijece] date NOT NULL,
    [DatumPDV] date NOT NULL,
    [Valuta_Id] smallint NOT NULL,
    [IznosRacun] numeric(15, 2) NOT NULL,
    [IznosDevizni] numeric(15, 2) NOT NULL,
    [TecajVrijednost] numeric(15, 7) NOT NULL,
    [PozivaNaBroj] varchar(22) NULL,
    [ModelPlacanja] varchar(2) NULL,
    [Sifranamjene] varchar(4) NULL,
    [KnjizenjePravilo_Id] smallint NULL,
    [OrganizacijskaJedinica_ID] smallint NULL,
    [MjestoTroska_Id] smallint NULL,
    [BrisanjeDatum] datetime NULL,
    [BrisanjeKorisnik] varchar(11) NULL,
    [Napomena] varchar(5000) NULL,
    [Aktivan] bit NOT NULL,
    [IznosUsluga] numeric(15, 2) NULL,
    [IznosRoba] numeric(15, 2) NULL,
    [IznosNePodlijeze] numeric(15, 2) NULL,
    [RazradjenPorez] bit NOT NULL,
    [DokumentBASE64] varchar(max) NULL,
    [PripremljenZaKnjizenje] bit NOT NULL,
    [DodijeljenRadnojTemeljnici] bit NOT NULL,
    [UlaziUKnjige] bit NULL,
    [ValutaEURId] smallint NULL,
    [VrstaPartnera] varchar(50) NULL,
    [TecajVrijednostEUR] decimal(15, 6) NULL,
    CONSTRAINT [PK_KnjigaUra] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[ProtokolKontiranje] (
    [Id] int NOT NULL IDENTITY,
    [Protokol_Id] int NULL,
    [KontniPlan_Id] smallint NULL,
    [MjestoTroska_Id] smallint NULL,
    [Duguje] decimal(18, 2) NULL,
    [DugujeDevizno] decimal(18, 2) NULL,
    [Potrazuje] decimal(18, 2) NULL,
    [PotrazujeDevizno] decimal(18, 2) NULL,
    [ValutaId] int NULL,
    [Aktivan] bit NOT NULL,
    [Tecaj] numeric(15, 2) NULL,
    [Napomena] varchar(250) NULL,
    [ValutaEURId] smallint NULL,
    [TecajEUR] decimal(15, 6) NULL,
    CONSTRAINT [PK_ProtokolKontiranje] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[PutniNaloziAkontacije] (
    [Id] int NOT NULL IDENTITY,
    [PutniTroskoviZaglavlje_Id] int NOT NULL,
    [Iznos] decimal(18, 2) NOT NULL,
    [DatumIsplate] datetime NULL,
    [Valuta_Id] smallint NULL,
    [Napomena] varchar(300) NOT NULL,
    [NacinIsplate_Id] int NULL,
    [TecajIznos] decimal(18, 6) NULL,
    [Aktivan] bit NOT NULL,
    [IznosDev] decimal(18, 2) NULL,
    [ValutaEURId] smallint NULL,
    [TecajIznosEUR] decimal(15, 6) NULL,
    CONSTRAINT [PK_PutniNaloziAkontacije] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[PutniNaloziDnevniceObracun] (
    [Id] int NOT NULL IDENTITY,
    [PutniNaloziZaglavlje_Id] int NULL,
    [BrojDnevnica] numeric(18, 2) NOT NULL,
    [TecajVrijednost] numeric(18, 6) NOT NULL,
    [IznosUValuti] numeric(18, 2) NOT NULL,
    [IznosKunski] numeric(18, 2) NOT NULL,
    [Valuta_Id] smallint NULL,
    [IznosDnevnice] numeric(18, 2) NOT NULL,
    [Aktivan] bit NOT NULL,
    [BrojSati] decimal(10, 2) NULL,
    [IznosDnevniceKunski] decimal(10, 2) NULL,
    [DatumVrijemeOdlazak] datetime NULL,
    [DatumVrijemePovratak] datetime NULL,
    [Drzava_Id] smallint NULL,
    [UkljucenRucak] bit NULL,
    [UkljucenaVecera] bit NULL,
    [ValutaEURId] smallint NULL,
    [TecajVrijednostEUR] decimal(15, 6) NULL,
    CONSTRAINT [PK_PutniNaloziDnevniceObracun] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[PutniNaloziPutniTroskovi] (
    [Id] int NOT NULL IDENTITY,
    [VrstaTroska_Id] int NULL,
    [Naziv] varchar(300) NULL,
    [Iznos] decimal(18, 2) NULL,
    [IznosDev] decimal(18, 2) NULL,
    [OdobreniIznos] decimal(18, 2) NULL,
    [OdobreniIznosDev] decimal(18, 2) NULL,
    [TecajIznos] decimal(18, 6) NULL,
    [Valuta_Id] smallint NULL,
    [PutniNaloziZaglavlje_Id] int NOT NULL,
    [PutniNaloziNacinPlacanja_Id] int NULL,
    [Aktivan] bit NOT NULL,
    [ValutaEURId] smallint NULL,
    [TecajIznosEUR] decimal(15, 6) NULL,
    CONSTRAINT [PK_PutniNaloziPutniTroskovi] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[PutniNaloziStavke] (
    [Id] int NOT NULL IDENTITY,
    [MjestoOdredista_Id] smallint NULL,
    [Vozac] bit NULL,
    [DatumVrijemePrijelazGranicePovratak] datetime NULL,
    [DatumVrijemePrijelazGraniceOdlazak] datetime NULL,
    [PocetnoStanjeKm] int NULL,
    [PutniNaloziKategorijaVozila_Id] int NULL,
    [ZavrsnoStanjeKm] int NULL,
    [DatumVrijemeDolaska] datetime NULL,
    [PrviZapis] bit NULL,
    [DatumVrijemeOdlaska] datetime NULL,
    [PutniNaloziZaglavlje_Id] int NOT NULL,
    [PrijevoznoSredstvo_Id] int NULL,
    [Aktivan] bit NOT NULL,
    [MjestoPolazista_Id] smallint NULL,
    CONSTRAINT [PK_PutniNaloziStavke] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[PutniTroskoviStavke] (
    [Id] int NOT NULL IDENTITY,
    [VrstaTroska_Id] int NOT NULL,
    [Naziv] varchar(300) NULL,
    [Iznos] numeric(10, 2) NOT NULL,
    [OdobreniIznos] numeric(10, 2) NOT NULL,
    [Valuta_Id] smallint NULL,
    [NacinPlacanja_Id] int NULL,
    [Datum] datetime NULL,
    [PutniNaloziZaglavlje_Id] int NOT NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_PutniTroskoviStavke] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[RazradaPorezaIRA] (
    [Id] int NOT NULL IDENTITY,
    [KnjigaIraId] int NOT NULL,
    [KategorijaPoreza_Id] int NULL,
    [PoreznaStopaId] int NULL,
    [NazivPorezneStope] varchar(200) NULL,
    [VrijednostPorezneStope] decimal(4, 2) NULL,
    [PozicijaPdvId] int NULL,
    [IznosOsnovica] numeric(15, 2) NOT NULL,
    [IznosPorezMozeOdbiti] numeric(15, 2) NOT NULL,
    [IznosPorezNeMozeOdbiti] numeric(15, 2) NOT NULL,
    [ReverseCharge] bit NOT NULL,
    [Aktivan] bit NOT NULL,
    [OsnovicaMozeSeOdbitiEUR] decimal(15, 2) NULL,
    CONSTRAINT [PK_RazradaPorezaIRA] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[FinKompenzacije] (
    [Id] int NOT NULL IDENTITY,
    [KompenzacijeZaglavlje_Id] int NOT NULL,
    [KnjigaIra_Id] int NULL,
    [KnjigaUra_Id] int NULL,
    [Valuta_Id] smallint NULL,
    [ValutaEURId] smallint NULL,
    [ValutaId] smallint NULL,
    [TecajVrijednost] numeric(18, 6) NULL,
    [TecajVrijednostEUR] decimal(15, 6) NULL,
    [Duguje] decimal(18, 2) NULL,
    [Potrazuje] decimal(18, 2) NULL,
    [PlacenoDuguje] decimal(18, 2) NULL,
    [PlacenoPotrazuje] decimal(18, 2) NULL,
    [KompenzacijaDuguje] decimal(18, 2) NULL,
    [KompenzacijaPotrazuje] decimal(18, 2) NULL,
    CONSTRAINT [PK_FinKompenzacije] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[RazradaPorezaUra] (
    [Id] int NOT NULL IDENTITY,
    [KnjigaUraId] int NOT NULL,
    [NazivPorezneStope] varchar(200) NULL,
    [VrijednostPorezneStope] decimal(4, 2) NOT NULL,
    [KategorijaPoreza_Id] int NULL,
    [PoreznaStopaId] int NOT NULL,
    [PozicijaPdvId] int NULL,
    [IznosOsnovica] numeric(15, 2) NOT NULL,
    [IznosPorezMozeOdbiti] numeric(15, 2) NOT NULL,
    [IznosPorezNeMozeOdbiti] numeric(15, 2) NOT NULL,
    [ReverseCharge] bit NOT NULL,
    [UlaziKnjigaIra] bit NOT NULL,
    [Aktivan] bit NOT NULL,
    [OsnovicaMozeSeOdbitiEUR] decimal(15, 2) NULL,
    CONSTRAINT [PK_RazradaPorezaUra] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[BlagajnaUplatniceIsplatnice] (
    [ID] int NOT NULL IDENTITY,
    [BlagajnaStavkaID] int NOT NULL,
    [Datum] datetime NOT NULL,
    [Ulaz] decimal(15, 2) NOT NULL,
    [Izlaz] decimal(15, 2) NOT NULL,
    [UlazDevizno] decimal(15, 2) NOT NULL,
    [IzlazDevizno] decimal(15, 2) NOT NULL,
    [MjestoTroskaID] smallint NULL,
    [PartnerID] int NULL,
    [DokumentID] int NULL,
    [ValutaId] smallint NOT NULL,
    [TecajVrijednost] decimal(15, 6) NOT NULL,
    [Napomena] varchar(300) NULL,
    [Aktivan] bit NOT NULL,
    [Broj] int NOT NULL,
    [Uplata_Id] int NULL,
    [KontniPlan_Id] int NULL,
    [Osoba] varchar(250) NOT NULL,
    [InkasatorId] varchar(11) NULL,
    [ValutaEURId] smallint NULL,
    [TecajVrijednostEUR] decimal(15, 6) NULL,
    CONSTRAINT [PK_BlagajnaUplatniceIsplatnice] PRIMARY KEY ([ID])
)

CREATE TABLE [dbo].[Uplata] (
    [ID] int NOT NULL IDENTITY,
    [Partner_Id] int NULL,
    [BrojDokumenta] varchar(250) NULL,
    [DatumPDV] date NULL,
    [IznosKunski] numeric(15, 2) NULL,
    [IznosDevizni] numeric(15, 2) NULL,
    [ValutaId] smallint NULL,
    [TecajIznos] numeric(18, 6) NULL,
    [DatumUplate] date NULL,
    [Aktivan] bit NOT NULL,
    [Knjizen] bit NOT NULL,
    [KontniPlan_Id] smallint NULL,
    [PozivNaBroj] varchar(100) NULL,
    [JeUplata] bit NOT NULL,
    [BlagajnaStavkaID] int NULL,
    [Povrat] bit NULL,
    [VrstaPlacanjaId] int NULL,
    [ValutaEURId] smallint NULL,
    [TecajIznosEUR] decimal(15, 6) NULL,
    CONSTRAINT [PK_Uplata] PRIMARY KEY ([ID])
)

CREATE TABLE [dbo].[Dnevnik] (
    [ID] int NOT NULL IDENTITY,
    [Temeljnica_Id] int NOT NULL,
    [KnjigaUra_Id] int NULL,
    [KnjigaIra_Id] int NULL,
    [Uplata_Id] int NULL,
    [Konto_Id] smallint NULL,
    [Duguje] numeric(15, 2) NOT NULL,
    [Potrazuje] numeric(15, 2) NOT NULL,
    [DugujeDevizno] numeric(15, 2) NOT NULL,
    [PotrazujeDevizno] numeric(15, 2) NOT NULL,
    [Valuta_Id] smallint NOT NULL,
    [TecajVrijednost] numeric(18, 6) NOT NULL,
    [DatumDokumenta] date NOT NULL,
    [MjestoTroska_Id] smallint NOT NULL,
    [Opis] varchar(5000) NULL,
    [Aktivan] bit NOT NULL,
    [DatumNeaktivan] datetime NULL,
    [DevizniZapis] bit NOT NULL,
    [BrojDokumenta] varchar(250) NULL,
    [VezniBrojDokumenta] varchar(100) NOT NULL,
    [BlagajnaStavke_Id] int NULL,
    [BlagajnaUplIspl_Id] int NULL,
    [KnjizenjeUplataPovrat] bit NULL,
    [ProtukontoGUID] varchar(255) NULL,
    [ProtukontoId] int NULL,
    [ValutaEURId] smallint NULL,
    [TecajVrijednostEUR] decimal(15, 6) NULL,
    [VezniBrojDokmentaProwisOS] varchar(255) NULL,
    CONSTRAINT [PK_Dnevnik] PRIMARY KEY ([ID])
)

CREATE TABLE [dbo].[DnevnikRadna] (
    [ID] int NOT NULL IDENTITY,
    [Temeljnica_Id] int NULL,
    [KnjigaUra_Id] int NULL,
    [KnjigaIra_Id] int NULL,
    [Konto_Id] smallint NULL,
    [Duguje] numeric(15, 2) NOT NULL,
    [Potrazuje] numeric(15, 2) NOT NULL,
    [DugujeDevizno] numeric(15, 2) NOT NULL,
    [PotrazujeDevizno] numeric(15, 2) NOT NULL,
    [Valuta_Id] smallint NOT NULL,
    [TecajVrijednost] numeric(18, 6) NOT NULL,
    [DatumDokumenta] date NULL,
    [MjestoTroska_Id] smallint NOT NULL,
    [Opis] varchar(5000) NULL,
    [Partner_Id] int NULL,
    [BrojDokumenta] varchar(250) NULL,
    [DatumPDV] date NULL,
    [Aktivan] bit NOT NULL,
    [DevizniZapis] bit NOT NULL,
    [Uplata_Id] int NULL,
    [VezniBrojDokumenta] varchar(100) NOT NULL,
    [BlagajnaStavke_Id] int NULL,
    [BlagajnaUplIspl_Id] int NULL,
    [KnjizenjeUplataPovrat] bit NULL,
    [ProtukontoGUID] varchar(255) NULL,
    [ProtukontoId] int NULL,
    [ValutaEURId] smallint NULL,
    [TecajVrijednostEUR] decimal(15, 6) NULL,
    [VezniBrojDokmentaProwisOS] varchar(255) NULL,
    CONSTRAINT [PK_DnevnikRadna] PRIMARY KEY ([ID])
)

CREATE TABLE [dbo].[ObrtKnjigaPrimitakaIzdataka] (
    [Id] int NOT NULL IDENTITY,
    [DatumUnosa] datetime NULL,
    [Rbr] int NULL,
    [Godina] int NULL,
    [OpisIspraveId] int NULL,
    [KnjigaUraId] int NULL,
    [UplataId] int NULL,
    [KnjigaIraId] int NULL,
    [SaldakontiVezaId] int NULL,
    [Primitak] decimal(18, 2) NULL,
    [Izdatak] decimal(18, 2) NULL,
    [VrstaPlacanjaId] int NULL,
    [KontniPlanId] smallint NULL,
    [PdvPrimitak] decimal(18, 2) NULL,
    [PdvIzdatak] decimal(18, 2) NULL,
    [Napomena] varchar(1000) NULL,
    [Aktivan] bit NOT NULL,
    [OperaterUnos] varchar(150) NULL,
    [UnosDatumVrijeme] datetime NULL,
    CONSTRAINT [PK_ObrtKnjigaPrimitakaIzdataka] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[SaldakontiVeze] (
    [Id] int NOT NULL IDENTITY,
    [Uplata_Id] int NULL,
    [KnjigaUra_Id] int NULL,
    [KnjigaIra_Id] int NULL,
    [ZatvoreniIznosKn] numeric(15, 2) NOT NULL,
    [ZatvoreniIznosDev] numeric(15, 2) NOT NULL,
    CONSTRAINT [PK_SaldakontiVeze] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[ProtokolVeze] (
    [Id] int NOT NULL IDENTITY,
    [ProtokolTransakcijaId] int NULL,
    [IzvodId] int NULL,
    [StavkaIzvodaId] int NULL,
    [ProtokolId] int NULL,
    [ZatvoreniIznosKn] numeric(15, 2) NOT NULL,
    [ZatvoreniIznosDev] numeric(15, 2) NOT NULL,
    [ZatvoreniIznosKnStorno] numeric(15, 2) NOT NULL,
    [ZatvoreniIznosDevStorno] numeric(15, 2) NOT NULL,
    [Operater] varchar(250) NULL,
    [DatumPovezan] datetime NULL,
    [SaldaKontiVezeId] int NULL,
    [Storno] bit NULL,
    [Aktivan] bit NOT NULL,
    CONSTRAINT [PK_ProtokolVeze] PRIMARY KEY ([Id])
)

CREATE TABLE [dbo].[RazradaPorezaIRANaplacenaReal] (
    [Id] int NOT NULL IDENTITY,
    [KnjigaIraId] int NOT NULL,
    [KategorijaPoreza_Id] int NULL,
    [PoreznaStopaId] int NULL,
    [VrijednostPorezneStope] decimal(4, 2) NULL,
    [PozicijaPdvId] int NULL,
    [IznosOsnovica] numeric(15, 2) NOT NULL,
    [IznosPorezMozeOdbiti] numeric(15, 2) NOT NULL,
    [IznosPorezNeMozeOdbiti] numeric(15, 2) NOT NULL,
    [UplataID] int NULL,
    [SaldaKontiVezeID] int NOT NULL,
    [ReverseCharge] bit NOT NULL,
    [DatumBrisanja] datetime NULL,
    [Aktivan] bit NOT NULL,
    [NeoporezivoEUR] decimal(15, 2) NULL,
    CONSTRAINT [PK_RazradaPorezaIRANaplacenaReal] PRIMARY KEY ([Id])
)
";
    }
}
