/*
 * Holds the statement that adds a nullable varchar(50) SifraTemeERacun column to KorisnikPostavke.
 */
namespace DBUpgrade.ZalnotecMasterQueries
{
        
    public class Master_V11
    {
        public const string query = @"
             ALTER TABLE KorisnikPostavke ADD SifraTemeERacun VARCHAR(50) 
";
    }
}
