/*
 * Tax-rule predicates for UBL 2.1 documents that match category IDs against the names of
 * KategorijaPdv members S, Z and K. Element-level checks cover the S subtotal arithmetic and the
 * zero rate on Z categories. Three methods only detect a Z category, or a Z allowance or charge,
 * and return true on a match. The credit-note checks scan the lines or allowance/charge entries
 * and, once a Z or K entry is present, require a CompanyID from the supplier or tax
 * representative, and for K also from the customer. No state is shared and call order does not
 * matter.
 */
using System;
using System.Linq;
using Ubl21 = ObraRix.Ubl.Documents.V1.OASIS.UBL.v21;
using Validators.UBL.V21.Enums;

namespace Validators.UBL.V21.Rules
{
    internal static partial class XmlRules
    {
        
            // Tax subtotal of category "S": tax amount equals taxable amount times rate
            public static bool VerifyIp2TaxSubTotal(Ubl21.TaxSubtotalType st)
            {
                // Divisor that turns a percentage into a fraction, so a rate of 22 becomes 0.22.
                const int ip = 100; // IP (%)

                // Skip rule if tax category is not "S"
                if (st.TaxCategory?.ID?.Value != KategorijaPdv.S.ToString()) return true;

                // Missing amounts count as zero, so a subtotal with no amounts and no rate passes
                // (0 equals 0).
                var taxAmount    = st.TaxAmount?.Value   ?? 0m; // DavZnesek
                var taxableAmount = st.TaxableAmount?.Value ?? 0m; // DavOsnova

                // DavOsnova * (IP / 100) = DavZnesek
                var ipDecimal     = (st.TaxCategory?.Percent?.Value ?? 0) / ip;
                // Two decimals, midpoint away from zero: 0.50 at 5% gives 0.025, which rounds to
                // 0.03, not the banker's 0.02.
                var calculatedTax = Math.Round(taxableAmount * ipDecimal, 2, MidpointRounding.AwayFromZero);

                // Exact comparison with no tolerance: a taxable 100.00 at 22 requires exactly
                // 22.00, and 22.01 fails.
                return taxAmount == calculatedTax;
            }

            // CreditNote – if Z category lines exist, supplier or tax representative must have a CompanyID
        public static bool VerifyLinesWithZeroRateCrN(Ubl21.CreditNoteType inv)
        {
            // "is true" turns a missing line list into false, and an item with no categories does
            // not count as a Z line.
            var hasZeroVatLine = inv.CreditNoteLine?.Any(l =>
                l.Item?.ClassifiedTaxCategory?.Any(tc =>
                    tc.ID?.Value == KategorijaPdv.Z.ToString()) == true) is true;

            if (hasZeroVatLine)
            {
                // All is true on an empty list, and "!= false" also turns a missing party or
                // tax-scheme list into true. The flag is false only when the list is non-empty and
                // every scheme has a CompanyID.
                var supplierNoCompanyId = inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.All(ts =>
                    ts.CompanyID?.Value is null) != false;
                var repNoCompanyId = inv.TaxRepresentativeParty?.PartyTaxScheme?.All(ts =>
                    ts.CompanyID?.Value is null) != false;

                // Fails only when neither party qualifies, so one CompanyID on either side is
                // enough.
                if (supplierNoCompanyId && repNoCompanyId) return false;
            }

            return true;
        }

            // CreditNote – Z-category allowances require a CompanyID of supplier or tax representative
            public static bool VerifyAllwChrgWithZeroRateCrN(Ubl21.CreditNoteType inv)
            {
                var hasZeroRateAllowance = inv.AllowanceCharge?.Any(ac =>
                {
                    // A null ChargeIndicator gives true here, so entries without an indicator are
                    // skipped and never treated as allowances.
                    if (ac.ChargeIndicator?.Value != false) return false;
                    return ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.Z.ToString()) == true;
                }) is true;

                if (hasZeroRateAllowance)
                {
                    var supplierNoCompanyId = inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.All(ts =>
                        ts.CompanyID?.Value is null) != false;
                    var repNoCompanyId = inv.TaxRepresentativeParty?.PartyTaxScheme?.All(ts =>
                        ts.CompanyID?.Value is null) != false;

                    if (supplierNoCompanyId && repNoCompanyId) return false;
                }

                return true;
            }

            // CreditNote – Z-category charges require a CompanyID of supplier or tax representative
            public static bool VerifyChrgWithZeroRateCrN(Ubl21.CreditNoteType inv)
            {
                var hasZeroRateCharge = inv.AllowanceCharge?.Any(ac =>
                {
                    // A null indicator defaults to false, so an entry without one is not a charge
                    // either and is ignored by both rules.
                    if (!(ac.ChargeIndicator?.Value ?? false)) return false;
                    return ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.Z.ToString()) == true;
                }) is true;

                if (hasZeroRateCharge)
                {
                    var supplierNoCompanyId = inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.All(ts =>
                        ts.CompanyID?.Value is null) != false;
                    var repNoCompanyId = inv.TaxRepresentativeParty?.PartyTaxScheme?.All(ts =>
                        ts.CompanyID?.Value is null) != false;

                    if (supplierNoCompanyId && repNoCompanyId) return false;
                }

                return true;
            }

            // Z category must have 0% tax rate
            public static bool VerifyClzCatRateOnInv(Ubl21.TaxCategoryType tc)
            {
                // Non-Z categories pass. A Z category with no Percent compares null with 0 and
                // fails.
                if (tc.ID?.Value != KategorijaPdv.Z.ToString()) return true;
                return tc.Percent?.Value == 0;
            }

            // Z category must have 0% tax rate
            public static bool VerifyClzCatRateOnCrdN(Ubl21.TaxCategoryType tc)
            {
                if (tc.ID?.Value != KategorijaPdv.Z.ToString()) return true;
                return tc.Percent?.Value == 0;
            }

            // Tax category is Z
            public static bool IsZeroRatedCategory(Ubl21.TaxCategoryType tc)
            {
                // Only detects the category. Unlike the Verify rules, a non-Z input returns false.
                return tc.ID?.Value == KategorijaPdv.Z.ToString();
            }

            // AllowanceCharge – allowance with a Z-category entry
            public static bool VerifyAllwChrgForZeroTaxRate(Ubl21.AllowanceChargeType ac)
            {
                // Returns true only for a Z allowance. False is a non-match, not a rule failure.
                if (ac.ChargeIndicator?.Value != false) return false;
                return ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.Z.ToString()) == true;
            }

            // AllowanceCharge – charge with a Z-category entry
            public static bool VerifyChrgForZeroTaxRate(Ubl21.AllowanceChargeType ac)
            {
                if (!(ac.ChargeIndicator?.Value ?? false)) return false;
                return ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.Z.ToString()) == true;
            }

            // CreditNote Line – Z-category items must have 0% tax rate
            public static bool VerifyZeroVatRateOnIlt3(Ubl21.CreditNoteLineType l)
            {
                // "!= false" lets a line pass when it has no item or no classified categories,
                // because there is nothing to check.
                return l.Item?.ClassifiedTaxCategory?.All(tc =>
                {
                    if (tc.ID?.Value != KategorijaPdv.Z.ToString()) return true;
                    return tc.Percent?.Value == 0;
                }) != false;
            }

            // CreditNote – K-category lines require a CompanyID of supplier or tax representative and of the customer
            public static bool VerifyCrNoteWithKLine(Ubl21.CreditNoteType inv)
            {
                var hasKLine = inv.CreditNoteLine?.Any(l =>
                    l.Item?.ClassifiedTaxCategory?.Any(tc =>
                        tc.ID?.Value == KategorijaPdv.K.ToString()) == true) is true;

                // Without a K line the rule does not apply, so it passes.
                if (!hasKLine) return true;

                // Any on a missing list yields false, so an absent party counts as having no
                // CompanyID.
                var supplierHasCompId = inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.Any(ts =>
                    ts.CompanyID?.Value is not null) == true;
                // The tax representative is consulted only as a fallback when the supplier lacks a
                // CompanyID.
                if (!supplierHasCompId)
                {
                    var repHasCompId = inv.TaxRepresentativeParty?.PartyTaxScheme?.Any(ts =>
                        ts.CompanyID?.Value is not null) == true;
                    if (!repHasCompId) return false;
                }

                // The customer CompanyID is required whether the supplier or the representative
                // satisfied the first condition.
                return inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(ts =>
                    ts.CompanyID?.Value is not null) == true;
            }

            // CreditNote – K-category allowances require a CompanyID of supplier or tax representative and of the customer
            public static bool VerifyAllwChrgWithKCatCrN(Ubl21.CreditNoteType inv)
            {
                var hasKAllowance = inv.AllowanceCharge?.Any(ac =>
                {
                    // Same allowance filter as the Z rule: a charge or a missing indicator is
                    // skipped.
                    if (ac.ChargeIndicator?.Value != false) return false;
                    return ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.K.ToString()) == true;
                }) is true;

                // Returns early when no K allowance exists. Otherwise it checks the same parties,
                // in the same order, as the K-line rule.
                if (!hasKAllowance) return true;

                var supplierHasCompId = inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.Any(ts =>
                    ts.CompanyID?.Value is not null) == true;
                if (!supplierHasCompId)
                {
                    var repHasCompId = inv.TaxRepresentativeParty?.PartyTaxScheme?.Any(ts =>
                        ts.CompanyID?.Value is not null) == true;
                    if (!repHasCompId) return false;
                }

                return inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(ts =>
                    ts.CompanyID?.Value is not null) == true;
            }
        }
}
