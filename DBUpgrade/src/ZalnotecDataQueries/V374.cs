/*
 * Adds a nullable int KontrolaUnosaDatumaBrojGodina to PostavkeAplikacija; V375 then fills its
 * NULLs with 1.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V374
    {
        public const string query = @"

  ALTER TABLE PostavkeAplikacija ADD KontrolaUnosaDatumaBrojGodina INT NULL

";
    }
}
