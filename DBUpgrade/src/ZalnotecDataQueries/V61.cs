/*
 * Adds PodnozjeIspisa to PoslovniSubjekt; the '' default fills existing rows, which satisfies NOT
 * NULL.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V61
    {
        public const string query = @" Alter table PoslovniSubjekt add PodnozjeIspisa varchar(MAX) not null default '' ";
    }
}
