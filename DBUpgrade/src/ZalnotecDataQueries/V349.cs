/*
 * Adds isArhiviran; NOT NULL with DEFAULT fills existing rows with 0.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V349
    {
        public const string query = @"
ALTER TABLE [ZakljucenjePoreznogPerioda] ADD [isArhiviran] [bit] NOT NULL DEFAULT 0
";
    }
}
