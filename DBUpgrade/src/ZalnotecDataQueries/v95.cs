/*
 * Changes KontniPlan.Naziv to varchar(500), and the statement fails if a stored value cannot
 * convert.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V95
    {
        public const string query = @"ALTER TABLE KontniPlan ALTER COLUMN Naziv varchar(500)

         
        ";
    }
}
