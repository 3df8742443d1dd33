/*
 * Adds nullable varchar(21) column Iban to Protokol, and existing rows hold NULL.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V92
    {
        public const string query = @"ALTER TABLE Protokol ADD Iban varchar(21)
         
        ";
    }
}
