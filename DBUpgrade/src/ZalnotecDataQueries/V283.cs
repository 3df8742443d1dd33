/*
 * Runs the same recalculation as V282, word for word, so applying it again rewrites the cached
 * counts, totals and numbers of active Temeljnica and TemeljnicaRadna rows from their current
 * active journal lines.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
	public class V283
	{
		/// <summary>
		/// Saldo is the sum of Duguje minus Potrazuje over active lines, so it equals the
		/// difference of the two stored sums. For a four-digit Godina, str pads it to ten
		/// characters, ltrim strips the padding, and substring(...,3,2) keeps the last two digits.
		/// </summary>
		public const string query = @"
        UPDATE Temeljnica SET 
 
         VirtualBrojStavkiTemeljnice            = (SELECT COUNT(*) FROM Dnevnik where Temeljnica_Id = t.ID and aktivan = 1),
         VirtualTemeljnicaDuguje                = COALESCE((SELECT SUM(Duguje) FROM Dnevnik where Temeljnica_Id = t.ID and aktivan = 1),0),
         VirtualTemeljnicaPotrazuje             = COALESCE((SELECT SUM(Potrazuje) FROM Dnevnik where Temeljnica_Id = t.ID and aktivan = 1),0),
         VirtualTemeljnicaSaldo                 = COALESCE((SELECT SUM(Duguje - Potrazuje) FROM Dnevnik where Temeljnica_Id = t.ID and aktivan = 1),0),
         VirtualTemeljnicaBroj                  = COALESCE(ltrim((SELECT Sifra from nalogvrsta where Id = t.NalogVrsta_Id))+'/'+REPLICATE('0',5-LEN(RTRIM(t.TemeljnicaBroj)))+RTRIM(t.TemeljnicaBroj) +'-'+substring(ltrim(str(T.Godina)),3,2),'')
 
         from Temeljnica t where t.aktivan      = 1


         UPDATE TemeljnicaRadna SET 
 
         VirtualBrojStavkiTemeljnice            = (SELECT COUNT(*) FROM DnevnikRadna where Temeljnica_Id = t.ID and aktivan = 1),
         VirtualTemeljnicaDuguje                = COALESCE((SELECT SUM(Duguje) FROM DnevnikRadna where Temeljnica_Id = t.ID and aktivan = 1),0),
         VirtualTemeljnicaPotrazuje             = COALESCE((SELECT SUM(Potrazuje) FROM DnevnikRadna where Temeljnica_Id = t.ID and aktivan = 1),0),
         VirtualTemeljnicaSaldo                 = COALESCE((SELECT SUM(Duguje - Potrazuje) FROM DnevnikRadna where Temeljnica_Id = t.ID and aktivan = 1),0),
         VirtualTemeljnicaBroj                  = COALESCE(ltrim((SELECT Sifra from nalogvrsta where Id = t.NalogVrsta_Id))+'/'+REPLICATE('0',5-LEN(RTRIM(t.TemeljnicaBroj)))+RTRIM(t.TemeljnicaBroj) +'-'+substring(ltrim(str(T.Godina)),3,2),'')
 
         from TemeljnicaRadna t where t.aktivan = 1


        ";

	}
}
