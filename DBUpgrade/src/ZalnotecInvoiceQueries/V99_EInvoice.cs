/*
 * Creates EraSentReportsForNonEInvoice, with fields for identity, dates, amount and partner,
 * unsigned and signed XML, and a report XML with its time and flag. It also holds a visualization,
 * a Guid, the sending user and three ProwisPPS columns.
 */
namespace DBUpgrade.ZalnotecInvoiceQueries;

internal class V99_EInvoice
{
    /// <summary>
    /// There is no existence check, so a second run fails on CREATE TABLE. Every NOT NULL column
    /// lacks a default, including Iznos, DatumPDV, DatumSlanja, IsIzvjescen, IsAktivan and the
    /// three ProwisPPS columns, so inserts must supply each one. PartnerId is a plain int with no
    /// foreign key. The primary key constraint is named PK_ReportsForNonEInvoice.
    /// </summary>
    public const string query = """


                                -- MOŽDA SE NEĆE KORISTITI
                                -- 2026-05-29 -> STVARNO SE NE KORISTI. OBRIŠI NEKADA

                                CREATE TABLE [dbo].[EraSentReportsForNonEInvoice](
                                	[Id] [bigint] IDENTITY(1,1) NOT NULL,
                                	[PtOznaka] [int] NOT NULL,
                                	[PtIdentifikator] [varchar](500) NOT NULL,
                                	[InterniBrojDokumenta] [varchar](255) NOT NULL,
                                	[DatumDokumenta] [datetime] NOT NULL,
                                	[DatumPDV] [datetime] NOT NULL,
                                	[DatumSlanja] [datetime] NOT NULL,
                                	[Iznos] [numeric](28, 8) NOT NULL,
                                	[ValutaOznaka] [varchar](255) NULL,
                                	[PartnerOib] [varchar](255) NULL,
                                	[PartnerGln] [varchar](255) NULL,
                                	[PartnerId] [int] NULL,
                                	[PartnerNaziv] [varchar](500) NOT NULL,
                                	[XmlNepotpisani] [varchar](max) NULL,
                                	[XmlPotpisani] [varchar](max) NULL,
                                	[Tip_Id] [int] NOT NULL,
                                	[TipOpis] [varchar](255) NULL,
                                	[IzvjescenXml] [varchar](max) NULL,
                                	[IzvjescenVrijeme] [datetime] NULL,
                                	[IsIzvjescen] [bit] NOT NULL,
                                	[Vizualizacija] [varchar](max) NULL,
                                	[VizualizacijaEkstenzija] [varchar](255) NULL,
                                	[Guid] [varchar](255) NOT NULL,
                                	[IsAktivan] [bit] NOT NULL,
                                	[PoslaoKorisnik] [varchar](500) NOT NULL,
                                	[ProwisPPSSKL] [varchar](255) NOT NULL,
                                	[ProwisPPSVRK] [varchar](255) NOT NULL,
                                	[ProwisPPKBRD] [varchar](255) NOT NULL,
                                	[PoslaoKorisnikId] [varchar](255) NULL,
                                 CONSTRAINT [PK_ReportsForNonEInvoice] PRIMARY KEY CLUSTERED 
                                (
                                	[Id] ASC
                                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]




                                """;
}
