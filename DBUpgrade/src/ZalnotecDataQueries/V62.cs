/*
 * Changes KontniPlan.Naziv to varchar(200) NOT NULL; any row with a null Naziv makes this fail.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V62
    {
        public const string query = @"
Alter table KontniPlan alter column Naziv varchar(200) not null 

";
    }
}
