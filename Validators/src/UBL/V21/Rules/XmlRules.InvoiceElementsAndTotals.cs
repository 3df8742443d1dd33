/*
 * Static predicates that check a UBL 2.1 invoice, each returning true when its rule holds and
 * false when it fails. Most test that a required value is present; the totals checks recompute an
 * amount from other fields, round it to two decimals with midpoint values away from zero, and
 * require exact equality with the stored amount. VAT identifiers must start with two characters
 * found in RuleHelper.countryISOCodes. Invoice-level methods apply a condition across a
 * collection, and a matching single-element method repeats the same condition. The totals checks
 * read the stored tax exclusive and tax inclusive amounts instead of recomputing them, so each
 * check fails only on its own field.
 */
using System;
using System.Linq;
using ObraRix.Ubl.Documents.V1.OASIS.UBL.v21;
using Validators.UBL.V21.Enums;
using Validators.UBL.V21.Extensions;
using Validators.UBL.V21.Helpers;

namespace Validators.UBL.V21.Rules
{
    internal static partial class XmlRules
    {
        public static bool InvoiceIssueDateIsTheRequiredDateOnTheClassInvoice(InvoiceType inv)
        {
            // A DateTime left at its default value counts as missing, just like a null wrapper or
            // a null value.
            return inv.IssueDate != null && inv.IssueDate.Value != null && inv.IssueDate?.Value != default(DateTime);
        }

        public static bool InvoiceDueTimeIsTheRequiredDateOnTheClassInvoice(InvoiceType inv)
        {
            // Passes when the payable amount is negative, when a due date is set, or when any
            // payment terms entry has a note. For example, payable -5 with no due date passes. A
            // null PayableAmount makes the lifted comparison false, so that branch alone cannot
            // pass.
            return (inv.LegalMonetaryTotal != null && inv.LegalMonetaryTotal.PayableAmount?.Value < 0)
                   || ((inv.DueDate != null && inv.DueDate.Value != default(DateTime)) 
                       || (inv.PaymentTerms != null && inv.PaymentTerms.Any(pt => pt.Note != null)));
        }

        public static bool AccountingSupplierPartyHasToBeFilledOutOnTheRootInvoiceLevel(InvoiceType inv)
        {
            // Comparing with true makes a missing party or legal-entity list fail. An empty list
            // passes, because All returns true on no elements.
            return inv.AccountingSupplierParty?.Party?.PartyLegalEntity?.All(l => !string.IsNullOrWhiteSpace(l.RegistrationName?.Value)) == true;
        }

        public static bool SellerVatIdRefToUblTechnicallySTheVatIdDoesNotExistWithAccountingVatSupplier(InvoiceType inv)
        {
            // Comparing with not-false lets a missing party or tax scheme list pass. Each
            // CompanyID must be null or start with a listed two-character code, as "HR123" gives
            // "HR". The length test comes first so that Substring never sees fewer than two
            // characters.
            return inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.All(ts => ts.CompanyID?.Value == null || (ts.CompanyID.Value.Length >= 2 && RuleHelper.countryISOCodes.Contains(ts.CompanyID?.Value?.Substring(0, 2)))) != false
                && inv.TaxRepresentativeParty?.PartyTaxScheme?.All(ts => ts.CompanyID?.Value == null || (ts.CompanyID.Value.Length >= 2 && RuleHelper.countryISOCodes.Contains(ts.CompanyID?.Value?.Substring(0, 2)))) != false
                && inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.All(ts => ts.CompanyID?.Value == null || (ts.CompanyID.Value.Length >= 2 && RuleHelper.countryISOCodes.Contains(ts.CompanyID?.Value?.Substring(0, 2)))) != false;
        }

        public static bool SellerVatIdSchemeIdDoesNotExistWithAccountingVatSupplier(PartyTaxSchemeType ts)
        {
            // Same per-scheme condition used inside the invoice-level VAT ID check.
            return ts.CompanyID?.Value == null || (ts.CompanyID.Value.Length >= 2 && RuleHelper.countryISOCodes.Contains(ts.CompanyID?.Value?.Substring(0, 2)));
        }

        public static bool BuyerVatIdRefToUblTechnicallySTheVatIdDoesNotExistWithAccountingVatCustomer(PartyTaxSchemeType ts)
        {
            return ts.CompanyID?.Value == null || (ts.CompanyID.Value.Length >= 2 && RuleHelper.countryISOCodes.Contains(ts.CompanyID?.Value?.Substring(0, 2)));
        }

        public static bool BuyerVatIdSchemeIdDoesNotExistWithAccountingVatCustomer(PartyTaxSchemeType ts)
        {
            return ts.CompanyID?.Value == null || (ts.CompanyID.Value.Length >= 2 && RuleHelper.countryISOCodes.Contains(ts.CompanyID?.Value?.Substring(0, 2)));
        }

        public static bool AccountingCustomerPartyHasToBeFilledOutOnTheRootInvoiceLevelCommentActuallyInTheChapterAboveWithoutHavingasubsectionmarkBuyerPartyData(InvoiceType inv)
        {
            // Like the supplier check: a missing customer party or legal-entity list fails, and an
            // empty list passes.
            return inv.AccountingCustomerParty?.Party?.PartyLegalEntity?.All(l => !string.IsNullOrWhiteSpace(l.RegistrationName?.Value)) == true;
        }

        public static bool ChargeOnADocumentLevelCannotBeSentIfAllowanceOnADocumentLevelExists(AllowanceChargeType ac)
        {
            // Passes only when the allowance or charge carries an amount value.
            return ac.Amount?.Value != null;
        }

        public static bool AllowanceAndChargeOnADocumentLevelCannotBeSentTogether(AllowanceChargeType ac)
        {
            return ac.Amount?.Value != null;
        }

        public static bool LineExtensionAmountDoesnTExistInClassInvoice(InvoiceType inv)
        {
            return inv.LegalMonetaryTotal?.LineExtensionAmount?.Value != null;
        }

        public static bool LineExtensionAmountNotCorrectInClassInvoice(InvoiceType inv)
        {
            // Exact equality after rounding. A line sum of 10.004 needs 10.00 stored, and 10.005
            // needs 10.01.
            return inv.LegalMonetaryTotal?.LineExtensionAmount?.Value != null
                   && inv.LegalMonetaryTotal.LineExtensionAmount.Value == Math.Round(inv.SumLineExtension(), 2, MidpointRounding.AwayFromZero);
        }

        public static bool TaxExclusiveAmountDoesnTExistInClassInvoice(InvoiceType inv)
        {
            return inv.LegalMonetaryTotal?.TaxExclusiveAmount?.Value != null;
        }

        public static bool TaxExclusiveAmountIncorrect(InvoiceType inv)
        {
            return inv.LegalMonetaryTotal?.TaxExclusiveAmount?.Value != null
                   && inv.LegalMonetaryTotal.TaxExclusiveAmount.Value == Math.Round(inv.SumLineExtension()
                                                                               - (inv.LegalMonetaryTotal?.AllowanceTotalAmount?.Value ?? 0)
                                                                               + (inv.LegalMonetaryTotal?.ChargeTotalAmount?.Value ?? 0), 2, MidpointRounding.AwayFromZero);
        }

        public static bool TaxAmountInTaxTotalDoesNotExist(TaxTotalType tt)
        {
            // A tax total passes only when it carries a tax amount value.
            return tt.TaxAmount?.Value != null;
        }

        public static bool TaxInclusiveAmountDoesnTExistInClassInvoice(InvoiceType inv)
        {
            return inv.LegalMonetaryTotal?.TaxInclusiveAmount?.Value != null;
        }

        public static bool TaxInclusiveAmountIncorrect(InvoiceType inv)
        {
            // Adds the summed tax amounts to the stored tax exclusive amount, with a missing one
            // taken as zero. For example, 95 + 23.75 requires 118.75.
            return inv.LegalMonetaryTotal?.TaxInclusiveAmount?.Value != null
                   && inv.LegalMonetaryTotal.TaxInclusiveAmount.Value == Math.Round((inv.LegalMonetaryTotal?.TaxExclusiveAmount?.Value ?? 0)
                                                                         + inv.SumTaxAmount(), 2, MidpointRounding.AwayFromZero);
        }

        public static bool PayableAmountDoesnTExist(InvoiceType inv)
        {
            return inv.LegalMonetaryTotal?.PayableAmount?.Value != null;
        }

        public static bool PayableAmount(InvoiceType inv)
        {
            // Payable is tax inclusive minus prepaid plus the rounding amount, each missing value
            // taken as zero. For example, 118.75 - 20 + 0.25 requires 99.00.
            return inv.LegalMonetaryTotal?.PayableAmount?.Value != null
                   && inv.LegalMonetaryTotal.PayableAmount.Value == Math.Round((inv.LegalMonetaryTotal?.TaxInclusiveAmount?.Value
                ?? 0) - (inv.LegalMonetaryTotal?.PrepaidAmount?.Value ?? 0)
                     + (inv.LegalMonetaryTotal?.PayableRoundingAmount?.Value ?? 0), 2, MidpointRounding.AwayFromZero);
        }

        public static bool TaxableAmountInTaxSubtotalDoesNotExist(TaxSubtotalType sub)
        {
            // Each tax subtotal needs a taxable amount value, checked on its own.
            return sub.TaxableAmount?.Value != null;
        }

        public static bool TaxAmountInTaxSubtotalDoesNotExist(TaxSubtotalType sub)
        {
            return sub.TaxAmount?.Value != null;
        }

        public static bool InvoicedQuantityInClasIinvoiceLine(InvoiceLineType l)
        {
            return l.InvoicedQuantity?.Value != null;
        }

        public static bool UnitCode(InvoiceLineType l)
        {
            // Both the quantity and a non-blank unitCode are required. A quantity without a unit
            // fails.
            return l.InvoicedQuantity?.Value != null && !string.IsNullOrWhiteSpace(l.InvoicedQuantity?.unitCode);
        }

        public static bool LineExtensionAmountInternalCode(InvoiceLineType l)
        {
            return l.LineExtensionAmount?.Value != null;
        }

        public static bool AllowanceAmountOnTheLineLevel(AllowanceChargeType ac)
        {
            // Line-level allowances and charges only need an amount value present.
            return ac.Amount?.Value != null;
        }

        public static bool ChargeAmountOnTheLineLevel(AllowanceChargeType ac)
        {
            return ac.Amount?.Value != null;
        }

        public static bool PriceAmountIsRequiredInClassPrice(InvoiceLineType l)
        {
            return l.Price?.PriceAmount?.Value != null;
        }

        public static bool PriceAmountHasToBeEqualOrGreaterThanZero(InvoiceLineType l)
        {
            // A missing price makes the lifted comparison false, so an absent price fails here as
            // well as in the presence check.
            return l.Price?.PriceAmount?.Value >= 0;
        }

        public static bool ClassifiedTaxCategoryInClassItemOnTheLineLevel(InvoiceLineType l)
        {
            // A missing Item or category list fails, and an empty list passes. Every listed
            // category needs a non-blank ID.
            return l.Item?.ClassifiedTaxCategory?.All(c => !string.IsNullOrWhiteSpace(c.ID?.Value)) == true;
        }

        public static bool CategoryIdOnTheLineLevel(TaxCategoryType c)
        {
            return !string.IsNullOrWhiteSpace(c.ID?.Value);
        }

        public static bool CommodityClassificationOnTheLineLevel(InvoiceLineType l)
        {
            // A missing Item or classification list passes. A blank code is accepted, but a
            // non-blank code without a listID fails.
            return l.Item?.CommodityClassification?.All(cc => string.IsNullOrWhiteSpace(cc.ItemClassificationCode?.Value) || !string.IsNullOrWhiteSpace(cc.ItemClassificationCode?.listID)) ?? true;
        }

        public static bool ItemClassificationCodeOnTheLineLevel(CommodityClassificationType cc)
        {
            return string.IsNullOrWhiteSpace(cc.ItemClassificationCode?.Value) || !string.IsNullOrWhiteSpace(cc.ItemClassificationCode?.listID);
        }

        public static bool NameOnTheLineLevel(InvoiceLineType l)
        {
            // Each additional item property needs both a non-blank name and a non-blank value. A
            // missing Item or property list passes.
            return l.Item?.AdditionalItemProperty?.All(
                       aip => !string.IsNullOrWhiteSpace(aip.Name?.Value) && !string.IsNullOrWhiteSpace(aip.Value?.Value)) ?? true;
        }

        public static bool ValueOnTheLineLevel(ItemPropertyType aip)
        {
            return !string.IsNullOrWhiteSpace(aip.Name?.Value) && !string.IsNullOrWhiteSpace(aip.Value?.Value);
        }

        public static bool TaxSchemeVATIdnWithoutEUPrefix(InvoiceType inv)
        {
            // Fails only when some line has tax category S and neither the supplier nor the tax
            // representative schemes carry any CompanyID. A missing scheme list counts as carrying
            // none.
            return !(inv.InvoiceLine?.Any(l => l.Item?.ClassifiedTaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.S.ToString()) == true) == true
                     && inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.All(ts => ts.CompanyID?.Value == null) != false
                     && inv.TaxRepresentativeParty?.PartyTaxScheme?.All(ts => ts.CompanyID?.Value == null) != false);
        }

        public static bool CategoryIdWithValueS(TaxCategoryType tc)
        {
            // Per-category part of the S test above. The enum member's name is the expected ID
            // text.
            return tc.ID?.Value == KategorijaPdv.S.ToString();
        }

        public static bool CompanyIdWithVatSupplierNot(PartyTaxSchemeType ts)
        {
            // Per-scheme parts of the same rule: true means this scheme has no CompanyID.
            return ts.CompanyID?.Value == null;
        }

        public static bool CompanyIdWithTaxrepresentativeVatSupplierNot(PartyTaxSchemeType ts)
        {
            return ts.CompanyID?.Value == null;
        }
    }
}
