/*
 * Pairs the shared login fields with a message type and an electronic id; both are non-nullable
 * ints, so an unset value reads as zero.
 */
namespace ObraRix.Providers.MeR.V1.Models.Internal
{
	internal class BodyRequestFiscalizationStatus
	{
		public string Username { get; set; }

		public string Password { get; set; }

		public string CompanyId { get; set; }

		public string CompanyBU { get; set; }

		public string SoftwareId { get; set; }

		public int MessageType { get; set; }

		public int ElectronicId { get; set; }
	}
}
