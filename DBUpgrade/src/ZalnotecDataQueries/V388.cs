/*
 * Inserts the Parametar ProfipsImportNepoznatiPartnerId with value 0 from a fixed date, without
 * checking for an existing row.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V388
    {
        public const string query = @"

        INSERT INTO Parametar (Naziv, Vrijednost, DatumOd) VALUES ('ProfipsImportNepoznatiPartnerId', 0, '2026-07-06')

";
    }
}
