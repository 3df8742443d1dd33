/*
 * Static predicates over deserialised UBL 2.1 invoices, credit notes, invoice lines,
 * allowance/charge entries and HRFISK20 extension data, each returning true when one check passes.
 * Every path into the object graph uses null-conditional access, so a missing element becomes a
 * pass or a fail through the `??` default each predicate picks. Tax category IDs are compared with
 * `KategorijaPdv` member names via `ToString`, and lookups go to `RuleHelper` collections. The
 * predicates share no state and can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObraRix.Ubl.Documents.V1.OASIS.UBL.v21;
using Validators.UBL.V21.Enums;
using Validators.UBL.V21.Helpers;

namespace Validators.UBL.V21.Rules
{
    internal static partial class XmlRules
    {
        /// <summary>
        /// Allowances are entries whose `ChargeIndicator` is false; a null indicator matches
        /// neither this filter nor the charge filter below. With no allowances the check passes. If
        /// any allowance carries category AE, at least one customer `PartyTaxScheme` must have a
        /// non-null `CompanyID`, and a missing customer party fails.
        /// </summary>
        internal static bool AllowancesWithReverseChargeHaveBuyerVatId(InvoiceType inv)
        {
            if (inv.AllowanceCharge == null ||
                !inv.AllowanceCharge.Any(ac => ac.ChargeIndicator?.Value == false))
            {
                return true;
            }

            if (inv.AllowanceCharge
                .Where(ac => ac.ChargeIndicator?.Value == false)
                .Any(ac => ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.AE.ToString()) ?? false))
            {
                return inv.AccountingCustomerParty?.Party?.PartyTaxScheme?
                    .Any(pts => pts.CompanyID?.Value != null) ?? false;
            }

            return true;
        }

        /// <summary>
        /// Charges are picked with `?? false`, so an entry with a null `ChargeIndicator` is ignored
        /// here. The AE and customer `CompanyID` logic otherwise matches the allowance check above.
        /// </summary>
        internal static bool ChargesWithReverseChargeHaveBuyerVatId(InvoiceType inv)
        {
            if (inv.AllowanceCharge == null ||
                !inv.AllowanceCharge.Any(ac => ac.ChargeIndicator?.Value ?? false))
            {
                return true;
            }

            if (inv.AllowanceCharge
                .Where(ac => ac.ChargeIndicator?.Value ?? false)
                .Any(ac => ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.AE.ToString()) ?? false))
            {
                return inv.AccountingCustomerParty?.Party?.PartyTaxScheme?
                    .Any(pts => pts.CompanyID?.Value != null) ?? false;
            }

            return true;
        }

        /// <summary>
        /// A missing `BaseQuantity` passes. A present one must be strictly above zero, so 0 fails
        /// and 0.5 passes.
        /// </summary>
        internal static bool LineBaseQuantityIsPositive(InvoiceLineType line)
        {
            return line.Price?.BaseQuantity?.Value == null ||
                   line.Price.BaseQuantity.Value > decimal.Zero;
        }

        /// <summary>
        /// A line with no `Item` or no classification list fails through `?? false`. An empty list
        /// passes, because `All` over no elements is true.
        /// </summary>
        internal static bool LineCommodityClassificationsHaveCodes(InvoiceLineType l)
        {
            return l.Item?.CommodityClassification?
                .All(cc => cc.ItemClassificationCode?.Value != null) ?? false;
        }

        /// <summary>
        /// True only when the subtotal list exists and has at least one element.
        /// </summary>
        internal static bool HasHrTaxSubtotals(HRFISK20DataType hr)
        {
            return hr.HRTaxTotal?.HRTaxSubtotal?.Any() ?? false;
        }

        /// <summary>
        /// A category counts only if its ID is E or O and its non-blank `Name` appears in the list
        /// `HrPdvCategories` maps to that ID. For example, ID "E" with a name missing from E's list
        /// counts as false. An ID without a map entry also fails, and a line without categories
        /// fails.
        /// </summary>
        internal static bool LineHasAuthorizedExemptCategory(InvoiceLineType line)
        {
            return line.Item?.ClassifiedTaxCategory?.Any(
                tc =>
                {
                    string id = tc.ID?.Value;
                    string name = tc.Name?.Value;
                    if (id != KategorijaPdv.E.ToString() && id != KategorijaPdv.O.ToString())
                    {
                        return false;
                    }

                    List<string> names;
                    return RuleHelper.HrPdvCategories.TryGetValue(id, out names) &&
                           !string.IsNullOrWhiteSpace(name) &&
                           names.Contains(name);
                }) ?? false;
        }

        /// <summary>
        /// The IssueDate must fall from 1 January 2026 (inclusive) up to 1 January 2100 (exclusive).
        /// </summary>
        internal static bool IssuedBetween2026And2100(InvoiceType inv)
        {
            // The upper bound is exclusive, so a date of exactly midnight on the end date fails.
            return inv.IssueDate?.Value != null &&
                   inv.IssueDate.Value >= new DateTime(2026, 1, 1) &&
                   inv.IssueDate.Value < new DateTime(2100, 1, 1);
        }

        internal static bool HrTaxSubtotalsPresent(HRFISK20DataType hr)
        {
            return hr.HRTaxTotal?.HRTaxSubtotal?.Any() ?? false;
        }

        /// <summary>
        /// This negates the presence check, so a missing `HRTaxTotal` or subtotal list passes here.
        /// </summary>
        internal static bool HasNoHrTaxSubtotals(HRFISK20DataType hr)
        {
            return !(hr.HRTaxTotal?.HRTaxSubtotal?.Any() ?? false);
        }

        internal static bool HrTaxSubtotalsAbsent(HRFISK20DataType hr)
        {
            return !(hr.HRTaxTotal?.HRTaxSubtotal?.Any() ?? false);
        }

        internal static bool HrTaxSubtotalsMissing(HRFISK20DataType hr)
        {
            return !(hr.HRTaxTotal?.HRTaxSubtotal?.Any() ?? false);
        }

        /// <summary>
        /// `DateTime.MinValue` is treated like an unset date, as a default-initialised value would
        /// hold it.
        /// </summary>
        internal static bool CreditNoteIssueDateIsSet(CreditNoteType inv)
        {
            return inv.IssueDate?.Value != null &&
                   inv.IssueDate?.Value != DateTime.MinValue;
        }

        /// <summary>
        /// Any one of three conditions is enough. A negative payable amount qualifies, and a null
        /// amount compares false. So does a payment means whose due date is neither null nor
        /// `MinValue`, or any payment terms entry with a non-null `Note`. For example,
        /// `PayableAmount` -10 passes with no payment means at all.
        /// </summary>
        internal static bool CreditNoteHasPaymentInformation(CreditNoteType inv)
        {
            return inv.LegalMonetaryTotal?.PayableAmount?.Value < decimal.Zero ||
                   (inv.PaymentMeans?.Any(pm =>
                        pm.PaymentDueDate?.Value != null &&
                        pm.PaymentDueDate?.Value != DateTime.MinValue) ?? false) ||
                   (inv.PaymentTerms?.Any(pt => pt.Note != null) ?? false);
        }

        /// <summary>
        /// A missing supplier party or legal entity list fails. An empty list passes, and every
        /// entry present needs a non-blank `RegistrationName`.
        /// </summary>
        internal static bool CreditNoteSupplierHasRegistrationName(CreditNoteType inv)
        {
            return inv.AccountingSupplierParty?.Party?.PartyLegalEntity?
                .All(l => !string.IsNullOrWhiteSpace(l.RegistrationName?.Value)) ?? false;
        }

        /// <summary>
        /// Each CompanyID counts only when its first two characters are in
        /// RuleHelper.countryISOCodes; a null CompanyID or a missing party passes. A CompanyID
        /// shorter than two characters does not count.
        /// </summary>
        internal static bool CreditNoteVatIdentifiersHaveKnownCountry(CreditNoteType inv)
        {
            // All three party groups must pass, and `?? true` lets an absent party or scheme list
            // pass. For "AB123" the prefix "AB" is looked up. A one-character ID fails the length
            // guard before `Substring` runs.
            return (inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.All(
                        ts => ts.CompanyID?.Value == null ||
                              ts.CompanyID.Value.Length >= 2 &&
                              RuleHelper.countryISOCodes.Contains(
                                  ts.CompanyID?.Value?.Substring(0, 2))) ?? true) &&
                   (inv.TaxRepresentativeParty?.PartyTaxScheme?.All(
                        ts => ts.CompanyID?.Value == null ||
                              ts.CompanyID.Value.Length >= 2 &&
                              RuleHelper.countryISOCodes.Contains(
                                  ts.CompanyID?.Value?.Substring(0, 2))) ?? true) &&
                   (inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.All(
                        ts => ts.CompanyID?.Value == null ||
                              ts.CompanyID.Value.Length >= 2 &&
                              RuleHelper.countryISOCodes.Contains(
                                  ts.CompanyID?.Value?.Substring(0, 2))) ?? true);
        }

        /// <summary>
        /// This follows the supplier registration-name rule, applied to the customer party.
        /// </summary>
        internal static bool CreditNoteCustomerHasRegistrationName(CreditNoteType inv)
        {
            return inv.AccountingCustomerParty?.Party?.PartyLegalEntity?
                .All(l => !string.IsNullOrWhiteSpace(l.RegistrationName?.Value)) ?? false;
        }

        /// <summary>
        /// Only presence is checked, so an amount of zero or below passes.
        /// </summary>
        internal static bool AllowanceChargeHasAmount(AllowanceChargeType ac)
        {
            return ac.Amount?.Value != null;
        }

        internal static bool AllowanceChargeAmountIsSet(AllowanceChargeType ac)
        {
            return ac.Amount?.Value != null;
        }

        /// <summary>
        /// A value must be present, and its sign is not checked.
        /// </summary>
        internal static bool CreditNoteHasLineExtensionAmount(CreditNoteType inv)
        {
            return inv.LegalMonetaryTotal?.LineExtensionAmount?.Value != null;
        }
    }
}
