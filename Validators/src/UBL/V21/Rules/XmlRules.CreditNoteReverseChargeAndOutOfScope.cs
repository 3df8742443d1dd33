/*
 * Validation rules for UBL 2.1 credit notes that use the reverse-charge (AE) or out-of-scope (O)
 * tax categories. The document-level rules pass straight away when no matching allowance, charge
 * or line exists. Otherwise they check the parties' identifiers through shared helpers. Small
 * per-item predicates are handed to LINQ Any or All, and the null-coalescing default at each call
 * decides whether a missing collection passes or fails.
 */
using System;
using System.Linq;
using ObraRix.Ubl.Documents.V1.OASIS.UBL.v21;
using Validators.UBL.V21.Enums;

namespace Validators.UBL.V21.Rules
{
    internal static partial class XmlRules
    {
        // Reverse-charge allowance: seller or tax representative and buyer must be identified.
        internal static bool CreditNoteAeAllowanceHasPartyIds(CreditNoteType inv)
        {
            // A missing allowance list gives false here, so the rule passes.
            bool hasAeAllowance = inv.AllowanceCharge?.Any(IsAeAllowance) ?? false;
            if (!hasAeAllowance)
            {
                return true;
            }
            // Both sides are needed: the seller or its representative, and the buyer.
            return SellerOrRepresentativeHasCompanyId(inv) && BuyerHasCompanyId(inv);
        }

        // Reverse-charge charge: seller or tax representative and buyer must be identified.
        internal static bool CreditNoteAeChargeHasPartyIds(CreditNoteType inv)
        {
            bool hasAeCharge = inv.AllowanceCharge?.Any(IsAeCharge) ?? false;
            if (!hasAeCharge)
            {
                return true;
            }
            return SellerOrRepresentativeHasCompanyId(inv) && BuyerHasCompanyId(inv);
        }

        // Reverse-charge line categories must carry a zero rate.
        internal static bool CreditNoteLineAeRateIsZero(CreditNoteLineType l)
        {
            // A missing item or category list passes, and so does an empty one, because All is
            // true on empty input.
            return l.Item?.ClassifiedTaxCategory?.All(AeRateIsZero) ?? true;
        }

        // Out-of-scope lines: no party may carry a VAT registration.
        internal static bool CreditNoteOutOfScopeHasNoVatIds(CreditNoteType inv)
        {
            // True when no line has an O category, including when there are no lines at all.
            bool noOutOfScopeLines = inv.CreditNoteLine?.All(CreditNoteLineHasNoOutOfScope) ?? true;
            if (noOutOfScopeLines)
            {
                return true;
            }

            bool sellerHasVat = inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.Any(HasVatRegistration) ?? false;
            bool representativeHasVat = inv.TaxRepresentativeParty?.PartyTaxScheme?.Any(HasVatRegistration) ?? false;
            bool buyerHasVat = inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(HasVatRegistration) ?? false;
            // A single VAT registration on any of the three parties is enough to fail the rule.
            return !(sellerHasVat | representativeHasVat | buyerHasVat);
        }

        internal static bool CreditNoteLineHasNoOutOfScope(CreditNoteLineType l)
        {
            return l.Item?.ClassifiedTaxCategory?.All(IsNotOutOfScope) ?? true;
        }

        /// <summary>
        /// The tax representative is checked only when the seller has no tax-scheme company ID.
        /// </summary>
        private static bool SellerOrRepresentativeHasCompanyId(CreditNoteType inv)
        {
            bool sellerHasId = inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.Any(HasCompanyId) ?? false;
            if (sellerHasId)
            {
                return true;
            }
            return inv.TaxRepresentativeParty?.PartyTaxScheme?.Any(HasCompanyId) ?? false;
        }

        private static bool BuyerHasCompanyId(CreditNoteType inv)
        {
            bool buyerHasTaxId = inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(HasCompanyId) ?? false;
            if (buyerHasTaxId)
            {
                return true;
            }
            // As a fallback, the buyer's legal-entity company ID also counts.
            return inv.AccountingCustomerParty?.Party?.PartyLegalEntity?.Any(HasLegalCompanyId) ?? false;
        }

        internal static bool IsAeAllowance(AllowanceChargeType ac)
        {
            // If ChargeIndicator is null, this test is false and so is the one in IsAeCharge, so
            // the entry is treated as neither an allowance nor a charge.
            if (ac.ChargeIndicator?.Value == false)
            {
                return ac.TaxCategory?.Any(IsAe) ?? false;
            }
            return false;
        }

        internal static bool IsAeCharge(AllowanceChargeType ac)
        {
            if (ac.ChargeIndicator?.Value ?? false)
            {
                return ac.TaxCategory?.Any(IsAe) ?? false;
            }
            return false;
        }

        internal static bool IsAe(TaxCategoryType tc)
        {
            // This is an exact, case-sensitive match against the enum member name, so "ae" does
            // not match.
            return tc.ID?.Value == KategorijaPdv.AE.ToString();
        }

        internal static bool IsNotOutOfScope(TaxCategoryType tc)
        {
            // A category with a null ID counts as not out of scope.
            return tc.ID?.Value != KategorijaPdv.O.ToString();
        }

        internal static bool AeRateIsZero(TaxCategoryType tc)
        {
            // Non-AE categories pass. An AE category without a percent fails, and one with 0.00
            // passes because it equals 0m.
            if (tc.ID?.Value != KategorijaPdv.AE.ToString())
            {
                return true;
            }
            if (tc.Percent == null)
            {
                return false;
            }
            return tc.Percent.Value == 0m;
        }

        internal static bool HasCompanyId(PartyTaxSchemeType ts)
        {
            // Any non-null value counts here, even a blank one. HasVatRegistration rejects blank
            // IDs.
            return ts.CompanyID?.Value != null;
        }

        internal static bool HasLegalCompanyId(PartyLegalEntityType le)
        {
            return le.CompanyID?.Value != null;
        }

        internal static bool HasVatRegistration(PartyTaxSchemeType ts)
        {
            // The scheme ID is trimmed and compared ignoring case, so " vat " matches.
            if (ts.TaxScheme?.ID?.Value?.Trim().Equals("VAT", StringComparison.OrdinalIgnoreCase) ?? false)
            {
                return !string.IsNullOrWhiteSpace(ts.CompanyID?.Value);
            }
            return false;
        }
    }
}
