/*
 * Exposes the V2 step as a compile-time constant query.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V2
    {
        public const string query = "";
    }
}
