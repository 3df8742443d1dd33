/*
 * Combines the shared login fields with an electronic id and payment details; PaymentDate and
 * PaymentAmount are non-nullable, so unset values default to DateTime.MinValue and zero.
 */
using System;

namespace ObraRix.Providers.MeR.V1.Models.Internal
{
	internal class BodyRequestMarkPaid
	{
		public string Username { get; set; }

		public string Password { get; set; }

		public string CompanyId { get; set; }

		public string CompanyBU { get; set; }

		public string SoftwareId { get; set; }

		public int ElectronicId { get; set; }

		public DateTime PaymentDate { get; set; }

		public decimal PaymentAmount { get; set; }

		public string PaymentMethod { get; set; }
	}
}
