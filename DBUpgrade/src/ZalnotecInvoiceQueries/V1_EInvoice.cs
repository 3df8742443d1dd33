/*
 * Holds the SQL that inserts the 'verzija' row into SystemVerzija with version 1.
 */
namespace DBUpgrade.ZalnotecInvoiceQueries
{
    public class V1_EInvoice
    {
        public const string query = @"
             INSERT INTO [dbo].[SystemVerzija] (ID, DatabaseVersion) VALUES ('verzija', 1)
";



    }




}
