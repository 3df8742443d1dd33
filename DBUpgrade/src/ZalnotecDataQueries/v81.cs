/*
 * Adds nullable bit column UplataNijeStvorenaKrozTemeljnicu to DnevnikRadna, and existing rows
 * hold NULL.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V81
    {

        public const string query = @"ALTER TABLE DnevnikRadna ADD  UplataNijeStvorenaKrozTemeljnicu bit null";
    }
}
