/*
 * Adds nullable columns to three tables: DatumIzdavanja to KnjigaIra, DatumStavke to
 * ProtokolIzvodStavke and FiskalizacijaTip to ValreniaPromet.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V385
    {
        public const string query = @"

    ALTER TABLE KnjigaIra ADD DatumIzdavanja DATETIME NULL;
    ALTER TABLE ProtokolIzvodStavke ADD DatumStavke DATETIME NULL;
    ALTER TABLE ValreniaPromet ADD FiskalizacijaTip INT NULL;

        ";
    }
}
