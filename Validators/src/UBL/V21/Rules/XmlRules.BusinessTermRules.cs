/*
 * Defines pass/fail predicates over UBL 2.1 invoices, invoice lines and tax categories for the VAT
 * category codes G and E, each returning true when the data passes. The document-level rules fail
 * when an allowance, a charge or a line carries the category while no CompanyID is found in either
 * the supplier's or the tax representative's PartyTaxScheme entries. The line and category rules
 * fail when that category's Percent is anything but zero. The predicates share no state, and a
 * missing collection counts as passing.
 */
using System;
using System.Linq;
using ObraRix.Ubl.Documents.V1.OASIS.UBL.v21;
using Validators.UBL.V21.Enums;

namespace Validators.UBL.V21.Rules
{
    internal static partial class XmlRules
    {
        #region => BT-95-0
        /// <summary>
        /// Returns false only when all three parts hold: some allowance (ChargeIndicator exactly
        /// false) lists category G, every supplier PartyTaxScheme has a null CompanyID, and every
        /// tax-representative PartyTaxScheme does too; a missing party or list counts as having no
        /// CompanyID. An allowance whose ChargeIndicator is null is not counted.
        /// </summary>
        [DataDisplay("Popust na dokumentu", ValidatorCode.BT_95_0, "", ValidatorStatus.Data, ValidatorName.Xml)]
        [CheckAfter(ValidatorCode.BT_95 + " in Data")]
        internal static Func<InvoiceType, bool> BT_95_0 => inv => !((inv.AllowanceCharge?.Any(ac => ac.ChargeIndicator?.Value == false && (ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.G.ToString()) ?? false)) ?? false)
                && (inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.All(ts => ts.CompanyID?.Value == null) ?? true)
                && (inv.TaxRepresentativeParty?.PartyTaxScheme?.All(ts => ts.CompanyID?.Value == null) ?? true));

        #endregion

        #region => BT-100-0
        /// <summary>
        /// Same test as BT_95_0 but over charges: ChargeIndicator must be true, and a null
        /// indicator is coerced to false so it is skipped.
        /// </summary>
        [DataDisplay("Popust na dokumentu", ValidatorCode.BT_100_0, "", ValidatorStatus.Data, ValidatorName.Xml)]
        [CheckAfter(ValidatorCode.BT_100 + " in Data")]
        internal static Func<InvoiceType, bool> BT_100_0 => inv => !((inv.AllowanceCharge?.Any(ac => (ac.ChargeIndicator?.Value ?? false) && (ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.G.ToString()) ?? false)) ?? false)
                        && (inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.All(ts => ts.CompanyID?.Value == null) ?? true)
                        && (inv.TaxRepresentativeParty?.PartyTaxScheme?.All(ts => ts.CompanyID?.Value == null) ?? true));

        #endregion

        #region => BT-120-0
        /// <summary>
        /// Checks every classified tax category on one line, so a line with categories G at 25 and
        /// S at 10 fails because of the G entry. A null Percent also fails, since null never equals
        /// 0, while a line with no Item or no categories passes.
        /// </summary>
        [DataDisplay("Popust na dokumentu", ValidatorCode.BT_120_0, "", ValidatorStatus.Data, ValidatorName.Xml)]
        [CheckAfter(ValidatorCode.BT_120 + " in Data")]
        internal static Func<InvoiceLineType, bool> BT_120_0 => l => l.Item?.ClassifiedTaxCategory?.All(tc => tc.ID?.Value != KategorijaPdv.G.ToString() || tc.Percent?.Value == 0) ?? true;

        /// <summary>
        /// Single-category form of the BT_120_0 test, with the same null-Percent result.
        /// </summary>
        [DataDisplay("Popust na dokumentu", ValidatorCode.BT_120_, "", ValidatorStatus.Data, ValidatorName.Xml)]
        internal static Func<TaxCategoryType, bool> BT_120_ => tc => tc.ID?.Value != KategorijaPdv.G.ToString() || tc.Percent?.Value == 0;

        #endregion

        #region => BT-151-E

        /// <summary>
        /// Scans line categories rather than allowances: one line carrying E, with no CompanyID on
        /// either party, makes the whole invoice fail.
        /// </summary>
        [DataDisplay("Stavka računa", ValidatorCode.BT_151_E, "", ValidatorStatus.Data, ValidatorName.Xml)]
        internal static Func<InvoiceType, bool> BT_151_E => inv => !((inv.InvoiceLine?.Any(l => l.Item?.ClassifiedTaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.E.ToString()) ?? false) ?? false)
                                && (inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.All(ts => ts.CompanyID?.Value == null) ?? true)
                                && (inv.TaxRepresentativeParty?.PartyTaxScheme?.All(ts => ts.CompanyID?.Value == null) ?? true));

        #endregion

        #region => BT-95-E

        /// <summary>
        /// Category-E variant of BT_95_0, ordered after BG_20 instead of BT_95.
        /// </summary>
        [DataDisplay("Popust na dokumentu", ValidatorCode.BT_95_E, "", ValidatorStatus.Data, ValidatorName.Xml)]
        [CheckAfter(ValidatorCode.BG_20 + " in Data")]
        internal static Func<InvoiceType, bool> BT_95_E => inv => !((inv.AllowanceCharge?.Any(ac => ac.ChargeIndicator?.Value == false && (ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.E.ToString()) ?? false)) ?? false)
                                && (inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.All(ts => ts.CompanyID?.Value == null) ?? true)
                                && (inv.TaxRepresentativeParty?.PartyTaxScheme?.All(ts => ts.CompanyID?.Value == null) ?? true));

        #endregion

        #region => BT-100-E

        /// <summary>
        /// Category-E variant of BT_100_0, where only charges with a true indicator count.
        /// </summary>
        [DataDisplay("Popust na dokumentu", ValidatorCode.BT_100_E, "", ValidatorStatus.Data, ValidatorName.Xml)]
        [CheckAfter(ValidatorCode.BG_20 + " in Data")]
        internal static Func<InvoiceType, bool> BT_100_E => inv => !((inv.AllowanceCharge?.Any(ac => (ac.ChargeIndicator?.Value ?? false) && (ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.E.ToString()) ?? false)) ?? false)
                                && (inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.All(ts => ts.CompanyID?.Value == null) ?? true)
                                && (inv.TaxRepresentativeParty?.PartyTaxScheme?.All(ts => ts.CompanyID?.Value == null) ?? true));

        #endregion

        #region => BT-120-E

        /// <summary>
        /// Line-level Percent-equals-zero rule for category E. It has the same null and empty
        /// handling as BT_120_0.
        /// </summary>
        [DataDisplay("Popust na dokumentu", ValidatorCode.BT_120_E, "", ValidatorStatus.Data, ValidatorName.Xml)]
        [CheckAfter(ValidatorCode.BT_120 + " in Data")]
        internal static Func<InvoiceLineType, bool> BT_120_E => l => l.Item?.ClassifiedTaxCategory?.All(tc => tc.ID?.Value != KategorijaPdv.E.ToString() || tc.Percent?.Value == 0) ?? true;

        /// <summary>
        /// Single-category form of BT_120_E.
        /// </summary>
        [DataDisplay("Popust na dokumentu", ValidatorCode.BT_120_E2, "", ValidatorStatus.Data, ValidatorName.Xml)]
        internal static Func<TaxCategoryType, bool> BT_120_E2 => tc => tc.ID?.Value != KategorijaPdv.E.ToString() || tc.Percent?.Value == 0;

        #endregion


    }
}
