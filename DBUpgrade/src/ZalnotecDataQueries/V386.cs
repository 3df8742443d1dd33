/*
 * Adds a nullable DatumIzdavanja to Protokol, matching the column V385 gives KnjigaIra.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V386
    {
        public const string query = @"

        ALTER TABLE Protokol ADD DatumIzdavanja DATETIME NULL;

        ";
    }
}
