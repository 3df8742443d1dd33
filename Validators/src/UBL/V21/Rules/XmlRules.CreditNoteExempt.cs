using System.Linq;
using ObraRix.Ubl.Documents.V1.OASIS.UBL.v21;
using Validators.UBL.V21.Enums;
using Validators.UBL.V21.Extensions;
using Validators.UBL.V21.Rules.DataTypes;
namespace Validators.UBL.V21.Rules
{
    /// <summary>
    /// XML validation rules for UBL.
    /// </summary>
    internal static partial class XmlRules
    {
        #region EN16931 (Cii)

        #endregion

        #region CIUS (Ubl)

        /// <summary>
        /// A credit note with a line in the exempt category must state the seller's or the tax representative's VAT identifier.
        /// </summary>
        internal static bool ExemptLineRequiresSellerOrRepresentativeVatId(CreditNoteType inv)
        {
            var hasExemptLine = inv.CreditNoteLine?.Any(l =>
                l.Item?.ClassifiedTaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.E.ToString()) ?? false) ?? false;
            if (hasExemptLine)
            {
                // A seller with no tax scheme, or whose schemes all lack a CompanyID value, counts
                // as having no VAT identifier.
                var sellerHasNoVatId = inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.All(ts => ts.CompanyID?.Value == null) ?? true;
                if (sellerHasNoVatId)
                {
                    // The representative is consulted only when the seller has no identifier;
                    // either one is enough to pass.
                    var representativeHasNoVatId = inv.TaxRepresentativeParty?.PartyTaxScheme?.All(ts => ts.CompanyID?.Value == null) ?? true;
                    return !representativeHasNoVatId;
                }
            }
            // Credit notes without an exempt line pass.
            return true;
        }

        /// <summary>
        /// A credit note with a document level allowance in the exempt category must state the seller's or the tax representative's VAT identifier.
        /// </summary>
        internal static bool ExemptAllowanceRequiresSellerOrRepresentativeVatId(CreditNoteType inv)
        {
            var hasExemptAllowance = inv.AllowanceCharge?.Any(ac =>
            {
                // A missing ChargeIndicator counts as neither allowance nor charge, so such an
                // entry is ignored here and in the charge rule below.
                if (ac.ChargeIndicator?.Value == false)
                    return ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.E.ToString()) ?? false;
                return false;
            }) ?? false;
            if (hasExemptAllowance)
            {
                var sellerHasNoVatId = inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.All(ts => ts.CompanyID?.Value == null) ?? true;
                if (sellerHasNoVatId)
                {
                    var representativeHasNoVatId = inv.TaxRepresentativeParty?.PartyTaxScheme?.All(ts => ts.CompanyID?.Value == null) ?? true;
                    return !representativeHasNoVatId;
                }
            }
            return true;
        }

        /// <summary>
        /// A credit note with a document level charge in the exempt category must state the seller's or the tax representative's VAT identifier.
        /// </summary>
        internal static bool ExemptChargeRequiresSellerOrRepresentativeVatId(CreditNoteType inv)
        {
            var hasExemptCharge = inv.AllowanceCharge?.Any(ac =>
            {
                // Only an explicit true marks a charge; a missing indicator is treated as not a
                // charge.
                if (ac.ChargeIndicator?.Value ?? false)
                    return ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.E.ToString()) ?? false;
                return false;
            }) ?? false;
            if (hasExemptCharge)
            {
                var sellerHasNoVatId = inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.All(ts => ts.CompanyID?.Value == null) ?? true;
                if (sellerHasNoVatId)
                {
                    var representativeHasNoVatId = inv.TaxRepresentativeParty?.PartyTaxScheme?.All(ts => ts.CompanyID?.Value == null) ?? true;
                    return !representativeHasNoVatId;
                }
            }
            return true;
        }

        /// <summary>
        /// Every exempt tax category of a credit note line must have a zero rate.
        /// </summary>
        internal static bool ExemptLineHasZeroRate(CreditNoteLineType line)
        {
            // A line with no classified tax category passes; only categories whose ID equals E
            // need a percent, and a missing percent fails just as a non-zero one does.
            return line.Item?.ClassifiedTaxCategory?.All(tc =>
                tc.ID?.Value != KategorijaPdv.E.ToString() || (tc.Percent != null && tc.Percent.Value == decimal.Zero)) ?? true;
        }

        /// <summary>
        /// An exempt tax category of a document level allowance must have a zero rate.
        /// </summary>
        internal static bool ExemptAllowanceCategoryHasZeroRate(TaxCategoryType tc)
        {
            // Categories other than E are not constrained by this rule.
            if (tc.ID?.Value != KategorijaPdv.E.ToString())
                return true;
            return tc.Percent != null && tc.Percent.Value == decimal.Zero;
        }

        /// <summary>
        /// An exempt tax category of a document level charge must have a zero rate.
        /// </summary>
        internal static bool ExemptChargeCategoryHasZeroRate(TaxCategoryType tc)
        {
            if (tc.ID?.Value != KategorijaPdv.E.ToString())
                return true;
            return tc.Percent != null && tc.Percent.Value == decimal.Zero;
        }

        /// <summary>
        /// The exempt taxable amount must equal the exempt line amounts plus charges minus allowances.
        /// </summary>
        internal static bool ExemptTaxableAmountMatchesLines(CreditNoteType inv)
        {
            // Documents without the exempt category pass without any summing.
            if (!inv.ContainsTaxCategory(KategorijaPdv.E))
                return true;

            decimal taxableAmount = decimal.Zero;
            foreach (var taxTotal in inv.TaxTotal ?? Enumerable.Empty<TaxTotalType>())
            {
                foreach (var subtotal in taxTotal.TaxSubtotal ?? Enumerable.Empty<TaxSubtotalType>())
                {
                    // Only subtotals whose category is E contribute; subtotals across all TaxTotal
                    // elements are summed together.
                    if (subtotal.TaxCategory?.ID?.Value == KategorijaPdv.E.ToString())
                        taxableAmount += subtotal.TaxableAmount?.Value ?? decimal.Zero;
                }
            }

            decimal expectedAmount = decimal.Zero;
            foreach (var line in inv.CreditNoteLine ?? Enumerable.Empty<CreditNoteLineType>())
            {
                foreach (var tc in line.Item?.ClassifiedTaxCategory ?? Enumerable.Empty<TaxCategoryType>())
                {
                    // A line's amount is added once for every E category it lists, so a line
                    // naming E twice counts double.
                    if (tc.ID?.Value == KategorijaPdv.E.ToString())
                        expectedAmount += line.LineExtensionAmount?.Value ?? decimal.Zero;
                }
            }

            foreach (var ac in inv.AllowanceCharge ?? Enumerable.Empty<AllowanceChargeType>())
            {
                var isExempt = ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.E.ToString()) ?? false;
                // An entry without a ChargeIndicator is skipped, since it cannot be signed as a
                // charge or an allowance.
                if (isExempt && ac.ChargeIndicator != null)
                {
                    var amount = ac.Amount?.Value ?? decimal.Zero;
                    // Charges add and allowances subtract; for example, exempt lines of 100 and
                    // 50, an exempt charge of 10 and an exempt allowance of 5 give 155.
                    expectedAmount += ac.ChargeIndicator.Value ? amount : -amount;
                }
            }

            // Decimal comparison is exact, so the subtotals must match the summed amounts to the
            // last digit, with no rounding tolerance.
            return taxableAmount == expectedAmount;
        }

        /// <summary>
        /// A credit note with a reverse charge line must state the seller's or tax representative's VAT identifier
        /// and the buyer's VAT identifier or legal registration identifier.
        /// </summary>
        internal static bool ReverseChargeLineRequiresSellerAndBuyerIds(CreditNoteType inv)
        {
            var hasReverseChargeLine = inv.CreditNoteLine?.Any(l =>
                l.Item?.ClassifiedTaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.AE.ToString()) ?? false) ?? false;
            // Only AE categories on lines trigger this rule; reverse charge on document level
            // allowances or charges is not considered.
            if (!hasReverseChargeLine)
                return true;

            // Any tax scheme with a CompanyID value counts, unlike the exempt rules which require
            // all to be empty to fail.
            var sellerHasVatId = inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.Any(ts => ts.CompanyID?.Value != null) ?? false;
            if (!sellerHasVatId)
            {
                var representativeHasVatId = inv.TaxRepresentativeParty?.PartyTaxScheme?.Any(ts => ts.CompanyID?.Value != null) ?? false;
                if (!representativeHasVatId)
                    return false;
            }

            // The seller side is satisfied at this point; the buyer must separately give a VAT
            // identifier or, failing that, a legal registration identifier.
            var buyerHasVatId = inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(ts => ts.CompanyID?.Value != null) ?? false;
            if (!buyerHasVatId)
            {
                var buyerHasLegalId = inv.AccountingCustomerParty?.Party?.PartyLegalEntity?.Any(le => le.CompanyID?.Value != null) ?? false;
                if (!buyerHasLegalId)
                    return false;
            }

            return true;
        }

        #endregion
    }
}
