/*
 * Adds a nullable int ArhivskaGodina_Id to FinKompenzacijeZaglavlje, and existing rows receive
 * NULL.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V368
    {
        public const string query = @"ALTER TABLE [FinKompenzacijeZaglavlje] ADD [ArhivskaGodina_Id] [int] NULL";
    }
}
