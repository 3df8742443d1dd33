/*
 * Holds the statement that changes the Naziv column of Tvrtka to varchar(200).
 */
namespace DBUpgrade.ZalnotecMasterQueries
{
    public class Master_V2
    {
        public const string query = @"

ALTER TABLE Tvrtka ALTER COLUMN Naziv Varchar(200)";
    }

}
