/*
 * Retypes FinObracunKamataStavke.ValutaId as nullable smallint and adds a checked foreign key from
 * it to Valuta. It also adds nullable working and posted Temeljnica links to
 * FinKompenzacijeZaglavlje.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V290
    {
        /// <summary>
        /// WITH CHECK validates existing rows, so any non-NULL ValutaId missing from Valuta makes
        /// adding the key fail.
        /// </summary>
        public const string query = @"  ALTER TABLE [dbo].[FinObracunKamataStavke] ALTER COLUMN ValutaId smallint null
                                        ALTER TABLE [dbo].[FinObracunKamataStavke]  WITH CHECK ADD  CONSTRAINT [FK_FinObracunKamataStavke_Valuta] FOREIGN KEY([ValutaId])  REFERENCES[dbo].[Valuta] ([Id])

                                        ALTER TABLE FinKompenzacijeZaglavlje ADD TemeljnicaRadna_Id int null
                                        ALTER TABLE FinKompenzacijeZaglavlje ADD Temeljnica_Id int null
                                       
                                      
";

    }
}
