namespace Zalnotec.Enums.Mail
{
	/// <summary>
	/// Mime type
	/// </summary>
	public enum MailMimeTypeEnum
	{
		/// <summary>
		/// Application
		/// </summary>
		application,
	}

	/// <summary>
	/// Mime subtype
	/// </summary>
	public enum MailMimeSubtypeEnum
	{
		/// <summary>
		/// pdf
		/// </summary>
		pdf,
	}

	/// <summary>
	/// Mail text part
	/// </summary>
	public enum MailMimeTextPartEnum
	{
		/// <summary>
		/// plain text
		/// </summary>
		plain
	}

	/// <summary>
	/// Mail server SSL options
	/// </summary>
	public enum MailServerSSLOptionEnum
	{
		/// <summary>
		///	No SSL
		/// </summary>
		None,

		/// <summary>
		/// Start SSL at the beginning of connection
		/// </summary>
		SSL_TLS,

		/// <summary>
		/// Start SSL/TLS when server support it (ask for it at the beginning)
		/// </summary>
		STARTTLS,

		/// <summary>
		/// Autodetect connection protocol
		/// </summary>
		Auto,		
	}
}
