/*
 * Adds AOPOznaka and Nivo; existing rows get NULL, and only later inserts that omit AOPOznaka get
 * ''.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V63
    {
        public const string query = @"
            alter table BilancnePozicijeIzvjestajStavke add AOPOznaka varchar(10) null default ''
            alter table BilancnePozicijeIzvjestajStavke add Nivo int null
";
    }
}
