namespace Zalnotec.Externals.FinaCommunicator.Enums
{
	/// <summary>
	/// FINA kanal komunikacije
	/// </summary>
	internal enum FinaChannelEnum
	{
		NONE = 0,

		B2B = 1,

		B2G = 2,
	}

	/// <summary>
	/// FINA okruženje
	/// </summary>
	internal enum FinaEnvironmentEnum
	{
		/// <summary>
		/// Each value pairs a channel with demo or production. The chosen value should agree with
		/// FINA_CHANNEL, for example B2G with B2G_DEMO or B2G_PROD.
		/// </summary>
		B2B_DEMO = 0,

		B2B_PROD = 1,

		B2G_DEMO = 2,

		B2G_PROD = 3,
	}

	/// <summary>
	/// Status potvrde poruke
	/// </summary>
	internal enum FinaMessageAckStatusEnum
	{
		/// <summary>
		/// Values are not in declaration order: the signature failure is 91, between the XML
		/// failure at 90 and the general failure at 92.
		/// </summary>
		ACCEPTED = 10,

		MSG_NOT_VALID_XML = 90,

		MSG_NOT_VALID = 92,

		MSG_NOT_VALID_SIGNATURE = 91,

		SYSTEM_ERROR = 99,
	}

	/// <summary>
	/// Vrsta UBL poruke
	/// </summary>
	internal enum FinaUblMessageTypeEnum
	{
		ECHO = 0,

		INVOICE = 1,

		CREDIT_NOTE = 2,
	}
}
