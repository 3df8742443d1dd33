/*
 * Drops the IX_Drzava_Kod and IX_Drzava_PozivniBroj indexes from DRZAVA.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V60
    {
        public const string query = @"

 DROP INDEX IX_Drzava_Kod ON DRZAVA
DROP INDEX IX_Drzava_PozivniBroj ON DRZAVA

";
    }
}
