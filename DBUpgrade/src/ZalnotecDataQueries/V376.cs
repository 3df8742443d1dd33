/*
 * Adds a NOT NULL bit ProwisRobnoIsLinkaniServer to PostavkeKorisnik, and the default 0 fills
 * existing rows.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V376
    {
        public const string query = @"ALTER TABLE PostavkeKorisnik ADD ProwisRobnoIsLinkaniServer bit NOT NULL DEFAULT 0;";
    }
}
