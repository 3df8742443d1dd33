namespace ObraRix.Providers.MeR.V1.Models.Internal
{
	/// <summary>
	/// Merlin MUST give at least one parameter of <see cref="BodyRequestQueryAs4ExchangeErrorDetails"/>.
	/// </summary>
	public class BodyRequestQueryAs4ExchangeErrorDetails
	{
		/// <summary>
		/// Has no CompanyBU, unlike the other request bodies.
		/// </summary>
		public string Username { get; set; }

		public string Password { get; set; }

		public string CompanyId { get; set; }

		public string SoftwareId { get; set; }

		public string InternalMark { get; set; }

		/// <summary>
		/// String rather than DateTime, so the caller fixes the date format the service expects.
		/// </summary>
		public string IssueDate { get; set; }
	}
}
