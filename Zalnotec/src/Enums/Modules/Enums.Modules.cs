namespace Zalnotec.Enums.Modules
{
	/// <summary>
	/// Oznake licenci CODE LICENCE CONTROL
	/// </summary>
	public enum ModuleEnum
	{	
		/// <summary>
		/// ***MAIN*** - Općenito, funkcionalnosti za aplikaciju
		/// </summary>
		MAIN = 0,

		/// <summary>
		/// ***DMS_SPORE***, ***DMS_HANDLER*** - Obrada podataka vezanih uz DMS sub nivo aplikacije - podrazumevaju se i MAIN lovezani na kraj DMS_APP_INDEX-a, za svu obradu koda prema serverima i uslugama
		/// </summary>
		DMS_HANDLER = 10,

		/// <summary>
		/// *** API SPORE *** - Obrada podataka vezanih uz API sub nivo aplikacije - podrazumevaju se i MAIN lovezani na kraj API_APP_INDEX-a, za svu obradu koda prema serverima i uslugama
		/// </summary>
		API = 100,

		
		/// <summary>
		/// ***KATALOZI***
		/// </summary>
		KATALOZI = 200,

		/// <summary>
		/// *** OSNOVNA_SREDSTVA ***
		/// </summary>
		OSNOVNA_SREDSTVA = 300,



		/// <summary>
		/// *** KADROVSKA_EVIDENCIJA ***
		/// </summary>
		KADROVSKA_EVIDENCIJA = 400,


		/// <summary>
		/// *** (SPORE - MANAGER) PROWIS_ERACUN_MANAGER ***
		/// </summary>
		PROWIS_ERACUN = 500,
	}
}
