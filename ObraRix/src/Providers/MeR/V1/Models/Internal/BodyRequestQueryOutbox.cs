/*
 * Holds the shared login fields plus nullable filters for electronic id, status id, invoice year
 * and number, and a date range; unlike the inbox query, it has no Filter string.
 */
namespace ObraRix.Providers.MeR.V1.Models.Internal
{
	internal class BodyRequestQueryOutbox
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
	}
}
