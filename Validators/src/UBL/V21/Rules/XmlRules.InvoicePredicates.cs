/*
 * Holds static rule predicates over a deserialized UBL 2.1 invoice or one of its parts (allowance
 * or charge, tax subtotal, tax category, party tax scheme). Each predicate returns true when its
 * rule passes. Each reads only its argument, so they share no state and can be called in any
 * order. Most invoice-level checks pass outright when the collection they inspect is null or
 * empty. Tax categories are matched by comparing the category ID text with the name of a
 * KategorijaPdv member produced by ToString, and scheme IDs are matched against "VAT".
 */
using System;
using System.Linq;
using Validators.UBL.V21.Enums;
using ObraRix.Ubl.Documents.V1.OASIS.UBL.v21;

namespace Validators.UBL.V21.Rules
{
    internal static partial class XmlRules
    {
        // --- Invoice Rules ---
        public static bool InvoiceHasIssueTime(InvoiceType inv)
        {
            // Both the element and its inner value must be present, so an IssueTime element with
            // no value fails.
            return inv.IssueTime != null && inv.IssueTime.Value != null;
        }

        public static bool InvoicePayableAmountRequiresDueDate(InvoiceType inv)
        {
            // Only a positive payable amount demands a due date. A missing, zero or negative
            // amount returns true, so PayableAmount 0 passes without DueDate.
            if (inv.LegalMonetaryTotal?.PayableAmount?.Value != null && inv.LegalMonetaryTotal.PayableAmount.Value > 0)
            {
                // DueDate u UBL može biti tip xsd:date
                return inv.DueDate != null && inv.DueDate.Value != DateTime.MinValue; // Pazi null
            }
            return true;
        }

        public static bool InvoiceRevaluationDocRefRequiresIssueDate(InvoiceType inv)
        {
            // A null or empty BillingReference array passes.
            if (inv.BillingReference != null && inv.BillingReference.Length > 0)
            {
                foreach (var b in inv.BillingReference)
                {
                    // Only references that carry an InvoiceDocumentReference are checked, and the
                    // first one without an issue date value fails the whole invoice.
                    if (b.InvoiceDocumentReference != null && b.InvoiceDocumentReference.IssueDate?.Value == null)
                        return false;
                }
            }
            return true;
        }

        public static bool InvoiceLinesFullExemptionHasExemptExplanation(InvoiceType inv)
        {
            if (inv.InvoiceLine != null && inv.InvoiceLine.Any())
            {
                // Check if any line is standard rated ("S")
                bool anyStandardRated = inv.InvoiceLine.Any(line =>
                    line.TaxTotal != null && line.TaxTotal.Any(tt =>
                        tt.TaxSubtotal != null && tt.TaxSubtotal.Any(ts =>
                            ts.TaxCategory?.ID?.Value == KategorijaPdv.S.ToString())));

                // One S subtotal anywhere on any line is enough to require a buyer CompanyID. The
                // "== true" turns a null link in the buyer chain into false.
                if (anyStandardRated)
                {
                    return inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(pts => pts.CompanyID?.Value != null) == true;
                }
            }
            return true;
        }

        public static bool InvoiceLinesZeroRateHasExemptExplanation(InvoiceType inv)
        {
            if (inv.InvoiceLine != null && inv.InvoiceLine.Any())
            {
                // Same shape as the standard-rated check, but it is triggered by category Z.
                bool anyZero = inv.InvoiceLine.Any(line =>
                    line.TaxTotal != null && line.TaxTotal.Any(tt =>
                        tt.TaxSubtotal != null && tt.TaxSubtotal.Any(ts =>
                            ts.TaxCategory?.ID?.Value == KategorijaPdv.Z.ToString())));

                if (anyZero)
                {
                    return inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(pts => pts.CompanyID?.Value != null) == true;
                }
            }
            return true;
        }

        public static bool InvoiceLinesTaxScheme(InvoiceType inv)
        {
           if (inv.InvoiceLine != null && inv.InvoiceLine.Any())
            {
                // A line with a null TaxTotal, or a tax total with a null TaxSubtotal, fails.
                // Empty arrays pass, because All over an empty sequence is true.
                return inv.InvoiceLine.All(line =>
                    line.TaxTotal != null && line.TaxTotal.All(tt =>
                        tt.TaxSubtotal != null && tt.TaxSubtotal.All(ts => ts.TaxCategory?.TaxScheme?.ID?.Value != null)));
            }
            return true;
        }

        public static bool CheckPartyTaxSchemeHasCompanyId(PartyTaxSchemeType[] partyTaxScheme)
        {
           // Fails on a null array and also on an empty one, because Any over an empty sequence is
           // false.
           return partyTaxScheme != null && partyTaxScheme.Any(pts => pts.CompanyID?.Value != null);
        }

        // --- Allowance Charge Rules ---
        public static bool CheckNonChargeHasNoAllowanceChargeCategory(InvoiceType inv)
        {
            // An allowance here is an entry whose ChargeIndicator is false. An entry with a null
            // indicator counts as neither an allowance nor a charge, so it is ignored.
            if (inv.AllowanceCharge == null || !inv.AllowanceCharge.Any(ac => ac.ChargeIndicator?.Value == false))
                return true;

            // Each allowance needs a non-null TaxCategory array with no S entry. An empty array
            // passes this test.
            return inv.AllowanceCharge.Where(ac => ac.ChargeIndicator?.Value == false)
                .All(ac => ac.TaxCategory != null && ac.TaxCategory.All(tc => tc.ID?.Value != KategorijaPdv.S.ToString()));
        }

        public static bool CheckNonChargeHasIdentificator(InvoiceType inv)
        {
            if (inv.AllowanceCharge == null || !inv.AllowanceCharge.Any(ac => ac.ChargeIndicator?.Value == false))
                return true;

            // The category test is the reverse of the previous method: each allowance must have at
            // least one S category. For an allowance with a non-null TaxCategory array, exactly
            // one of the two tests holds. This method also requires a buyer CompanyID.
            return inv.AllowanceCharge.Where(ac => ac.ChargeIndicator?.Value == false)
                .All(ac => ac.TaxCategory != null && ac.TaxCategory.Any(tc => tc.ID?.Value == KategorijaPdv.S.ToString()))
                && inv.AccountingCustomerParty?.Party?.PartyTaxScheme != null && inv.AccountingCustomerParty.Party.PartyTaxScheme.Any(pts => pts.CompanyID?.Value != null);
        }

        public static bool CheckNonChargeHasExemptExplanation(AllowanceChargeType ac)
        {
            // Returns false for charges and for a null indicator, and the body is the same as
            // CheckCreditHasExemptExplanation.
            return ac.ChargeIndicator?.Value == false && ac.TaxCategory != null && ac.TaxCategory.Any(tc => tc.ID?.Value == KategorijaPdv.S.ToString());
        }
        public static bool CheckCreditHasExemptExplanation(AllowanceChargeType ac)
        {
            return ac.ChargeIndicator?.Value == false && ac.TaxCategory != null && ac.TaxCategory.Any(tc => tc.ID?.Value == KategorijaPdv.S.ToString());
        }
        /// <summary>
        /// The argument must not be null, or the member access throws.
        /// </summary>
        public static bool CheckCreditHasIdentificator(PartyTaxSchemeType pts)
        {
            return pts.CompanyID?.Value != null;
        }

        public static bool CheckChargeHasNoAllowanceChargeCategory(InvoiceType inv)
        {
            // Mirrors the allowance checks, but selects entries whose ChargeIndicator is true.
            if (inv.AllowanceCharge == null || !inv.AllowanceCharge.Any(ac => ac.ChargeIndicator?.Value == true))
                return true;

            return inv.AllowanceCharge.Where(ac => ac.ChargeIndicator?.Value == true)
                .All(ac => ac.TaxCategory != null && ac.TaxCategory.All(tc => tc.ID?.Value != KategorijaPdv.S.ToString()));
        }

        public static bool CheckChargeHasIdentificator(InvoiceType inv)
        {
             if (inv.AllowanceCharge == null || !inv.AllowanceCharge.Any(ac => ac.ChargeIndicator?.Value == true))
                return true;

            // As with allowances, an empty TaxCategory array fails here but passes
            // CheckChargeHasNoAllowanceChargeCategory.
            return inv.AllowanceCharge.Where(ac => ac.ChargeIndicator?.Value == true)
                .All(ac => ac.TaxCategory != null && ac.TaxCategory.Any(tc => tc.ID?.Value == KategorijaPdv.S.ToString()))
                && inv.AccountingCustomerParty?.Party?.PartyTaxScheme != null && inv.AccountingCustomerParty.Party.PartyTaxScheme.Any(pts => pts.CompanyID?.Value != null);
        }

        public static bool CheckChargeHasExemptExplanation(AllowanceChargeType ac)
        {
            // Has the same body as CheckDebitHasExemptExplanation. Both require a charge that
            // carries category S.
            return ac.ChargeIndicator?.Value == true && ac.TaxCategory != null && ac.TaxCategory.Any(tc => tc.ID?.Value == KategorijaPdv.S.ToString());
        }
        public static bool CheckDebitHasExemptExplanation(AllowanceChargeType ac)
        {
            return ac.ChargeIndicator?.Value == true && ac.TaxCategory != null && ac.TaxCategory.Any(tc => tc.ID?.Value == KategorijaPdv.S.ToString());
        }
        public static bool CheckDebitHasIdentificator(PartyTaxSchemeType pts)
        {
            return pts.CompanyID?.Value != null;
        }

        public static bool CheckExemptLinesHasCategory(InvoiceType inv)
        {
            // Every line must carry at least one Z subtotal, so a single line with only S
            // subtotals fails the whole invoice.
            if (inv.InvoiceLine != null && inv.InvoiceLine.Any())
            {
                return inv.InvoiceLine.All(line => 
                    line.TaxTotal != null && line.TaxTotal.Any(tt => 
                        tt.TaxSubtotal != null && tt.TaxSubtotal.Any(ts => ts.TaxCategory?.ID?.Value == KategorijaPdv.Z.ToString())));
            }
            return true;
        }

        public static bool CheckExemptLinesHasIdentificator(InvoiceType inv)
        {
            if (inv.InvoiceLine != null && inv.InvoiceLine.Any())
            {
                 // The line test is the same as in CheckExemptLinesHasCategory, and a buyer
                 // CompanyID is also required.
                 return inv.InvoiceLine.All(line => 
                    line.TaxTotal != null && line.TaxTotal.Any(tt => 
                        tt.TaxSubtotal != null && tt.TaxSubtotal.Any(ts => ts.TaxCategory?.ID?.Value == KategorijaPdv.Z.ToString())))
                    && inv.AccountingCustomerParty?.Party?.PartyTaxScheme != null && inv.AccountingCustomerParty.Party.PartyTaxScheme.Any(pts => pts.CompanyID?.Value != null);
            }
            return true;
        }

        public static bool CheckItemHasCategory(InvoiceLineType line)
        {
            // A line with no tax totals fails here, unlike the invoice-level checks, which pass
            // when a collection is empty.
            if (line.TaxTotal != null && line.TaxTotal.Any())
            {
                return line.TaxTotal.All(tt => tt.TaxSubtotal != null && tt.TaxSubtotal.Any(ts => ts.TaxCategory?.ID?.Value == KategorijaPdv.S.ToString()));
            }

            return false;
        }
        public static bool CheckTaxCategoryHasTaxSchemeId(TaxCategoryType tc)
        {
           // The "VAT" comparison here is exact: case-sensitive and untrimmed, unlike the
           // comparisons in CheckExemptHasSchemeId and CheckFullExemptHasValidCategory.
           return tc.ID?.Value == KategorijaPdv.S.ToString() && tc.TaxScheme?.ID?.Value == "VAT";
        }
        public static bool CheckNotTaxCategoryHasTaxSchemeId(TaxCategoryType tc)
        {
           // A null category ID counts as non-S, so it passes as long as the scheme is "VAT".
           return tc.ID?.Value != KategorijaPdv.S.ToString() && tc.TaxScheme?.ID?.Value == "VAT";
        }
        public static bool CheckSubtotalHasPercent(TaxSubtotalType ts)
        {
            // Fails for any non-S category, even one that has a percent.
            return ts.TaxCategory?.ID?.Value == KategorijaPdv.S.ToString() && ts.TaxCategory?.Percent?.Value != null;
        }
        public static bool CheckExemptHasTaxableAmount(TaxSubtotalType subtotal)
        {
            // The ID " o " is trimmed and compared case-insensitively, so it matches O and a
            // TaxableAmount is then required. A null ID yields null, and null == false is false,
            // so a null ID also requires the amount.
            return subtotal.TaxCategory?.ID?.Value?.Trim().Equals(KategorijaPdv.O.ToString(), StringComparison.OrdinalIgnoreCase) == false || subtotal.TaxableAmount?.Value != null;
        }
        public static bool CheckAllowanceChargeHasIdentificator(PartyTaxSchemeType pts)
        {
            return pts.CompanyID?.Value != null;
        }

        public static bool CheckPercentHasPercentExemptExplanation(TaxSubtotalType subtotal)
        {
            // Has the same body as CheckInvoiceHasPercent. Both need only a percent value,
            // whatever the category.
            return subtotal.TaxCategory?.Percent?.Value != null;
        }
        public static bool CheckInvoiceHasPercent(TaxSubtotalType subtotal)
        {
            return subtotal.TaxCategory?.Percent?.Value != null;
        }

        public static bool CheckExemptHasSchemeId(TaxSubtotalType subtotal)
        {
            // Uses "!= true", so a null category ID counts as not O and passes this half. The
            // second half needs a "VAT" scheme, matched after trimming and ignoring case.
            return subtotal.TaxCategory?.ID?.Value?.Trim().Equals(KategorijaPdv.O.ToString(), StringComparison.OrdinalIgnoreCase) != true &&
                subtotal.TaxCategory?.TaxScheme?.ID?.Value?.Trim().Equals("VAT", StringComparison.OrdinalIgnoreCase) == true;
        }

        public static bool CheckFullExemptHasValidCategory(TaxSubtotalType subtotal)
        {
            // Needs category O and a "VAT" scheme, both matched after trimming and ignoring case.
            // A null ID fails.
            return subtotal.TaxCategory?.ID?.Value?.Trim().Equals(KategorijaPdv.O.ToString(), StringComparison.OrdinalIgnoreCase) == true &&
                subtotal.TaxCategory?.TaxScheme?.ID?.Value?.Trim().Equals("VAT", StringComparison.OrdinalIgnoreCase) == true;
        }

        public static bool CheckExemptHasNotAmount(TaxSubtotalType subtotal)
        {
            // Same logic as CheckExemptHasTaxableAmount: a category other than O passes, while O
            // or a null ID needs a TaxableAmount value.
            return subtotal.TaxCategory?.ID?.Value?.Trim().Equals(KategorijaPdv.O.ToString(), StringComparison.OrdinalIgnoreCase) == false || subtotal.TaxableAmount?.Value != null;
        }

        public static bool CheckPartyTaxSchemeHasCompanyId(PartyTaxSchemeType pts)
        {
            // A single-element overload of the array version above. The element must not be null,
            // or the member access throws.
            return pts.CompanyID?.Value != null;
        }
    }
}
