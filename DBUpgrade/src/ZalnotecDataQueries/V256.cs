/*
 * Adds a nullable bit column UvozIzvodaUzVodeciBrojBanke to PostavkeFinancijsko in one T-SQL
 * statement.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V256
    {
        public const string query = @"ALTER TABLE PostavkeFinancijsko ADD UvozIzvodaUzVodeciBrojBanke bit null";
    }
}
