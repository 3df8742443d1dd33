namespace Zalnotec.Enums.Printing
{
	/// <summary>
	/// Strana ispisa
	/// </summary>
	public enum OrientationEnum
	{
		/// <summary>
		/// Portret - Uspravno
		/// </summary>
		Portrait = 0,

		/// <summary>
		/// Landscape - poprečno
		/// </summary>
		Landscape = 1,
	}

	/// <summary>
	/// Veličina papira
	/// </summary>
	public enum PaperSizeEnum
	{
		/// <summary>
		/// A0
		/// </summary>
		A0 = 0,

		/// <summary>
		/// A1
		/// </summary>
		A1 = 1,

		/// <summary>
		/// A2
		/// </summary>
		A2 = 2,

		/// <summary>
		/// A3
		/// </summary>
		A3 = 3,

		/// <summary>
		/// A4
		/// </summary>
		A4 = 4,
	}

	/// <summary>
	/// Margins
	/// </summary>
	public enum MarginsEnum
	{
		/// <summary>
		/// Normal
		/// </summary>
		Normal = 0,

		/// <summary>
		/// Wide
		/// </summary>
		Wide = 1,

		/// <summary>
		/// Narrow
		/// </summary>
		Narrow = 2,
	}
}
