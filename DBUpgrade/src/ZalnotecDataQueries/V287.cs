/*
 * Adds the columns used for interest-calculation invoices: a prefix and a postfix setting in
 * PostavkeFinancijsko, and an invoice flag and counter in KnjigaIra. It also adds links from
 * FinObracunKamataZaglavljePartner to a working and a posted Temeljnica, all nullable.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
	public class V287
	{
		public const string query = @" 

        ALTER TABLE PostavkeFinancijsko ADD ObracunKamataRacunPrefix varchar(100) null
        ALTER TABLE PostavkeFinancijsko ADD ObracunKamataRacunPostfix varchar(100) null
        ALTER TABLE KnjigaIra ADD KamatniRacun bit null
        ALTER TABLE KnjigaIra ADD KamatniRacunBrojacDokumenta int null
        ALTER TABLE FinObracunKamataZaglavljePartner ADD RadnaTemeljnica_Id int null
        ALTER TABLE FinObracunKamataZaglavljePartner ADD Temeljnica_Id int null";

	}
}
