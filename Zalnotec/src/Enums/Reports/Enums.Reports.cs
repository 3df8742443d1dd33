namespace Zalnotec.Enums.Reports
{
	/// <summary>
	/// Zapis osnovnog elementa kataloga izvještaja
	/// </summary>
	public enum ReportCodeEnum
	{
		/// <summary>
		/// Najopći izvještaj
		/// </summary>
		UNDEFINED = 0,

		/// <summary>
		/// SKLADIŠTE I ERP
		/// </summary>
		ERP = 1,

		/// <summary>
		/// FINANCIJSKO POSLOVANJE
		/// </summary>
		FIN = 2,

		/// <summary>
		/// PROTOKOLARNI UREDE
		/// </summary>
		PRT = 3,

		/// <summary>
		/// E - RAČUN
		/// </summary>
		ERA = 4,

		/// <summary>
		/// OBRAČUN
		/// </summary>
		OBR = 5,

		/// <summary>
		/// MANETING
		/// </summary>
		MAN = 6,

		/// <summary>
		/// PRODAJA
		/// </summary>
		POS = 7,

		/// <summary>
		/// INTERNET
		/// </summary>
		INT = 8,

		/// <summary>
		/// OSNOVNA SREDSTVA
		/// </summary>
		OSN = 9,

		/// <summary>
		/// KADROVSKA EVIDENCIJA
		/// </summary>
		KAD = 10,

		/// <summary>
		/// EVIDENCIJA RADA
		/// </summary>
		EVR = 11,

		/// <summary>
		/// TST sits at 999, far from the consecutive codes 0 to 11. New area codes can go after EVR
		/// without colliding with it.
		/// </summary>
		TST = 999,
	}
}
