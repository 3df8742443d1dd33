namespace Zalnotec.Enums.Registry
{
	/// <summary>
	/// *********************************************
	/// ********************* HKLM ******************
	/// *********************************************
	/// </summary>
	public enum RegistryKeyEnum
	{
		/// <summary>
		/// Pohrana aplikacijskih postavki
		/// </summary>
		SOFTWARE = 0,

		/// <summary>
		/// Pohrana 
		/// </summary>
		SYSTEM = 1,

		/// <summary>
		/// Enkripcijski podaci (certifikati...)
		/// </summary>
		SECURITY = 2,
	}

	/// <summary>
	/// <para>SUB-KEY-1 - sufix pothmap (nakn root ključa)</para>
	/// </summary>
	public enum RegistrySubKeyLevelOneEnum
	{
		/// <summary>
		/// <para>/Almenix</para>
		/// </summary>
		Almenix = 0,
	}
			
	/// <summary>
	/// <para>SUB-KEY-2 - sufix pothmap (nakn root ključa)</para>
	/// </summary>
	public enum RegistrySubKeyLevelTwoEnum
	{
		/// <summary>
		/// <para>/Zalnotec</para>
		/// </summary>
		Zalnotec = 0,
	}

	/// <summary>
	/// SUB-KEY-3 - sufix pothmap (nakn root ključa)
	/// </summary>
	public enum RegistrySubKeyLevelThreeEnum
	{
		/// <summary>
		/// /Almenix/Zalnotec/Financijsko
		/// </summary>
		Financijsko = 0,

		/// <summary>
		/// /Almenix/Zalnotec/Protokol
		/// </summary>
		Protokol = 1,

		/// <summary>
		/// /Almenix/Zalnotec/PutniNalozi
		/// </summary>
		PutniNalozi = 2,

		/// <summary>
		/// /Almenix/Zalnotec/ERacun
		/// </summary>
		ERacun = 3,
	}
}
