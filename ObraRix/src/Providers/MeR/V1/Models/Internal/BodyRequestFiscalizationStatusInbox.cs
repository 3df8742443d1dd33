/*
 * Holds the shared login fields plus optional filters for a fiscalization status lookup. Every
 * filter is either nullable or a string, so a filter left unset stays null rather than taking a
 * default value.
 */
using ObraRix.Providers.MeR.V1.Enums;

namespace ObraRix.Providers.MeR.V1.Models.Internal
{
	internal class BodyRequestFiscalizationStatusInbox
	{
		public string Username { get; set; }

		public string Password { get; set; }

		public string CompanyId { get; set; }

		public string CompanyBU { get; set; }

		public string SoftwareId { get; set; }

		public MerFiscalizationMessageTypeEnum? MessageType { get; set; }

		public System.DateTime? DateFrom { get; set; }

		public System.DateTime? DateTo { get; set; }

		public int? ElectronicId { get; set; }

		public string FiscalizationRequestID { get; set; }

		public MerStatusFiskalizacijaEnum? Status { get; set; }
	}
}
