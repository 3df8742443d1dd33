/*
 * Replaces the IX_Partner index on dbo.Partner, when one exists, with a unique index over Sifra,
 * Aktivan and a new nullable DatumBrisanja column.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V10
    {
        /// <summary>
        /// SQL Server treats NULLs as equal in a unique index. Two rows with Sifra 100, Aktivan 1
        /// and no DatumBrisanja therefore clash. Every row starts with NULL, so any existing
        /// duplicate of Sifra plus Aktivan makes the index creation fail.
        /// </summary>
        public static string query = @"IF  EXISTS (SELECT * FROM sys.indexes WHERE object_id = OBJECT_ID(N'[dbo].[Partner]') AND name = N'IX_Partner')
                                        DROP INDEX [IX_Partner] ON [dbo].[Partner] WITH ( ONLINE = OFF )
                                     
                                        ALTER TABLE Partner ADD  DatumBrisanja DATETIME NULL                                      

                                        CREATE UNIQUE NONCLUSTERED INDEX [Brisanje] ON [dbo].[Partner] 
                                        (
                                            [Sifra] ASC,
                                            [Aktivan] ASC,
                                            [DatumBrisanja] ASC
                                        )WITH (STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
                                        ";
    }
}
