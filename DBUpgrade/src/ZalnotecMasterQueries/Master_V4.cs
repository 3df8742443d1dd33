/*
 * Holds the statement that adds a required MasterAdmin bit to Korisnik; existing rows are filled
 * with its default of 0.
 */
namespace DBUpgrade.ZalnotecMasterQueries
{
    public class Master_V4
    {
        public const string query = @"

ALTER TABLE Korisnik ADD MasterAdmin bit not null default 0

                                   




                                    ";
    }

}
