/*
 * Adds nullable int column ZakljucenjePoreznogPeriodaDanUMjesecu to PostavkeAplikacija, and
 * existing rows hold NULL.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V99
    {
        public const string query = @"ALTER TABLE PostavkeAplikacija ADD ZakljucenjePoreznogPeriodaDanUMjesecu int null";
    }
}
