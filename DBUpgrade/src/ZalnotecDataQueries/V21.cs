/*
 * Moves exchange-list header data into a new TecajnaListaMaster table and points each TecajnaLista
 * row at one header through a required foreign key. The script has no existence checks, so it
 * expects TecajnaListaMaster to be absent and TecajnaLista to still have Datum and IznosBanka.
 */
namespace DBUpgrade.ZalnotecDataQueries;

internal class V21
{
    /// <summary>
    /// Adding TecajnaListaMaster_ID as NOT NULL without a default succeeds only while TecajnaLista
    /// is empty. The defaults ('' for BrojTecajneListe and Napomena, 1 for Aktivan) apply to later
    /// inserts. SET ANSI_PADDING OFF runs after CREATE TABLE, so it does not change the varchar
    /// columns created above. Each DROP COLUMN fails if an index or constraint depends on that
    /// column.
    /// </summary>
    public const string query = """
                                CREATE TABLE [dbo].[TecajnaListaMaster](
                                	                                [Id] [int] IDENTITY(1,1) NOT NULL,
                                	                                [DatumUtvrde] [date] NULL,
                                	                                [Datum] [date] NOT NULL,
                                	                                [BrojTecajneListe] [varchar](50) NOT NULL,
                                	                                [Aktivan] [bit] NOT NULL,
                                	                                [Napomena] [varchar](255) NOT NULL,
                                                                 CONSTRAINT [PK_TecajnaListaMaster] PRIMARY KEY CLUSTERED 
                                                                (
                                	                                [Id] ASC
                                                                )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
                                                                ) ON [PRIMARY]

                                                            

                                                                SET ANSI_PADDING OFF
                                                               

                                                                ALTER TABLE [dbo].[TecajnaListaMaster] ADD  CONSTRAINT [DF_TecajnaListaMaster_BrojTecajneListe]  DEFAULT ('') FOR [BrojTecajneListe]
                                                             

                                                                ALTER TABLE [dbo].[TecajnaListaMaster] ADD  CONSTRAINT [DF_TecajnaListaMaster_Aktivan]  DEFAULT ((1)) FOR [Aktivan]
                                                              

                                                                ALTER TABLE [dbo].[TecajnaListaMaster] ADD  CONSTRAINT [DF_TecajnaListaMaster_Napomena]  DEFAULT ('') FOR [Napomena]
                                                                
                                                                ALTER TABLE TecajnaLista ADD TecajnaListaMaster_ID int not null

                                                                ALTER TABLE [dbo].[TecajnaLista]  WITH CHECK ADD  CONSTRAINT [FK_TecajnaLista_TecajnaListaMaster] FOREIGN KEY([TecajnaListaMaster_ID])
                                                                REFERENCES [dbo].[TecajnaListaMaster] ([Id])

                                                                ALTER TABLE TecajnaLista DROP COLUMN Datum
                                                                ALTER TABLE TecajnaLista DROP COLUMN IznosBanka

                                                                
                                """;
}
