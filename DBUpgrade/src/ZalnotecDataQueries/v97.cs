/*
 * Adds a checked foreign key from Dnevnik.Partner_Id to Partner.Id. Any existing non-null value
 * without a matching Partner makes it fail.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V97
    {
        public const string query = @" ALTER TABLE [dbo].[Dnevnik]  WITH CHECK ADD  CONSTRAINT [FK_Dnevnik_Pravi_Partner] FOREIGN KEY([Partner_Id])
                                REFERENCES [dbo].[Partner] ([Id])

         
        ";
    }
}
