/*
 * Changes PoslovniSubjekt.PoreznaOznaka to varchar(50), and the statement fails if a stored value
 * is longer than 50 characters.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V79
    {
        public const string query = @"ALTER TABLE PoslovniSubjekt ALTER COLUMN PoreznaOznaka Varchar(50)";
    }
}
