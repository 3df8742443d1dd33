/*
 * Holds the shared login fields and a single File payload, with no other parameters.
 */
namespace ObraRix.Providers.MeR.V1.Models.Internal
{
	internal class BodyRequestReport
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
