namespace Zalnotec.Enums.Lock
{
	/// <summary>
	/// ***AKCIJA ZAKLJUČAVANJA***
	/// </summary>
	public enum LockActionEnum
	{

		/// <summary>
		/// ***ZAKLJUČAJ I ZAPIŠI NOV REZULTAT***
		/// </summary>
		Lock = 0,

		/// <summary>
		/// ***OTKLJUČAJ I ZAPIŠI NOV REZULTAT***
		/// </summary>
		Unlock = 1,


		/// <summary>
		/// ***PROVJERI DA LI JE OTKLJUČANO A ZATIM ZAPIŠI NOVO STANJE***
		/// </summary>
		CheckIsUnlocked = 2,
	}
}
