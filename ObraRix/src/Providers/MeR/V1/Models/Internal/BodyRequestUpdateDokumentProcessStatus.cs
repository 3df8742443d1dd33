/*
 * Combines the shared login fields with an electronic id, a new status id and a reject reason;
 * both ids are non-nullable ints that default to zero.
 */
namespace ObraRix.Providers.MeR.V1.Models.Internal
{
	internal class BodyRequestUpdateDokumentProcessStatus
	{
		public string Username { get; set; }

		public string Password { get; set; }

		public string CompanyId { get; set; }

		public string CompanyBU { get; set; }

		public string SoftwareId { get; set; }

		public int ElectronicId { get; set; }

		public int StatusId { get; set; }

		public string RejectReason { get; set; }
	}
}
