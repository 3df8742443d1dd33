/*
 * Builds one SQL batch, held in a C# constant, that first fills two lookup tables with rows whose
 * Ids are written out in the statements and then creates the interest calculation tables. Each
 * lookup insert runs in its own transaction with IDENTITY_INSERT switched on for that table alone.
 * SQL Server allows it on only one table per session, so the OFF for the first table must come
 * before the ON for the second. XACT_ABORT ON makes a runtime error roll back the open transaction
 * and stop the batch. Seed rows already committed stay, because the CREATE TABLE statements run
 * outside both transactions.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
	/// <summary>
	/// The rate rows leave KamataVrstaId and KamataVrstaNaziv NULL, so a period's rate is not tied
	/// to a type, and each type row only describes its formula as text. For type Id 1, base rate
	/// plus 5 points with a stored rate of 2.49 would read as 7.49, though nothing here computes
	/// it. In the types table Id and Sifra stop matching after the fourth row: Sifra 5 has Id 6 and
	/// Sifra 8 has Id 9. Only the free-entry type has Zakonska 0. The tables are created header,
	/// then partner rows, then lines, so each foreign key finds its referenced table.
	/// </summary>
	public class V286
	{
		/// <summary>
		/// Seeds the statutory rates and interest types with fixed Ids, then creates the three
		/// tables for interest calculations: header, per-partner and line.
		/// </summary>
		public const string query = @"

SET NOCOUNT ON;
SET XACT_ABORT ON;



SET IDENTITY_INSERT [dbo].[FinKamatneStope] ON;

BEGIN TRANSACTION;
INSERT INTO [dbo].[FinKamatneStope]([Id],[RazdobljeOd],[RazdobljeDo],[KamataVrstaId],[KamataVrstaNaziv],[Stopa],[Aktivan])
SELECT 1, '20110701 00:00:00.000', '20150731 00:00:00.000', NULL, NULL, 10.00, 1 UNION ALL
SELECT 2, '20150801 00:00:00.000', '20151231 00:00:00.000', NULL, NULL, 5.14, 1 UNION ALL
SELECT 3, '20160101 00:00:00.000', '20160630 00:00:00.000', NULL, NULL, 5.05, 1 UNION ALL
SELECT 4, '20160701 00:00:00.000', '20161231 00:00:00.000', NULL, NULL, 4.88, 1 UNION ALL
SELECT 5, '20170101 00:00:00.000', '20170630 00:00:00.000', NULL, NULL, 4.68, 1 UNION ALL
SELECT 6, '20170701 00:00:00.000', '20171231 00:00:00.000', NULL, NULL, 4.41, 1 UNION ALL
SELECT 7, '20180101 00:00:00.000', '20180630 00:00:00.000', NULL, NULL, 4.09, 1 UNION ALL
SELECT 9, '20180701 00:00:00.000', '20181231 00:00:00.000', NULL, NULL, 3.82, 1 UNION ALL
SELECT 10, '20190101 00:00:00.000', '20190630 00:00:00.000', NULL, NULL, 3.54, 1 UNION ALL
SELECT 11, '20200101 00:00:00.000', '20200630 00:00:00.000', NULL, NULL, 3.11, 1 UNION ALL
SELECT 12, '20200701 00:00:00.000', '20201231 00:00:00.000', NULL, NULL, 2.89, 1 UNION ALL
SELECT 13, '20210101 00:00:00.000', '20210630 00:00:00.000', NULL, NULL, 2.75, 1 UNION ALL
SELECT 14, '20210701 00:00:00.000', '20211231 00:00:00.000', NULL, NULL, 2.61, 1 UNION ALL
SELECT 15, '20220101 00:00:00.000', '20220630 00:00:00.000', NULL, NULL, 2.49, 1 UNION ALL
SELECT 16, '20220701 00:00:00.000', '20221231 00:00:00.000', NULL, NULL, 2.78, 1
COMMIT;
RAISERROR (N'[dbo].[FinKamatneStope]: Insert Batch: 1.....Done!', 10, 1) WITH NOWAIT;


SET IDENTITY_INSERT [dbo].[FinKamatneStope] OFF;

		SET NOCOUNT ON;
		SET XACT_ABORT ON;


		SET IDENTITY_INSERT [dbo].[FinKamataVrste] ON;

		BEGIN TRANSACTION;
		INSERT INTO [dbo].[FinKamataVrste]([Id],[Sifra],[FormulaIzracuna],[Zakonska],[Naziv],[Aktivan])
		SELECT 1, 1, N'(HNB kamatna stopa + 5 postotnih poena)', 1, N'Zatezna kamata prema trgovačkim ugovorima i ugovorima trgovca i osoba javnog prava.', 1 UNION ALL
		SELECT 2, 2, N'(HNB kamatna stopa +3 postotna poena)', 1, N'Zatezna kamata prema ostalim poslovnim odnosima.', 1 UNION ALL
		SELECT 3, 3, N'((HNB kamatna stopa+ 5 postotnih poena)+ (0,75x(HNB kamatna stopa+5 postotnih poena)))', 1, N'Maksimalna ugovorna kamatna stopa prema trgovackim ugovorima i ugovorima trgovca i osoba javnog prava.', 1 UNION ALL
		SELECT 4, 4, N'((HNB kamatna stopa + 5 postotnih poena) x 0,5)', 1, N'Minimalna ugovorna kamatna stopa prema trgovačkim ugovorima i ugovorima trgovca i osoba javnog prava.', 1 UNION ALL
		SELECT 6, 5, N'((HNB kamatna stopa + 3 postotna poena)+(0,5x(HNB kamatna stopa + 3', 1, N'Maksimalna ugovorna kamatna stopa prema ostalim poslovnim odnosima.', 1 UNION ALL
		SELECT 7, 6, N'((HNB kamatna stopa + 3 postotna poena)x0,25)', 1, N'Minimalna ugovorna kamatna stopa prema ostalim poslovnim odnosima.', 1 UNION ALL
		SELECT 8, 7, N'ovu kamatnu stopu određuje ministarstvo financija svake godine', 1, N'Kamatna stopa između povezanih osoba', 1 UNION ALL
		SELECT 9, 8, N'Slobodan unos', 0, N'Kamata po izboru - korisnički unos.', 1
		COMMIT;
		RAISERROR (N'[dbo].[FinKamataVrste]: Insert Batch: 1.....Done!', 10, 1) WITH NOWAIT;


		SET IDENTITY_INSERT [dbo].[FinKamataVrste] OFF;




       
		CREATE TABLE [dbo].[FinObracunKamataZaglavlje](
		[Id] [int] IDENTITY(1,1) NOT NULL,
		[BrojObracuna] [varchar](250) NULL,
		[Broj] [int] NULL,
		[Godina] [int] NULL,
		[DatumObracuna] [date] NULL,
		[KamataVrstaId] [int] NULL,
		[SifraMetode] [varchar](50) NULL,
		[DatumDospijeca] [date] NULL,
		[Aktivan] [bit] NOT NULL,
	 CONSTRAINT [PK_FinObracunKamataZaglavlje] PRIMARY KEY CLUSTERED 
	(
		[Id] ASC
	)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
	) ON [PRIMARY]


	CREATE TABLE [dbo].[FinObracunKamataZaglavljePartner](
		[Id] [int] IDENTITY(1,1) NOT NULL,
		[FinObracunKamataZaglavljeId] [int] NULL,
		[PartnerId] [int] NULL,
		[RacunId] [int] NULL,
		[BrojRacuna] [varchar](250) NULL,
		[BrojSpecifikacije] [varchar](250) NULL,
		[BrojacSpecifikacije] [int] NULL,
		[Godina] [int] NULL,
		[DatumDospijeca] [date] NULL,
		[IznosKamate] [decimal](18, 2) NULL,
		[IznosKamateDev] [decimal](18, 2) NULL,
		[ValutaId] [smallint] NULL,
		[KontoId] [smallint] NULL,
		[Aktivan] [bit] NOT NULL,
	 CONSTRAINT [PK_FinObracunKamataZaglavljePartner] PRIMARY KEY CLUSTERED 
	(
		[Id] ASC
	)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
	) ON [PRIMARY]



	SET ANSI_PADDING OFF


	ALTER TABLE [dbo].[FinObracunKamataZaglavljePartner]  WITH CHECK ADD  CONSTRAINT [FK_FinObracunKamataZaglavljePartner_FinObracunKamataZaglavlje] FOREIGN KEY([FinObracunKamataZaglavljeId])
	REFERENCES [dbo].[FinObracunKamataZaglavlje] ([Id])


	ALTER TABLE [dbo].[FinObracunKamataZaglavljePartner] CHECK CONSTRAINT [FK_FinObracunKamataZaglavljePartner_FinObracunKamataZaglavlje]


	ALTER TABLE [dbo].[FinObracunKamataZaglavljePartner]  WITH CHECK ADD  CONSTRAINT [FK_FinObracunKamataZaglavljePartner_KontniPlan] FOREIGN KEY([KontoId])
	REFERENCES [dbo].[KontniPlan] ([Id])


	ALTER TABLE [dbo].[FinObracunKamataZaglavljePartner] CHECK CONSTRAINT [FK_FinObracunKamataZaglavljePartner_KontniPlan]


	ALTER TABLE [dbo].[FinObracunKamataZaglavljePartner]  WITH CHECK ADD  CONSTRAINT [FK_FinObracunKamataZaglavljePartner_Partner] FOREIGN KEY([PartnerId])
	REFERENCES [dbo].[Partner] ([Id])


	ALTER TABLE [dbo].[FinObracunKamataZaglavljePartner] CHECK CONSTRAINT [FK_FinObracunKamataZaglavljePartner_Partner]


	ALTER TABLE [dbo].[FinObracunKamataZaglavljePartner]  WITH CHECK ADD  CONSTRAINT [FK_FinObracunKamataZaglavljePartner_Valuta] FOREIGN KEY([ValutaId])
	REFERENCES [dbo].[Valuta] ([Id])


	ALTER TABLE [dbo].[FinObracunKamataZaglavljePartner] CHECK CONSTRAINT [FK_FinObracunKamataZaglavljePartner_Valuta]




	CREATE TABLE [dbo].[FinObracunKamataStavke](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[ObracunZaglavljeId] [int] NULL,
	[ObracunZaglavljePartnerId] [int] NULL,
	[DatumDospijeca] [date] NULL,
	[SaldakontiVezaId] [int] NULL,
	[RazdobljeOd] [date] NULL,
	[RazdobljeDo] [date] NULL,
	[Stopa] [decimal](18, 2) NULL,
	[Osnovica] [decimal](18, 2) NULL,
	[BrojDana] [int] NULL,
	[IznosKamate] [decimal](18, 2) NULL,
	[IznosKamateDev] [decimal](18, 2) NULL,
	[RacunId] [int] NULL,
	[UplataId] [int] NULL,
	[PartnerId] [int] NULL,
	[ValutaId] [int] NULL,
	[Tecaj] [decimal](18, 6) NULL,
	[Aktivan] [bit] NOT NULL,
 CONSTRAINT [PK_FinObracunKamataStavke] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]



	ALTER TABLE [dbo].[FinObracunKamataStavke]  WITH CHECK ADD  CONSTRAINT [FK_FinObracunKamataStavke_FinObracunKamataZaglavlje] FOREIGN KEY([ObracunZaglavljeId])
	REFERENCES [dbo].[FinObracunKamataZaglavlje] ([Id])


	ALTER TABLE [dbo].[FinObracunKamataStavke] CHECK CONSTRAINT [FK_FinObracunKamataStavke_FinObracunKamataZaglavlje]


	ALTER TABLE [dbo].[FinObracunKamataStavke]  WITH CHECK ADD  CONSTRAINT [FK_FinObracunKamataStavke_FinObracunKamataZaglavljePartner] FOREIGN KEY([ObracunZaglavljePartnerId])
	REFERENCES [dbo].[FinObracunKamataZaglavljePartner] ([Id])


	ALTER TABLE [dbo].[FinObracunKamataStavke] CHECK CONSTRAINT [FK_FinObracunKamataStavke_FinObracunKamataZaglavljePartner]








        ";

	}
}
