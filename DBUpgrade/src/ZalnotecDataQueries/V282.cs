/*
 * Recomputes the cached summary columns of each active Temeljnica and TemeljnicaRadna row from its
 * active lines in Dnevnik and DnevnikRadna. It runs as one batch of two UPDATE ... FROM
 * statements, and rows with aktivan = 0 keep their old values.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
	public class V282
	{
		/// <summary>
		/// A header with no active lines gets a count of 0, and COALESCE turns its empty sums into
		/// 0. The number is built as Sifra, '/', TemeljnicaBroj zero-padded to five characters,
		/// '-', then the last two digits of Godina: Sifra 'UR' with number '42' gives 'UR/00042-'
		/// followed by those two digits. A missing Sifra makes the concatenation NULL, and so does
		/// a number longer than five characters, because REPLICATE with a negative count returns
		/// NULL. In both cases the outer COALESCE stores ''.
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
