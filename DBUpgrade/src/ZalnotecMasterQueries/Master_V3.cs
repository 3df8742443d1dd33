/*
 * Holds the statement that adds a required Naziv varchar(200) column to MasterDetails; existing
 * rows are filled from its default.
 */
namespace DBUpgrade.ZalnotecMasterQueries
{
    public class Master_V3
    {
        public const string query = @"

ALTER TABLE MasterDetails ADD  Naziv Varchar(200) NOT NULL default ''

                                   




                                    ";
    }

}
