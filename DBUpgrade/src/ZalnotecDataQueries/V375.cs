/*
 * Sets KontrolaUnosaDatumaBrojGodina to 1 only where it is NULL, keeping any value already stored.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V375
    {
        public const string query = @"

  UPDATE PostavkeAplikacija SET KontrolaUnosaDatumaBrojGodina = 1 WHERE KontrolaUnosaDatumaBrojGodina IS NULL

";
    }
}
