/*
 * Retypes KontoPozicijaPDV.KontniPlan_ID as smallint, then adds foreign keys to KontniPlan and
 * PozicijaPDV. Because of WITH CHECK, either fails if existing rows hold ids with no match.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V13
    {
        public static string query = @"

alter table KontoPozicijaPDV alter column KontniPlan_ID smallint 

ALTER TABLE [dbo].[KontoPozicijaPDV]  WITH CHECK ADD  CONSTRAINT [FK_KontoPozicijaPDV_KontniPlan] FOREIGN KEY([KontniPlan_ID])
REFERENCES [dbo].[KontniPlan] ([Id])

ALTER TABLE [dbo].[KontoPozicijaPDV]  WITH CHECK ADD  CONSTRAINT [FK_KontoPozicijaPDV_PozicijaPDV] FOREIGN KEY([PozicijaPDVID])
REFERENCES [dbo].[PozicijaPDV] ([Id])
           
            ";
    }
}
