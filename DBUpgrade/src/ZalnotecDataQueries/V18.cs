/*
 * Retypes DnevnikRadna.DatumDokumenta as a nullable date; existing values must convert to date.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V18
    {
        public static string query = @"
        alter table DnevnikRadna alter column DatumDokumenta  Date null 
        ";
    }
}
