/*
 * Holds the statement that adds a nullable varchar(50) SifraTemeProtokol column to
 * KorisnikPostavke.
 */
namespace DBUpgrade.ZalnotecMasterQueries
{
    public class Master_V9
    {
        public const string query = @"
             ALTER TABLE KorisnikPostavke ADD SifraTemeProtokol VARCHAR(50) 
";
    }

}
