namespace Zalnotec.Enums.KontniPlan
{
	/// <summary>
	/// <para>Vrste dostupnih kontnih planova</para>
	/// </summary>
	public enum avaliableKontniPlanEnum
	{

		/// <summary>
		/// <para>---</para>
		/// </summary>
		None = 0,

		/// <summary>
		/// <para>RRIF 2018</para>
		/// </summary>
		RRIF2018 = 1,

		SKIP = -1,
		
	}
}
