/*
 * Creates the FinProjekti table with an identity primary key, then adds and enables checked
 * foreign keys from PartnerId to Partner and from ValutaId to Valuta.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V294
    {
        /// <summary>
        /// Aktivan is NOT NULL with no default, so every insert must supply it, while the separate
        /// JeAktivan flag may stay NULL. SET ANSI_PADDING OFF affects only columns created later in
        /// the same session, not the table just built. CHECK CONSTRAINT re-enables each key after
        /// it is added, so later inserts and updates are validated against Partner and Valuta.
        /// </summary>
        public const string query = @"
CREATE TABLE [dbo].[FinProjekti](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[Sifra] [varchar](250) NULL,
	[OznakaUgovora] [varchar](250) NULL,
	[VrijednostDevizno] [decimal](18, 2) NULL,
	[Vrijednost] [decimal](18, 2) NULL,
	[ValutaId] [smallint] NULL,
	[DatumPocetka] [datetime] NULL,
	[DatumZavrsetka] [datetime] NULL,
	[RokDatum] [datetime] NULL,
	[PartnerId] [int] NULL,
	[JeAktivan] [bit] NULL,
	[Napomena] [text] NULL,
	[Tecaj] [decimal](18, 6) NULL,
	[Aktivan] [bit] NOT NULL,
 CONSTRAINT [PK_FinProjekti] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]



SET ANSI_PADDING OFF


ALTER TABLE [dbo].[FinProjekti]  WITH CHECK ADD  CONSTRAINT [FK_FinProjekti_Partner] FOREIGN KEY([PartnerId])
REFERENCES [dbo].[Partner] ([Id])


ALTER TABLE [dbo].[FinProjekti] CHECK CONSTRAINT [FK_FinProjekti_Partner]


ALTER TABLE [dbo].[FinProjekti]  WITH CHECK ADD  CONSTRAINT [FK_FinProjekti_Valuta] FOREIGN KEY([ValutaId])
REFERENCES [dbo].[Valuta] ([Id])


ALTER TABLE [dbo].[FinProjekti] CHECK CONSTRAINT [FK_FinProjekti_Valuta]




                                      
";

    }
}
