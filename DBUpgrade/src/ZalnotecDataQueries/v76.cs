/*
 * Drops table Notices when a user table of that name exists, and otherwise does nothing.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
   public class V76
    {

        public const string query = @"IF OBJECT_ID(N'Notices', N'U') IS NOT NULL   
DROP TABLE Notices  ";
    }
}
