/*
 * Checks, for one VAT category code at a time, that a UBL 2.1 credit note's or invoice's tax
 * subtotals match the document's own amounts. Each subtotal's taxable amount must equal the net of
 * the document lines and document-level allowances and charges that carry the same code. Every
 * method walks all TaxTotal and TaxSubtotal entries and skips subtotals of other categories or
 * with no amount. For each matching subtotal it recomputes the sum from scratch and compares
 * exactly. Only the standard-rate check also splits by percent. The methods share no state and can
 * be called in any order, and each returns true when nothing applies.
 */
using System.Linq;
using Validators.UBL.V21.Constants;
using Validators.UBL.V21.Enums;
using Validators.UBL.V21.Messages;
using ObraRix.Ubl.Documents.V1.OASIS.UBL.v21.Extensions;

namespace Validators.UBL.V21.Rules
{
    internal static partial class XmlRules
    {
        /// <summary>
        /// Checks category K on credit notes. The two "!= false" tests turn a missing TaxTotal or
        /// TaxSubtotal list (null from the ?. chain) into a pass, so only an actual mismatch makes
        /// the result false.
        /// </summary>
        private static bool BG_TaxableAmountABG(UblDocuments.V1.OASIS.UBL.v21.CreditNoteType inv)
        {
            return inv.TaxTotal?.All(tt => tt.TaxSubtotal?.All(st =>
            {
                // A subtotal of another category, or one without a taxable amount, has nothing to
                // compare and counts as passing.
                if (st.TaxCategory?.ID?.Value != KategorijaPdv.K.ToString() || st.TaxableAmount == null)
                    return true;

                // Worked example: K lines of 100 and 50, a K charge of 10 and a K allowance of 5
                // give 100 + 50 + 10 - 5 = 155, so the subtotal must state 155.
                decimal sum = 0;
                // A line adds its net amount once for each matching entry in its item's classified
                // tax categories. A missing amount counts as 0, and lines with no item or no
                // categories add nothing.
                foreach (var line in inv.CreditNoteLine ?? Enumerable.Empty<UblDocuments.V1.OASIS.UBL.v21.CreditNoteLineType>())
                    foreach (var tc in line.Item?.ClassifiedTaxCategory ?? Enumerable.Empty<UblDocuments.V1.OASIS.UBL.v21.TaxCategoryType>())
                        if (tc.ID?.Value == KategorijaPdv.K.ToString())
                            sum += line.LineExtensionAmount?.Value ?? 0;

                // A document-level entry counts when any of its tax categories has this code.
                // ChargeIndicator true adds the amount and false subtracts it; an entry with no
                // indicator is left out because its sign is unknown.
                foreach (var ac in inv.AllowanceCharge ?? Enumerable.Empty<UblDocuments.V1.OASIS.UBL.v21.AllowanceChargeType>())
                    if (ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.K.ToString()) == true && ac.ChargeIndicator != null)
                        sum += ac.ChargeIndicator.Value ? ac.Amount?.Value ?? 0 : -(ac.Amount?.Value ?? 0);

                // The comparison is exact decimal equality with no rounding tolerance, so 155
                // matches 155.00 but 155.001 does not. Every subtotal of this category must match,
                // since All stops at the first false.
                return sum == st.TaxableAmount.Value;
            }) != false) != false;
        }

        /// <summary>
        /// Same check as the K credit-note rule, for category G.
        /// </summary>
        private static bool BG_TaxableAmountZG(UblDocuments.V1.OASIS.UBL.v21.CreditNoteType inv)
        {
            return inv.TaxTotal?.All(tt => tt.TaxSubtotal?.All(st =>
            {
                if (st.TaxCategory?.ID?.Value != KategorijaPdv.G.ToString() || st.TaxableAmount == null)
                    return true;

                decimal sum = 0;
                foreach (var line in inv.CreditNoteLine ?? Enumerable.Empty<UblDocuments.V1.OASIS.UBL.v21.CreditNoteLineType>())
                    foreach (var tc in line.Item?.ClassifiedTaxCategory ?? Enumerable.Empty<UblDocuments.V1.OASIS.UBL.v21.TaxCategoryType>())
                        if (tc.ID?.Value == KategorijaPdv.G.ToString())
                            sum += line.LineExtensionAmount?.Value ?? 0;

                foreach (var ac in inv.AllowanceCharge ?? Enumerable.Empty<UblDocuments.V1.OASIS.UBL.v21.AllowanceChargeType>())
                    if (ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.G.ToString()) == true && ac.ChargeIndicator != null)
                        sum += ac.ChargeIndicator.Value ? ac.Amount?.Value ?? 0 : -(ac.Amount?.Value ?? 0);

                return sum == st.TaxableAmount.Value;
            }) != false) != false;
        }

        /// <summary>
        /// Same check for category AE on credit notes.
        /// </summary>
        private static bool BG_TaxableAmountAE(UblDocuments.V1.OASIS.UBL.v21.CreditNoteType inv)
        {
            return inv.TaxTotal?.All(tt => tt.TaxSubtotal?.All(st =>
            {
                if (st.TaxCategory?.ID?.Value != KategorijaPdv.AE.ToString() || st.TaxableAmount == null)
                    return true;

                decimal sum = 0;
                foreach (var line in inv.CreditNoteLine ?? Enumerable.Empty<UblDocuments.V1.OASIS.UBL.v21.CreditNoteLineType>())
                    foreach (var tc in line.Item?.ClassifiedTaxCategory ?? Enumerable.Empty<UblDocuments.V1.OASIS.UBL.v21.TaxCategoryType>())
                        if (tc.ID?.Value == KategorijaPdv.AE.ToString())
                            sum += line.LineExtensionAmount?.Value ?? 0;

                foreach (var ac in inv.AllowanceCharge ?? Enumerable.Empty<UblDocuments.V1.OASIS.UBL.v21.AllowanceChargeType>())
                    if (ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.AE.ToString()) == true && ac.ChargeIndicator != null)
                        sum += ac.ChargeIndicator.Value ? ac.Amount?.Value ?? 0 : -(ac.Amount?.Value ?? 0);

                return sum == st.TaxableAmount.Value;
            }) != false) != false;
        }

        /// <summary>
        /// Same check for category O on credit notes.
        /// </summary>
        private static bool BG_TaxableAmountO(UblDocuments.V1.OASIS.UBL.v21.CreditNoteType inv)
        {
            return inv.TaxTotal?.All(tt => tt.TaxSubtotal?.All(st =>
            {
                if (st.TaxCategory?.ID?.Value != KategorijaPdv.O.ToString() || st.TaxableAmount == null)
                    return true;

                decimal sum = 0;
                foreach (var line in inv.CreditNoteLine ?? Enumerable.Empty<UblDocuments.V1.OASIS.UBL.v21.CreditNoteLineType>())
                    foreach (var tc in line.Item?.ClassifiedTaxCategory ?? Enumerable.Empty<UblDocuments.V1.OASIS.UBL.v21.TaxCategoryType>())
                        if (tc.ID?.Value == KategorijaPdv.O.ToString())
                            sum += line.LineExtensionAmount?.Value ?? 0;

                foreach (var ac in inv.AllowanceCharge ?? Enumerable.Empty<UblDocuments.V1.OASIS.UBL.v21.AllowanceChargeType>())
                    if (ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.O.ToString()) == true && ac.ChargeIndicator != null)
                        sum += ac.ChargeIndicator.Value ? ac.Amount?.Value ?? 0 : -(ac.Amount?.Value ?? 0);

                return sum == st.TaxableAmount.Value;
            }) != false) != false;
        }

        /// <summary>
        /// Standard-rate check for invoices. Several S subtotals may exist, one per rate, so each
        /// is matched only against lines and entries with the same percent.
        /// </summary>
        private static bool BG_TaxableAmountS(UblDocuments.V1.OASIS.UBL.v21.InvoiceType inv)
        {
            return inv.TaxTotal?.All(tt => tt.TaxSubtotal?.All(st =>
            {
                // Without a subtotal percent there is no rate to group by, so the subtotal is
                // passed over rather than compared against all S lines.
                if (st.TaxCategory?.ID?.Value != KategorijaPdv.S.ToString() || st.TaxCategory?.Percent?.Value == null || st.TaxableAmount?.Value == null)
                    return true;

                decimal sum = 0;
                // Only categories with code S and a percent equal to the subtotal's count. A line
                // category with no percent never equals the non-null subtotal percent. For
                // example, an S subtotal at 20 sums only the lines at 20, not those at 10.
                foreach (var line in inv.InvoiceLine ?? Enumerable.Empty<UblDocuments.V1.OASIS.UBL.v21.InvoiceLineType>())
                    foreach (var tc in line.Item?.ClassifiedTaxCategory ?? Enumerable.Empty<UblDocuments.V1.OASIS.UBL.v21.TaxCategoryType>())
                        if (tc.ID?.Value == KategorijaPdv.S.ToString() && tc.Percent?.Value == st.TaxCategory?.Percent?.Value)
                            sum += line.LineExtensionAmount?.Value ?? 0;

                // The allowance or charge needs a single category entry that matches both code and
                // percent together. One entry with the code and a different entry with the percent
                // is not enough.
                foreach (var ac in inv.AllowanceCharge ?? Enumerable.Empty<UblDocuments.V1.OASIS.UBL.v21.AllowanceChargeType>())
                    if (ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.S.ToString() && tc.Percent?.Value == st.TaxCategory?.Percent?.Value) == true && ac.ChargeIndicator != null)
                        sum += ac.ChargeIndicator.Value ? ac.Amount?.Value ?? 0 : -(ac.Amount?.Value ?? 0);

                // Exact equality again, so the stated base must equal the recomputed per-rate net
                // to the last decimal place.
                return sum == st.TaxableAmount.Value;
            }) != false) != false;
        }

        /// <summary>
        /// Category Z check on invoices. Lines are grouped only by code, so all Z amounts go into
        /// one sum regardless of percent.
        /// </summary>
        private static bool BG_TaxableAmountZ(UblDocuments.V1.OASIS.UBL.v21.InvoiceType inv)
        {
            return inv.TaxTotal?.All(tt => tt.TaxSubtotal?.All(st =>
            {
                if (st.TaxCategory?.ID?.Value != KategorijaPdv.Z.ToString() || st.TaxableAmount == null)
                    return true;

                decimal sum = 0;
                foreach (var line in inv.InvoiceLine ?? Enumerable.Empty<UblDocuments.V1.OASIS.UBL.v21.InvoiceLineType>())
                    foreach (var tc in line.Item?.ClassifiedTaxCategory ?? Enumerable.Empty<UblDocuments.V1.OASIS.UBL.v21.TaxCategoryType>())
                        if (tc.ID?.Value == KategorijaPdv.Z.ToString())
                            sum += line.LineExtensionAmount?.Value ?? 0;

                foreach (var ac in inv.AllowanceCharge ?? Enumerable.Empty<UblDocuments.V1.OASIS.UBL.v21.AllowanceChargeType>())
                    if (ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.Z.ToString()) == true && ac.ChargeIndicator != null)
                        sum += ac.ChargeIndicator.Value ? ac.Amount?.Value ?? 0 : -(ac.Amount?.Value ?? 0);

                return sum == st.TaxableAmount.Value;
            }) != false) != false;
        }

        /// <summary>
        /// Category K check on invoices, matching the credit-note K rule but reading InvoiceLine
        /// instead of CreditNoteLine.
        /// </summary>
        private static bool BG_TaxableAmountK(UblDocuments.V1.OASIS.UBL.v21.InvoiceType inv)
        {
            return inv.TaxTotal?.All(tt => tt.TaxSubtotal?.All(st =>
            {
                if (st.TaxCategory?.ID?.Value != KategorijaPdv.K.ToString() || st.TaxableAmount == null)
                    return true;

                decimal sum = 0;
                foreach (var line in inv.InvoiceLine ?? Enumerable.Empty<UblDocuments.V1.OASIS.UBL.v21.InvoiceLineType>())
                    foreach (var tc in line.Item?.ClassifiedTaxCategory ?? Enumerable.Empty<UblDocuments.V1.OASIS.UBL.v21.TaxCategoryType>())
                        if (tc.ID?.Value == KategorijaPdv.K.ToString())
                            sum += line.LineExtensionAmount?.Value ?? 0;

                foreach (var ac in inv.AllowanceCharge ?? Enumerable.Empty<UblDocuments.V1.OASIS.UBL.v21.AllowanceChargeType>())
                    if (ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.K.ToString()) == true && ac.ChargeIndicator != null)
                        sum += ac.ChargeIndicator.Value ? ac.Amount?.Value ?? 0 : -(ac.Amount?.Value ?? 0);

                // If a document carries two K subtotals, each is compared against the full K sum,
                // so both must state the same total to pass.
                return sum == st.TaxableAmount.Value;
            }) != false) != false;
        }
    }
}
