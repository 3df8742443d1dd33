/*
 * Inserts the version row, ID 'verzija' with DatabaseVersion 1, into SystemVerzija without
 * checking for an existing row.
 */
namespace DBUpgrade.ZalnotecDocumentQueries
{
    public class V1_Document
    {

        public const string query = """

                                                 INSERT INTO [dbo].[SystemVerzija] (ID, DatabaseVersion) VALUES ('verzija', 1)

                                    """;
    }
}
