/*
 * Sets isKontrolaPoreznogPerioda to 1 for every KontniPlan row whose id appears in
 * KontoPozicijaPdv; other rows keep their value.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V348
    {
        public const string query = @"

 -- KONTNI PLAN - UPDATE isKontrolaPoreznogPerioda=True za ona konta koja se nalaze u tabeli  KontoPozicijaPdv
  UPDATE KontniPlan SET isKontrolaPoreznogPerioda=1 WHERE id in (SELECT kontniplan_id FROM KontoPozicijaPdv)

";
    }
}
