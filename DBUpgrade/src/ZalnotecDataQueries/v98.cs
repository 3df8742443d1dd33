/*
 * Adds nullable int column ArhivskaGodina_Id to BlagajnaStavke, and existing rows hold NULL.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V98
    {
        public const string query = @"ALTER TABLE BlagajnaStavke ADD ArhivskaGodina_Id int null";
    }
}
