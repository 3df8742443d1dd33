/*
 * Pairs the shared login fields with a single required electronic id, which defaults to zero if
 * left unset.
 */
namespace ObraRix.Providers.MeR.V1.Models.Internal
{
	internal class BodyRequestReceive
	{
		public string Username { get; set; }

		public string Password { get; set; }

		public string CompanyId { get; set; }

		public string CompanyBU { get; set; }

		public string SoftwareId { get; set; }

		public int ElectronicId { get; set; }
	}
}
