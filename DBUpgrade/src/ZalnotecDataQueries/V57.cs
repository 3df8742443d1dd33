/*
 * Creates four tables for balance-sheet positions: a template header with its item rows, and a
 * report header with its item rows. Each item table points at its header through a foreign key.
 * The template items also point at KontniPlan, and the report items can also point at a template
 * header and at a second report header. Headers are created before their items because a foreign
 * key needs its referenced table to exist. The script only creates objects, so running it a second
 * time fails on the tables that already exist.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    /// <summary>
    /// Every table gets an int IDENTITY(1,1) Id as its clustered primary key and a bit Aktivan that
    /// defaults to 1, so rows count as active unless an insert says otherwise. Template items store
    /// KontniPlan_Id as smallint, which has to match the type of KontniPlan.Id for the foreign key
    /// to be created.
    /// </summary>
    public class V57
    {
        /// <summary>
        /// Defaults fill only the columns an insert leaves out. Template Opis, report Sifra and
        /// report Naziv become ''; DugovnaStrana and Predznak on template items become 1;
        /// KoristiZaIspis becomes 0. The report header's Predznak is nullable and has no default.
        /// In report items, Zaglavlje_Id is required while BilPozIzvjZaglavlje_Id and
        /// BilPozPredlozak_Id are optional, so a row with BilPozIzvjZaglavlje_Id = 5 needs report
        /// header 5 to exist. Each SET ANSI_PADDING OFF comes after a CREATE TABLE, so it acts only
        /// on columns created later, not on the table just made.
        /// </summary>
        public const string query = @"            
          




CREATE TABLE [dbo].[BilancnePozicijePredlozakZaglavlje](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[Naziv] [varchar](200) NOT NULL,
	[Opis] [varchar](300) NOT NULL,
	[Aktivan] [bit] NOT NULL,
 CONSTRAINT [PK_BilancnePozicijePredlozakZaglavlje] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]



SET ANSI_PADDING OFF


ALTER TABLE [dbo].[BilancnePozicijePredlozakZaglavlje] ADD  CONSTRAINT [DF_BilancnePozicijePredlozakZaglavlje_Opis]  DEFAULT ('') FOR [Opis]


ALTER TABLE [dbo].[BilancnePozicijePredlozakZaglavlje] ADD  CONSTRAINT [DF_BilancnePozicijePredlozakZaglavlje_Aktivan]  DEFAULT ((1)) FOR [Aktivan]


CREATE TABLE [dbo].[BilancnePozicijePredlozakStavke](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[PredlozakZaglavlje_Id] [int] NOT NULL,
	[KontniPlan_Id] [smallint] NOT NULL,
	[Naziv] [varchar](200) NOT NULL,
	[DugovnaStrana] [bit] NOT NULL,
	[Predznak] [bit] NOT NULL,
	[Aktivan] [bit] NOT NULL,
 CONSTRAINT [PK_BilancnePozicijePredlozakStavke] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]



SET ANSI_PADDING OFF


ALTER TABLE [dbo].[BilancnePozicijePredlozakStavke]  WITH CHECK ADD  CONSTRAINT [FK_BilancnePozicijePredlozakStavke_BilancnePozicijePredlozakZaglavlje] FOREIGN KEY([PredlozakZaglavlje_Id])
REFERENCES [dbo].[BilancnePozicijePredlozakZaglavlje] ([Id])


ALTER TABLE [dbo].[BilancnePozicijePredlozakStavke] CHECK CONSTRAINT [FK_BilancnePozicijePredlozakStavke_BilancnePozicijePredlozakZaglavlje]


ALTER TABLE [dbo].[BilancnePozicijePredlozakStavke]  WITH CHECK ADD  CONSTRAINT [FK_BilancnePozicijePredlozakStavke_KontniPlan] FOREIGN KEY([KontniPlan_Id])
REFERENCES [dbo].[KontniPlan] ([Id])


ALTER TABLE [dbo].[BilancnePozicijePredlozakStavke] CHECK CONSTRAINT [FK_BilancnePozicijePredlozakStavke_KontniPlan]


ALTER TABLE [dbo].[BilancnePozicijePredlozakStavke] ADD  CONSTRAINT [DF_BilancnePozicijePredlozakStavke_DugovnaStrana]  DEFAULT ((1)) FOR [DugovnaStrana]


ALTER TABLE [dbo].[BilancnePozicijePredlozakStavke] ADD  CONSTRAINT [DF_BilancnePozicijePredlozakStavke_Predznak]  DEFAULT ((1)) FOR [Predznak]


ALTER TABLE [dbo].[BilancnePozicijePredlozakStavke] ADD  CONSTRAINT [DF_BilancnePozicijePredlozakStavke_Aktivan]  DEFAULT ((1)) FOR [Aktivan]

CREATE TABLE [dbo].[BilancnePozicijeIzvjestajZaglavlje](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[Sifra] [varchar](50) NOT NULL,
	[KoristiZaIspis] [bit] NULL,
	[Predznak] [bit] NULL,
	[Naziv] [varchar](200) NOT NULL,
	[Aktivan] [bit] NOT NULL,
 CONSTRAINT [PK_BilancnePozicijeIzvjestajZaglavlje] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]



SET ANSI_PADDING OFF


ALTER TABLE [dbo].[BilancnePozicijeIzvjestajZaglavlje] ADD  CONSTRAINT [DF_BilancnePozicijeIzvjestajZaglavlje_Sifra]  DEFAULT ('') FOR [Sifra]


ALTER TABLE [dbo].[BilancnePozicijeIzvjestajZaglavlje] ADD  CONSTRAINT [DF_BilancnePozicijeIzvjestajZaglavlje_KoristiZaIspis]  DEFAULT ((0)) FOR [KoristiZaIspis]


ALTER TABLE [dbo].[BilancnePozicijeIzvjestajZaglavlje] ADD  CONSTRAINT [DF_BilancnePozicijeIzvjestajZaglavlje_Naziv]  DEFAULT ('') FOR [Naziv]


ALTER TABLE [dbo].[BilancnePozicijeIzvjestajZaglavlje] ADD  CONSTRAINT [DF_BilancnePozicijeIzvjestajZaglavlje_Aktivan]  DEFAULT ((1)) FOR [Aktivan]

 CREATE TABLE [dbo].[BilancnePozicijeIzvjestajStavke](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[Zaglavlje_Id] [int] NOT NULL,
	[BilPozPredlozak_Id] [int] NULL,
	[Predznak] [bit] NULL,
	[BilPozIzvjZaglavlje_Id] [int] NULL,
	[Aktivan] [bit] NOT NULL,
 CONSTRAINT [PK_BilancnePozicijeIzvjestajStavke] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]



ALTER TABLE [dbo].[BilancnePozicijeIzvjestajStavke]  WITH CHECK ADD  CONSTRAINT [FK_BilancnePozicijeIzvjestajStavke_BilancnePozicijeIzvjestajZaglavlje] FOREIGN KEY([BilPozIzvjZaglavlje_Id])
REFERENCES [dbo].[BilancnePozicijeIzvjestajZaglavlje] ([Id])


ALTER TABLE [dbo].[BilancnePozicijeIzvjestajStavke] CHECK CONSTRAINT [FK_BilancnePozicijeIzvjestajStavke_BilancnePozicijeIzvjestajZaglavlje]


ALTER TABLE [dbo].[BilancnePozicijeIzvjestajStavke]  WITH CHECK ADD  CONSTRAINT [FK_BilancnePozicijeIzvjestajStavke_BilancnePozicijeIzvjestajZaglavlje1] FOREIGN KEY([Zaglavlje_Id])
REFERENCES [dbo].[BilancnePozicijeIzvjestajZaglavlje] ([Id])


ALTER TABLE [dbo].[BilancnePozicijeIzvjestajStavke] CHECK CONSTRAINT [FK_BilancnePozicijeIzvjestajStavke_BilancnePozicijeIzvjestajZaglavlje1]


ALTER TABLE [dbo].[BilancnePozicijeIzvjestajStavke]  WITH CHECK ADD  CONSTRAINT [FK_BilancnePozicijeIzvjestajStavke_BilancnePozicijePredlozakZaglavlje] FOREIGN KEY([BilPozPredlozak_Id])
REFERENCES [dbo].[BilancnePozicijePredlozakZaglavlje] ([Id])


ALTER TABLE [dbo].[BilancnePozicijeIzvjestajStavke] CHECK CONSTRAINT [FK_BilancnePozicijeIzvjestajStavke_BilancnePozicijePredlozakZaglavlje]


ALTER TABLE [dbo].[BilancnePozicijeIzvjestajStavke] ADD  CONSTRAINT [DF_BilancnePozicijeIzvjestajStavke_Aktivan]  DEFAULT ((1)) FOR [Aktivan]








        ";

    }
}
