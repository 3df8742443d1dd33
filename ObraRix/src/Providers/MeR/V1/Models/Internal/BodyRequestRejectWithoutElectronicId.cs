/*
 * Carries a rejection like the electronic-id variant, but identifies the document by fiscalization
 * date, internal mark, issue date, and sender and recipient identifiers. Unlike the mark-paid
 * counterpart, DateOfFiscalization here is non-nullable and defaults to DateTime.MinValue.
 */
using System;

namespace ObraRix.Providers.MeR.V1.Models.Internal
{
	internal class BodyRequestRejectWithoutElectronicId
	{
		public string Username { get; set; }

		public string Password { get; set; }

		public string CompanyId { get; set; }

		public string CompanyBU { get; set; }

		public string SoftwareId { get; set; }

		public DateTime DateOfFiscalization { get; set; }

		public string InternalMark { get; set; }

		public DateTime IssueDate { get; set; }

		public string SenderIdentifierValue { get; set; }

		public string RecipientIdentifierValue { get; set; }

		public DateTime RejectionDate { get; set; }

		public string RejectionReasonType { get; set; }

		public string RejectionReasonDescription { get; set; }
	}
}
