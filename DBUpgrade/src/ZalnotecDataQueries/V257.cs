/*
 * Adds a varchar(300) Operater column to BlagajnaStavke and BlagajnaUplatniceIsplatnice, with no
 * explicit NULL clause.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V257
    {
        public const string query = @"ALTER TABLE BlagajnaStavke add Operater varchar(300)
                                    ALTER TABLE BlagajnaUplatniceIsplatnice add Operater varchar(300)";
    }
}
