/*
 * Creates the EraPristupnaTocka table and two child tables, EraPristupnaTockaOvlasti and
 * EraPristupnaTockaPostavke. Each child is tied to the parent through a NOT NULL
 * EraPristupnaTocka_Id foreign key. The parent must be created first because both foreign keys
 * reference it. No rows are seeded.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    /// <summary>
    /// Neither child table has a unique constraint on EraPristupnaTocka_Id, so one parent row can
    /// own several Ovlasti or Postavke rows. Deleting a parent that still has children fails,
    /// because the foreign keys declare no cascade.
    /// </summary>
    public class V378
    {
        /// <summary>
        /// WITH CHECK validates existing rows when each foreign key is added, and CHECK CONSTRAINT
        /// leaves the key enabled. In Ovlasti only two of the three bit columns default to 0, so
        /// inserts must give OvlastenjeZaSlanjeUblDokumenata a value, just as the parent needs
        /// SwIdentifikator. Postavke keeps one set of user, password, key and certificate columns
        /// plus a mirrored Demo set, and TEXTIMAGE_ON places its varchar(max) certificate data.
        /// </summary>
        public const string query = @"

--------------------------------------------
-- ERA PRISTUPNA TOČKA
--------------------------------------------
CREATE TABLE [dbo].[EraPristupnaTocka](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[SwIdentifikator] [int] NOT NULL,
	[SwIdentifikatorOpis] [varchar](255) NOT NULL,
	[IsAktivan] [bit] NOT NULL,
 CONSTRAINT [PK_EraPristupnaTocka] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]

--------------------------------------------
-- ERA PRISTUPNA TOČKA - OVLASTI
--------------------------------------------
CREATE TABLE [dbo].[EraPristupnaTockaOvlasti](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[OvlastenjeZaPrimanjeUblDokumenata] [bit] NOT NULL,
	[OvlastenjeZaFiskalizacijskeUsluge] [bit] NOT NULL,
	[OvlastenjeZaSlanjeUblDokumenata] [bit] NOT NULL,
	[EraPristupnaTocka_Id] [int] NOT NULL,
 CONSTRAINT [PK_EraPristupnaTockaOvlasti] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]

ALTER TABLE [dbo].[EraPristupnaTockaOvlasti] ADD  CONSTRAINT [DF_EraPristupnaTockaOvlasti_OvlastenjeZaPrimanjeUblDokumenata]  DEFAULT ((0)) FOR [OvlastenjeZaPrimanjeUblDokumenata]

ALTER TABLE [dbo].[EraPristupnaTockaOvlasti] ADD  CONSTRAINT [DF_EraPristupnaTockaOvlasti_OvlastenjeZaFiskalizacijskeUsluge]  DEFAULT ((0)) FOR [OvlastenjeZaFiskalizacijskeUsluge]

ALTER TABLE [dbo].[EraPristupnaTockaOvlasti]  WITH CHECK ADD  CONSTRAINT [FK_EraPristupnaTockaOvlasti_EraPristupnaTocka] FOREIGN KEY([EraPristupnaTocka_Id])
REFERENCES [dbo].[EraPristupnaTocka] ([Id])

ALTER TABLE [dbo].[EraPristupnaTockaOvlasti] CHECK CONSTRAINT [FK_EraPristupnaTockaOvlasti_EraPristupnaTocka]

--------------------------------------------
-- ERA PRISTUPNA TOČKA - POSTAVKE
--------------------------------------------
CREATE TABLE [dbo].[EraPristupnaTockaPostavke](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[OkolinaIdentifikator] [int] NOT NULL,
	[OkolinaIdentifikatorOpis] [varchar](255) NOT NULL,
	[KorisnickoIme] [varchar](500) NULL,
	[Lozinka] [varchar](1000) NULL,
	[ApiKljuc] [varchar](1000) NULL,
	[Certifikat] [varchar](max) NULL,
	[CertifikatLozinka] [varchar](1000) NULL,
	[CertifikatNaziv] [varchar](255) NULL,
	[CertifikatEkstenzija] [varchar](255) NULL,
	[DemoKorisnickoIme] [varchar](500) NULL,
	[DemoLozinka] [varchar](1000) NULL,
	[DemoApiKljuc] [varchar](1000) NULL,
	[DemoCertifikat] [varchar](max) NULL,
	[DemoCertifikatLozinka] [varchar](1000) NULL,
	[DemoCertifikatNaziv] [varchar](255) NULL,
	[DemoCertifikatEkstenzija] [varchar](255) NULL,
	[EraPristupnaTocka_Id] [int] NOT NULL,
 CONSTRAINT [PK_EraPristupnaTockaPostavke] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]

ALTER TABLE [dbo].[EraPristupnaTockaPostavke]  WITH CHECK ADD  CONSTRAINT [FK_EraPristupnaTockaPostavke_EraPristupnaTocka] FOREIGN KEY([EraPristupnaTocka_Id])
REFERENCES [dbo].[EraPristupnaTocka] ([Id])

ALTER TABLE [dbo].[EraPristupnaTockaPostavke] CHECK CONSTRAINT [FK_EraPristupnaTockaPostavke_EraPristupnaTocka]


";
    }
}
