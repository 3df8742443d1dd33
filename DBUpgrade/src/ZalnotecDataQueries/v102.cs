/*
 * Adds two nullable varchar(50) columns to Djelatnik in one batch, and existing rows hold NULL in
 * both.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V102
    {
        public const string query = @"  ALTER TABLE Djelatnik ADD  SifraOpcineGradaPrebivalista varchar(50)
                                        ALTER TABLE Djelatnik ADD  SifraOpcineGradaRadnogMjesta varchar(50) ";
    }
}
