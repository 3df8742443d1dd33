/*
 * Has the same fields and types as the inbox process-status request, with only the class name
 * differing. The two classes are separate types, so each must be edited on its own to keep them
 * aligned.
 */
namespace ObraRix.Providers.MeR.V1.Models.Internal
{
	internal class BodyRequestQueryDocumentProcessStatusOutbox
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
