/*
 * Has the same fields as the report request, the shared login fields plus one File string, but is
 * kept as a separate type.
 */
namespace ObraRix.Providers.MeR.V1.Models.Internal
{
	internal class BodyRequestSendInvoice
	{
		public string Username { get; set; }

		public string Password { get; set; }

		public string CompanyId { get; set; }

		public string CompanyBU { get; set; }

		public string SoftwareId { get; set; }

		/// <summary>
		/// Base64 string
		/// </summary>
		public string File { get; set; }
	}
}
