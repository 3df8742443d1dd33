/*
 * Drops the check constraint CK_Drzava_PozivniBroj from DRZAVA; the statement errors if the
 * constraint is absent.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V59
    {
        public const string query =
        @"ALTER TABLE DRZAVA DROP CONSTRAINT CK_Drzava_PozivniBroj
        ";
    }
}
