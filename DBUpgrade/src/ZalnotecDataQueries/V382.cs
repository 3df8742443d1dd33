/*
 * Adds a NOT NULL bit DozvoliUvozUProtokolNeFiskaliziranihF2ERacuna to PostavkeAplikacija, and the
 * default 0 fills existing rows.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V382
    {
        public const string query = @"ALTER TABLE PostavkeAplikacija ADD DozvoliUvozUProtokolNeFiskaliziranihF2ERacuna bit NOT NULL DEFAULT 0;";
    }
}
