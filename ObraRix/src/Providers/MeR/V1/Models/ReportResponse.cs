/*
 * Holds one document's details: document type and status ids with their names, the recipient's
 * business number, unit and name, and timestamps. Only Delivered is nullable; Created, Sent and
 * Modified default to DateTime.MinValue.
 */
namespace ObraRix.Providers.MeR.V1.Models
{
	public class ReportResponse
	{
		public int ElectronicId { get; set; }

		public string DocumentNr { get; set; }

		public int DocumentTypeId { get; set; }

		public string DocumentTypeName { get; set; }

		public int StatusId { get; set; }

		public string StatusName { get; set; }

		public string RecipientBusinessNumber { get; set; }

		public string RecipientBusinessUnit { get; set; }

		public string RecipientBusinessName { get; set; }

		public System.DateTime Created { get; set; }

		public System.DateTime Sent { get; set; }

		public System.DateTime Modified { get; set; }

		public System.DateTime? Delivered { get; set; }
	}
}
