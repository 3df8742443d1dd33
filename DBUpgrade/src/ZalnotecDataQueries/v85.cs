/*
 * Converts Dokument_Id to nullable smallint in Protokol, KnjigaIra and KnjigaUra. Any stored value
 * outside -32,768 to 32,767 makes its statement fail.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V85
    {
        public const string query = @"

            ALTER TABLE Protokol ALTER COLUMN Dokument_Id smallint null
            ALTER TABLE KnjigaIra ALTER COLUMN Dokument_Id smallint null
            ALTER TABLE KnjigaUra ALTER COLUMN Dokument_Id smallint null
        ";
    }
}
