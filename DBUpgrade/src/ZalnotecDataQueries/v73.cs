/*
 * Adds nullable bit column TemTecajnihRazlika to NalogVrsta, and existing rows hold NULL.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V73
    {

        public const string query = @"
            ALTER TABLE NalogVrsta ADD TemTecajnihRazlika bit null
        ";
    }
}
