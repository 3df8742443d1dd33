/*
 * Records a payment like the electronic-id variant, but identifies the document by internal mark,
 * issue date, and sender and recipient identifier values instead. Only DateOfFiscalization is
 * nullable; the other dates default to DateTime.MinValue when unset.
 */
using System;

namespace ObraRix.Providers.MeR.V1.Models.Internal
{
	internal class BodyRequestMarkPaidWithoutElectronicId
	{
		public string Username { get; set; }

		public string Password { get; set; }

		public string CompanyId { get; set; }

		public string CompanyBU { get; set; }

		public string SoftwareId { get; set; }

		public System.DateTime? DateOfFiscalization { get; set; }

		public string InternalMark { get; set; }

		public DateTime IssueDate { get; set; }

		public string SenderIdentifierValue { get; set; }

		public string RecipientIdentifierValue { get; set; }

		public DateTime PaymentDate { get; set; }

		public decimal PaymentAmount { get; set; }

		public string PaymentMethod { get; set; }
	}
}
