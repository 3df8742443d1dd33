/*
 * Adds a NOT NULL bit ContainsComboBoxSearchModeUkljucen to PostavkeKorisnik, and the default 0
 * fills existing rows.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V389
    {
        public const string query = @"

        ALTER TABLE PostavkeKorisnik ADD ContainsComboBoxSearchModeUkljucen bit NOT NULL DEFAULT 0;

";
    }
}
