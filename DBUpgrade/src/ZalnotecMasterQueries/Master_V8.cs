/*
 * Adds Aktivan, default 1, to KorisnikPostavke only when COL_LENGTH finds no such column, so
 * reruns leave it alone.
 */
namespace DBUpgrade.ZalnotecMasterQueries
{
    public class Master_V8
    {
        public const string query = @"IF COL_LENGTH('dbo.KorisnikPostavke', 'Aktivan') IS NULL
BEGIN
   ALTER TABLE KorisnikPostavke ADD Aktivan bit not null default(1)
END";
    }

}
