/*
 * Makes Protokol.DokumentStatus_Id a nullable smallint, and stored values outside the smallint
 * range make the statement fail.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V88
    {
        public const string query = @"

            ALTER TABLE Protokol ALTER COLUMN DokumentStatus_Id smallint null
         
        ";
    }
}
