/*
 * Adds nullable int column Partner_Id to Dnevnik, and existing rows hold NULL.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V96
    {
        public const string query = @"ALTER TABLE Dnevnik ADD Partner_Id int null

         
        ";
    }
}
