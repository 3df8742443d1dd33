/*
 * Holds one script that makes five changes in order. It creates Nadogradnja and seeds one row
 * named PRODUKCIJA, then creates DevSettings with a single row. It then adds four columns to
 * KorisnikPostavke and one nullable varchar(max) column each to Tvrtka_Korisnik and MasterDetails.
 * Each CREATE TABLE comes before the ALTER and INSERT on that table, and no step checks whether
 * its table or column already exists.
 */
namespace DBUpgrade.ZalnotecMasterQueries
{
    public class Master_V15
    {
        /// <summary>
        /// The seeded Nadogradnja row repeats the string held by the column default, so rows
        /// inserted without IdentifikatorKanala get the same channel identifier. DevSettings.Id has
        /// no IDENTITY, so the seed row sets Id 1 explicitly. In SQL Server, a nullable column
        /// added with a DEFAULT but without WITH VALUES leaves existing rows NULL.
        /// SifraTemeZalnotecSolutions is therefore NULL on old KorisnikPostavke rows, while the NOT
        /// NULL SID column fills them with 'PROD'.
        /// </summary>
        public const string query = @"


-- Nadogradnja (CREATE) - Tablica za kanal nadogradnje
 /*******************************************************************************************************************/
        CREATE TABLE [dbo].[Nadogradnja](
	        [Id] [int] IDENTITY(1,1) NOT NULL,
	        [IdentifikatorKanala] [varchar](255) NULL,
	        [NazivKanala] [varchar](255) NULL,
         CONSTRAINT [PK_Nadogradnja] PRIMARY KEY CLUSTERED 
        (
	        [Id] ASC
        )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, OPTIMIZE_FOR_SEQUENTIAL_KEY = OFF) ON [PRIMARY]
        ) ON [PRIMARY]

        ALTER TABLE [dbo].[Nadogradnja] ADD  CONSTRAINT [DF_Nadogradnja_IdentifikatorKanala]  DEFAULT ('46a9a387-d30a-48e4-a28f-14c15e33d6ba') FOR [IdentifikatorKanala]
        INSERT INTO Nadogradnja (IdentifikatorKanala, NazivKanala) VALUES ('46a9a387-d30a-48e4-a28f-14c15e33d6ba', 'PRODUKCIJA');
 /*******************************************************************************************************************/

-- DevSettings (CREATE) - Tablica za opće postavke
 /*******************************************************************************************************************/
		CREATE TABLE [dbo].[DevSettings](
			[Id] [int] NOT NULL,
			[SysLock] [bit] NOT NULL,
		 CONSTRAINT [PK_DevSettings] PRIMARY KEY CLUSTERED 
		(
			[Id] ASC
		)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, OPTIMIZE_FOR_SEQUENTIAL_KEY = OFF) ON [PRIMARY]
		) ON [PRIMARY]


		ALTER TABLE [dbo].[DevSettings] ADD  CONSTRAINT [DF_DevSettings_SysLock]  DEFAULT ((0)) FOR [SysLock]
		INSERT INTO [dbo].[DevSettings] (Id, SysLock) VALUES (1, 0);
 /*******************************************************************************************************************/


-- KorisnikPostavke (ALTER) - Postavke za Solutions i Session
 /*******************************************************************************************************************/
        ALTER TABLE KorisnikPostavke ADD SifraTemeZalnotecSolutions INT NULL DEFAULT (0);
        ALTER TABLE KorisnikPostavke ADD ZadnjaTvrtkaZalnotecSolutions VARCHAR(255) NULL;
        ALTER TABLE KorisnikPostavke ADD JezikZalnotecSolutions VARCHAR(255) NULL;
        ALTER TABLE KorisnikPostavke ADD SID VARCHAR(1000) NOT NULL DEFAULT('PROD');
 /*******************************************************************************************************************/


-- Tvrtka_Korisnik (ALTER) - Polje za standardnu licencu
 /*******************************************************************************************************************/
ALTER TABLE Tvrtka_Korisnik ADD StandardLic VARCHAR(MAX) NULL;
 /*******************************************************************************************************************/

-- MasterDetails (ALTER) - Polje za accounting licencu
 /*******************************************************************************************************************/
ALTER TABLE MasterDetails ADD AccLic VARCHAR(MAX) NULL;
 /*******************************************************************************************************************/

";
    }

}
