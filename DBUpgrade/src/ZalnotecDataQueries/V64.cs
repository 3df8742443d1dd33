/*
 * Creates TecajnaListaZaglavljeBanka, links it to Banka through Banka_Id, and adds a nullable
 * TecListaBanka_Id to TecajnaListaMaster with a foreign key to the new table.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V64
    {
        /// <summary>
        /// The new table must exist before either key is added, so CREATE TABLE comes first. Of the
        /// three rate flags, only SrednjiTecajDefault defaults to 1; KupovniTecajDefault and
        /// ProdajniTecajDefault default to 0, and Aktivan defaults to 1. Existing
        /// TecajnaListaMaster rows get NULL in the new column, which the key allows.
        /// </summary>
        public const string query = @"
CREATE TABLE [dbo].[TecajnaListaZaglavljeBanka](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[Banka_Id] [smallint] NOT NULL,
	[KupovniTecajDefault] [bit] NOT NULL,
	[SrednjiTecajDefault] [bit] NOT NULL,
	[ProdajniTecajDefault] [bit] NOT NULL,
	[Aktivan] [bit] NOT NULL,
 CONSTRAINT [PK_TecajnaListaZaglavljeBanka] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]



ALTER TABLE [dbo].[TecajnaListaZaglavljeBanka] ADD  CONSTRAINT [DF_TecajnaListaZaglavljeBanka_KupovniTecajDefault]  DEFAULT ((0)) FOR [KupovniTecajDefault]


ALTER TABLE [dbo].[TecajnaListaZaglavljeBanka] ADD  CONSTRAINT [DF_TecajnaListaZaglavljeBanka_SrednjiTecajDefault]  DEFAULT ((1)) FOR [SrednjiTecajDefault]


ALTER TABLE [dbo].[TecajnaListaZaglavljeBanka] ADD  CONSTRAINT [DF_TecajnaListaZaglavljeBanka_ProdajniTecajDefault]  DEFAULT ((0)) FOR [ProdajniTecajDefault]


ALTER TABLE [dbo].[TecajnaListaZaglavljeBanka] ADD  CONSTRAINT [DF_TecajnaListaZaglavljeBanka_Aktivan]  DEFAULT ((1)) FOR [Aktivan]


ALTER TABLE TecajnaListaMaster ADD TecListaBanka_Id int null

 ALTER TABLE [dbo].[TecajnaListaMaster]  WITH CHECK ADD  CONSTRAINT [FK_TecListBanka_TecListMaster] FOREIGN KEY([TecListaBanka_Id])
                                REFERENCES [dbo].[TecajnaListaZaglavljeBanka] ([Id])

ALTER TABLE [dbo].[TecajnaListaZaglavljeBanka]  WITH CHECK ADD  CONSTRAINT [FK_TecListBanka_Banke] FOREIGN KEY([Banka_Id])
                                REFERENCES [dbo].[Banka] ([Id])



";
    }
}
