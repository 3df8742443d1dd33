/*
 * The query text holds only a line break, so it runs no statements.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V65
    {
        public const string query = @"
";
    }
}
