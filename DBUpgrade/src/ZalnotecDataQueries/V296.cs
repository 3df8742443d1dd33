/*
 * Links Protokol.ProjektId to FinProjekti with a checked foreign key; the script needs the
 * FinProjekti table from V294 to exist.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V296
    {
        public const string query = @"
ALTER TABLE [dbo].[Protokol]  WITH CHECK ADD  CONSTRAINT [FK_FinProjekti_Protokol] FOREIGN KEY([ProjektId])
REFERENCES [dbo].[FinProjekti] ([Id])                   
";

    }
}
