namespace Zalnotec.Enums.Logs
{
	/// <summary>
  /// AUDIT LOGS WRITING
  /// </summary>
  public enum LogEnums
	{
		/// <summary>
		/// For information messages - Value 5
		/// </summary>
		Information = 5,

		/// <summary>
		/// Warning level - unusual condition that prevents a step or 
		/// process from finishing - Value 15
		/// </summary>
		Warning = 15,

		/// <summary>
		/// Ошибка, prevents the program or module from completing normally - Value 10
		/// </summary>
		Error = 10,

		/// <summary>
		/// Critical level -system state cannot continue - Value 20
		/// </summary>
		CriticalError = 20,

		/// <summary>
		/// Application crash (unknown reason) - Value 25
		/// </summary>
		Crash = 25,

	}
}
