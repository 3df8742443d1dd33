namespace Zalnotec.Enums.FileApi
{
	/// <summary>
	/// Definiranje obrade: koriste se posredstvom file servera ili API sučelja
	/// </summary>
	public enum FileApiTypeEnum
	{
		/// <summary>
		/// NONE is zero, so an unset value means neither file server nor API. The real options step
		/// by ten.
		/// </summary>
		NONE = 00,

		/// <summary>
		/// Datoteke su na file serveru
		/// </summary>
		FILESYTEM = 10,

		/// <summary>
		/// Koriste se posredstvom API sučelja
		/// </summary>
		API = 20,
	}

	/// <summary>
	/// Određivanje protokola koji će se koristiti za pristup dokumentima
	/// </summary>
	public enum FileApiProtocolEnum
	{	
		/// <summary>
		/// HTTP is zero, so an unset protocol falls back to plain HTTP.
		/// </summary>
		HTTP = 0,

		HTTPS = 1,
	}
}
