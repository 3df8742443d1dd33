/*
 * Adds nullable RadnaTemeljnicaId to TecRazlikeZaglavlje, then a foreign key from it to
 * TemeljnicaRadna.ID. Rows left NULL are not checked by the key.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
   public class V74
    {
        public const string query = @"
            ALTER TABLE TecRazlikeZaglavlje ADD RadnaTemeljnicaId int null

            ALTER TABLE [dbo].[TecRazlikeZaglavlje]  WITH CHECK ADD  CONSTRAINT [FK_TecRazlikeZaglavlje_RadnaTemeljnica] FOREIGN KEY([RadnaTemeljnicaId])
                                REFERENCES [dbo].[TemeljnicaRadna] ([ID])
        ";
    }
}
