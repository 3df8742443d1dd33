/*
 * Adds a nullable bit isUlaziUPdvIspravak to KnjigaIra, so existing rows hold NULL, not 0.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V373
    {
        public const string query = @"

    ALTER TABLE KnjigaIra ADD isUlaziUPdvIspravak bit NULL;

";
    }
}
