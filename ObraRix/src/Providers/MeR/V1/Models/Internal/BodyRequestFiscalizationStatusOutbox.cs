/*
 * Has the same fields as the inbox variant, with ElectronicId placed first. All filters are
 * nullable or strings, so an unset one stays null and can be told apart from zero or a real date.
 */
using ObraRix.Providers.MeR.V1.Enums;

namespace ObraRix.Providers.MeR.V1.Models.Internal
{
	internal class BodyRequestFiscalizationStatusOutbox
	{
		public string Username { get; set; }

		public string Password { get; set; }

		public string CompanyId { get; set; }

		public string CompanyBU { get; set; }

		public string SoftwareId { get; set; }

		public int? ElectronicId { get; set; }

		public MerFiscalizationMessageTypeEnum? MessageType { get; set; }

		public System.DateTime? DateFrom { get; set; }

		public System.DateTime? DateTo { get; set; }

		public string FiscalizationRequestID { get; set; }

		public MerStatusFiskalizacijaEnum? Status { get; set; }
	}
}
