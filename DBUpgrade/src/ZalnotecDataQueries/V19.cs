/*
 * Adds two lookup tables, PoreznaIspostava and PoreznoMjesto, links PoslovniSubjekt to
 * PoreznoMjesto and drops the PoslovniSubjekt.PoreznaUprava column. Each step first checks the
 * catalog, so running the script again skips work already done. The order is required:
 * PoreznoMjesto's foreign key needs PoreznaIspostava, and PoslovniSubjekt's foreign key needs
 * PoreznoMjesto.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V19
    {
        /// <summary>
        /// The sysobjects checks use xtype 'U', so only user tables count. The PoreznoMjesto
        /// foreign key sits inside the same BEGIN block as its CREATE TABLE, which keeps a rerun
        /// from adding the constraint twice. WITH CHECK finds no rows to validate on a new table.
        /// On PoslovniSubjekt, the new PoreznoMjesto_Id is NULL for every row, which also passes.
        /// Sifra is char(4), so a value like '12' is stored space-padded to four characters.
        /// Dropping PoreznaUprava fails if an index or constraint still depends on it.
        /// </summary>
        public static string query = @"-------------------------------------------------------------------
                    --- Datum: 2017.04.25
                    --- Autor: Novak
                    --- App: ProwisNG
                    --- Ver: 1.5.4.0
                    -------------------------------------------------------------------

                    --- Nova tablica Porezna ispostava za listu poreznih ispostava u RH
                    IF NOT EXISTS (select * from sysobjects where name='PoreznaIspostava' and xtype='U')
                        BEGIN
                        CREATE TABLE [dbo].[PoreznaIspostava](
	                    [Id] [int] IDENTITY(1,1) NOT NULL,
	                    [Naziv] [varchar](150) NOT NULL,
	                    [Napomena] [varchar](100) NULL,
	                    [Aktivan] [bit] NOT NULL,
                     CONSTRAINT [PK_PoreznaIspostava] PRIMARY KEY CLUSTERED 
                    (
	                    [Id] ASC
                    )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
                    ) ON [PRIMARY]
                    END

                    --- Nova tablica Porezna mjesta za listu poreznih mjesta u RH
                    --- Referenca poreznog mjesta na poreznu ispostavu
                    IF NOT EXISTS (select * from sysobjects where name='PoreznoMjesto' and xtype='U')
                    BEGIN
                    CREATE TABLE [dbo].[PoreznoMjesto](
	                    [Id] [int] IDENTITY(1,1) NOT NULL,
	                    [Naziv] [varchar](150) NOT NULL,
	                    [PoreznaIspostava_Id] [int] NOT NULL,
	                    [Sifra] [char](4) NOT NULL,
	                    [Adresa] [varchar](100) NULL,
	                    [Mjesto_Id] [int] NOT NULL,
	                    [Napomena] [varchar](100) NULL,
	                    [Aktivan] [bit] NOT NULL,
                     CONSTRAINT [PK_PoreznoMjesto] PRIMARY KEY CLUSTERED 
                    (
	                    [Id] ASC
                    )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
                    ) ON [PRIMARY]

                    ALTER TABLE [dbo].[PoreznoMjesto]  WITH CHECK ADD  CONSTRAINT [FK_PoreznoMjesto_PoreznaIspostava] FOREIGN KEY([PoreznaIspostava_Id])
                    REFERENCES [dbo].[PoreznaIspostava] ([Id])

                    ALTER TABLE [dbo].[PoreznoMjesto] CHECK CONSTRAINT [FK_PoreznoMjesto_PoreznaIspostava]
                    END

                    --- Novo polje u tablici Poslovnoga subjekta za odabir poreznog mjesta te referenca na tablicu poreznih mjesta

                    IF NOT EXISTS(SELECT * FROM SYS.COLUMNS WHERE OBJECT_ID = OBJECT_ID(N'dbo.PoslovniSubjekt') AND NAME = 'PoreznoMjesto_Id')
                    BEGIN
                        ALTER TABLE dbo.PoslovniSubjekt
                            ADD PoreznoMjesto_Id int NULL
        
                        ALTER TABLE [dbo].[PoslovniSubjekt]  WITH CHECK ADD  CONSTRAINT [FK_PoslovniSubjekt_PoreznoMjesto] FOREIGN KEY([PoreznoMjesto_Id])
                    REFERENCES [dbo].[PoreznoMjesto] ([Id])


                    ALTER TABLE [dbo].[PoslovniSubjekt] CHECK CONSTRAINT [FK_PoslovniSubjekt_PoreznoMjesto]

                    END

                    --- Brisanje polja PoreznaUprava koje se više ne koristi
                    IF EXISTS(SELECT * FROM SYS.COLUMNS WHERE OBJECT_ID = OBJECT_ID(N'dbo.PoslovniSubjekt') AND NAME = 'PoreznaUprava')
                    BEGIN
                    ALTER TABLE PoslovniSubjekt DROP COLUMN PoreznaUprava; 
                    END




        ";
    }
}
