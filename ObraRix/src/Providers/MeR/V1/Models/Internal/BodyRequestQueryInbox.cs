/*
 * Holds the shared login fields, an optional From/To range, a semicolon-separated Filter string,
 * and separate nullable ElectronicId and StatusId fields.
 */
namespace ObraRix.Providers.MeR.V1.Models.Internal
{
	internal class BodyRequestQueryInbox
	{
		public string Username { get; set; }

		public string Password { get; set; }

		public string CompanyId { get; set; }

		public string CompanyBU { get; set; }

		public string SoftwareId { get; set; }

		public System.DateTime? From { get; set; }

		public System.DateTime? To { get; set; }

		/// <summary>
		/// Format=ElectronicId;StatusId;DocumentNr;RecipientBusinessName
		/// </summary>
		public string Filter { get; set; }

		/// <summary>
		/// Like StatusId, this is nullable, so an unset value stays null and is distinct from an id
		/// of zero.
		/// </summary>
		public int? ElectronicId { get; set; }

		public int? StatusId { get; set; }
	}
}
