namespace Zalnotec.Enums.Licence
{
	/// <summary>
	/// Vrste licencnog koda
	/// </summary>
	public enum LicenceTypeEnum
	{
		/// <summary>
		/// Standard
		/// </summary>
		Standard = 1,

		/// <summary>
		/// Za obrazovne potrebe (studenti)
		/// </summary>
		Accounting = 2,

		/// <summary>
		/// Za ucionicu (uciocnicki program)
		/// </summary>
		Educational = 3,

		/// <summary>
		/// Za testiranje programa
		/// </summary>
		Trial = 4,
	}
	/// <summary>
	/// Values are grouped in ranges by product area: catalogue licences below 1000, fixed assets
	/// from 1000, personnel from 2000, work records from 3000, invoice exchange from 5000, and
	/// reports and documents from 100000. New codes should go into their own area's range so they
	/// stay apart from the other groups. The catalogue codes mostly step by 25, but 125 and 126 sit
	/// next to each other, so 126 is already taken. NotUnderLicence is -1 because 0 is already a
	/// real licence, KataloziMaticniPodaci. An unset or default value therefore reads as that
	/// catalogue licence, not as "no licence".
	/// </summary>
	public enum LicenceCodeEnum
	{
		/// <summary>
		/// <para>Aplikacija nije u licenci</para>
		/// </summary>
		NotUnderLicence = -1,

		/// <summary>
		/// ***Dodatni osnovni katalozi*** - Licenca za šifarnike (Matični podaci, Osnovna sredstva, Financije, Protokol, Kadrovska evidencija)
		/// </summary>
		KataloziMaticniPodaci = 0,

		/// <summary>
		/// ***Dodatni osnovni katalozi*** - Licenca za šifarnike (Matični podaci, Osnovna sredstva, Financije, Protokol, Kadrovska evidencija)
		/// </summary>
		KataloziOsnovnaSredstva = 25,

		/// <summary>
		/// ***Dodatni osnovni katalozi*** - Licenca za šifarnike (Matični podaci, Osnovna sredstva, Financije, Protokol, Kadrovska evidencija)
		/// </summary>
		KataloziFinancijsko = 50,

		/// <summary>
		/// ***Dodatni osnovni katalozi*** - Licenca za šifarnike (Matični podaci, Osnovna sredstva, Financije, Protokol, Kadrovska evidencija)
		/// </summary>
		KataloziProtokol = 75,

		/// <summary>
		/// ***Dodatni osnovni katalozi*** - Licenca za šifarnike (Matični podaci, Osnovna sredstva, Financije, Protokol, Kadrovska evidencija)
		/// </summary>
		KataloziKadrovskaEvidencija = 100,

		/// <summary>
		/// <para>Jednostavan odlazi račun</para>
		/// </summary>
		KatalozieRacun = 125,

		/// <summary>
		/// <para>Prowise - Odlazeći račun</para>
		/// </summary>
		KataloziProwiseRacun = 126,

		/// <summary>
		/// ***Dodatni osnovni katalozi*** - Licenca za šifarnike (Matični podaci, Osnovna sredstva, Financije, Protokol, Kadrovska evidencija)
		/// </summary>
		KataloziEvidencijaRada = 150,


		/// <summary>
		/// ***Upravljanje osnovnim sredstvima:*** sub0 - Licenca za sub-programe /za kontrolu korisnika/ "Upravljanje osnovnim sredstvima"
		/// </summary>
		OsnovnaSredstvaSub0 = 1000,

		/// <summary>
		/// ***Upravljanje osnovnim sredstvima:*** sub1 - Licenca za sub-programe /za kontrolu korisnika/ "Upravljanje osnovnim sredstvima"
		/// </summary>
		OsnovnaSredstvaSub1 = 1025,

		/// <summary>
		/// ***Upravljanje osnovnim sredstvima:*** sub2 - Licenca za sub-programe /za kontrolu korisnika/ "Upravljanje osnovnim sredstvima"
		/// </summary>
		OsnovnaSredstvaSub2 = 1050,

		/// <summary>
		/// ***Upravljanje osnovnim sredstvima:*** sub3 - Licenca za sub-programe /za kontrolu korisnika/ "Upravljanje osnovnim sredstvima"
		/// </summary>
		OsnovnaSredstvaSub3 = 1075,

		/// <summary>
		/// ***Upravljanje osnovnim sredstvima:*** sub4 - Licenca za sub-programe /za kontrolu korisnika/ "Upravljanje osnovnim sredstvima"
		/// </summary>
		OsnovnaSredstvaSub4 = 1100,



		/// <summary>
		/// ***Kadrovska evidencija:*** dodaj novog djelatnika - Licenca za djelatnika "Kadrovska evidencija"
		/// </summary>
		KadrovskaEvidencijaDjelatnici = 2000,

		/// <summary>
		/// ***Kadrovska evidencija:*** Sub posebni moduli (program-sub-plaće..) - Licenca za submodul "Kadrovska evidencija"
		/// </summary>
		KadrovskaEvidencijaSub1 = 2001,



		/// <summary>
		/// ***Evidencija rada:*** sub0 - Licenca za sub-programe /za kontrolu korisnika/ "Evidencija rada"
		/// </summary>
		EvidencijaRadaSub0 = 3000,



		/// <summary>
		/// ***Slanje dokumenata putem Prowis-a*** - Licenca za slanje računa putem Prowis eRačuna
		/// </summary>
		ProwisSlanjeRacuna = 5000,

		/// <summary>
		/// ***Primanje dokumenata putem Prowis-a*** - Licenca za primanje računa putem Prowis eRačuna
		/// </summary>
		ProwisPrimanjeRacuna = 5001,

		/// <summary>
		/// ***Radna šifarnika za Prowis eRačun postavke*** - Licence za uređivanje postavki Prowis eRačun-a
		/// </summary>
		ProwisPostavkeEracuna = 5002,


		/// <summary>
		/// ***Licence za rad s izvještajima***
		/// </summary>
		Izvjestaji = 100000,

		/// <summary>
		/// Licence za rad s dokumentima
		/// </summary>
		Dokumenti = 100001,
	}
}
