/*
 * Creates table ProtokolTransakcijePlacanja, whose rows point to Protokol through Protokol_Id,
 * then adds its foreign key and column defaults. The IF NOT EXISTS test guards only the CREATE
 * TABLE statement, and every later ALTER runs regardless of the outcome of that test. The test
 * matches any object named ProtokolTransakcijePlacanja in sysobjects, whatever its type.
 */
using System;

namespace DBUpgrade.ZalnotecDataQueries
{
    public class V91
    {
        /// <summary>
        /// Protokol must already exist for the foreign key, which is added WITH CHECK and then
        /// enabled by CHECK CONSTRAINT. When an insert omits them, the bit flags UPlacanju,
        /// Neuspjeh and Placen start at 0, Aktivan starts at 1, and Iznos, IznosDevizni and
        /// TecajVrijednost start at 0. Napomena is varchar, so its default 0 is stored as the text
        /// '0'. TecajVrijednost numeric(10,6) holds at most 9999.999999. SET ANSI_PADDING OFF
        /// follows the CREATE and does not affect the columns above, and the final SET statements
        /// change only session settings.
        /// </summary>
        public const string query = @"      
    IF NOT EXISTS (SELECT * FROM sysobjects WHERE name='ProtokolTransakcijePlacanja')
               CREATE TABLE [dbo].[ProtokolTransakcijePlacanja](
	            [Id] [int] IDENTITY(1,1) NOT NULL,
	            [Protokol_Id] [int] NOT NULL,
	            [Iznos] [numeric](18, 2) NOT NULL,
	            [UPlacanju] [bit] NOT NULL,
	            [Neuspjeh] [bit] NOT NULL,
	            [Placen] [bit] NOT NULL,
	            [DatumPlacanja] [datetime] NULL,
	            [DatumPlacen] [datetime] NULL,
	            [DatumNeuspjeh] [datetime] NULL,
	            [ProveoPlacanjeKorisnik_Id] [varchar](11) NULL,
	            [ProveoPlacanjeKorisnik] [varchar](200) NULL,
	            [Napomena] [varchar](250) NOT NULL,
	            [Aktivan] [bit] NOT NULL,
	            [RezerviraoKorisnik_Id] [varchar](11) NULL,
	            [Rezervirao] [varchar](200) NULL,
	            [DatumRezervacije] [datetime] NULL,
	            [Valuta_Id] [smallint] NULL,
	            [IznosDevizni] [numeric](18, 2) NULL,
	            [TecajVrijednost] [numeric](10, 6) NULL,
             CONSTRAINT [PK_ProtokolTransakcijePlacanja] PRIMARY KEY CLUSTERED 
            (
	            [Id] ASC
            )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
            ) ON [PRIMARY]



            SET ANSI_PADDING OFF


            ALTER TABLE [dbo].[ProtokolTransakcijePlacanja]  WITH CHECK ADD  CONSTRAINT [FK_ProtokolTransakcijePlacanja_Protokol] FOREIGN KEY([Protokol_Id])            REFERENCES [dbo].[Protokol] ([Id])


            ALTER TABLE [dbo].[ProtokolTransakcijePlacanja] CHECK CONSTRAINT [FK_ProtokolTransakcijePlacanja_Protokol]
            ALTER TABLE [dbo].[ProtokolTransakcijePlacanja] ADD  CONSTRAINT [DF_ProtokolTransakcijePlacanja_Iznos]  DEFAULT ((0)) FOR [Iznos]
            ALTER TABLE [dbo].[ProtokolTransakcijePlacanja] ADD  CONSTRAINT [DF_ProtokolTransakcijePlacanja_UPlacanju]  DEFAULT ((0)) FOR [UPlacanju]
            ALTER TABLE [dbo].[ProtokolTransakcijePlacanja] ADD  CONSTRAINT [DF_ProtokolTransakcijePlacanja_Neuspjeh]  DEFAULT ((0)) FOR [Neuspjeh]
            ALTER TABLE [dbo].[ProtokolTransakcijePlacanja] ADD  CONSTRAINT [DF_ProtokolTransakcijePlacanja_Placen]  DEFAULT ((0)) FOR [Placen]
            ALTER TABLE [dbo].[ProtokolTransakcijePlacanja] ADD  CONSTRAINT [DF_ProtokolTransakcijePlacanja_Napomena]  DEFAULT ((0)) FOR [Napomena]
            ALTER TABLE [dbo].[ProtokolTransakcijePlacanja] ADD  CONSTRAINT [DF_ProtokolTransakcijePlacanja_Aktivan]  DEFAULT ((1)) FOR [Aktivan]
            ALTER TABLE [dbo].[ProtokolTransakcijePlacanja] ADD  CONSTRAINT [DF_ProtokolTransakcijePlacanja_IznosDevizni]  DEFAULT ((0)) FOR [IznosDevizni]
            ALTER TABLE [dbo].[ProtokolTransakcijePlacanja] ADD  CONSTRAINT [DF_ProtokolTransakcijePlacanja_TecajVrijednost]  DEFAULT ((0)) FOR [TecajVrijednost]
            /****** Object:  Table [dbo].[ProtokolObrocnoPlacanje]    Script Date: 12/07/2018 08:08:33 ******/
            SET ANSI_NULLS ON
            SET QUOTED_IDENTIFIER ON
            SET ANSI_PADDING ON



         
        ";
    }
}
