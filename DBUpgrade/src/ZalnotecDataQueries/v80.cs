/*
 * Changes PoreznoMjesto.Mjesto_Id to int, and every stored value must convert to int or the
 * statement fails.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V80
    {

        public const string query = @"ALTER TABLE PoreznoMjesto ALTER COLUMN Mjesto_Id int";
    }
}
