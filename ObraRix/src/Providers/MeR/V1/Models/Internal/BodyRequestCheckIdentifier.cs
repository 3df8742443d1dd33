/*
 * Carries the shared login fields (Username, Password, CompanyId, CompanyBU, SoftwareId) plus an
 * identifier type and value, with no logic of its own.
 */
using ObraRix.Providers.MeR.V1.Enums;

namespace ObraRix.Providers.MeR.V1.Models.Internal
{
	internal class BodyRequestCheckIdentifier
	{
		public string Username { get; set; }

		public string Password { get; set; }

		public string CompanyId { get; set; }

		public string CompanyBU { get; set; }

		public string SoftwareId { get; set; }

		public MerIdentifierTypeEnum IdentifierType { get; set; }

		public string IdentifierValue { get; set; }
	}
}
