/*
 * Validation predicates over UBL 2.1 credit note objects, each returning true when the document
 * passes its rule. The tax category helpers compare trimmed IDs against KategorijaPdv.O
 * case-insensitively and also require a VAT scheme. The buyer VAT ID rules pass when no relevant
 * line, allowance or charge exists. When some item uses category S or Z, they return
 * BuyerHasVatId's result. Those rules compare IDs exactly, without trimming or ignoring case.
 */
using System.Linq;
using ObraRix.Ubl.Documents.V1.OASIS.UBL.v21;
using Validators.UBL.V21.Enums;

namespace Validators.UBL.V21.Rules
{
    internal static partial class XmlRules
    {
        internal static bool TaxCategoryIsVatNotO(TaxCategoryType tc)
        {
            // A missing ID makes the chain null, and null == false is false. So " s " with scheme
            // "vat" passes, while "O" or an absent ID fails.
            return tc.ID?.Value?.Trim().Equals(KategorijaPdv.O.ToString(), System.StringComparison.OrdinalIgnoreCase) == false &&
                (tc.TaxScheme?.ID?.Value?.Trim().Equals("VAT", System.StringComparison.OrdinalIgnoreCase) ?? false);
        }

        internal static bool TaxSubtotalIsVatO(TaxSubtotalType ts)
        {
            // The == true check requires the ID to be present and equal to O. The scheme must be
            // VAT.
            return ts.TaxCategory?.ID?.Value?.Trim().Equals(KategorijaPdv.O.ToString(), System.StringComparison.OrdinalIgnoreCase) == true &&
                (ts.TaxCategory?.TaxScheme?.ID?.Value?.Trim().Equals("VAT", System.StringComparison.OrdinalIgnoreCase) ?? false);
        }

        internal static bool CreditNoteTaxCategoryIsVatNotO(TaxCategoryType tc)
        {
            return tc.ID?.Value?.Trim().Equals(KategorijaPdv.O.ToString(), System.StringComparison.OrdinalIgnoreCase) == false &&
                (tc.TaxScheme?.ID?.Value?.Trim().Equals("VAT", System.StringComparison.OrdinalIgnoreCase) ?? false);
        }

        internal static bool CreditNoteHasIssueTime(CreditNoteType inv)
        {
            return inv.IssueTime != null;
        }

        internal static bool CreditNotePayableAmountHasDueDate(CreditNoteType inv)
        {
            // A null, zero or negative payable amount skips the due date requirement.
            if (inv.LegalMonetaryTotal?.PayableAmount != null &&
                inv.LegalMonetaryTotal?.PayableAmount?.Value > 0)
            {
                // At least one payment means must carry a due date other than DateTime.MinValue,
                // which is treated as unset. An empty PaymentMeans list makes All true, so the
                // rule fails.
                return inv.PaymentMeans != null &&
                    !inv.PaymentMeans.All(pm => pm.PaymentDueDate == null || pm.PaymentDueDate?.Value == System.DateTime.MinValue);
            }
            return true;
        }

        internal static bool BillingReferenceHasInvoiceIssueDate(BillingReferenceType b)
        {
            // The rule fails when the invoice reference or its issue date is absent.
            return b.InvoiceDocumentReference?.IssueDate?.Value != null;
        }

        internal static bool CreditNoteStandardLinesHaveBuyerVatId(CreditNoteType inv)
        {
            if (inv.CreditNoteLine == null || !inv.CreditNoteLine.Any())
                return true;
            // The comparison is exact, so "s" or " S" does not trigger the buyer check.
            if (inv.CreditNoteLine.Any(line => line.TaxTotal?.Any(tt => tt.TaxSubtotal?.Any(ts => ts.TaxCategory?.ID?.Value == KategorijaPdv.S.ToString()) ?? false) ?? false))
                return BuyerHasVatId(inv);
            return true;
        }

        internal static bool CreditNoteStandardAllowancesHaveBuyerVatId(CreditNoteType inv)
        {
            // An allowance has ChargeIndicator false. A null indicator counts as neither an
            // allowance here nor a charge in the charge rule.
            if (inv.AllowanceCharge == null || !inv.AllowanceCharge.Any(ac => ac.ChargeIndicator?.Value == false))
                return true;
            if (inv.AllowanceCharge.Where(ac => ac.ChargeIndicator?.Value == false)
                .Any(ac => ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.S.ToString()) ?? false))
                return BuyerHasVatId(inv);
            return true;
        }

        internal static bool CreditNoteStandardChargesHaveBuyerVatId(CreditNoteType inv)
        {
            if (inv.AllowanceCharge == null || !inv.AllowanceCharge.Any(ac => ac.ChargeIndicator?.Value ?? false))
                return true;
            if (inv.AllowanceCharge.Where(ac => ac.ChargeIndicator?.Value ?? false)
                .Any(ac => ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.S.ToString()) ?? false))
                return BuyerHasVatId(inv);
            return true;
        }

        internal static bool CreditNoteZeroRatedLinesHaveBuyerVatId(CreditNoteType inv)
        {
            if (inv.CreditNoteLine == null || !inv.CreditNoteLine.Any())
                return true;
            if (inv.CreditNoteLine.Any(line => line.TaxTotal?.Any(tt => tt.TaxSubtotal?.Any(ts => ts.TaxCategory?.ID?.Value == KategorijaPdv.Z.ToString()) ?? false) ?? false))
                return BuyerHasVatId(inv);
            return true;
        }

        internal static bool CreditNoteZeroRatedAllowancesHaveBuyerVatId(CreditNoteType inv)
        {
            if (inv.AllowanceCharge == null || !inv.AllowanceCharge.Any(ac => ac.ChargeIndicator?.Value == false))
                return true;
            if (inv.AllowanceCharge.Where(ac => ac.ChargeIndicator?.Value == false)
                .Any(ac => ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.Z.ToString()) ?? false))
                return BuyerHasVatId(inv);
            return true;
        }

        private static bool BuyerHasVatId(CreditNoteType inv)
        {
            // The rule needs any PartyTaxScheme with a non-null CompanyID. A missing customer
            // party yields false.
            return inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(pts => pts.CompanyID?.Value != null) ?? false;
        }
    }
}
