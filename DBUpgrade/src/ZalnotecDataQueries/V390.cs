namespace DBUpgrade.ZalnotecDataQueries
{
    /// <summary>
    /// Widens the share to numeric(5,2), so an account's costs can go 100 percent to one cost centre.
    /// </summary>
    public class V390
    {
        public const string query = @"

        ALTER TABLE KontniPlanRaspodjelaMjestaTroska ALTER COLUMN Postotak numeric(5, 2) NOT NULL;

";
    }
}
