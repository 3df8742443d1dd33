/*
 * Adds a checked foreign key from IzvodiKontiranja.BankaId, added by V254, to Banka.Id; existing
 * non-null values without a match make it fail.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V255
    {
        public const string query = @"  ALTER TABLE [dbo].[IzvodiKontiranja]  WITH CHECK ADD  CONSTRAINT [FK_IzvodiKontiranja_Banka] FOREIGN KEY([BankaId])
REFERENCES [dbo].[Banka] ([Id])                                   

                                     ";
    }
}
