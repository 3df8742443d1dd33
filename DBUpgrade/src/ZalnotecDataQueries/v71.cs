/*
 * Adds the foreign key from TecRazlikeStavke.TecRazZaglavlje_Id to TecRazlikeZaglavlje.Id, so both
 * tables must already exist.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
  public  class V71
    {

        public const string query = @"

ALTER TABLE [dbo].[TecRazlikeStavke]  WITH CHECK ADD  CONSTRAINT [FK_TecRazlikeStavke_TecRazlikeZaglavlje] FOREIGN KEY([TecRazZaglavlje_Id])
REFERENCES [dbo].[TecRazlikeZaglavlje] ([Id])
        ";
    }
}
