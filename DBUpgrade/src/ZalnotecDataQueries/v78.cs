/*
 * Sets Notices.Title to varchar(200), and ALTER COLUMN fails if any stored value does not fit.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V78
    {
        public const string query = @"ALTER TABLE Notices ALTER COLUMN Title Varchar(200)";
    }
}
