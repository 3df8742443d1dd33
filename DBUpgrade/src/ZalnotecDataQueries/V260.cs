/*
 * Adds four nullable Virtual columns to each of KnjigaIra, KnjigaUra and Uplata, one ALTER TABLE
 * per table.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V260
    {
        /// <summary>
        /// Each ALTER TABLE ADD takes a comma-separated list; Uplata gets VirtualPovezana where the
        /// others get VirtualDMinP, and numeric(18, 2) holds 16 integer digits plus 2 decimals.
        /// </summary>
        public const string query = @"

		ALTER TABLE dbo.KnjigaIra ADD
		VirtualSaldo numeric(18, 2) NULL,
		VirtualDevSaldo numeric(18, 2) NULL,
		VirtualTemeljnica varchar(250) NULL,
		VirtualDMinP numeric(18, 2) NULL
	
		ALTER TABLE dbo.KnjigaUra ADD
		VirtualSaldo numeric(18, 2) NULL,
		VirtualDevSaldo numeric(18, 2) NULL,
		VirtualTemeljnica varchar(250) NULL,
		VirtualDMinP numeric(18, 2) NULL	
	
		ALTER TABLE dbo.Uplata ADD
		VirtualSaldo numeric(18, 2) NULL,
		VirtualDevSaldo numeric(18, 2) NULL,
		VirtualTemeljnica varchar(250) NULL,
		VirtualPovezana varchar(250) NULL







		
		


		


		




";
    }
}
