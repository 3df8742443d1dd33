/*
 * Combines the shared login fields with an electronic id, a rejection date, and a reason type and
 * description; RejectionDate is non-nullable and defaults to DateTime.MinValue when unset.
 */
using System;

namespace ObraRix.Providers.MeR.V1.Models.Internal
{
	internal class BodyRequestReject
	{
		public string Username { get; set; }

		public string Password { get; set; }

		public string CompanyId { get; set; }

		public string CompanyBU { get; set; }

		public string SoftwareId { get; set; }

		public int ElectronicId { get; set; }

		public DateTime RejectionDate { get; set; }

		public string RejectionReasonType { get; set; }

		public string RejectionReasonDescription { get; set; }
	}
}
