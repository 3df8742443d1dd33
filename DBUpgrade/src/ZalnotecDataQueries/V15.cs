/*
 * Makes UplataID nullable in both RazradaPoreza NaplacenaReal tables and adds nullable storno id
 * columns beside it. Adds OsnovicaMozeSeOdbiti to four RazradaPoreza tables.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V15
    {
        /// <summary>
        /// The ADD statements are unguarded, so the batch expects none of these columns to exist
        /// yet. The OsnovicaMozeSeOdbiti columns are NOT NULL default 0, which fills existing rows
        /// with 0.00.
        /// </summary>
        public static string query = @" ALTER TABLE RazradaPorezaURANaplacenaReal ADD  KnjigaUraStornoID int NULL
                                        ALTER TABLE RazradaPorezaURANaplacenaReal ALTER COLUMN UplataID int NULL
                                        ALTER TABLE RazradaPorezaIRANaplacenaReal ADD  KnjigaIRAStornoID  int null
                                        ALTER TABLE RazradaPorezaIRANaplacenaReal ALTER COLUMN UplataID int NULL    
                                        ALTER TABLE RazradaPorezaIRANaplacenaReal ADD  OsnovicaMozeSeOdbiti decimal(15,2) NOT NULL default(0)   
                                        ALTER TABLE RazradaPorezaURANaplacenaReal ADD  OsnovicaMozeSeOdbiti decimal(15,2) NOT NULL default(0)
                                        ALTER TABLE RazradaPorezaUra ADD  OsnovicaMozeSeOdbiti decimal(15,2) NOT NULL default(0)   
                                        ALTER TABLE RazradaPorezaIra ADD  OsnovicaMozeSeOdbiti decimal(15,2) NOT NULL default(0)";
    }
}
