/*
 * Adds nullable numeric(10,6) TecajVrijednost to Protokol, which allows at most 9999.999999.
 * Existing rows get NULL, not 0.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V86
    {
        public const string query = @"

            ALTER TABLE Protokol ADD TecajVrijednost numeric(10,6) null default 0
         
        ";
    }
}
