/*
 * Adds non-null bit column ZakljucajPorezniPeriod to PostavkeFinancijsko, and the default '0'
 * fills existing rows with 0.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V101
    {
        public const string query = @"ALTER TABLE PostavkeFinancijsko ADD  ZakljucajPorezniPeriod bit not null default '0' ";
    }
}
