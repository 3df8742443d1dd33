/*
 * Holds a T-SQL script that creates table TecRazlikeStavke and ties nine of its id columns to
 * other tables through foreign keys. The script is one batch with no GO separators, so the CREATE
 * TABLE has to come before the ALTER statements that reference the new table. The referenced
 * tables KnjigaIra, KnjigaUra, KontniPlan, Partner, Uplata and Valuta must already exist, or the
 * batch fails at the first one that is missing.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
   public class V70
    {


        /// <summary>
        /// TecRazZaglavlje_Id gets no foreign key here; V71's script adds it. Each key is added
        /// WITH CHECK and then named again in CHECK CONSTRAINT, which leaves it enabled, and
        /// because the table is new and empty the check finds no rows to reject. IDENTITY(1,1)
        /// numbers rows from 1 upward. TecRazlikaIznosDuguje is the only NOT NULL amount, so every
        /// insert must supply it. TecajVrijednost keeps six decimals, for example 7.534512, while
        /// the two amounts keep two.
        /// </summary>
        public const string query = @"
           CREATE TABLE [dbo].[TecRazlikeStavke](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[Partner_Id] [int] NULL,
	[KontniPlan_Id] [smallint] NULL,
	[KnjigaUra_Id] [int] NULL,
	[KnjigaIra_Id] [int] NULL,
	[StornoUra_Id] [int] NULL,
	[StornoIra_Id] [int] NULL,
	[Uplata_Id] [int] NULL,
	[StornoUplata_Id] [int] NULL,
	[TecRazZaglavlje_Id] [int]  NULL,
	[Valuta_Id] [smallint] NULL,
	[TecRazlikaIznosDuguje] [decimal](18, 2) NOT NULL,
	[TecRazlikaIznosPotrazuje] [decimal](18, 2) NULL,
	[TecajVrijednost] [decimal](18, 6) NULL,
 CONSTRAINT [PK_TecRazlikeStavke] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]



ALTER TABLE [dbo].[TecRazlikeStavke]  WITH CHECK ADD  CONSTRAINT [FK_TecRazlikeStavke_KnjigaIra] FOREIGN KEY([KnjigaIra_Id])
REFERENCES [dbo].[KnjigaIra] ([Id])


ALTER TABLE [dbo].[TecRazlikeStavke] CHECK CONSTRAINT [FK_TecRazlikeStavke_KnjigaIra]


ALTER TABLE [dbo].[TecRazlikeStavke]  WITH CHECK ADD  CONSTRAINT [FK_TecRazlikeStavke_KnjigaIra1] FOREIGN KEY([StornoIra_Id])
REFERENCES [dbo].[KnjigaIra] ([Id])


ALTER TABLE [dbo].[TecRazlikeStavke] CHECK CONSTRAINT [FK_TecRazlikeStavke_KnjigaIra1]


ALTER TABLE [dbo].[TecRazlikeStavke]  WITH CHECK ADD  CONSTRAINT [FK_TecRazlikeStavke_KnjigaUra] FOREIGN KEY([KnjigaUra_Id])
REFERENCES [dbo].[KnjigaUra] ([Id])


ALTER TABLE [dbo].[TecRazlikeStavke] CHECK CONSTRAINT [FK_TecRazlikeStavke_KnjigaUra]


ALTER TABLE [dbo].[TecRazlikeStavke]  WITH CHECK ADD  CONSTRAINT [FK_TecRazlikeStavke_KnjigaUra1] FOREIGN KEY([StornoUra_Id])
REFERENCES [dbo].[KnjigaUra] ([Id])


ALTER TABLE [dbo].[TecRazlikeStavke] CHECK CONSTRAINT [FK_TecRazlikeStavke_KnjigaUra1]


ALTER TABLE [dbo].[TecRazlikeStavke]  WITH CHECK ADD  CONSTRAINT [FK_TecRazlikeStavke_KontniPlan] FOREIGN KEY([KontniPlan_Id])
REFERENCES [dbo].[KontniPlan] ([Id])


ALTER TABLE [dbo].[TecRazlikeStavke] CHECK CONSTRAINT [FK_TecRazlikeStavke_KontniPlan]


ALTER TABLE [dbo].[TecRazlikeStavke]  WITH CHECK ADD  CONSTRAINT [FK_TecRazlikeStavke_Partner] FOREIGN KEY([Partner_Id])
REFERENCES [dbo].[Partner] ([Id])


ALTER TABLE [dbo].[TecRazlikeStavke] CHECK CONSTRAINT [FK_TecRazlikeStavke_Partner]


ALTER TABLE [dbo].[TecRazlikeStavke]  WITH CHECK ADD  CONSTRAINT [FK_TecRazlikeStavke_Uplata] FOREIGN KEY([Uplata_Id])
REFERENCES [dbo].[Uplata] ([ID])


ALTER TABLE [dbo].[TecRazlikeStavke] CHECK CONSTRAINT [FK_TecRazlikeStavke_Uplata]


ALTER TABLE [dbo].[TecRazlikeStavke]  WITH CHECK ADD  CONSTRAINT [FK_TecRazlikeStavke_Uplata1] FOREIGN KEY([StornoUplata_Id])
REFERENCES [dbo].[Uplata] ([ID])


ALTER TABLE [dbo].[TecRazlikeStavke] CHECK CONSTRAINT [FK_TecRazlikeStavke_Uplata1]


ALTER TABLE [dbo].[TecRazlikeStavke]  WITH CHECK ADD  CONSTRAINT [FK_TecRazlikeStavke_Valuta] FOREIGN KEY([Valuta_Id])
REFERENCES [dbo].[Valuta] ([Id])


ALTER TABLE [dbo].[TecRazlikeStavke] CHECK CONSTRAINT [FK_TecRazlikeStavke_Valuta]




        ";
    }
}
