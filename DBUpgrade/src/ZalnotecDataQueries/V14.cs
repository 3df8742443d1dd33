/*
 * Adds nullable ReverseCharge bit flags to Dokument and KnjigaUra; new inserts default them to 0.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V14
    {
        public static string query = @" ALTER TABLE Dokument ADD ReverseChargeDok bit NULL default(0)
        ALTER TABLE KnjigaUra add ReverseCharge bit NULL default(0)           
            ";
    }
}
