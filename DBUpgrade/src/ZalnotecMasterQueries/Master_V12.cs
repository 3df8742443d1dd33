/*
 * Holds four ALTER TABLE statements that add nullable varchar(50) columns to KorisnikPostavke.
 * They run in one batch, and none of them checks whether its column already exists.
 */
namespace DBUpgrade.ZalnotecMasterQueries
{
    public class Master_V12
    {
        public const string query = @"
             ALTER TABLE KorisnikPostavke ADD ZadnjaTvrtkaFinId varchar(50) null
             ALTER TABLE KorisnikPostavke ADD ZadnjaTvrtkaProtId varchar(50) null
             ALTER TABLE KorisnikPostavke ADD ZadnjaTvrtkaPutniId varchar(50) null
             ALTER TABLE KorisnikPostavke ADD ZadnjaTvrtkaEracId varchar(50) null
";
    }
}
