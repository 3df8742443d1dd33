/*
 * Six pass/fail predicates over a UBL 2.1 credit note, each tying one VAT category (Z, E or AE
 * from KategorijaPdv) in one place (document-level charges, document-level allowances, or line tax
 * subtotals) to the buyer's tax identifier. Each method first returns true when the relevant
 * collection is missing or empty, so the rule does not apply. Otherwise it searches for the
 * category by comparing the enum name as text with the category ID. On a match it requires a buyer
 * tax ID, and with no match it passes.
 */
using System.Linq;
using System.Resources;
using ObraRix.Ubl.Documents.V1.OASIS.UBL.v21;
using Validators.UBL.V21.Enums;
using Validators.UBL.V21.Helpers;
using Validators.UBL.V21.Resources;
using Validators.UBL.V21.Rules.Custom;

namespace Validators.UBL.V21.Rules
{
    internal static partial class XmlRules
    {
        /// <summary>
        /// Applies when any document-level charge carries category Z; a charge whose tax category
        /// list is null counts as no match.
        /// </summary>
        private static bool CreditNoteZeroRatedChargeRequiresBuyerTaxId(CreditNoteType inv)
        {
            // A null ChargeIndicator falls back to false, so such an entry is never treated as a
            // charge here.
            if (inv.AllowanceCharge == null || !inv.AllowanceCharge.Any(ac => ac.ChargeIndicator?.Value ?? false))
            {
                return true;
            }

            if (inv.AllowanceCharge
                .Where(ac => ac.ChargeIndicator?.Value ?? false)
                .Any(ac => ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.Z.ToString()) ?? false))
            {
                // Passes only if some PartyTaxScheme has a non-null CompanyID; a missing party, a
                // null scheme list or an empty list all yield false.
                return inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(pts => pts.CompanyID?.Value != null) ?? false;
            }

            return true;
        }

        /// <summary>
        /// Same requirement, triggered by category E in the tax subtotals of any credit note line.
        /// </summary>
        private static bool CreditNoteExemptLineRequiresBuyerTaxId(CreditNoteType inv)
        {
            if (inv.CreditNoteLine == null || !inv.CreditNoteLine.Any())
            {
                return true;
            }

            // One matching subtotal in one line's TaxTotal is enough; null TaxTotal or TaxSubtotal
            // collections count as no match.
            if (inv.CreditNoteLine.Any(line => line.TaxTotal?.Any(tt =>
                    tt.TaxSubtotal?.Any(ts => ts.TaxCategory?.ID?.Value == KategorijaPdv.E.ToString()) ?? false) ?? false))
            {
                return inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(pts => pts.CompanyID?.Value != null) ?? false;
            }

            return true;
        }

        private static bool CreditNoteExemptAllowanceRequiresBuyerTaxId(CreditNoteType inv)
        {
            // Comparing with == false means a null indicator gives null == false, which is false,
            // so that entry counts as neither an allowance nor a charge.
            if (inv.AllowanceCharge == null || !inv.AllowanceCharge.Any(ac => ac.ChargeIndicator?.Value == false))
            {
                return true;
            }

            if (inv.AllowanceCharge
                .Where(ac => ac.ChargeIndicator?.Value == false)
                .Any(ac => ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.E.ToString()) ?? false))
            {
                return inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(pts => pts.CompanyID?.Value != null) ?? false;
            }

            return true;
        }

        /// <summary>
        /// Like the Z charge rule above, but triggered by category E.
        /// </summary>
        private static bool CreditNoteExemptChargeRequiresBuyerTaxId(CreditNoteType inv)
        {
            if (inv.AllowanceCharge == null || !inv.AllowanceCharge.Any(ac => ac.ChargeIndicator?.Value ?? false))
            {
                return true;
            }

            if (inv.AllowanceCharge
                .Where(ac => ac.ChargeIndicator?.Value ?? false)
                .Any(ac => ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.E.ToString()) ?? false))
            {
                return inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(pts => pts.CompanyID?.Value != null) ?? false;
            }

            return true;
        }

        /// <summary>
        /// The line-level check again, but for category AE.
        /// </summary>
        private static bool CreditNoteReverseChargeLineRequiresBuyerTaxId(CreditNoteType inv)
        {
            if (inv.CreditNoteLine == null || !inv.CreditNoteLine.Any())
            {
                return true;
            }

            if (inv.CreditNoteLine.Any(line => line.TaxTotal?.Any(tt =>
                    tt.TaxSubtotal?.Any(ts => ts.TaxCategory?.ID?.Value == KategorijaPdv.AE.ToString()) ?? false) ?? false))
            {
                return inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(pts => pts.CompanyID?.Value != null) ?? false;
            }

            return true;
        }

        /// <summary>
        /// The allowance check again, but for category AE, using the same null-indicator handling.
        /// </summary>
        private static bool CreditNoteReverseChargeAllowanceRequiresBuyerTaxId(CreditNoteType inv)
        {
            if (inv.AllowanceCharge == null || !inv.AllowanceCharge.Any(ac => ac.ChargeIndicator?.Value == false))
            {
                return true;
            }

            if (inv.AllowanceCharge
                .Where(ac => ac.ChargeIndicator?.Value == false)
                .Any(ac => ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.AE.ToString()) ?? false))
            {
                return inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(pts => pts.CompanyID?.Value != null) ?? false;
            }

            return true;
        }
    }
}
