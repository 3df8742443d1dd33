/*
 * Holds the SQL that creates the EraSent table, keyed by a bigint identity Id under the clustered
 * primary key PK_EraPoslano. Status, business status and type are each stored as a required
 * integer id beside an optional description text. The XML, fiscalisation and visualisation
 * payloads go into varchar(max) columns, which TEXTIMAGE_ON places on the PRIMARY filegroup.
 */
namespace DBUpgrade.ZalnotecInvoiceQueries
{
    /// <summary>
    /// No statement checks for an existing EraSent table. A second run on the same database
    /// therefore fails at CREATE TABLE because the table already exists.
    /// </summary>
    public class V2_EInvoice
    {
        /// <summary>
        /// Iznos is numeric(28, 8): up to 20 digits before the decimal point and 8 after. Many
        /// columns are NOT NULL without defaults, so inserts must supply them; the Evvaren columns
        /// count among these.
        /// </summary>
        public const string query = @"

--------------------------------------------
-- ERA SENT
--------------------------------------------
CREATE TABLE [dbo].[EraSent](
	[Id] [bigint] IDENTITY(1,1) NOT NULL,
	[PtOznaka] [int] NOT NULL,
	[PtIdentifikator] [varchar](500) NOT NULL,
	[InterniBrojDokumenta] [varchar](255) NOT NULL,
	[DatumDokumenta] [datetime] NOT NULL,
	[DatumPDV] [datetime] NOT NULL,
	[DatumSlanja] [datetime] NOT NULL,
	[DatumDostave] [datetime] NULL,
	[Iznos] [numeric](28, 8) NOT NULL,
	[ValutaOznaka] [varchar](255) NULL,
	[PartnerOib] [varchar](255) NULL,
	[PartnerGln] [varchar](255) NULL,
	[PartnerId] [int] NULL,
	[PartnerNaziv] [varchar](500) NOT NULL,
	[XmlNepotpisani] [varchar](max) NULL,
	[XmlPotpisani] [varchar](max) NULL,
	[Status_Id] [int] NOT NULL,
	[StatusOpis] [varchar](255) NULL,
	[PoslovniStatus_Id] [int] NOT NULL,
	[PoslovniStatusOpis] [varchar](255) NULL,
	[RazlogOdbijanja] [varchar](7000) NULL,
	[Tip_Id] [int] NOT NULL,
	[TipOpis] [varchar](255) NULL,
	[FiskaliziranXml] [varchar](max) NULL,
	[FiskaliziranVrijeme] [datetime] NULL,
	[IsFiskaliziran] [bit] NOT NULL,
	[Vizualizacija] [varchar](max) NULL,
	[VizualizacijaEkstenzija] [varchar](255) NULL,
	[Guid] [varchar](255) NOT NULL,
	[IsAktivan] [bit] NOT NULL,
	[PoslaoKorisnik] [varchar](500) NOT NULL,
	[EvvarenPPSSKL] [varchar](255) NOT NULL,
	[EvvarenPPSVRK] [varchar](255) NOT NULL,
	[EvvarenPPKBRD] [varchar](255) NOT NULL,
 CONSTRAINT [PK_EraPoslano] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, OPTIMIZE_FOR_SEQUENTIAL_KEY = OFF) ON [PRIMARY]
) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]


";


    }
}
