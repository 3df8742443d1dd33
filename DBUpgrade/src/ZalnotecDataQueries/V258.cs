/*
 * Adds nullable int TecRazlikaStavkaId columns to DnevnikRadna and Dnevnik, plus a nullable bit
 * USustavuPDV column to PostavkeFinancijsko.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V258
    {
        public const string query = @"ALTER TABLE DnevnikRadna  ADD TecRazlikaStavkaId int null
                                    ALTER TABLE Dnevnik  ADD TecRazlikaStavkaId int null
                                    ALTER TABLE PostavkeFinancijsko ADD USustavuPDV bit null";
    }
}
