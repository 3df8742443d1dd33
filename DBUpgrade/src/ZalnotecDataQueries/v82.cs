/*
 * The query constant holds only whitespace and issues no SQL statement.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V82
    {

        public const string query = @"




            ";
    }
}
