/*
 * Holds one SQL Server script, as a constant string, that adds the Valrenia import schema: five
 * code-list tables, a posting-rule header with its lines, and the ValreniaPromet staging table.
 * The statements run top to bottom, so each table a foreign key points at already exists when the
 * key is added. The rule lines therefore come after the header and the four code lists they
 * reference. The script also needs PozicijaPdv, KontniPlan, Partner, PoreznaStopa and
 * KnjizenjePraviloVarijabla to exist beforehand. Its CREATE TABLE statements have no existence
 * checks, so a second run fails on the first table.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    /// <summary>
    /// Upgrade step that creates the Valrenia import tables: code lists for services, card types,
    /// payment types, tax statements and branches, a posting-rule header with its lines, and the
    /// staging table for imported turnover. Each code-list table keeps a surrogate identity Id plus
    /// a unique business key (Sifra or the Id coming from Valrenia), so re-importing the same
    /// external code fails on the unique constraint instead of creating a second row.
    /// </summary>
    public class V344
    {
        /// <summary>
        /// The rule-line keys point at each code list's surrogate Id, not at the external
        /// IdPlacanja, IdKartice or IdPoslovnice. Only IdVrstaPlacanja,
        /// IdKnjizenjePraviloVarijabla, IdPraviloKnjizenjaZaglavlje and IdKonto are required, and a
        /// NULL in any other key column skips that key's check. IdKonto is smallint, and SQL Server
        /// accepts that key only if KontniPlan.Id has the same type. isGotovina and isTransakcija
        /// are added while ValreniaVrstePlacanja is still empty, so NOT NULL with default 0 needs
        /// no backfill. ValreniaPromet holds payment, card, service and branch as plain text with
        /// no keys, and isZaUvoz has no default, so every insert must set it.
        /// </summary>
        public const string query = @"

/************************************************ ValreniaUsluge ****************************************************/
CREATE TABLE [dbo].[ValreniaUsluge](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[Sifra] [varchar](255) NOT NULL,
	[Naziv] [varchar](500) NOT NULL,
	[Grupa] [varchar](255) NULL,
	[Aktivan] [bit] NOT NULL,
 CONSTRAINT [PK_ValreniaUsluge] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY],
 CONSTRAINT [AK_ValreniaUsluge_Sifra] UNIQUE NONCLUSTERED 
(
	[Sifra] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]

ALTER TABLE [dbo].[ValreniaUsluge] ADD  CONSTRAINT [DF_ValreniaUsluge_Aktivan]  DEFAULT ((1)) FOR [Aktivan]

/************************************************* ValreniaVrsteKartica ***************************************************/
CREATE TABLE [dbo].[ValreniaVrsteKartica](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[IdKartice] [int] NOT NULL,
	[Naziv] [varchar](255) NULL,
	[Oznaka] [varchar](255) NOT NULL,
	[Aktivan] [bit] NOT NULL,
 CONSTRAINT [PK_ValreniaVrsteKartica] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY],
 CONSTRAINT [AK_ValreniaVrsteKartica_IdKartice] UNIQUE NONCLUSTERED 
(
	[IdKartice] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]

ALTER TABLE [dbo].[ValreniaVrsteKartica] ADD  CONSTRAINT [DF_ValreniaVrsteKartica_Aktivan]  DEFAULT ((1)) FOR [Aktivan]

/************************************************** ValreniaVrstePlacanja **************************************************/
CREATE TABLE [dbo].[ValreniaVrstePlacanja](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[IdPlacanja] [int] NOT NULL,
	[Sifra] [varchar](50) NOT NULL,
	[Opis] [varchar](255) NULL,
	[Aktivan] [bit] NOT NULL,
	[isKartica] [bit] NOT NULL,
 CONSTRAINT [PK_ValreniaVrstePlacanja] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY],
 CONSTRAINT [AK_ValreniaVrstePlacanja_IdPlacanja] UNIQUE NONCLUSTERED 
(
	[IdPlacanja] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]

EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'Id iz Viatora' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'ValreniaVrstePlacanja', @level2type=N'COLUMN',@level2name=N'IdPlacanja'

ALTER TABLE [dbo].[ValreniaVrstePlacanja] ADD  CONSTRAINT [DF_ValreniaVrstePlacanja_Aktivan]  DEFAULT ((1)) FOR [Aktivan]
ALTER TABLE [dbo].[ValreniaVrstePlacanja] ADD  CONSTRAINT [DF_ValreniaVrstePlacanja_isKartica]  DEFAULT ((0)) FOR [isKartica]

/************************************************** ValreniaIzjavePDV **************************************************/
CREATE TABLE [dbo].[ValreniaIzjavePDV](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[IdIzjava] [int] NOT NULL,
	[Naziv] [varchar](255) NOT NULL,
	[Sifra] [varchar](100) NULL,
	[Aktivan] [bit] NOT NULL,
	[DatumStart] [date] NOT NULL,
	[DatumKraj] [date] NULL,
	[IdPozicijaPDV] [int] NULL,
 CONSTRAINT [PK_ValreniaIzjavePDV] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY],
 CONSTRAINT [AK_ValreniaIzjavePDV_IdIzjava] UNIQUE NONCLUSTERED 
(
	[IdIzjava] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]

ALTER TABLE [dbo].[ValreniaIzjavePDV]  WITH CHECK ADD  CONSTRAINT [FK_ValreniaIzjavePDV_PozicijaPdv] FOREIGN KEY([IdPozicijaPDV])
REFERENCES [dbo].[PozicijaPdv] ([Id])

ALTER TABLE [dbo].[ValreniaIzjavePDV] CHECK CONSTRAINT [FK_ValreniaIzjavePDV_PozicijaPdv]

ALTER TABLE [dbo].[ValreniaIzjavePDV] ADD  CONSTRAINT [DF_ValreniaIzjavePDV_Aktivan]  DEFAULT ((1)) FOR [Aktivan]

/************************************************** ValreniaPoslovnice **************************************************/
CREATE TABLE [dbo].[ValreniaPoslovnice](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[IdPoslovnice] [int] NOT NULL,
	[Sifra] [varchar](50) NOT NULL,
	[Opis] [varchar](255) NULL,
	[Adresa] [varchar](500) NULL,
	[Aktivan] [bit] NOT NULL
 CONSTRAINT [PK_ValreniaPoslovnice] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY],
 CONSTRAINT [AK_ValreniaPoslovnice_IdPoslovnice] UNIQUE NONCLUSTERED 
(
	[IdPoslovnice] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]

ALTER TABLE [dbo].[ValreniaPoslovnice] ADD  CONSTRAINT [DF_ValreniaPoslovnice_Aktivan]  DEFAULT ((1)) FOR [Aktivan]

/************************************************** ValreniaPravilaKnjizenjaZaglavlje **************************************************/
CREATE TABLE [dbo].[ValreniaPravilaKnjizenjaZaglavlje](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[Naziv] [varchar](500) NOT NULL,
	[DatumStart] [date] NOT NULL,
	[Aktivan] [bit] NOT NULL,
 CONSTRAINT [PK_ValreniaPravilaKnjizenjaZaglavlje] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]

ALTER TABLE [dbo].[ValreniaPravilaKnjizenjaZaglavlje] ADD  CONSTRAINT [DF_ValreniaPravilaKnjizenjaZaglavlje_Aktivan]  DEFAULT ((1)) FOR [Aktivan]

/************************************************** ValreniaPravilaKnjizenjaStavke **************************************************/
CREATE TABLE [dbo].[ValreniaPravilaKnjizenjaStavke](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[IdVrstaPlacanja] [int] NOT NULL,
	[IdPoslovnice] [int] NULL,
	[IdKarticar] [int] NULL,
	[IdKnjizenjePraviloVarijabla] [int] NOT NULL,
	[IdPartner] [int] NULL,
	[IdUsluga] [int] NULL,
	[IdPraviloKnjizenjaZaglavlje] [int] NOT NULL,
	[isDuguje] [bit] NOT NULL,
	[IdKonto] [smallint] NOT NULL,
	[IdStopaPoreza] [int] NULL,
    [isPartnerRezident] [bit] NULL,
 CONSTRAINT [PK_ValreniaPravilaKnjizenjaStavke] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]

ALTER TABLE [dbo].[ValreniaPravilaKnjizenjaStavke]  WITH CHECK ADD  CONSTRAINT [FK_ValreniaPravilaKnjizenjaStavke_KnjizenjePraviloVarijabla] FOREIGN KEY([IdKnjizenjePraviloVarijabla])
REFERENCES [dbo].[KnjizenjePraviloVarijabla] ([Id])

ALTER TABLE [dbo].[ValreniaPravilaKnjizenjaStavke] CHECK CONSTRAINT [FK_ValreniaPravilaKnjizenjaStavke_KnjizenjePraviloVarijabla]

ALTER TABLE [dbo].[ValreniaPravilaKnjizenjaStavke]  WITH CHECK ADD  CONSTRAINT [FK_ValreniaPravilaKnjizenjaStavke_KontniPlan] FOREIGN KEY([IdKonto])
REFERENCES [dbo].[KontniPlan] ([Id])

ALTER TABLE [dbo].[ValreniaPravilaKnjizenjaStavke] CHECK CONSTRAINT [FK_ValreniaPravilaKnjizenjaStavke_KontniPlan]

ALTER TABLE [dbo].[ValreniaPravilaKnjizenjaStavke]  WITH CHECK ADD  CONSTRAINT [FK_ValreniaPravilaKnjizenjaStavke_Partner] FOREIGN KEY([IdPartner])
REFERENCES [dbo].[Partner] ([Id])

ALTER TABLE [dbo].[ValreniaPravilaKnjizenjaStavke] CHECK CONSTRAINT [FK_ValreniaPravilaKnjizenjaStavke_Partner]

ALTER TABLE [dbo].[ValreniaPravilaKnjizenjaStavke]  WITH CHECK ADD  CONSTRAINT [FK_ValreniaPravilaKnjizenjaStavke_PoreznaStopa] FOREIGN KEY([IdStopaPoreza])
REFERENCES [dbo].[PoreznaStopa] ([Id])

ALTER TABLE [dbo].[ValreniaPravilaKnjizenjaStavke] CHECK CONSTRAINT [FK_ValreniaPravilaKnjizenjaStavke_PoreznaStopa]

ALTER TABLE [dbo].[ValreniaPravilaKnjizenjaStavke]  WITH CHECK ADD  CONSTRAINT [FK_ValreniaPravilaKnjizenjaStavke_ValreniaPoslovnice] FOREIGN KEY([IdPoslovnice])
REFERENCES [dbo].[ValreniaPoslovnice] ([Id])

ALTER TABLE [dbo].[ValreniaPravilaKnjizenjaStavke] CHECK CONSTRAINT [FK_ValreniaPravilaKnjizenjaStavke_ValreniaPoslovnice]

ALTER TABLE [dbo].[ValreniaPravilaKnjizenjaStavke]  WITH CHECK ADD  CONSTRAINT [FK_ValreniaPravilaKnjizenjaStavke_ValreniaPravilaKnjizenjaZaglavlje] FOREIGN KEY([IdPraviloKnjizenjaZaglavlje])
REFERENCES [dbo].[ValreniaPravilaKnjizenjaZaglavlje] ([Id])

ALTER TABLE [dbo].[ValreniaPravilaKnjizenjaStavke] CHECK CONSTRAINT [FK_ValreniaPravilaKnjizenjaStavke_ValreniaPravilaKnjizenjaZaglavlje]

ALTER TABLE [dbo].[ValreniaPravilaKnjizenjaStavke]  WITH CHECK ADD  CONSTRAINT [FK_ValreniaPravilaKnjizenjaStavke_ValreniaUsluge] FOREIGN KEY([IdUsluga])
REFERENCES [dbo].[ValreniaUsluge] ([Id])

ALTER TABLE [dbo].[ValreniaPravilaKnjizenjaStavke] CHECK CONSTRAINT [FK_ValreniaPravilaKnjizenjaStavke_ValreniaUsluge]

ALTER TABLE [dbo].[ValreniaPravilaKnjizenjaStavke]  WITH CHECK ADD  CONSTRAINT [FK_ValreniaPravilaKnjizenjaStavke_ValreniaVrsteKartica] FOREIGN KEY([IdKarticar])
REFERENCES [dbo].[ValreniaVrsteKartica] ([Id])

ALTER TABLE [dbo].[ValreniaPravilaKnjizenjaStavke] CHECK CONSTRAINT [FK_ValreniaPravilaKnjizenjaStavke_ValreniaVrsteKartica]

ALTER TABLE [dbo].[ValreniaPravilaKnjizenjaStavke]  WITH CHECK ADD  CONSTRAINT [FK_ValreniaPravilaKnjizenjaStavke_ValreniaVrstePlacanja] FOREIGN KEY([IdVrstaPlacanja])
REFERENCES [dbo].[ValreniaVrstePlacanja] ([Id])

ALTER TABLE [dbo].[ValreniaPravilaKnjizenjaStavke] CHECK CONSTRAINT [FK_ValreniaPravilaKnjizenjaStavke_ValreniaVrstePlacanja]


/************************************************** ValreniaVrstePlacanja - update **************************************************/
ALTER TABLE [dbo].[ValreniaVrstePlacanja] ADD
 [isGotovina] [bit] NOT NULL default(0),
 [isTransakcija] [bit] NOT NULL default(0)
 
 
 /************************************************** ValreniaPromet **************************************************/
 CREATE TABLE [dbo].[ValreniaPromet](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[IdRacun] [int] NULL,
	[IdPartner] [int] NULL,
	[BrojRacuna] [varchar](100) NULL,
	[DatumRacuna] [date] NULL,
	[DatumDospijeca] [date] NULL,
	[OznakaPoslovnice] [varchar](50) NULL,
	[Valuta] [varchar](3) NULL,
	[Tecaj] [decimal](15, 6) NULL,
	[StopaPoreza] [decimal](15, 2) NULL,
	[OsnovicaIznos] [decimal](15, 2) NULL,
	[PorezIznos] [decimal](15, 2) NULL,
	[RacunIznos] [decimal](15, 2) NULL,
	[IdIzjava] [int] NULL,
	[IzjavaOpis] [varchar](max) NULL,
	[NacinPlacanja] [varchar](100) NULL,
	[VrstaKreditneKartice] [varchar](100) NULL,
	[SifraUsluge] [varchar](100) NULL,
	[NazivUsluge] [varchar](max) NULL,
	[IndikatorTransfera] [int] NULL,
	[PartnerNaziv] [varchar](max) NULL,
	[PartnerAdresa] [varchar](max) NULL,
	[PostanskiBroj] [varchar](100) NULL,
	[PartnerGrad] [varchar](100) NULL,
	[OznakaDrzave2] [varchar](2) NULL,
	[OznakaDrzave3] [varchar](3) NULL,
	[PartnerEmail] [varchar](max) NULL,
	[PartnerVatBroj] [varchar](100) NULL,
	[PartnerDodatakVatBroj] [varchar](100) NULL,
	[ZaglavljeRacunaOsnovica] [decimal](15, 2) NULL,
	[ZaglavljeRacunaPDV] [decimal](15, 2) NULL,
	[ZaglavljeRacunaIznosRacuna] [decimal](15, 2) NULL,
	[DatumUvoza] [datetime] NULL,
	[isZaUvoz] [bit] NOT NULL,
	[PartnerTip] [int] NULL,
 CONSTRAINT [PK_ValreniaPromet] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]

";
    }
}
