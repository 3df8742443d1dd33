/*
 * Adds a checked foreign key from PoslovniSubjekt.Mjesto_Id to Mjesto.Id, and any existing
 * non-null Mjesto_Id without a match makes it fail.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V8
    {

        /// <summary>
        /// A static field, not a const, so its value is read at run time.
        /// </summary>
        public static string query = @"ALTER TABLE [dbo].[PoslovniSubjekt]  WITH CHECK ADD  CONSTRAINT [FK_PoslovniSubjekt_Mjesto] FOREIGN KEY([Mjesto_Id])
REFERENCES [dbo].[Mjesto] ([Id])";
    }
}
