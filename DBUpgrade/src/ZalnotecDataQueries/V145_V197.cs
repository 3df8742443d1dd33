/*
 * Holds a run of SQL Server schema changes, one T-SQL text per class, each exposed as a public
 * constant string named query. The texts add or resize columns, create tables, and add defaults
 * and foreign keys. Statements are separated only by whitespace and there is no GO separator, so a
 * text sent whole is parsed as one batch. Some texts build on earlier ones: V147 constrains the
 * column V145 adds, V156 narrows the columns V155 adds, and V178 constrains the columns V176 and
 * V177 add, so each of those pairs must run in that order. Being const, each string is copied into
 * any assembly that reads it at compile time, so an edit reaches those assemblies only when they
 * are rebuilt.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    /// <summary>
    /// The columns allow NULL and the defaults have no WITH VALUES, so existing rows get NULL. The
    /// '' default only fills rows inserted later without a value for GrupaUnutarSepaDatoteke.
    /// </summary>
    public class V145
    {
        public const string query =
          @"ALTER TABLE ProtokolTransakcijePlacanja ADD GrupaUnutarSepaDatoteke varchar(250) null default '' 
                                      ALTER TABLE ProtokolTransakcijePlacanja ADD DatumVrijemeSepaDatoteke DateTime null
                                      ALTER TABLE Protokol ADD ProtokolVrstaTroska_Id int null


                                    ";

    }

    /// <summary>
    /// WITH CHECK validates every existing Protokol row when the key is added. A row whose
    /// ProtokolVrstaTroska_Id is 7, with no Id 7 in ProtokolVrsteTroska, makes the statement fail,
    /// while rows left NULL by V145 pass.
    /// </summary>
    public class V147
    {
        public const string query =
          @"ALTER TABLE [dbo].[Protokol]  WITH CHECK ADD  CONSTRAINT [FK_Protokol_VrsteTroska] FOREIGN KEY([ProtokolVrstaTroska_Id])
REFERENCES [dbo].[ProtokolVrsteTroska] ([Id])


";

    }

    /// <summary>
    /// The new datetime has no default, so existing ProtokolTransakcijePlacanja rows read NULL in
    /// DatumGeneriranjaSepaDatoteke.
    /// </summary>
    public class V148
    {
        public const string query =
          @"ALTER TABLE ProtokolTransakcijePlacanja ADD DatumGeneriranjaSepaDatoteke Datetime NULL


";

    }

    /// <summary>
    /// The columns are NOT NULL with a default, and SQL Server writes that default into every
    /// existing row when such a column is added. All present PostavkeAplikacija and
    /// PostavkeKorisnik rows therefore get '' instead of breaking the NOT NULL rule.
    /// </summary>
    public class V149
    {
        public const string query =
          @"ALTER TABLE PostavkeAplikacija ADD ProtokolScanPath varchar(MAX) not null default ''
                                      ALTER TABLE PostavkeKorisnik  ADD OperativaUvozKorisnickoIme varchar(200) not null default '' 
                                      ALTER TABLE PostavkeAplikacija ADD OperativaUvozPath varchar(MAX) not null default ''";

    }

    /// <summary>
    /// Follows the V149 pattern: NOT NULL with default '', so existing PostavkeFinancijsko rows are
    /// filled with ''.
    /// </summary>
    public class V150
    {
        public const string query =
          @"
                                      ALTER TABLE PostavkeFinancijsko ADD OperativaUvozPath varchar(MAX) not null default ''";

    }

    /// <summary>
    /// Aktivan is NOT NULL with default '1', which converts to bit 1 and is written into every
    /// existing TecRazlikeStavke row, so all present rows count as active. The other ten statements
    /// add one name and timestamp pair to each of five tables, and those nullable columns stay NULL
    /// on existing rows.
    /// </summary>
    public class V151
    {
        public const string query =
          @"
                                      ALTER TABLE TecRazlikeStavke ADD Aktivan bit not null default '1' 
                                      ALTER TABLE KnjigaUra ADD UvozIzDatotekeNaziv varchar(300) null default ''
                                      ALTER TABLE KnjigaUra ADD UvozIzDatotekeDatumVrijeme Datetime null
                                      ALTER TABLE KnjigaIra ADD UvozIzDatotekeNaziv varchar(300) null default ''
                                      ALTER TABLE KnjigaIra ADD UvozIzDatotekeDatumVrijeme Datetime null
                                      ALTER TABLE Uplata ADD UvozIzDatotekeNaziv varchar(300) null default ''
                                      ALTER TABLE Uplata ADD UvozIzDatotekeDatumVrijeme Datetime null
                                      ALTER TABLE DnevnikRadna ADD UvozIzDatotekeNaziv varchar(300) null default ''
                                      ALTER TABLE DnevnikRadna ADD UvozIzDatotekeDatumVrijeme Datetime null
                                      ALTER TABLE Dnevnik ADD UvozIzDatotekeNaziv varchar(300) null default ''
                                      ALTER TABLE Dnevnik ADD UvozIzDatotekeDatumVrijeme Datetime null";

    }
    /// <summary>
    /// Creates the tables in dependency order: ProtokolStatusStavke keys to ProtokolStatusHeader,
    /// and ProtokolDokumentStatus keys to Protokol and ProtokolStatusStavke. Moving a CREATE below
    /// a table that references it would make the referencing ALTER fail. The new tables are empty,
    /// so their WITH CHECK validation has nothing to reject.
    /// </summary>
    public class V152
    {
        /// <summary>
        /// ANSI_PADDING is captured per column at creation, so switching it ON before each CREATE
        /// makes the new varchar columns keep trailing blanks, and it is turned OFF again
        /// afterwards. The defaults here are named DF_ constraints that later scripts can drop by
        /// name, unlike the inline defaults elsewhere in this namespace, which SQL Server names
        /// itself.
        /// </summary>
        public const string query =
          @"

/****** Object:  Table [dbo].[ProtokolStatusHeader]    Script Date: 03/26/2019 14:14:06 ******/
SET ANSI_NULLS ON


SET QUOTED_IDENTIFIER ON


SET ANSI_PADDING ON


CREATE TABLE [dbo].[ProtokolStatusHeader](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[Naziv] [varchar](350) NOT NULL,
	[PocetniStatus] [bit] NOT NULL,
	[Medjustatus] [bit] NOT NULL,
	[ZavrsniStatus] [bit] NOT NULL,
	[Aktivan] [bit] NOT NULL,
	[RedniBroj] [int] NULL,
 CONSTRAINT [PK_ProtokolStatusHeader] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]



SET ANSI_PADDING OFF


ALTER TABLE [dbo].[ProtokolStatusHeader] ADD  CONSTRAINT [DF_ProtokolStatusHeader_Naziv]  DEFAULT ('') FOR [Naziv]


ALTER TABLE [dbo].[ProtokolStatusHeader] ADD  CONSTRAINT [DF_ProtokolStatusHeader_PocetniStatus]  DEFAULT ((0)) FOR [PocetniStatus]


ALTER TABLE [dbo].[ProtokolStatusHeader] ADD  CONSTRAINT [DF_ProtokolStatusHeader_Medjustatus]  DEFAULT ((0)) FOR [Medjustatus]


ALTER TABLE [dbo].[ProtokolStatusHeader] ADD  CONSTRAINT [DF_ProtokolStatusHeader_ZavrsniStatus]  DEFAULT ((0)) FOR [ZavrsniStatus]


ALTER TABLE [dbo].[ProtokolStatusHeader] ADD  CONSTRAINT [DF_ProtokolStatusHeader_Aktivan]  DEFAULT ((1)) FOR [Aktivan]




/****** Object:  Table [dbo].[ProtokolStatusStavke]    Script Date: 03/26/2019 14:14:12 ******/
SET ANSI_NULLS ON


SET QUOTED_IDENTIFIER ON


SET ANSI_PADDING ON


CREATE TABLE [dbo].[ProtokolStatusStavke](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[ProtokolStatusHeader_Id] [int] NOT NULL,
	[RedniBroj] [int] NOT NULL,
	[Naziv] [varchar](350) NOT NULL,
	[Aktivan] [bit] NOT NULL,
 CONSTRAINT [PK_ProtokolStatusStavke] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]



SET ANSI_PADDING OFF


ALTER TABLE [dbo].[ProtokolStatusStavke]  WITH CHECK ADD  CONSTRAINT [FK_ProtokolStatusStavke_ProtokolStatusHeader] FOREIGN KEY([ProtokolStatusHeader_Id])
REFERENCES [dbo].[ProtokolStatusHeader] ([Id])


ALTER TABLE [dbo].[ProtokolStatusStavke] CHECK CONSTRAINT [FK_ProtokolStatusStavke_ProtokolStatusHeader]


ALTER TABLE [dbo].[ProtokolStatusStavke] ADD  CONSTRAINT [DF_ProtokolStatusStavke_Naziv]  DEFAULT ('') FOR [Naziv]


ALTER TABLE [dbo].[ProtokolStatusStavke] ADD  CONSTRAINT [DF_ProtokolStatusStavke_Aktivan]  DEFAULT ((1)) FOR [Aktivan]





/****** Object:  Table [dbo].[ProtokolDokumentStatus]    Script Date: 03/26/2019 14:14:32 ******/
SET ANSI_NULLS ON


SET QUOTED_IDENTIFIER ON


SET ANSI_PADDING ON


CREATE TABLE [dbo].[ProtokolDokumentStatus](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[ProtokolId] [int] NOT NULL,
	[ProtokolStatusStavka_Id] [int] NULL,
	[DatumStatusa] [datetime] NULL,
	[KorisnikStatus] [varchar](250) NULL,
	[StatusPotvrdjen] [bit] NOT NULL,
	[KorisnikId] [varchar](250) NULL,
	[Aktivan] [bit] NOT NULL,
 CONSTRAINT [PK_ProtokolDokumentStatus] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]



SET ANSI_PADDING OFF


ALTER TABLE [dbo].[ProtokolDokumentStatus]  WITH CHECK ADD  CONSTRAINT [FK_ProtokolDokumentStatus_Protokol] FOREIGN KEY([ProtokolId])
REFERENCES [dbo].[Protokol] ([Id])


ALTER TABLE [dbo].[ProtokolDokumentStatus] CHECK CONSTRAINT [FK_ProtokolDokumentStatus_Protokol]


ALTER TABLE [dbo].[ProtokolDokumentStatus]  WITH CHECK ADD  CONSTRAINT [FK_ProtokolDokumentStatus_ProtokolStatusStavke] FOREIGN KEY([ProtokolStatusStavka_Id])
REFERENCES [dbo].[ProtokolStatusStavke] ([Id])


ALTER TABLE [dbo].[ProtokolDokumentStatus] CHECK CONSTRAINT [FK_ProtokolDokumentStatus_ProtokolStatusStavke]


ALTER TABLE [dbo].[ProtokolDokumentStatus] ADD  CONSTRAINT [DF_ProtokolDokumentStatus_StatusPotvrdjen]  DEFAULT ((0)) FOR [StatusPotvrdjen]


ALTER TABLE [dbo].[ProtokolDokumentStatus] ADD  CONSTRAINT [DF_ProtokolDokumentStatus_Aktivan]  DEFAULT ((1)) FOR [Aktivan]







";

    }
    public class V153
    {
        public const string query =
          @"
                                      ALTER TABLE PostavkeFinancijsko ADD OperativaUvozPathCompleted varchar(MAX) not null default ''";

    }

    /// <summary>
    /// The '0' default converts to bit 0, but the column is nullable, so existing KontniPlan rows
    /// read NULL and only later inserts get 0.
    /// </summary>
    public class V154
    {
        public const string query =
          @"ALTER TABLE KontniPlan ADD KontoPoreza bit null default '0' ";

    }
    /// <summary>
    /// Drzava_Id starts as int; V156 narrows it to smallint before adding the foreign keys.
    /// </summary>
    public class V155
    {
        public const string query =
          @"ALTER TABLE DnevnikRadna ADD Drzava_Id int null
                                      ALTER TABLE Dnevnik ADD Drzava_Id int null    ";

    }

    /// <summary>
    /// The ALTER COLUMN steps come first because a foreign key column must share the type of the
    /// column it references, here Drzava.Id. Narrowing int to smallint fails with an overflow if a
    /// stored value lies outside -32768 to 32767, such as 40000. A new constraint added without a
    /// WITH clause checks existing rows.
    /// </summary>
    public class V156
    {
        /// <summary>
        /// TABLE[dbo] needs no space because a bracketed identifier delimits itself.
        /// </summary>
        public const string query =
   @"
            
ALTER TABLE Dnevnik ALTER COLUMN Drzava_Id smallint null
ALTER TABLE DnevnikRadna ALTER COLUMN Drzava_Id smallint null


        ALTER TABLE[dbo].[Dnevnik]
       ADD CONSTRAINT[FK_Dnevnik_Drzava] FOREIGN KEY([Drzava_Id])
                                REFERENCES[dbo].[Drzava] ([Id])


ALTER TABLE[dbo].[DnevnikRadna]
       ADD CONSTRAINT[FK_DnevnikRadna_Drzava] FOREIGN KEY([Drzava_Id])
                                REFERENCES[dbo].[Drzava] ([Id])";
    }

    /// <summary>
    /// Adds SistemStatus to the header table from V152, and existing rows read NULL.
    /// </summary>
    public class V157
    {
        public const string query =
          @"ALTER TABLE ProtokolStatusHeader ADD SistemStatus bit null default '0'";

    }

    public class V158
    {
        public const string query =
          @"ALTER TABLE ProtokolStatusStavke ADD SistemStatus bit null default '0'";

    }

    /// <summary>
    /// An ALTER COLUMN without NULL or NOT NULL takes its nullability from the session's ANSI null
    /// default rather than from the column's current setting. A stored value longer than 250
    /// characters makes the change fail instead of being cut.
    /// </summary>
    public class V159
    {
        public const string query =
          @"  ALTER TABLE Partner ALTER COLUMN   Adresa varchar(250) 
                                        ALTER TABLE Partner ALTER COLUMN Telefon varchar(250)
                                        ALTER TABLE Partner ALTER COLUMN Web varchar(250)
                                        ALTER TABLE Partner ALTER COLUMN Fax varchar(250)";

    }

    /// <summary>
    /// Both columns are nullable, so their defaults reach only later inserts, and existing
    /// ProtokolStatusStavke rows read NULL.
    /// </summary>
    public class V160
    {
        public const string query =
          @" ALTER TABLE ProtokolStatusStavke ADD PotrebnoOdobrenje bit null default '0'
                                        ALTER TABLE ProtokolStatusStavke ADD NazivOdobren varchar(250) null default ''";

    }

    /// <summary>
    /// The guard adds a primary key only when dbo.ProtokolStatusStavke has none, so it is skipped
    /// where V152 already created PK_ProtokolStatusStavke. Id is made NOT NULL first because a
    /// primary key column may not allow NULL.
    /// </summary>
    public class V162
    {
        /// <summary>
        /// Only the statements between BEGIN and END are guarded. The CREATE TABLE runs every time,
        /// so the text succeeds only where ProtokolStatusKorisnik does not exist yet. Both link
        /// columns are nullable, so a row may leave either empty and still pass its foreign key
        /// check.
        /// </summary>
        public const string query =
   @"


  
IF NOT EXISTS (SELECT *

FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS

WHERE CONSTRAINT_TYPE = 'PRIMARY KEY'

AND TABLE_NAME = 'ProtokolStatusStavke'

AND TABLE_SCHEMA ='dbo' )
BEGIN

   ALTER TABLE ProtokolStatusStavke ALTER COLUMN  Id [int] NOT NULL

ALTER TABLE ProtokolStatusStavke
   ADD CONSTRAINT PK_ProtokolStatusStavke PRIMARY KEY CLUSTERED (Id)


END

CREATE TABLE [dbo].[ProtokolStatusKorisnik](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[ProtokolStatusStavkaId] [int] NULL,
	[KorisnikHijerarhijaId] [int] NULL,
	[Aktivan] [int] NULL,
 CONSTRAINT [PK_ProtokolStatusKorisnik] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]



ALTER TABLE [dbo].[ProtokolStatusKorisnik]  WITH CHECK ADD  CONSTRAINT [FK_ProtokolStatusKorisnik_KorisniciHijerarhija] FOREIGN KEY([KorisnikHijerarhijaId])
REFERENCES [dbo].[KorisniciHijerarhija] ([Id])


ALTER TABLE [dbo].[ProtokolStatusKorisnik] CHECK CONSTRAINT [FK_ProtokolStatusKorisnik_KorisniciHijerarhija]


ALTER TABLE [dbo].[ProtokolStatusKorisnik]  WITH CHECK ADD  CONSTRAINT [FK_ProtokolStatusKorisnik_ProtokolStatusStavke] FOREIGN KEY([ProtokolStatusStavkaId])
REFERENCES [dbo].[ProtokolStatusStavke] ([Id])


ALTER TABLE [dbo].[ProtokolStatusKorisnik] CHECK CONSTRAINT [FK_ProtokolStatusKorisnik_ProtokolStatusStavke]
 ";

    }
    public class V164
    {
        public const string query =
          @"ALTER TABLE eRacunJedinicaMjere ADD  PropisanaUN_ECE_20 bit null";

    }

    /// <summary>
    /// No text here creates BankaId, so the column must already exist with a type matching
    /// Banka.Id. Without WITH NOCHECK, every existing non-NULL BankaId must match a Banka row or
    /// the statement fails.
    /// </summary>
    public class V165
    {
        public const string query =
          @"  ALTER TABLE[dbo].[ProtokolIzvod]
        ADD CONSTRAINT[FK_ProtokolIzvodi_Banka] FOREIGN KEY([BankaId])
                                REFERENCES[dbo].[Banka] ([Id])";

    }

    /// <summary>
    /// decimal(15,2) holds 13 digits before the point and 2 after, so 1234.567 is stored as 1234.57
    /// and a value with 14 integer digits raises an overflow.
    /// </summary>
    public class V166
    {
        public const string query =
          @"  ALTER TABLE[dbo].[ProtokolIzvod]
       ADD PrethStanje decimal(15,2) NULL   

        ALTER TABLE ProtokolIzvod ADD TrenutnoStanje decimal(15,2) NULL";

    }
    public class V167
    {
        public const string query =
          @"  ALTER TABLE[dbo].[ProtokolIzvod]
       ADD Devizni bit NULL   

       ";

    }

    /// <summary>
    /// ValutaId is new and NULL on every existing row, so its WITH CHECK validation passes whatever
    /// the data. The key succeeds only if Valuta.Id is also smallint, because key columns must
    /// share a type.
    /// </summary>
    public class V168
    {
        public const string query =
          @"  ALTER TABLE[dbo].[ProtokolIzvod]
       ADD ValutaId smallint NULL   

        ALTER TABLE[dbo].[ProtokolIzvod]
        WITH CHECK ADD CONSTRAINT[FK_ValutaIzvodi] FOREIGN KEY([ValutaId])
                                REFERENCES[dbo].[Valuta] ([Id])

       ";

    }


    /// <summary>
    /// All four columns are nullable, so existing eRacun_Podesavanje rows read NULL rather than 0
    /// or '', and the defaults reach only later inserts.
    /// </summary>
    public class V169
    {
        public const string query =
          @"
         ALTER TABLE eRacun_Podesavanje ADD FinaB2G bit null default '0'
         ALTER TABLE eRacun_Podesavanje ADD FinaB2B bit null default '0'
         ALTER TABLE eRacun_Podesavanje ADD FinaCertificateLocation varchar(MAX) null default ''
         ALTER TABLE eRacun_Podesavanje ADD FinaCertificatePassword varchar(500) null default ''


       ";

    }
    /// <summary>
    /// The string default '0' converts to 0.00 on insert, and existing Protokol rows keep NULL.
    /// </summary>
    public class V170
    {
        public const string query =
          @"
         ALTER TABLE Protokol ADD IznosPDV numeric(15,2) null default '0'


       ";

    }

    public class V171
    {
        public const string query =
          @"ALTER TABLE PoreznaStopa ADD Osnovna bit null default '0'";

    }


    public class V172
    {
        public const string query =
          @"ALTER TABLE eRacunDokumentZaglavlje ADD BrojUgovora VARCHAR(300) null default ''";

    }
    public class V173
    {
        public const string query =
          @"ALTER TABLE eRacunDokumentZaglavlje ADD Model VARCHAR(50) null default ''

";

    }

    public class V174
    {
        public const string query =
          @"ALTER TABLE ProtokolStatusKorisnik ADD KorisnikMozeOdobritiStatus bit null default '0'";

    }
    public class V175
    {
        public const string query =
          @"ALTER TABLE ProtokolStatusStavke ADD NazivOdbijen varchar(250) null default ''";

    }
    /// <summary>
    /// The column gets no key here; V178 adds it.
    /// </summary>
    public class V176
    {
        public const string query =
          @"ALTER TABLE Protokol ADD ProtokolStatusKorisnikZaduzenId int null ";

    }
    public class V177
    {
        public const string query =
          @"ALTER TABLE Protokol ADD ProtokolStatusStavkaId int null ";

    }
    /// <summary>
    /// Despite its name, FK_Protokol_ProtokolStatusKorisnik ties ProtokolStatusKorisnikZaduzenId to
    /// KorisniciHijerarhija.Id, so values must be KorisniciHijerarhija ids. Both keys pass on
    /// existing rows only if every non-NULL value has a matching row.
    /// </summary>
    public class V178
    {
        public const string query =
  @"ALTER TABLE ProtokolDokumentStatus ADD Napomena  varchar(1000) null default ''
                                      ALTER TABLE ProtokolDokumentStatus ADD StatusNaziv varchar(250) null default ''
ALTER TABLE[dbo].[Protokol]
        WITH CHECK ADD CONSTRAINT[FK_Protokol_ProtokolStatusKorisnik] FOREIGN KEY([ProtokolStatusKorisnikZaduzenId])
                                REFERENCES[dbo].[KorisniciHijerarhija] ([Id])

ALTER TABLE[dbo].[Protokol]
        WITH CHECK ADD CONSTRAINT[FK_Protokol_ProtokolStatusStavke] FOREIGN KEY([ProtokolStatusStavkaId])
                                REFERENCES[dbo].[ProtokolStatusStavke] ([Id])

                                     ";

    }
    /// <summary>
    /// The two user columns are added in the same text as their keys and are NULL on every existing
    /// row, so WITH CHECK finds no violation.
    /// </summary>
    public class V179
    {
        public const string query =
  @"ALTER TABLE ProtokolDokumentStatus ADD Procitan  bit null default '0'
                                      ALTER TABLE ProtokolDokumentStatus ADD OdKorisnikaId int null
                                      ALTER TABLE ProtokolDokumentStatus ADD ZaKorisnikaId int null
                                      ALTER TABLE ProtokolDokumentStatus ADD Odobrenje bit null default '0'
ALTER TABLE[dbo].[ProtokolDokumentStatus]
        WITH CHECK ADD CONSTRAINT[FK_ProtokolDokumentStatus_KorisnikHijerarhija_OdKorisnika] FOREIGN KEY([OdKorisnikaId])
                                REFERENCES[dbo].[KorisniciHijerarhija] ([Id])

ALTER TABLE[dbo].[ProtokolDokumentStatus]
        WITH CHECK ADD CONSTRAINT[FK_ProtokolDokumentStatus_KorisnikHijerarhija_ZaKorisnika] FOREIGN KEY([ZaKorisnikaId])
                                REFERENCES[dbo].[KorisniciHijerarhija] ([Id])

                                     ";

    }
    /// <summary>
    /// ProtokolDokumentStatusId gets no foreign key, so the database does not require it to match a
    /// ProtokolDokumentStatus row.
    /// </summary>
    public class V180
    {
        public const string query =
  @"   ALTER TABLE Notices ADD ProtokolStatus bit null default '0'
                                        ALTER TABLE Notices ADD ProtokolDokumentStatusId int null";

    }

    public class V181
    {
        public const string query =
  @"   ALTER TABLE ProtokolDokumentStatus ADD StatusOdbijen bit null default '0'";

    }

    public class V182
    {
        public const string query =
  @" ALTER TABLE PostavkeAplikacija ADD KoristiProtokolStatuse bit null default '0'";

    }

    /// <summary>
    /// As in V159, nullability falls to the session default, and a stored Naziv longer than 350
    /// characters makes the change fail.
    /// </summary>
    public class V183
    {
        public const string query =
  @" ALTER TABLE PoslovniSubjekt ALTER COLUMN Naziv varchar(350) ";

    }
    /// <summary>
    /// No foreign keys are declared, so the database checks none of these five ids against another
    /// table.
    /// </summary>
    public class V184
    {
        public const string query =
  @" ALTER TABLE KnjigaUra ADD eRacunId int null 
                                       ALTER TABLE PostavkeFinancijsko ADD eracunUvozPraviloKnjizenja_Id int null
                                       ALTER TABLE PostavkeFinancijsko ADD eracunUvozDokument_Id int null
                                       ALTER TABLE PostavkeFinancijsko ADD eracunUvozOrgJedinica_Id int null
                                       ALTER TABLE PostavkeFinancijsko ADD eracunUvozMjestoTroska_Id int null";

    }

    /// <summary>
    /// Sifra has no default, so existing PartnerLokacija rows read NULL. V188 repeats the Mjesto
    /// change, and applying the same type and length again gives the same result.
    /// </summary>
    public class V186
    {
        public const string query =
  @" ALTER TABLE PartnerLokacija ADD Sifra varchar(100)  
                                       ALTER TABLE Mjesto ALTER COLUMN Naziv varchar(250) ";

    }
    /// <summary>
    /// These ALTER COLUMN statements state null explicitly, so the columns become nullable
    /// regardless of the session default.
    /// </summary>
    public class V187
    {
        public const string query =
  @" ALTER TABLE eRacunDokumentZaglavlje ADD SifraPoslovneJedinice varchar(100) null default '' 
 ALTER TABLE eRacunDokumentZaglavlje ALTER COLUMN OznakaNarudzbe varchar(250) null 
 ALTER TABLE eRacunDokumentZaglavlje ADD ModelPlacanja varchar(50) null default '' 
 ALTER TABLE eRacunDokumentZaglavlje ALTER COLUMN PozivNaBroj varchar(100) null  
";

    }

    public class V188
    {
        public const string query =
  @"ALTER TABLE Mjesto ALTER COLUMN Naziv varchar(250)";

    }

    public class V189
    {
        public const string query =
  @"ALTER TABLE eRacun_Podesavanje ADD BrojDokumentaPrefix varchar(100) null default ''
                                        ALTER TABLE eRacun_Podesavanje ADD BrojDokumentaPostfix varchar(100) null default ''";

    }

    public class V190
    {
        public const string query =
  @"ALTER TABLE ProtokolIzvodStavke ALTER COLUMN IbanPartnera varchar(100) null ";

    }
    /// <summary>
    /// The literal 0 converts to bit 0 just as the quoted '0' does elsewhere, and existing rows
    /// still read NULL.
    /// </summary>
    public class V191
    {
        public const string query =
  @"ALTER TABLE OrganizacijskaJedinica ADD Osnovna bit null default 0 ";

    }
    /// <summary>
    /// Nullability falls to the session's ANSI null default. If that default allows NULL, existing
    /// Dokument rows read NULL; if not, the column is NOT NULL and every existing row is filled
    /// with 0.
    /// </summary>
    public class V192
    {
        public const string query =
  @"ALTER TABLE Dokument ADD Osnovni bit default '0'";

    }

    /// <summary>
    /// No foreign key is declared for either column.
    /// </summary>
    public class V193
    {
        public const string query =
  @"ALTER TABLE Protokol ADD PrebacenoKnjigaUraId int null
                                      ALTER TABLE Protokol ADD PRebacenoKnjigaIraId int null";

    }

    public class V194
    {
        public const string query =
  @"ALTER TABLE eRacun_Podesavanje ADD BrisiNeuspjeleKojiSuDostavljeni bit default '0'";

    }

    public class V195
    {
        public const string query =
  @" ALTER TABLE eRacun_Podesavanje ADD UcitajSamoPrimljeneRacune bit default '0'
                                       ALTER TABLE PostavkeFinancijsko ADD GenerirajBrojTemeljniceURadnu bit default '0'";

    }

    public class V196
    {
        public const string query =
  @" ALTER TABLE TemeljnicaRadna ADD BrojJednakProknjizenoj bit default '0'";

    }
    /// <summary>
    /// This flag and the TemeljnicaRadna flag from V196 are separate columns, and nothing here
    /// keeps them in step.
    /// </summary>
    public class V197
    {
        public const string query =
  @" ALTER TABLE Temeljnica ADD BrojRadneJednakBrojProknjizene bit default '0'";

    }
}
