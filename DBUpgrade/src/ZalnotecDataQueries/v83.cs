/*
 * Adds non-null bit column ZbrojiPretUTek to BilancnePozicijeIzvjestajStavke only when it is
 * absent, so a rerun skips the ALTER. The string default 'False' converts to bit 0, and that value
 * fills existing rows.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V83
    {


        public const string query = @"
                    IF NOT EXISTS(SELECT *
                              FROM   INFORMATION_SCHEMA.COLUMNS
                              WHERE  TABLE_NAME = 'BilancnePozicijeIzvjestajStavke'
                                     AND COLUMN_NAME = 'ZbrojiPretUTek') 
                    ALTER TABLE BilancnePozicijeIzvjestajStavke  ADD ZbrojiPretUTek bit not null default 'False' ";
    }
}
