/*
 * Holds only the five shared login fields, with no further parameters.
 */
namespace ObraRix.Providers.MeR.V1.Models.Internal
{
	internal class BodyRequestNotifyImport
	{
		public string Username { get; set; }

		public string Password { get; set; }

		public string CompanyId { get; set; }

		public string CompanyBU { get; set; }

		public string SoftwareId { get; set; }
	}
}
