/*
 * Holds the shared login fields plus optional filters: electronic id, status id, invoice year and
 * number, a From/To date range, and ByUpdateDate. All of these are nullable, so unset filters stay
 * null.
 */
namespace ObraRix.Providers.MeR.V1.Models.Internal
{
	internal class BodyRequestQueryDocumentProcessStatusInbox
	{
		public string Username { get; set; }

		public string Password { get; set; }

		public string CompanyId { get; set; }

		public string CompanyBU { get; set; }

		public string SoftwareId { get; set; }

		public int? ElectronicId { get; set; }

		public int? StatusId { get; set; }

		public int? InvoiceYear { get; set; }

		public string InvoiceNumber { get; set; }

		public System.DateTime? From { get; set; }

		public System.DateTime? To { get; set; }

		public bool? ByUpdateDate { get; set; }
	}
}
