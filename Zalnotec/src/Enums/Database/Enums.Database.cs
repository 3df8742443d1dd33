namespace Zalnotec.Enums.Database
{
	/// <summary>
	/// PODACI IZ MASTER BAZE - BAZA NA KOJOJ SU ZASNOVNA APP_ GRUPA BAZA
	/// 
	/// Kod pristupa druge strane potrebno je provjeriti jesu li master podaci kod nas isti kao kod druge strane
	/// </summary>
	public enum DatabaseEnum
	{
		/// <summary>
		/// BAZA PODATAKA - SADRŽI PODATKE IZ MASATER BAZE
		/// </summary>
		ZalnotecData = 0,

		/// <summary>
		/// MASTER BAZA PODATAKA
		/// </summary>
		ZalnotecMaster = 1,

		/// <summary>
		/// KORIŠTI SE KOD OTVARANJA REPORTA
		/// </summary>
		ZalnotecReports = 2,

		/// <summary>
		/// BAZA ZA SPREMANJE EINVOICE PODATAKA
		/// </summary>
		ZalnotecEInvoice = 3,

		/// <summary>
		/// BAZA ZA SPREMANJE DOKUMENATA
		/// </summary>
		ZalnotecDocuments = 4,

	}
}
