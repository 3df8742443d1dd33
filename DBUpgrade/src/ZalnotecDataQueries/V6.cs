/*
 * Creates RazradaPorezaURANaplacenaReal, whose rows hold a base amount and two tax amounts. Each
 * row is tied to a KnjigaUra, Uplata and SaldakontiVeze row and can also carry a tax category, a
 * rate and a PDV position. Six foreign keys reach those tables, so all of them must exist before
 * the script runs.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    /// <summary>
    /// The nullable columns are the category, rate, rate value, PDV position and DatumBrisanja;
    /// every other column must be given on insert or come from a default.
    /// </summary>
    public class V6
    {
        /// <summary>
        /// The three amounts are numeric(15, 2), so values up to 9999999999999.99 fit.
        /// VrijednostPorezneStope is decimal(4, 2), so a rate of 25 is stored as 25.00, while any
        /// value of 100 or more overflows. Both ReverseCharge and Aktivan default to 0. The Uplata
        /// and SaldakontiVeze keys have no separate CHECK CONSTRAINT line, but WITH CHECK ADD
        /// already leaves them enforced like the others.
        /// </summary>
        public static string query = @"
CREATE TABLE [dbo].[RazradaPorezaURANaplacenaReal](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[KnjigaUraId] [int] NOT NULL,
	[KategorijaPoreza_Id] [int] NULL,
	[PoreznaStopaId] [int] NULL,
	[VrijednostPorezneStope] [decimal](4, 2) NULL,
	[PozicijaPdvId] [int] NULL,
	[IznosOsnovica] [numeric](15, 2) NOT NULL,
	[IznosPorezMozeOdbiti] [numeric](15, 2) NOT NULL,
	[IznosPorezNeMozeOdbiti] [numeric](15, 2) NOT NULL,
	[UplataID] [int] NOT NULL,
	[SaldaKontiVezeID] [int] NOT NULL,
	[ReverseCharge] [bit] NOT NULL,
	[DatumBrisanja] [DateTime] NULL,
	[Aktivan] [bit] NOT NULL,
 CONSTRAINT [PK_RazradaPorezaURANaplacenaReal] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]



SET ANSI_PADDING OFF


ALTER TABLE [dbo].[RazradaPorezaURANaplacenaReal]  WITH CHECK ADD  CONSTRAINT [FK_RazradaPorezaURANaplacenaReal_KategorijaPoreza] FOREIGN KEY([KategorijaPoreza_Id])
REFERENCES [dbo].[KategorijaPoreza] ([Id])


ALTER TABLE [dbo].[RazradaPorezaURANaplacenaReal] CHECK CONSTRAINT [FK_RazradaPorezaURANaplacenaReal_KategorijaPoreza]


ALTER TABLE [dbo].[RazradaPorezaURANaplacenaReal]  WITH CHECK ADD  CONSTRAINT [FK_RazradaPorezaURANaplacenaReal_KnjigaUra] FOREIGN KEY([KnjigaUraId])
REFERENCES [dbo].[KnjigaUra] ([Id])


ALTER TABLE [dbo].[RazradaPorezaURANaplacenaReal] CHECK CONSTRAINT [FK_RazradaPorezaURANaplacenaReal_KnjigaUra]


ALTER TABLE [dbo].[RazradaPorezaURANaplacenaReal]  WITH CHECK ADD  CONSTRAINT [FK_RazradaPorezaURANaplacenaReal_PoreznaStopa] FOREIGN KEY([PoreznaStopaId])
REFERENCES [dbo].[PoreznaStopa] ([Id])


ALTER TABLE [dbo].[RazradaPorezaURANaplacenaReal]  WITH CHECK ADD  CONSTRAINT [FK_RazradaPorezaURANaplacenaReal_Uplata] FOREIGN KEY([UplataID])
REFERENCES [dbo].[Uplata] ([ID])


ALTER TABLE [dbo].[RazradaPorezaURANaplacenaReal]  WITH CHECK ADD  CONSTRAINT [FK_RazradaPorezaURANaplacenaReal_SaldaKontiVeze] FOREIGN KEY([SaldaKontiVezeID])
REFERENCES [dbo].[SaldakontiVeze] ([Id])


ALTER TABLE [dbo].[RazradaPorezaURANaplacenaReal] CHECK CONSTRAINT [FK_RazradaPorezaURANaplacenaReal_PoreznaStopa]


ALTER TABLE [dbo].[RazradaPorezaURANaplacenaReal]  WITH CHECK ADD  CONSTRAINT [FK_RazradaPorezaURANaplacenaReal_PozicijaPdv] FOREIGN KEY([PozicijaPdvId])
REFERENCES [dbo].[PozicijaPdv] ([Id])


ALTER TABLE [dbo].[RazradaPorezaURANaplacenaReal] CHECK CONSTRAINT [FK_RazradaPorezaURANaplacenaReal_PozicijaPdv]


ALTER TABLE [dbo].[RazradaPorezaURANaplacenaReal] ADD  CONSTRAINT [DF_RazradaPorezaURANaplacenaReal_ReverseCharge]  DEFAULT ((0)) FOR [ReverseCharge]


ALTER TABLE [dbo].[RazradaPorezaURANaplacenaReal] ADD  CONSTRAINT [DF_RazradaPorezaURANaplacenaReal_Aktivan]  DEFAULT ((0)) FOR [Aktivan]



";
    }
}
