/*
 * Adds six nullable numeric(15,2) columns to CustomPdvObrazacPolja, a NabavnaVrijednost and
 * ProdajnaVrijednost pair for each of positions 701 to 703, in one all-or-nothing ALTER.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V383
    {
        public const string query = @"

		Alter table [CustomPdvObrazacPolja] add
			[Poz701NabavnaVrijednost] [numeric](15, 2) NULL,
			[Poz701ProdajnaVrijednost] [numeric](15, 2) NULL,
			[Poz702NabavnaVrijednost] [numeric](15, 2) NULL,
			[Poz702ProdajnaVrijednost] [numeric](15, 2) NULL,
			[Poz703NabavnaVrijednost] [numeric](15, 2) NULL,
			[Poz703ProdajnaVrijednost] [numeric](15, 2) NULL
		";
    }
}
