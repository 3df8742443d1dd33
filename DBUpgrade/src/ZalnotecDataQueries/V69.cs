/*
 * Creates TecRazlikeZaglavlje, a header row with a number, a year, a calculation date and several
 * flags. Through four foreign keys it can also point to a partner, an account, a Temeljnica and a
 * currency. Those four referenced tables must exist before the script runs.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V69
    {
        /// <summary>
        /// Only four columns have defaults: PoDatumuTemeljnice (0), PoDatumuRacuna (1), Aktivan (1)
        /// and ObracunSaldakonti (1). Broj, Godina, DatumObracuna, Otvorene and Napomena are NOT
        /// NULL without defaults, so every insert must give them. KontniPlan_Id and Valuta_Id are
        /// smallint to match their referenced keys, and the Temeljnica key targets its ID column.
        /// ArhivskaGodina_Id is a plain nullable int with no key in this script.
        /// </summary>
        public const string query = @"
           CREATE TABLE [dbo].[TecRazlikeZaglavlje](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[Broj] [int] NOT NULL,
	[Godina] [int] NOT NULL,
	[DatumObracuna] [date] NOT NULL,
	[Otvorene] [bit] NOT NULL,
	[Partner_Id] [int] NULL,
	[KontniPlan_Id] [smallint] NULL,
	[Temeljnica_Id] [int] NULL,
	[PoDatumuTemeljnice] [bit] NOT NULL,
	[PoDatumuRacuna] [bit] NOT NULL,
	[Valuta_Id] [smallint] NULL,
	[Aktivan] [bit] NOT NULL,
	[ArhivskaGodina_Id] [int] NULL,
	[ObracunSaldakonti] [bit] NOT NULL,
	[Napomena] [varchar](250) NOT NULL,
 CONSTRAINT [PK_TecRazlikeZaglavlje] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]



SET ANSI_PADDING OFF


ALTER TABLE [dbo].[TecRazlikeZaglavlje]  WITH CHECK ADD  CONSTRAINT [FK_TecRazlikeZaglavlje_KontniPlan] FOREIGN KEY([KontniPlan_Id])
REFERENCES [dbo].[KontniPlan] ([Id])


ALTER TABLE [dbo].[TecRazlikeZaglavlje] CHECK CONSTRAINT [FK_TecRazlikeZaglavlje_KontniPlan]


ALTER TABLE [dbo].[TecRazlikeZaglavlje]  WITH CHECK ADD  CONSTRAINT [FK_TecRazlikeZaglavlje_Partner] FOREIGN KEY([Partner_Id])
REFERENCES [dbo].[Partner] ([Id])


ALTER TABLE [dbo].[TecRazlikeZaglavlje] CHECK CONSTRAINT [FK_TecRazlikeZaglavlje_Partner]


ALTER TABLE [dbo].[TecRazlikeZaglavlje]  WITH CHECK ADD  CONSTRAINT [FK_TecRazlikeZaglavlje_Temeljnica] FOREIGN KEY([Temeljnica_Id])
REFERENCES [dbo].[Temeljnica] ([ID])


ALTER TABLE [dbo].[TecRazlikeZaglavlje] CHECK CONSTRAINT [FK_TecRazlikeZaglavlje_Temeljnica]


ALTER TABLE [dbo].[TecRazlikeZaglavlje]  WITH CHECK ADD  CONSTRAINT [FK_TecRazlikeZaglavlje_Valuta] FOREIGN KEY([Valuta_Id])
REFERENCES [dbo].[Valuta] ([Id])


ALTER TABLE [dbo].[TecRazlikeZaglavlje] CHECK CONSTRAINT [FK_TecRazlikeZaglavlje_Valuta]


ALTER TABLE [dbo].[TecRazlikeZaglavlje] ADD  CONSTRAINT [DF_TecRazlikeZaglavlje_PoDatumuTemeljnice]  DEFAULT ((0)) FOR [PoDatumuTemeljnice]


ALTER TABLE [dbo].[TecRazlikeZaglavlje] ADD  CONSTRAINT [DF_TecRazlikeZaglavlje_PoDatumuRacuna]  DEFAULT ((1)) FOR [PoDatumuRacuna]


ALTER TABLE [dbo].[TecRazlikeZaglavlje] ADD  CONSTRAINT [DF_TecRazlikeZaglavlje_Aktivan]  DEFAULT ((1)) FOR [Aktivan]


ALTER TABLE [dbo].[TecRazlikeZaglavlje] ADD  CONSTRAINT [DF_TecRazlikeZaglavlje_ObracunSaldakonti]  DEFAULT ((1)) FOR [ObracunSaldakonti]



        ";
    }
}
