/*
 * Holds the statement that adds a nullable varchar(MAX) PasswordIDXSaltedHash column to Korisnik.
 */
namespace DBUpgrade.ZalnotecMasterQueries
{


    public class Master_V6
    {
        public const string query = "ALTER TABLE KORISNIK ADD PasswordIDXSaltedHash varchar(MAX) null";
    }
}
