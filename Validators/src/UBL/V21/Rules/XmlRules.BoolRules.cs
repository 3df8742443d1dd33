/*
 * Declares static validation rules for UBL 2.1 invoices and credit notes. Each rule pairs an id
 * string, one or more slash-joined element paths built by PathOf, a tip built from the class and
 * field names, and a boolean test over the parsed document. The tests look for tax category IDs
 * equal to KategorijaPdv.K or KategorijaPdv.G, taken as enum member names through ToString, on
 * document lines or on document-level AllowanceCharge elements. Most tests combine that with
 * whether the supplier, tax representative or customer holds a PartyTaxScheme CompanyID. A null
 * property in a ?. chain yields null, which each comparison with true or != true turns into false
 * or true instead of an exception. The fields are static readonly, so they are built once when the
 * class is initialized and then shared.
 */
using System.Linq;
using ObraRix.Ubl.Documents.V1.OASIS.UBL.v21;
using Validators.UBL.V21.Enums;
using XmlRules = Validators.UBL.V21.Rules.XmlRules;

namespace Validators.UBL.V21.Rules
{
    internal static partial class XmlRules
    {
        /// <summary>
        /// The path points at the allowance ChargeIndicator, which is the element the test branches
        /// on.
        /// </summary>
        public static readonly ValidationRule<InvoiceType> Bool1K =
          new ValidationRule<InvoiceType>(
              new RuleId("BOOL1.K"),
              new RulePath(
                  PathOf(nameof(InvoiceType.AllowanceCharge), nameof(AllowanceChargeType.ChargeIndicator))),
              new RuleTip(
                  nameof(XmlRules), nameof(Bool1K)),
              new RuleTest(inv =>
              {
                  // Returns true unless some AllowanceCharge has ChargeIndicator false and a
                  // TaxCategory whose ID equals "K". A null AllowanceCharge makes Any yield null,
                  // and null != true is true, so a document without allowances returns true. An
                  // element with no ChargeIndicator or no TaxCategory never matches. Example: one
                  // allowance with indicator false and categories of some other ID and "K" makes
                  // Any true, so the rule returns false.
                  return
                      inv.AllowanceCharge?.Any(ac =>
                      ac.ChargeIndicator?.Value == false
                      && ac.TaxCategory?.Any(tc =>
                          tc.ID?.Value == KategorijaPdv.K.ToString()) == true)
                          != true;
              })
          );

        /// <summary>
        /// Shares Bool1K's path, but its test also weighs the parties' tax registrations.
        /// </summary>
        public static readonly ValidationRule<InvoiceType> Bool1K2 =
          new ValidationRule<InvoiceType>(
              new RuleId("BOOL1.K2"),
              new RulePath(
                  PathOf(nameof(InvoiceType.AllowanceCharge), nameof(AllowanceChargeType.ChargeIndicator))),
              new RuleTip(
                  nameof(XmlRules), nameof(Bool1K2)),
              new RuleTest(inv =>
              {
                  // Because && binds tighter than ||, the negated expression groups as (K
                  // allowance && supplier has a CompanyID) || (representative has a CompanyID &&
                  // customer has a CompanyID). The second pair is checked without regard to
                  // allowances. A party counts as registered when any of its PartyTaxScheme
                  // entries has a non-null CompanyID value; a null Party or scheme list counts as
                  // not registered. Example: a K allowance, an unregistered supplier, and a
                  // registered representative and customer give false || true, so the rule returns
                  // false.
                  return !(
                    inv.AllowanceCharge?.Any(ac =>
                        ac.ChargeIndicator?.Value == false
                        && ac.TaxCategory?.Any(tc =>
                            tc.ID?.Value == KategorijaPdv.K.ToString()) == true)
                            == true
                  &&
                      inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.Any(ts =>
                          ts.CompanyID?.Value != null) == true
                      ||
                      inv.TaxRepresentativeParty?.PartyTaxScheme?.Any(ts =>
                          ts.CompanyID?.Value != null) == true

                      &&
                      inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(ts =>
                          ts.CompanyID?.Value != null) == true
                  );
              })
          );

        /// <summary>
        /// Same shape as Bool1K2, but with ChargeIndicator true, so it looks at charges rather than
        /// allowances that carry "K".
        /// </summary>
        public static readonly ValidationRule<InvoiceType> Bool1K3 =
          new ValidationRule<InvoiceType>(
              new RuleId("BOOL1.K3"),
              new RulePath(
                  PathOf(nameof(InvoiceType.AllowanceCharge), nameof(AllowanceChargeType.ChargeIndicator))),
              new RuleTip(
                  nameof(XmlRules), nameof(Bool1K3)),
              new RuleTest(inv =>
              {
                  // Returns false when a K charge meets a registered supplier, or when
                  // representative and customer both hold a CompanyID. With no AllowanceCharge at
                  // all, the first pair is false and only the party pair decides.
                  return !(
                    inv.AllowanceCharge?.Any(ac =>
                        ac.ChargeIndicator?.Value == true
                        && ac.TaxCategory?.Any(tc =>
                            tc.ID?.Value == KategorijaPdv.K.ToString()) == true)
                            == true
                  &&
                      inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.Any(ts =>
                          ts.CompanyID?.Value != null) == true
                      ||
                      inv.TaxRepresentativeParty?.PartyTaxScheme?.Any(ts =>
                          ts.CompanyID?.Value != null) == true

                      &&
                      inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(ts =>
                          ts.CompanyID?.Value != null) == true
                  );
              })
          );

        /// <summary>
        /// Credit note counterpart of Bool1K2, built through ValidationRule.Factory.CreditNote
        /// instead of the constructor. The lambda parameter is a CreditNoteType even though it is
        /// named inv.
        /// </summary>
        public static readonly ValidationRule<CreditNoteType> Bool1K4 =
ValidationRule.Factory.CreditNote(
              new RuleId("BOOL1.K4"),
              new RulePath(
                  PathOf(nameof(CreditNoteType.AllowanceCharge), nameof(AllowanceChargeType.ChargeIndicator))),
              new RuleTip(
                  nameof(XmlRules), nameof(Bool1K4)),
              new RuleTest(inv =>
              {
                  // Same expression as Bool1K2, over the credit note's own AllowanceCharge and
                  // party properties, with the same && before || grouping.
                  return !(
                    inv.AllowanceCharge?.Any(ac =>
                        ac.ChargeIndicator?.Value == false
                        && ac.TaxCategory?.Any(tc =>
                            tc.ID?.Value == KategorijaPdv.K.ToString()) == true)
                            == true
                  &&
                      inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.Any(ts =>
                          ts.CompanyID?.Value != null) == true
                      ||
                      inv.TaxRepresentativeParty?.PartyTaxScheme?.Any(ts =>
                          ts.CompanyID?.Value != null) == true

                      &&
                      inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(ts =>
                          ts.CompanyID?.Value != null) == true
                  );
              })
          );

        /// <summary>
        /// Credit note counterpart of Bool1K3, built through the CreditNote factory.
        /// </summary>
        public static readonly ValidationRule<CreditNoteType> Bool1K5 =
ValidationRule.Factory.CreditNote(
              new RuleId("BOOL1.K5"),
              new RulePath(
                  PathOf(nameof(CreditNoteType.AllowanceCharge), nameof(AllowanceChargeType.ChargeIndicator))),
              new RuleTip(
                  nameof(XmlRules), nameof(Bool1K5)),
              new RuleTest(inv =>
              {
                  // ChargeIndicator true selects charges. An element whose indicator is missing
                  // matches neither this rule nor Bool1K4.
                  return !(
                    inv.AllowanceCharge?.Any(ac =>
                        ac.ChargeIndicator?.Value == true
                        && ac.TaxCategory?.Any(tc =>
                            tc.ID?.Value == KategorijaPdv.K.ToString()) == true)
                            == true
                  &&
                      inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.Any(ts =>
                          ts.CompanyID?.Value != null) == true
                      ||
                      inv.TaxRepresentativeParty?.PartyTaxScheme?.Any(ts =>
                          ts.CompanyID?.Value != null) == true

                      &&
                      inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(ts =>
                          ts.CompanyID?.Value != null) == true
                  );
              })
          );

        /// <summary>
        /// Two paths are passed, the line tax category ID and the allowance ChargeIndicator,
        /// although the test reads only the lines.
        /// </summary>
        public static readonly ValidationRule<InvoiceType> Bool2K =
          new ValidationRule<InvoiceType>(
              new RuleId("BOOL2.K"),
              new RulePath(
                  PathOf(nameof(InvoiceType.InvoiceLine),
                  nameof(InvoiceLineType.Item), nameof(ItemType.ClassifiedTaxCategory),
                  nameof(TaxCategoryType.ID)),
                  PathOf(nameof(InvoiceType.AllowanceCharge), nameof(AllowanceChargeType.ChargeIndicator))),
              new RuleTip(
                  nameof(XmlRules), nameof(Bool2K)),
              new RuleTest(inv =>
              {
                  // Returns true when at least one invoice line has every ClassifiedTaxCategory
                  // either not "K" or with Percent equal to 0. One such line is enough, so other
                  // lines with a nonzero K percent do not change the result. All over an empty
                  // category list is true, while a line with no Item or a null list yields null
                  // and does not qualify. A null InvoiceLine gives null, which is not == true, so
                  // the rule returns false. Example: lines [K at 0] and [K at 20] return true
                  // because of the first line.
                  return inv.InvoiceLine?.Any(l =>
                  l.Item?.ClassifiedTaxCategory?.All(tc =>
                      (tc.ID?.Value != KategorijaPdv.K.ToString()
                      || tc.Percent?.Value == 0)) == true) == true;
              }))
        ;

        /// <summary>
        /// The test groups as (a line as in Bool2K &amp;&amp; every supplier tax scheme lacks a
        /// CompanyID) || every representative tax scheme lacks one. All is true on an empty scheme
        /// list but null on a missing Party or list. So a supplier with no schemes counts as
        /// unregistered, while a supplier with no Party does not. Example: a representative with an
        /// empty PartyTaxScheme list returns true whatever the lines hold.
        /// </summary>
        public static readonly ValidationRule<InvoiceType> Bool2K2 =
          new ValidationRule<InvoiceType>(
              new RuleId("BOOL2.K2"),
              new RulePath(
                  PathOf(nameof(InvoiceType.InvoiceLine),
                  nameof(InvoiceLineType.Item), nameof(ItemType.ClassifiedTaxCategory),
                  nameof(TaxCategoryType.ID)),
                  PathOf(nameof(InvoiceType.AllowanceCharge), nameof(AllowanceChargeType.ChargeIndicator))),
              new RuleTip(
                  nameof(XmlRules), nameof(Bool2K2)),
              new RuleTest(
                  inv => inv.InvoiceLine?.Any(l =>
                    l.Item?.ClassifiedTaxCategory?.All(tc =>
                        tc.ID?.Value != KategorijaPdv.K.ToString()
                        || tc.Percent?.Value == 0) == true) == true
                    &&
                    inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.All(ts =>
                        ts.CompanyID?.Value == null) == true
                    ||
                    inv.TaxRepresentativeParty?.PartyTaxScheme?.All(ts =>
                            ts.CompanyID?.Value == null) == true)
          );

        /// <summary>
        /// The test groups as (some allowance with ChargeIndicator false has a "K" category
        /// &amp;&amp; all supplier schemes lack a CompanyID) || all representative schemes lack
        /// one. Without any AllowanceCharge the first pair is false, so only an unregistered
        /// representative yields true.
        /// </summary>
        public static readonly ValidationRule<InvoiceType> Bool2K3 =
          new ValidationRule<InvoiceType>(
              new RuleId("BOOL2.K3"),
              new RulePath(
                  PathOf(nameof(InvoiceType.InvoiceLine),
                  nameof(InvoiceLineType.Item), nameof(ItemType.ClassifiedTaxCategory),
                  nameof(TaxCategoryType.ID)),
                  PathOf(nameof(InvoiceType.AllowanceCharge), nameof(AllowanceChargeType.ChargeIndicator))),
              new RuleTip(
                  nameof(XmlRules), nameof(Bool2K3)),
              new RuleTest(
                  inv => inv.AllowanceCharge?.Any(ac =>
                            ac.ChargeIndicator?.Value == false
                            && ac.TaxCategory?.Any(tc =>
                        tc.ID?.Value == KategorijaPdv.K.ToString()) == true) == true

                      &&
                      inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.All(ts =>
                          ts.CompanyID?.Value == null) == true
                      ||
                      inv.TaxRepresentativeParty?.PartyTaxScheme?.All(ts =>
                          ts.CompanyID?.Value == null) == true)
          );

        /// <summary>
        /// The path ends at the allowance TaxCategory ID rather than at ChargeIndicator.
        /// </summary>
        public static readonly ValidationRule<InvoiceType> Bool3K =
          new ValidationRule<InvoiceType>(
              new RuleId("BOOL3.K"),
              new RulePath(PathOf(
                  nameof(InvoiceType.AllowanceCharge),
                  nameof(AllowanceChargeType.TaxCategory), nameof(TaxCategoryType.ID))),
              new RuleTip(
                  nameof(XmlRules), nameof(Bool3K)),
              new RuleTest(inv =>
              {
                  // Mirror of Bool1K for charges: returns true unless some element with
                  // ChargeIndicator true has a "K" category. It also returns true when
                  // AllowanceCharge is null or empty.
                  return inv.AllowanceCharge?.Any(ac =>
                      ac.ChargeIndicator?.Value == true
                      && ac.TaxCategory?.Any(tc =>
                          tc.ID?.Value == KategorijaPdv.K.ToString()) == true)
                          != true;
              })
          );

        /// <summary>
        /// Its test matches Bool1K3 token for token; only the id and the path to the allowance
        /// TaxCategory ID differ.
        /// </summary>
        public static readonly ValidationRule<InvoiceType> Bool3K2 =
          new ValidationRule<InvoiceType>(
              new RuleId("BOOL3.K2"),
              new RulePath(PathOf(
                  nameof(InvoiceType.AllowanceCharge),
                  nameof(AllowanceChargeType.TaxCategory), nameof(TaxCategoryType.ID))),
              new RuleTip(
                  nameof(XmlRules), nameof(Bool3K2)),
              new RuleTest(inv =>
              {
                  // Negates (K charge && registered supplier) || (registered representative &&
                  // registered customer). Here "registered" means that some PartyTaxScheme has a
                  // non-null CompanyID value.
                  return !(
                    inv.AllowanceCharge?.Any(ac =>
                        ac.ChargeIndicator?.Value == true
                        && ac.TaxCategory?.Any(tc =>
                            tc.ID?.Value == KategorijaPdv.K.ToString()) == true)
                            == true
                  &&
                      inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.Any(ts =>
                          ts.CompanyID?.Value != null) == true
                      ||
                      inv.TaxRepresentativeParty?.PartyTaxScheme?.Any(ts =>
                          ts.CompanyID?.Value != null) == true

                      &&
                      inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(ts =>
                          ts.CompanyID?.Value != null) == true
                  );
              })
          );

        /// <summary>
        /// Same test as Bool1K2, reported under this id and the TaxCategory ID path.
        /// </summary>
        public static readonly ValidationRule<InvoiceType> Bool3K3 =
          new ValidationRule<InvoiceType>(
              new RuleId("BOOL3.K3"),
              new RulePath(PathOf(
                  nameof(InvoiceType.AllowanceCharge),
                  nameof(AllowanceChargeType.TaxCategory), nameof(TaxCategoryType.ID))),
              new RuleTip(
                  nameof(XmlRules), nameof(Bool3K3)),
              new RuleTest(inv =>
              {
                  // An allowance (ChargeIndicator false) with "K" plus a registered supplier makes
                  // the rule return false. A registered representative and customer do so on their
                  // own.
                  return !(
                    inv.AllowanceCharge?.Any(ac =>
                        ac.ChargeIndicator?.Value == false
                        && ac.TaxCategory?.Any(tc =>
                            tc.ID?.Value == KategorijaPdv.K.ToString()) == true)
                            == true
                  &&
                      inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.Any(ts =>
                          ts.CompanyID?.Value != null) == true
                      ||
                      inv.TaxRepresentativeParty?.PartyTaxScheme?.Any(ts =>
                          ts.CompanyID?.Value != null) == true

                      &&
                      inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(ts =>
                          ts.CompanyID?.Value != null) == true
                  );
              })
          );

        /// <summary>
        /// Credit note rule whose test is the same as Bool1K4's, under the TaxCategory ID path.
        /// </summary>
        public static readonly ValidationRule<CreditNoteType> Bool3K4 =
ValidationRule.Factory.CreditNote(
              new RuleId("BOOL3.K4"),
              new RulePath(PathOf(
                  nameof(CreditNoteType.AllowanceCharge),
                  nameof(AllowanceChargeType.TaxCategory), nameof(TaxCategoryType.ID))),
              new RuleTip(
                  nameof(XmlRules), nameof(Bool3K4)),
              new RuleTest(inv =>
              {
                  // Example: no allowances, a registered supplier, and a representative with no
                  // PartyTaxScheme. Both pairs are false, so the negation returns true.
                  return !(
                    inv.AllowanceCharge?.Any(ac =>
                        ac.ChargeIndicator?.Value == false
                        && ac.TaxCategory?.Any(tc =>
                            tc.ID?.Value == KategorijaPdv.K.ToString()) == true)
                            == true
                  &&
                      inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.Any(ts =>
                          ts.CompanyID?.Value != null) == true
                      ||
                      inv.TaxRepresentativeParty?.PartyTaxScheme?.Any(ts =>
                          ts.CompanyID?.Value != null) == true

                      &&
                      inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(ts =>
                          ts.CompanyID?.Value != null) == true
                  );
              })
          );

        /// <summary>
        /// Credit note rule whose test is the same as Bool1K5's, under the TaxCategory ID path.
        /// </summary>
        public static readonly ValidationRule<CreditNoteType> Bool3K5 =
ValidationRule.Factory.CreditNote(
              new RuleId("BOOL3.K5"),
              new RulePath(PathOf(
                  nameof(CreditNoteType.AllowanceCharge),
                  nameof(AllowanceChargeType.TaxCategory), nameof(TaxCategoryType.ID))),
              new RuleTip(
                  nameof(XmlRules), nameof(Bool3K5)),
              new RuleTest(inv =>
              {
                  // Example: one charge with category "K" and a supplier with a CompanyID. The
                  // first pair is true, so the rule returns false regardless of the customer.
                  return !(
                    inv.AllowanceCharge?.Any(ac =>
                        ac.ChargeIndicator?.Value == true
                        && ac.TaxCategory?.Any(tc =>
                            tc.ID?.Value == KategorijaPdv.K.ToString()) == true)
                            == true
                  &&
                      inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.Any(ts =>
                          ts.CompanyID?.Value != null) == true
                      ||
                      inv.TaxRepresentativeParty?.PartyTaxScheme?.Any(ts =>
                          ts.CompanyID?.Value != null) == true

                      &&
                      inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(ts =>
                          ts.CompanyID?.Value != null) == true
                  );
              })
          );

        /// <summary>
        /// Credit note counterpart of Bool2K, reading CreditNoteLine instead of InvoiceLine.
        /// </summary>
        public static readonly ValidationRule<CreditNoteType> Bool4K =
ValidationRule.Factory.CreditNote(
              new RuleId("BOOL4.K"),
              new RulePath(
                  PathOf(nameof(CreditNoteType.CreditNoteLine),
                  nameof(CreditNoteLineType.Item), nameof(ItemType.ClassifiedTaxCategory),
                  nameof(TaxCategoryType.ID)),
                  PathOf(nameof(CreditNoteType.AllowanceCharge), nameof(AllowanceChargeType.ChargeIndicator))),
              new RuleTip(
                  nameof(XmlRules), nameof(Bool4K)),
              new RuleTest(inv =>
              {
                  // A null CreditNoteLine list gives false. An empty list gives false too, since
                  // Any over no lines is false; the same holds for Bool2K.
                  return inv.CreditNoteLine?.Any(l =>
                  l.Item?.ClassifiedTaxCategory?.All(tc =>
                      (tc.ID?.Value != KategorijaPdv.K.ToString()
                      || tc.Percent?.Value == 0)) == true) == true;
              }))
        ;

        /// <summary>
        /// Credit note form of Bool2K2, with the same grouping. An untaxed representative alone is
        /// enough to pass.
        /// </summary>
        public static readonly ValidationRule<CreditNoteType> Bool4K2 =
ValidationRule.Factory.CreditNote(
              new RuleId("BOOL4.K2"),
              new RulePath(
                  PathOf(nameof(CreditNoteType.CreditNoteLine),
                  nameof(CreditNoteLineType.Item), nameof(ItemType.ClassifiedTaxCategory),
                  nameof(TaxCategoryType.ID)),
                  PathOf(nameof(CreditNoteType.AllowanceCharge), nameof(AllowanceChargeType.ChargeIndicator))),
              new RuleTip(
                  nameof(XmlRules), nameof(Bool4K2)),
              new RuleTest(
                  inv => inv.CreditNoteLine?.Any(l =>
                    l.Item?.ClassifiedTaxCategory?.All(tc =>
                        tc.ID?.Value != KategorijaPdv.K.ToString()
                        || tc.Percent?.Value == 0) == true) == true
                    &&
                    inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.All(ts =>
                        ts.CompanyID?.Value == null) == true
                    ||
                    inv.TaxRepresentativeParty?.PartyTaxScheme?.All(ts =>
                            ts.CompanyID?.Value == null) == true)
          );

        /// <summary>
        /// Credit note counterpart of Bool2K3 with the same grouping. When the allowance test finds
        /// nothing, the representative branch can still return true.
        /// </summary>
        public static readonly ValidationRule<CreditNoteType> Bool4K3 =
ValidationRule.Factory.CreditNote(
              new RuleId("BOOL4.K3"),
              new RulePath(
                  PathOf(nameof(CreditNoteType.CreditNoteLine),
                  nameof(CreditNoteLineType.Item), nameof(ItemType.ClassifiedTaxCategory),
                  nameof(TaxCategoryType.ID)),
                  PathOf(nameof(CreditNoteType.AllowanceCharge), nameof(AllowanceChargeType.ChargeIndicator))),
              new RuleTip(
                  nameof(XmlRules), nameof(Bool4K3)),
              new RuleTest(
                  inv => inv.AllowanceCharge?.Any(ac =>
                            ac.ChargeIndicator?.Value == false
                            && ac.TaxCategory?.Any(tc =>
                        tc.ID?.Value == KategorijaPdv.K.ToString()) == true) == true

                      &&
                      inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.All(ts =>
                          ts.CompanyID?.Value == null) == true
                      ||
                      inv.TaxRepresentativeParty?.PartyTaxScheme?.All(ts =>
                          ts.CompanyID?.Value == null) == true)
          );

        /// <summary>
        /// PathOf joins all five names into a single path that ends in ID/Percent, rather than
        /// building two paths.
        /// </summary>
        public static readonly ValidationRule<InvoiceType> Bool4G =
          new ValidationRule<InvoiceType>(
              new RuleId("BOOL4.G"),
              new RulePath(PathOf(nameof(InvoiceType.InvoiceLine),
                  nameof(InvoiceLineType.Item), nameof(ItemType.ClassifiedTaxCategory),
                  nameof(TaxCategoryType.ID),
                  nameof(TaxCategoryType.Percent))),
              new RuleTip(
                  nameof(XmlRules), nameof(Bool4G)),
              new RuleTest(inv =>
              {
                  // Returns true when any invoice line has any ClassifiedTaxCategory whose ID
                  // equals "G"; Percent is not read. A null or empty line list, or lines without
                  // categories, return false.
                  return inv.InvoiceLine?.Any(l =>
                  l.Item?.ClassifiedTaxCategory?.Any(tc =>
                      (tc.ID?.Value == KategorijaPdv.G.ToString())) == true) == true;
              })
          );

        /// <summary>
        /// Reports both the line category path and the supplier CompanyID path.
        /// </summary>
        public static readonly ValidationRule<InvoiceType> Bool5G =
          new ValidationRule<InvoiceType>(
              new RuleId("BOOL5.G"),
              new RulePath(PathOf(nameof(InvoiceType.InvoiceLine),
                  nameof(InvoiceLineType.Item), nameof(ItemType.ClassifiedTaxCategory),
                  nameof(TaxCategoryType.ID),
                  nameof(TaxCategoryType.Percent)),
                  PathOf(nameof(InvoiceType.AccountingSupplierParty),
                      nameof(SupplierPartyType.Party),
                      nameof(PartyType.PartyTaxScheme),
                      nameof(PartyTaxSchemeType.CompanyID))),
              new RuleTip(
                  nameof(XmlRules), nameof(Bool5G)),
              new RuleTest(inv =>
              {
                  // Groups as (a line carries "G" && every supplier scheme lacks a CompanyID) ||
                  // every representative scheme lacks one. Example: a "G" line with a supplier
                  // whose only scheme has a CompanyID makes the first pair false, so the result
                  // rests on the representative. With no representative, TaxRepresentativeParty?.
                  // yields null and the rule returns false.
                  return inv.InvoiceLine?.Any(l =>
                  l.Item?.ClassifiedTaxCategory?.Any(tc =>
                      (tc.ID?.Value == KategorijaPdv.G.ToString())) == true) == true
                  &&
                  inv.AccountingSupplierParty?
                      .Party?.PartyTaxScheme?.All(ts =>
                      ts.CompanyID?.Value == null) == true
                  ||
                  inv.TaxRepresentativeParty?.PartyTaxScheme?.All(ts =>
                        ts.CompanyID?.Value == null) == true;
              })
          );

        /// <summary>
        /// Reports the line category path together with the allowance ChargeIndicator path.
        /// </summary>
        public static readonly ValidationRule<InvoiceType> Bool6G =
          new ValidationRule<InvoiceType>(
              new RuleId("BOOL6.G"),
              new RulePath(
                  PathOf(nameof(InvoiceType.InvoiceLine),
                  nameof(InvoiceLineType.Item), nameof(ItemType.ClassifiedTaxCategory),
                  nameof(TaxCategoryType.ID),
                  nameof(TaxCategoryType.Percent)),
                  PathOf(nameof(InvoiceType.AllowanceCharge),
                  nameof(AllowanceChargeType.ChargeIndicator))),
              new RuleTip(
                  nameof(XmlRules), nameof(Bool6G)),
              new RuleTest(inv =>
              {
                  // Same grouping as Bool5G, but the "G" must sit on a document-level allowance
                  // with ChargeIndicator false rather than on a line.
                  return inv.AllowanceCharge?.Any(ac =>
                      ac.ChargeIndicator?.Value == false
                      && ac.TaxCategory?.Any(tc =>
                          tc.ID?.Value == KategorijaPdv.G.ToString()) == true) == true
                  &&
                    inv.AccountingSupplierParty?
                        .Party?.PartyTaxScheme?.All(ts =>
                        ts.CompanyID?.Value == null) == true
                  ||
                  inv.TaxRepresentativeParty?.PartyTaxScheme?.All(ts =>
                        ts.CompanyID?.Value == null) == true;
              })
          );

        /// <summary>
        /// Unlike the K line rules, this rule uses All over the lines instead of Any.
        /// </summary>
        public static readonly ValidationRule<CreditNoteType> Bool7G =
ValidationRule.Factory.CreditNote(
              new RuleId("BOOL7.G"),
              new RulePath(
                  PathOf(nameof(CreditNoteType.CreditNoteLine),
                  nameof(CreditNoteLineType.Item), nameof(ItemType.ClassifiedTaxCategory),
                  nameof(TaxCategoryType.ID)),
                  PathOf(nameof(CreditNoteType.AllowanceCharge), nameof(AllowanceChargeType.ChargeIndicator))),
              new RuleTip(
                  nameof(XmlRules), nameof(Bool7G)),
              new RuleTest(inv =>
              {
                  // Returns true only when every credit note line has all categories either not
                  // "G" or at Percent 0. An empty line list is true, since All over nothing is
                  // true, but a null list is false. A single line with no Item makes its inner
                  // result null, which fails == true and turns the whole All false. Example: lines
                  // [G at 0] and [other ID at 25] return true; adding [G at 10] returns false.
                  return inv.CreditNoteLine?.All(l =>
                  l.Item?.ClassifiedTaxCategory?.All(tc =>
                      (tc.ID?.Value != KategorijaPdv.G.ToString()
                      || tc.Percent?.Value == 0)) == true) == true;
              }))
        ;

        /// <summary>
        /// The paths come from InvoiceType member names, and nameof yields only the member name. So
        /// they read InvoiceLine/Item/ClassifiedTaxCategory/ID and AllowanceCharge/ChargeIndicator
        /// while the test reads CreditNoteLine. The test groups as (Bool7G's line check &amp;&amp;
        /// all supplier schemes lack a CompanyID) || all representative schemes lack one.
        /// </summary>
        public static readonly ValidationRule<CreditNoteType> Bool8G =
ValidationRule.Factory.CreditNote(
              new RuleId("BOOL8.G"),
              new RulePath(
                  PathOf(nameof(InvoiceType.InvoiceLine),
                  nameof(InvoiceLineType.Item), nameof(ItemType.ClassifiedTaxCategory),
                  nameof(TaxCategoryType.ID)),
                  PathOf(nameof(InvoiceType.AllowanceCharge), nameof(AllowanceChargeType.ChargeIndicator))),
              new RuleTip(
                  nameof(XmlRules), nameof(Bool8G)),
              new RuleTest(
                  inv => inv.CreditNoteLine?.All(l =>
                    l.Item?.ClassifiedTaxCategory?.All(tc =>
                        tc.ID?.Value != KategorijaPdv.G.ToString()
                        || tc.Percent?.Value == 0) == true) == true
                    &&
                    inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.All(ts =>
                        ts.CompanyID?.Value == null) == true
                    ||
                    inv.TaxRepresentativeParty?.PartyTaxScheme?.All(ts =>
                            ts.CompanyID?.Value == null) == true)
          );

        /// <summary>
        /// Credit note counterpart of Bool6G: (allowance with ChargeIndicator false and category
        /// "G" &amp;&amp; unregistered supplier) || unregistered representative. It is listed under
        /// the supplier CompanyID and allowance ChargeIndicator paths.
        /// </summary>
        public static readonly ValidationRule<CreditNoteType> Bool9G =
ValidationRule.Factory.CreditNote(
                new RuleId("BOOL9.G"),
                new RulePath(
                  PathOf(
                      nameof(CreditNoteType.AccountingSupplierParty),
                          nameof(SupplierPartyType.Party),
                          nameof(PartyType.PartyTaxScheme),
                          nameof(PartyTaxSchemeType.CompanyID)),
                  PathOf(nameof(CreditNoteType.AllowanceCharge), nameof(AllowanceChargeType.ChargeIndicator))),
                new RuleTip(
                    nameof(XmlRules), nameof(Bool9G)),
                new RuleTest(
                    inv => inv.AllowanceCharge?.Any(ac =>
                              ac.ChargeIndicator?.Value == false
                              && ac.TaxCategory?.Any(tc =>
                          tc.ID?.Value == KategorijaPdv.G.ToString()) == true) == true

                        &&
                        inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.All(ts =>
                            ts.CompanyID?.Value == null) == true
                        ||
                        inv.TaxRepresentativeParty?.PartyTaxScheme?.All(ts =>
                            ts.CompanyID?.Value == null) == true)
            );

        /// <summary>
        /// Path points at the allowance TaxCategory ID of the credit note.
        /// </summary>
        public static readonly ValidationRule<CreditNoteType> Bool10G =
ValidationRule.Factory.CreditNote(
              new RuleId("BOOL10.G"),
              new RulePath(PathOf(nameof(CreditNoteType.AllowanceCharge),
                      nameof(AllowanceChargeType.TaxCategory), nameof(TaxCategoryType.ID))),
              new RuleTip(
                  nameof(XmlRules), nameof(Bool10G)),
              new RuleTest(inv =>
              {
                  // Returns true only when some credit note element with ChargeIndicator true has
                  // a "G" category. A document without AllowanceCharge therefore returns false,
                  // whereas in Bool3K absence returns true.
                  return inv.AllowanceCharge?.Any(ac =>
                      ac.ChargeIndicator?.Value == true
                      && ac.TaxCategory?.Any(tc =>
                          tc.ID?.Value == KategorijaPdv.G.ToString()) == true) == true;
              })
          );

        /// <summary>
        /// Lists the supplier CompanyID path and the allowance TaxCategory ID path as two separate
        /// paths.
        /// </summary>
        public static readonly ValidationRule<CreditNoteType> Bool11G =
ValidationRule.Factory.CreditNote(
              new RuleId("BOOL11.G"),
              new RulePath(
                  PathOf(nameof(CreditNoteType.AccountingSupplierParty),
                      nameof(SupplierPartyType.Party),
                      nameof(PartyType.PartyTaxScheme),
                      nameof(PartyTaxSchemeType.CompanyID)),
                      PathOf(nameof(CreditNoteType.AllowanceCharge), nameof(AllowanceChargeType.TaxCategory), nameof(TaxCategoryType.ID))),
              new RuleTip(
                  nameof(XmlRules), nameof(Bool11G)),
              new RuleTest(inv =>
              {
                  // The parentheses around the supplier check change nothing, because && still
                  // binds first. The result is (G allowance && unregistered supplier) ||
                  // unregistered representative, and the representative branch alone can return
                  // true.
                  return
                  inv.AllowanceCharge?.Any(ac =>
                      ac.ChargeIndicator?.Value == false
                      && ac.TaxCategory?.Any(tc =>
                          tc.ID?.Value == KategorijaPdv.G.ToString()) == true)
                          == true
                          &&
                      (inv.AccountingSupplierParty?
                          .Party?.PartyTaxScheme?.All(ts =>
                          ts.CompanyID?.Value == null) == true)
                 ||
                 inv.TaxRepresentativeParty?.PartyTaxScheme?.All(ts =>
                        ts.CompanyID?.Value == null) == true;
              })
          );

        /// <summary>
        /// Same test as Bool11G; only the id and the path, which leaves out the supplier CompanyID,
        /// differ.
        /// </summary>
        public static readonly ValidationRule<CreditNoteType> Bool12G =
ValidationRule.Factory.CreditNote(
              new RuleId("BOOL12.G"),
              new RulePath(PathOf(nameof(CreditNoteType.AllowanceCharge),
                      nameof(AllowanceChargeType.TaxCategory), nameof(TaxCategoryType.ID))),
              new RuleTip(
                  nameof(XmlRules), nameof(Bool12G)),
              new RuleTest(inv =>
              {
                  // Example: empty allowances and a representative whose schemes all lack a
                  // CompanyID. The first pair is false and the second true, so the rule returns
                  // true.
                  return
                  inv.AllowanceCharge?.Any(ac =>
                      ac.ChargeIndicator?.Value == false
                      && ac.TaxCategory?.Any(tc =>
                          tc.ID?.Value == KategorijaPdv.G.ToString()) == true)
                          == true
                          &&
                      (inv.AccountingSupplierParty?
                          .Party?.PartyTaxScheme?.All(ts =>
                          ts.CompanyID?.Value == null) == true)
                 ||
                 inv.TaxRepresentativeParty?.PartyTaxScheme?.All(ts =>
                        ts.CompanyID?.Value == null) == true;
              })
          );

        /// <summary>
        /// Single-path rule on the credit note allowance TaxCategory ID.
        /// </summary>
        public static readonly ValidationRule<CreditNoteType> Bool13G =
ValidationRule.Factory.CreditNote(
              new RuleId("BOOL13.G"),
              new RulePath(PathOf(nameof(CreditNoteType.AllowanceCharge),
                      nameof(AllowanceChargeType.TaxCategory), nameof(TaxCategoryType.ID))),
              new RuleTip(
                  nameof(XmlRules), nameof(Bool13G)),
              new RuleTest(inv =>
              {
                  // Returns true when some allowance with ChargeIndicator false carries a "G"
                  // category. Unlike Bool12G, it ignores the parties, and a null AllowanceCharge
                  // returns false.
                  return inv.AllowanceCharge?.Any(ac =>
                      ac.ChargeIndicator?.Value == false
                      && ac.TaxCategory?.Any(tc =>
                          tc.ID?.Value == KategorijaPdv.G.ToString()) == true) == true;
              })
          );

        #region helper methods      

        /// <summary>
        /// Joins element names into one path string, and each rule above passes only nameof
        /// results. Because it is a method, the field initializers above can call it regardless of
        /// order. A static field read before its own initializer runs would still hold its default
        /// value.
        /// </summary>
        private static string PathOf(params string[] segments)
        {
            // Example: PathOf("AllowanceCharge", "ChargeIndicator") returns
            // "AllowanceCharge/ChargeIndicator"; each extra segment adds one more slash.
            return string.Join("/", segments);
        }

        #endregion helper methods
    }
}
