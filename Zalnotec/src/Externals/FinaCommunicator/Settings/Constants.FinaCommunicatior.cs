using ObraRix.Common.Enums;
using Zalnotec.Externals.FinaCommunicator.Enums;

namespace Zalnotec.Externals.FinaCommunicator.Settings
{
	/// <summary>
	/// Podešavanje vrijednosti vezanih uz Fina ePoslovanje
	/// </summary>
	internal static class FinaSettings
	{
		/// <summary>
		/// These fields have no initialiser, so until startup code assigns them they hold zero
		/// values: FINA_CHANNEL reads as NONE and FINA_ENVIRONMENT reads as B2B_DEMO, not a B2G
		/// environment. The certificate paths, password and ERPID stay null until set.
		/// </summary>
		internal static EnvironmentEnum ENVIRONMENT;

		/// <summary>
		/// Određivanje FINA kanala komunikacije prema kojem se šalju poruke, tj. B2B ili B2G.
		/// </summary>
		internal static FinaChannelEnum FINA_CHANNEL;

		/// <summary>
		/// Određivanje kojem FINA okruženju se šalju poruke, tj. TEST ili PRODUKCIJSKO.
		/// </summary>
		internal static FinaEnvironmentEnum FINA_ENVIRONMENT;
		
		/// <summary>
		/// Located in: OsnovaPath + @"Resources\Certs\"
		/// </summary>		
		internal static string SERVICE_CERT_PATH;

		/// <summary>
		/// /// Located in: OsnovaPath + @"Resources\Certs\"
		/// </summary>		
		internal static string CLIENT_CERT_PATH;

		/// <summary>
		/// Password client certifikat, za finu .pfx
		/// </summary>
		internal static string CLIENT_CERT_PASSWD;

		/// <summary>
		/// Committer ERP system PDV ID Fina ERP System for eInvoicing
		/// Set: https://eposlovanje.fina.hr/WebInterface/ERP_ID.aspx
		/// </summary>
		internal static string ERPID;
	}
}
