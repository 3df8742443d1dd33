/*
 * Adds a nullable smallint BankaId column to IzvodiKontiranja through one T-SQL statement.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V254
    {
        public const string query = @"  ALTER TABLE IzvodiKontiranja ADD BankaId smallint null                                   

                                     ";
    }
}
