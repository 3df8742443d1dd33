/*
 * Creates EraReceived, the table that V4_EInvoice and V6_EInvoice reference with foreign keys and
 * that V7_EInvoice and V9_EInvoice extend with columns. This script must therefore run before
 * them. Each row carries document identity, dates, amount, partner data, status and type ids with
 * their text descriptions, rejection, fiscalization and liquidation fields, a visualization and a
 * Guid.
 */
namespace DBUpgrade.ZalnotecInvoiceQueries
{
    public class V3_EInvoice
    {
        /// <summary>
        /// Only IsIzvjescenoOdbijanje gets a default (0). The other NOT NULL columns, including
        /// IsFiskaliziran, IsLikvidiran, IsAktivan and the three description columns, must be
        /// supplied on every insert. Iznos is numeric(28,8): up to 20 integer digits and 8
        /// decimals. RazlogOdbijanja is varchar(7000), within the 8000-byte limit for non-max
        /// varchar. The primary key constraint is named PK_EraPrimljeno, and that is the name to
        /// use when altering or dropping it.
        /// </summary>
        public const string query = """


                                    --------------------------------------------
                                    -- ERA RECEIVED
                                    --------------------------------------------
                                    CREATE TABLE [dbo].[EraReceived](
                                    	[Id] [bigint] IDENTITY(1,1) NOT NULL,
                                    	[PtOznaka] [int] NOT NULL,
                                    	[PtIdentifikator] [varchar](500) NOT NULL,
                                    	[InterniBrojDokumenta] [varchar](255) NOT NULL,
                                    	[DatumDokumenta] [datetime] NOT NULL,
                                    	[DatumSlanja] [datetime] NULL,
                                    	[DatumPrimanja] [datetime] NULL,
                                    	[Iznos] [numeric](28, 8) NULL,
                                    	[ValutaOznaka] [varchar](255) NULL,
                                    	[PartnerOib] [varchar](255) NULL,
                                    	[PartnerGln] [varchar](255) NULL,
                                    	[PartnerId] [int] NULL,
                                    	[PartnerNaziv] [varchar](500) NOT NULL,
                                    	[XmlPotpisani] [varchar](max) NULL,
                                    	[Status_Id] [int] NOT NULL,
                                    	[StatusOpis] [varchar](255) NOT NULL,
                                    	[PoslovniStatus_Id] [int] NOT NULL,
                                    	[PoslovniStatusOpis] [varchar](255) NOT NULL,
                                    	[Tip_Id] [int] NOT NULL,
                                    	[TipOpis] [varchar](255) NOT NULL,
                                    	[TipOdbijanja] [varchar](255) NULL,
                                    	[VrijemeOdbijanja] [datetime] NULL,
                                    	[RazlogOdbijanja] [varchar](7000) NULL,
                                    	[IsIzvjescenoOdbijanje] [bit] NOT NULL,
                                    	[FiskaliziranVrijeme] [datetime] NULL,
                                    	[FiskaliziranXml] [varchar](max) NULL,
                                    	[IsFiskaliziran] [bit] NOT NULL,
                                    	[IsLikvidiran] [bit] NOT NULL,
                                    	[Vizualizacija] [varchar](max) NULL,
                                    	[VizualizacijaEkstenzija] [varchar](255) NULL,
                                    	[Guid] [varchar](255) NOT NULL,
                                    	[IsAktivan] [bit] NOT NULL,
                                    	[PrimioKorisnik] [varchar](500) NOT NULL,
                                     CONSTRAINT [PK_EraPrimljeno] PRIMARY KEY CLUSTERED 
                                    (
                                    	[Id] ASC
                                    )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, OPTIMIZE_FOR_SEQUENTIAL_KEY = OFF) ON [PRIMARY]
                                    ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]

                                    ALTER TABLE [dbo].[EraReceived] ADD  CONSTRAINT [DF_EraReceived_IsIzvjescenoOdbijanje]  DEFAULT ((0)) FOR [IsIzvjescenoOdbijanje]



                                    """;
    }
}
