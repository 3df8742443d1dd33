/*
 * Declares the credit note validation rules as one static array. Each rule is built with the same
 * chain: AddPathRule gives its path, WithMessage its failure text, and Build the predicate. The
 * arrays that follow are derived from this one by filtering on each rule's Path prefix and
 * re-rooting it with Subtree, so they depend on the paths chosen here. The monetary checks compare
 * a stated total with a sum from SumLineExtension or SumTaxAmount. Absent optional amounts count
 * as zero, and the sum is rounded to two places with midpoints away from zero.
 */
using System.Linq;
using ObraRix.Ubl.Documents.V1.OASIS.UBL.v21;
using Validators.UBL.V21.Enums;
using Validators.UBL.V21.Extensions;
using Validators.Utils;

namespace Validators.UBL.V21.Rules
{
    internal static partial class XmlRules
    {
        /// <summary>
        /// Each predicate returns true when the element passes. Only the computed side of a total
        /// check is rounded, and the comparison is exact: lines summing 10.005 give 10.01, so a
        /// stated 10.01 passes and 10.00 fails. A missing stated total fails both its presence rule
        /// and its equality rule. A comparison on a null value is false, so a missing price or a
        /// missing S rate fails. The S identifier rules pass when no matching line or entry uses S,
        /// or when the seller or the representative has any non-null CompanyID. An entry without a
        /// ChargeIndicator is neither an allowance nor a charge.
        /// </summary>
        public static readonly IRule<CreditNoteType>[] CreditNoteRules = {
            RuleBuilder<CreditNoteType>.New()
                .AddPathRule(".")
                .WithMessage("LegalMonetaryTotal mora biti prisutana u LegalMonetaryTotal")
                .Build(inv =>
                    inv.LegalMonetaryTotal?.LineExtensionAmount?.Value != null),
            RuleBuilder<CreditNoteType>.New()
                .AddPathRule("LegalMonetaryTotal")
                .WithMessage("LegalMonetaryTotal/LineExtensionAmount mora biti jednak zbroju CreditNoteLine/LineExtensionAmount")
                .Build(inv =>
                    inv.LegalMonetaryTotal?.LineExtensionAmount?.Value != null &&
                    inv.LegalMonetaryTotal.LineExtensionAmount.Value ==
                    System.Math.Round(inv.SumLineExtension(), 2, System.MidpointRounding.AwayFromZero)),
            RuleBuilder<CreditNoteType>.New()
                .AddPathRule("LegalMonetaryTotal")
                .WithMessage("LegalMonetaryTotal/TaxExclusiveAmount mora biti prisutan u LegalMonetaryTotal")
                .Build(inv =>
                    inv.LegalMonetaryTotal?.TaxExclusiveAmount?.Value != null),
            RuleBuilder<CreditNoteType>.New()
                .AddPathRule("LegalMonetaryTotal")
                .WithMessage(
                    "LegalMonetaryTotal/TaxExclusiveAmount mora biti jednak LegalMonetaryTotal/LineExtensionAmount - LegalMonetaryTotal/AllowanceTotalAmount + LegalMonetaryTotal/ChargeTotalAmount")
                .Build(inv =>
                    inv.LegalMonetaryTotal?.TaxExclusiveAmount?.Value != null &&
                    inv.LegalMonetaryTotal.TaxExclusiveAmount.Value == System.Math.Round(inv.SumLineExtension() - (inv.LegalMonetaryTotal?.AllowanceTotalAmount?.Value ?? 0) + (inv.LegalMonetaryTotal?.ChargeTotalAmount?.Value ?? 0), 2, System.MidpointRounding.AwayFromZero)),
            RuleBuilder<TaxTotalType>.New()
                .AddPathRule("TaxAmount")
                .WithMessage("TaxTotal/TaxAmount mora biti prisutan u TaxTotal")
                .Build(tt =>
                    tt.TaxAmount?.Value != null),
            RuleBuilder<CreditNoteType>.New()
                .AddPathRule("LegalMonetaryTotal")
                .WithMessage("LegalMonetaryTotal/TaxInclusiveAmount mora biti prisutan u LegalMonetaryTotal")
                .Build(inv =>
                    inv.LegalMonetaryTotal?.TaxInclusiveAmount?.Value != null),
            RuleBuilder<CreditNoteType>.New()
                .AddPathRule("LegalMonetaryTotal")
                .WithMessage(
                    "LegalMonetaryTotal/TaxInclusiveAmount mora biti jednak zbroju LegalMonetaryTotal/TaxExclusiveAmount + TaxTotal/TaxAmount")
                .Build(inv =>
                    inv.LegalMonetaryTotal?.TaxInclusiveAmount?.Value != null &&
                    inv.LegalMonetaryTotal.TaxInclusiveAmount.Value == System.Math.Round((inv.LegalMonetaryTotal?.TaxExclusiveAmount?.Value ?? 0) + inv.SumTaxAmount(), 2, System.MidpointRounding.AwayFromZero)),
            RuleBuilder<CreditNoteType>.New()
                .AddPathRule("LegalMonetaryTotal")
                .WithMessage("LegalMonetaryTotal/PayableAmount mora biti prisutan u LegalMonetaryTotal")
                .Build(inv =>
                    inv.LegalMonetaryTotal?.PayableAmount?.Value != null),
            RuleBuilder<CreditNoteType>.New()
                .AddPathRule("LegalMonetaryTotal")
                .WithMessage(
                    "LegalMonetaryTotal/PayableAmount mora biti jednak LegalMonetaryTotal/TaxInclusiveAmount - LegalMonetaryTotal/PrepaidAmount + LegalMonetaryTotal/PayableRoundingAmount")
                .Build(inv =>
                    inv.LegalMonetaryTotal?.PayableAmount?.Value != null &&
                    inv.LegalMonetaryTotal.PayableAmount.Value == System.Math.Round((inv.LegalMonetaryTotal?.TaxInclusiveAmount?.Value ?? 0) - (inv.LegalMonetaryTotal?.PrepaidAmount?.Value ?? 0) + (inv.LegalMonetaryTotal?.PayableRoundingAmount?.Value ?? 0), 2, System.MidpointRounding.AwayFromZero)),
            RuleBuilder<TaxSubtotalType>.New()
                .AddPathRule("TaxableAmount")
                .WithMessage("TaxSubtotal/TaxableAmount mora biti prisutan u TaxSubtotal")
                .Build(sub =>
                    sub.TaxableAmount?.Value != null),
            RuleBuilder<TaxSubtotalType>.New()
                .AddPathRule("TaxAmount")
                .WithMessage("TaxSubtotal/TaxAmount mora biti prisutan u TaxSubtotal")
                .Build(sub =>
                    sub.TaxAmount?.Value != null),
            RuleBuilder<CreditNoteLineType>.New()
                .AddPathRule("CreditedQuantity")
                .WithMessage("CreditNoteLine/CreditedQuantity mora biti prisutan u CreditNoteLine")
                .Build(l =>
                    l.CreditedQuantity?.Value != null),
            RuleBuilder<CreditNoteLineType>.New()
                .AddPathRule("CreditedQuantity")
                .WithMessage("CreditNoteLine/CreditedQuantity mora imati atribut unitCode")
                .Build(l =>
                    l.CreditedQuantity?.Value != null &&
                    !string.IsNullOrWhiteSpace(l.CreditedQuantity?.unitCode)),
            RuleBuilder<CreditNoteLineType>.New()
                .AddPathRule("LineExtensionAmount")
                .WithMessage("CreditNoteLine/LineExtensionAmount mora biti prisutan u CreditNoteLine")
                .Build(l =>
                    l.LineExtensionAmount?.Value != null),
            RuleBuilder<AllowanceChargeType>.New()
                .AddPathRule("Amount")
                .WithMessage("CreditNoteLine/AllowanceCharge/Amount mora biti prisutan u AllowanceCharge")
                .Build(ac =>
                    ac.Amount?.Value != null),
            RuleBuilder<AllowanceChargeType>.New()
                .AddPathRule("BaseAmount")
                .WithMessage("CreditNoteLine/AllowanceCharge/BaseAmount mora biti prisutan u AllowanceCharge")
                .Build(ac =>
                    ac.BaseAmount?.Value != null),
            RuleBuilder<CreditNoteLineType>.New()
                .AddPathRule("Price")
                .WithMessage("CreditNoteLine/Price mora biti prisutan u CreditNoteLine")
                .Build(l =>
                    l.Price?.PriceAmount?.Value != null),
            RuleBuilder<CreditNoteLineType>.New()
                .AddPathRule("Price/PriceAmount")
                .WithMessage("CreditNoteLine/Price/PriceAmount mora biti pozitivan")
                .Build(l =>
                    l.Price?.PriceAmount?.Value >= 0),
            RuleBuilder<CreditNoteLineType>.New()
                .AddPathRule("Item")
                .WithMessage("CreditNoteLine/Item/ClassifiedTaxCategory/ID mora biti prisutan u CreditNoteLine/Item/ClassifiedTaxCategory")
                .Build(l =>
                    l.Item?.ClassifiedTaxCategory?.All(c => !string.IsNullOrWhiteSpace(c.ID?.Value)) ?? false),
            RuleBuilder<CreditNoteLineType>.New()
                .AddPathRule("Item")
                .WithMessage("CreditNoteLine/Item/CommodityClassification/ItemClassificationCode/listID mora biti prisutan u CreditNoteLine/Item/CommodityClassification")
                .Build(l =>
                    l.Item?.CommodityClassification?.All(cc =>
                        string.IsNullOrWhiteSpace(cc.ItemClassificationCode?.Value) ||
                        !string.IsNullOrWhiteSpace(cc.ItemClassificationCode?.listID)) ?? true),
            RuleBuilder<CreditNoteLineType>.New()
                .AddPathRule("AdditionalItemProperty")
                .WithMessage(
                    "CreditNoteLine/Item/AdditionalItemProperty/Name i CreditNoteLine/Item/AdditionalItemProperty/Value moraju biti prisutni u CreditNoteLine/Item/AdditionalItemProperty")
                .Build(l =>
                    l.Item?.AdditionalItemProperty?.All(aip =>
                        !string.IsNullOrWhiteSpace(aip.Name?.Value) &&
                        !string.IsNullOrWhiteSpace(aip.Value?.Value)) ?? true),
            RuleBuilder<CreditNoteType>.New()
                .AddPathRule(".")
                .WithMessage(
                    "AK/S/1.10 Ako sadrži redove s kategorijom poreza S, mora biti prisutan AccountingSupplierParty/Party/PartyTaxScheme/CompanyID ili TaxRepresentativeParty/PartyTaxScheme/CompanyID")
                .Build(inv =>
                    !(inv.CreditNoteLine != null &&
                      inv.CreditNoteLine.Any(l =>
                          l.Item?.ClassifiedTaxCategory?.Any(tc =>
                              tc.ID?.Value == KategorijaPdv.S.ToString()) ?? false)) ||
                    !(inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.All(ts => ts.CompanyID?.Value == null) ?? true) ||
                    !(inv.TaxRepresentativeParty?.PartyTaxScheme?.All(ts => ts.CompanyID?.Value == null) ?? true)),
            RuleBuilder<CreditNoteType>.New()
                .AddPathRule(".")
                .WithMessage(
                    "AK/S/1.10 Ako sadrži AllowanceCharge koji nije Charge s kategorijom poreza S, mora biti prisutan AccountingSupplierParty/Party/PartyTaxScheme/CompanyID ili TaxRepresentativeParty/PartyTaxScheme/CompanyID")
                .Build(inv =>
                    !(inv.AllowanceCharge != null &&
                      inv.AllowanceCharge.Any(ac =>
                          (ac.ChargeIndicator?.Value ?? true) == false &&
                          (ac.TaxCategory?.Any(tc =>
                              tc.ID?.Value == KategorijaPdv.S.ToString()) ?? false))) ||
                    !(inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.All(ts => ts.CompanyID?.Value == null) ?? true) ||
                    !(inv.TaxRepresentativeParty?.PartyTaxScheme?.All(ts => ts.CompanyID?.Value == null) ?? true)),
            RuleBuilder<CreditNoteType>.New()
                .AddPathRule(".")
                .WithMessage(
                    "AK/S/1.10 Ako sadrži AllowanceCharge koji je Charge s kategorijom poreza S, mora biti prisutan AccountingSupplierParty/Party/PartyTaxScheme/CompanyID ili TaxRepresentativeParty/PartyTaxScheme/CompanyID")
                .Build(inv =>
                    !(inv.AllowanceCharge != null &&
                      inv.AllowanceCharge.Any(ac =>
                          (ac.ChargeIndicator?.Value ?? false) &&
                          (ac.TaxCategory?.Any(tc =>
                              tc.ID?.Value == KategorijaPdv.S.ToString()) ?? false))) ||
                    !(inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.All(ts => ts.CompanyID?.Value == null) ?? true) ||
                    !(inv.TaxRepresentativeParty?.PartyTaxScheme?.All(ts => ts.CompanyID?.Value == null) ?? true)),
            RuleBuilder<CreditNoteLineType>.New()
                .AddPathRule("Item")
                .WithMessage("AK/S/3.10 potrebno je poreza razicta veca od nula sa stopom poreza na svim razicama")
                .Build(l =>
                    l.Item?.ClassifiedTaxCategory?.All(tc =>
                        tc.ID?.Value != KategorijaPdv.S.ToString() || tc.Percent?.Value > 0) ?? true),
            RuleBuilder<CreditNoteLineType>.New()
                .AddPathRule("CreditNoteLine")
                .WithMessage("AK/S/4.8 potrebno je poreza razicta veca od nula sa stopom poreza za 1 S razicu")
                .Build(l =>
                    l.Item?.ClassifiedTaxCategory?.All(tc =>
                        tc.ID?.Value != KategorijaPdv.S.ToString() || tc.Percent?.Value > 0) ?? true),
            RuleBuilder<CreditNoteType>.New()
                .AddPathRule("CreditNoteLine")
                .WithMessage("AK/S/4.8 potrebno je poreza razicta veca od nula sa stopom poreza za najmanje 1 AC razicu")
                .Build(inv =>
                    inv.CreditNoteLine?.All(l =>
                        l.Item?.ClassifiedTaxCategory?.All(tc =>
                            tc.ID?.Value != KategorijaPdv.S.ToString() || tc.Percent?.Value > 0) ?? true) ?? true)
        };

        /// <summary>
        /// Static initializers in this file run in textual order, so these derived arrays must stay
        /// below CreditNoteRules; placed above it, they would read a null array and the type
        /// initializer would throw. A rule is picked only when its Path starts with the given
        /// prefix, compared with InvariantCulture, and Subtree is then applied with that prefix.
        /// Among the rules listed above, only the ones whose path is "CreditNoteLine" match here.
        /// </summary>
        public static readonly IRule<CreditNoteLineType>[] CreditNoteLineRules = CreditNoteRules
            .Where(rule => rule.Path.StartsWith("CreditNoteLine", System.StringComparison.InvariantCulture))
            .Select(rule => rule.Subtree("CreditNoteLine"))
            .ToArray();

        /// <summary>
        /// Selection is by Path prefix alone, so this array only gains entries when a rule above is
        /// given a path beginning with "TaxCategory"; none of the listed paths do.
        /// </summary>
        public static readonly IRule<TaxCategoryType>[] TaxCategoryRules = CreditNoteRules
            .Where(rule => rule.Path.StartsWith("TaxCategory", System.StringComparison.InvariantCulture))
            .Select(rule => rule.Subtree("TaxCategory"))
            .ToArray();

        /// <summary>
        /// As above, only rules whose Path begins with "PartyTaxScheme" are taken, and none of the
        /// listed paths do.
        /// </summary>
        public static readonly IRule<PartyTaxSchemeType>[] PartyTaxSchemeRules = CreditNoteRules
            .Where(rule => rule.Path.StartsWith("PartyTaxScheme", System.StringComparison.InvariantCulture))
            .Select(rule => rule.Subtree("PartyTaxScheme"))
            .ToArray();

        /// <summary>
        /// Paths such as "Amount" and "BaseAmount" do not start with "AllowanceCharge", so the
        /// AllowanceCharge rules above are not picked up by this prefix filter.
        /// </summary>
        public static readonly IRule<AllowanceChargeType>[] AllowanceChargeRules = CreditNoteRules
            .Where(rule => rule.Path.StartsWith("AllowanceCharge", System.StringComparison.InvariantCulture))
            .Select(rule => rule.Subtree("AllowanceCharge"))
            .ToArray();
    }
}
