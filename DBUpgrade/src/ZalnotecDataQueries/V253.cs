/*
 * Adds a nullable DatumVrijemeKnjizenja datetime column to Temeljnica through one constant T-SQL
 * statement.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V253
    {
        public const string query = @"  ALTER TABLE Temeljnica ADD DatumVrijemeKnjizenja datetime null
                                        

                                     ";
    }
}
