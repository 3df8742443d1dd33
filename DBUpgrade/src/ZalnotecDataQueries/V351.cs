/*
 * Sets IsObrt to 1 when naziv contains obrt and isVrijednostUTransparentnost to 1 when konto
 * starts with 3, otherwise 0. A NULL naziv or konto matches neither pattern and stays NULL.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V351
    {
        public const string query = @"
            UPDATE Partner SET IsObrt=0 WHERE naziv NOT LIKE '%obrt%'
            UPDATE Partner SET IsObrt=1 WHERE naziv LIKE '%obrt%'

            UPDATE KontniPlan SET isVrijednostUTransparentnost=1 WHERE konto LIKE '3%'
            UPDATE KontniPlan SET isVrijednostUTransparentnost=0 WHERE konto NOT LIKE '3%'
            ";
    }
}
