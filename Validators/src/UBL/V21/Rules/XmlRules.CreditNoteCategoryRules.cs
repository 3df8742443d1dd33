using System.Collections.Generic;
using System.Linq;
using ObraRix.Ubl.Documents.V1.OASIS.UBL.v21;
using Validators.UBL.V21.Enums;
using Kategorija = Validators.UBL.V21.Enums.KategorijaPdv;

namespace Validators.UBL.V21.Rules
{
    /// <summary>
    /// Lista pravila za validaciju XML dokumenta koja se ne odnose na obveznost popunjavanja elemenata
    /// </summary>
    internal static partial class XmlRules
    {
        #region BR-O-08
        /// <summary>
        /// [BR-O-08]-If Invoice line (BG-25) Allowances and charges (BG-27) indicates a VAT exemption, an Invoice level (BG-20)
        /// Allowances and charges (BG-20) or BG-21 VAT break down (BG-23) with VAT category code (BT-118) equal to “O” must exist.
        /// </summary>
        /// <param name="inv"></param>
        /// <returns></returns>
        public static bool BR_O_08(CreditNoteType inv) =>
            !(
                inv.AllowanceCharge != null &&
                inv.AllowanceCharge.Where(ac => ac.ChargeIndicator?.Value == false)
                    .Any(ac => ac.TaxCategory != null && ac.TaxCategory.Any(tc =>
                        (((tc.ID?.Value?.Trim().Equals(KategorijaPdv.O.ToString(),
                             System.StringComparison.OrdinalIgnoreCase) ?? false) && (tc.TaxScheme?.ID?.Value?.Trim()
                             .Equals("VAT", System.StringComparison.OrdinalIgnoreCase) ?? false)
                        ))))
            ) || !(
                inv.AccountingSupplierParty?.Party?.PartyTaxScheme != null &&
                inv.AccountingSupplierParty.Party.PartyTaxScheme.Any(ts => (ts.TaxScheme?.ID?.Value?.Trim()
                                                                                .Equals("VAT",
                                                                                    System.StringComparison
                                                                                        .OrdinalIgnoreCase) ?? false) &&
                                                                           !string.IsNullOrWhiteSpace(ts.CompanyID
                                                                               ?.Value))) || !(
                inv.TaxRepresentativeParty?.PartyTaxScheme != null &&
                inv.TaxRepresentativeParty.PartyTaxScheme.Any(ts =>
                    (ts.TaxScheme?.ID?.Value?.Trim().Equals("VAT", System.StringComparison.OrdinalIgnoreCase) ??
                     false) &&
                    !string.IsNullOrWhiteSpace(ts.CompanyID?.Value))) || !(
                inv.AccountingCustomerParty?.Party?.PartyTaxScheme != null &&
                inv.AccountingCustomerParty.Party.PartyTaxScheme.Any(ts => (ts.TaxScheme?.ID?.Value?.Trim()
                                                                                .Equals("VAT",
                                                                                    System.StringComparison
                                                                                        .OrdinalIgnoreCase) ?? false) &&
                                                                           !string.IsNullOrWhiteSpace(ts.CompanyID
                                                                               ?.Value)));
        #endregion BR-O-08

        #region BR-O-09
        /// <summary>
        /// [BR-O-09]-If Invoice line (BG-25) Allowances and charges (BG-27) indicates a VAT exemption,
        ///     at the Seller's VAT identifier (BT-31) or the Seller tax representative party VAT identifier (BT-63)
        ///     or the Buyer VAT identifier (BT-48) must be present.
        /// </summary>
        /// <param name="inv"></param>
        /// <returns></returns>
        public static bool BR_O_09(CreditNoteType inv) =>
            !(
                inv.AllowanceCharge != null &&
                inv.AllowanceCharge.Where(ac => ac.ChargeIndicator?.Value == false)
                    .Any(ac => ac.TaxCategory != null && ac.TaxCategory.Any(tc =>
                        (((tc.ID?.Value?.Trim().Equals(KategorijaPdv.O.ToString(),
                             System.StringComparison.OrdinalIgnoreCase) ?? false) && (tc.TaxScheme?.ID?.Value?.Trim()
                             .Equals("VAT", System.StringComparison.OrdinalIgnoreCase) ?? false)
                        ))))
            ) || !(
                inv.AccountingSupplierParty?.Party?.PartyTaxScheme != null &&
                inv.AccountingSupplierParty.Party.PartyTaxScheme.Any(ts => (ts.TaxScheme?.ID?.Value?.Trim()
                                                                                .Equals("VAT",
                                                                                    System.StringComparison
                                                                                        .OrdinalIgnoreCase) ?? false) &&
                                                                           !string.IsNullOrWhiteSpace(ts.CompanyID
                                                                               ?.Value))) || !(
                inv.TaxRepresentativeParty?.PartyTaxScheme != null &&
                inv.TaxRepresentativeParty.PartyTaxScheme.Any(ts =>
                    (ts.TaxScheme?.ID?.Value?.Trim().Equals("VAT", System.StringComparison.OrdinalIgnoreCase) ??
                     false) &&
                    !string.IsNullOrWhiteSpace(ts.CompanyID?.Value))) || !(
                inv.AccountingCustomerParty?.Party?.PartyTaxScheme != null &&
                inv.AccountingCustomerParty.Party.PartyTaxScheme.Any(ts => (ts.TaxScheme?.ID?.Value?.Trim()
                                                                                .Equals("VAT",
                                                                                    System.StringComparison
                                                                                        .OrdinalIgnoreCase) ?? false) &&
                                                                           !string.IsNullOrWhiteSpace(ts.CompanyID
                                                                               ?.Value)));
        #endregion BR-O-09

        #region BR-S-08
        /// <summary>
        /// [BR-S-08]-If Invoice line (BG-25) Allowances and charges (BG-27) indicates a VAT exemption, an Invoice level (BG-20)
        /// Allowances and charges (BG-20) or BG-21 VAT break down (BG-23) with VAT category code (BT-118) equal to “O” must exist.
        /// </summary>
        /// <param name="inv"></param>
        /// <returns></returns>
        public static bool BR_S_08(CreditNoteType inv) =>
            !(
                inv.AllowanceCharge != null &&
                inv.AllowanceCharge.Where(ac => ac.ChargeIndicator?.Value == true)
                    .Any(ac => ac.TaxCategory != null && ac.TaxCategory.Any(tc =>
                        (((tc.ID?.Value?.Trim().Equals(KategorijaPdv.O.ToString(),
                             System.StringComparison.OrdinalIgnoreCase) ?? false) && (tc.TaxScheme?.ID?.Value?.Trim()
                             .Equals("VAT", System.StringComparison.OrdinalIgnoreCase) ?? false)
                        ))))
            ) || !(
                inv.AccountingSupplierParty?.Party?.PartyTaxScheme != null &&
                inv.AccountingSupplierParty.Party.PartyTaxScheme.Any(ts => (ts.TaxScheme?.ID?.Value?.Trim()
                                                                                .Equals("VAT",
                                                                                    System.StringComparison
                                                                                        .OrdinalIgnoreCase) ?? false) &&
                                                                           !string.IsNullOrWhiteSpace(ts.CompanyID
                                                                               ?.Value))) || !(
                inv.TaxRepresentativeParty?.PartyTaxScheme != null &&
                inv.TaxRepresentativeParty.PartyTaxScheme.Any(ts =>
                    (ts.TaxScheme?.ID?.Value?.Trim().Equals("VAT", System.StringComparison.OrdinalIgnoreCase) ??
                     false) &&
                    !string.IsNullOrWhiteSpace(ts.CompanyID?.Value))) || !(
                inv.AccountingCustomerParty?.Party?.PartyTaxScheme != null &&
                inv.AccountingCustomerParty.Party.PartyTaxScheme.Any(ts => (ts.TaxScheme?.ID?.Value?.Trim()
                                                                                .Equals("VAT",
                                                                                    System.StringComparison
                                                                                        .OrdinalIgnoreCase) ?? false) &&
                                                                           !string.IsNullOrWhiteSpace(ts.CompanyID
                                                                               ?.Value)));
        #endregion BR-S-08

        #region BR-S-09
        /// <summary>
        /// [BR-S-09]-If Invoice line (BG-25) Allowances and charges (BG-27) indicates a VAT exemption,
        ///     at the Seller's VAT identifier (BT-31) or the Seller tax representative party VAT identifier (BT-63)
        ///     or the Buyer VAT identifier (BT-48) must be present.
        /// </summary>
        /// <param name="inv"></param>
        /// <returns></returns>
        public static bool BR_S_09(CreditNoteType inv) =>
            !(
                inv.AllowanceCharge != null &&
                inv.AllowanceCharge.Where(ac => ac.ChargeIndicator?.Value == true)
                    .Any(ac => ac.TaxCategory != null && ac.TaxCategory.Any(tc =>
                        (((tc.ID?.Value?.Trim().Equals(KategorijaPdv.O.ToString(),
                             System.StringComparison.OrdinalIgnoreCase) ?? false) && (tc.TaxScheme?.ID?.Value?.Trim()
                             .Equals("VAT", System.StringComparison.OrdinalIgnoreCase) ?? false)
                        ))))
            ) || !(
                inv.AccountingSupplierParty?.Party?.PartyTaxScheme != null &&
                inv.AccountingSupplierParty.Party.PartyTaxScheme.Any(ts => (ts.TaxScheme?.ID?.Value?.Trim()
                                                                                .Equals("VAT",
                                                                                    System.StringComparison
                                                                                        .OrdinalIgnoreCase) ?? false) &&
                                                                           !string.IsNullOrWhiteSpace(ts.CompanyID
                                                                               ?.Value))) || !(
                inv.TaxRepresentativeParty?.PartyTaxScheme != null &&
                inv.TaxRepresentativeParty.PartyTaxScheme.Any(ts =>
                    (ts.TaxScheme?.ID?.Value?.Trim().Equals("VAT", System.StringComparison.OrdinalIgnoreCase) ??
                     false) &&
                    !string.IsNullOrWhiteSpace(ts.CompanyID?.Value))) || !(
                inv.AccountingCustomerParty?.Party?.PartyTaxScheme != null &&
                inv.AccountingCustomerParty.Party.PartyTaxScheme.Any(ts => (ts.TaxScheme?.ID?.Value?.Trim()
                                                                                .Equals("VAT",
                                                                                    System.StringComparison
                                                                                        .OrdinalIgnoreCase) ?? false) &&
                                                                           !string.IsNullOrWhiteSpace(ts.CompanyID
                                                                               ?.Value)));
        #endregion BR-S-09

        #region BR-AE-04
        /// <summary>
        /// [BR-AE-04]-An Invoice line (BG-25) Allowances and charges (BG-27) shall (only) contain tax category code (BT-120)
        /// “AE” if an Invoice level (BG-20) Allowances and charges (BG-20) or Invoice line (BG-25) Allowances and charges (BG-27)
        /// or a Document level allowance (BG-20) or an Invoice line allowance (BG-27) or a Document level charge (BG-21) or
        /// Invoice line charge (BG-28) or an Invoice level (BG-20) or Invoice line (BG-32) VAT breakdown (BG-23)
        /// with VAT category code (BT-151) equal to "AE" exists.
        /// </summary>
        /// <param name="inv"></param>
        /// <returns></returns>
        public static bool BR_AE_04(CreditNoteType inv)
        {
            // The document passes at once unless all four conditions hold. There must be a
            // document-level allowance (ChargeIndicator false) with VAT category AE. The tax
            // representative, the seller and the buyer must each carry a VAT-scheme entry with a
            // non-blank CompanyID. Only when all four hold are the lines checked.
            if (!(inv.AllowanceCharge != null &&
                  inv.AllowanceCharge.Where(ac => ac.ChargeIndicator?.Value == false)
                      .Any(ac => ac.TaxCategory != null &&
                                 ac.TaxCategory.Any(tc => ((tc.ID?.Value?.Trim()
                                     .Equals(nameof(KategorijaPdv.AE), System.StringComparison.OrdinalIgnoreCase) ??
                                                            false) && (tc.TaxScheme?.ID?.Value?.Trim().Equals("VAT",
                                                                System.StringComparison.OrdinalIgnoreCase) ?? false))
                                     ))) || !(inv.TaxRepresentativeParty?.PartyTaxScheme != null &&
                                              inv.TaxRepresentativeParty.PartyTaxScheme.Any(ts =>
                                                  (ts.TaxScheme?.ID?.Value?.Trim().Equals("VAT",
                                                      System.StringComparison.OrdinalIgnoreCase) ??
                                                   false) &&
                                                  !string.IsNullOrWhiteSpace(ts.CompanyID?.Value))) || !(
                    inv.AccountingSupplierParty?.Party?.PartyTaxScheme != null &&
                    inv.AccountingSupplierParty.Party.PartyTaxScheme.Any(ts => (ts.TaxScheme?.ID?.Value?.Trim()
                                                                                    .Equals("VAT",
                                                                                        System.StringComparison
                                                                                            .OrdinalIgnoreCase) ??
                                                                               false) &&
                                                                               !string.IsNullOrWhiteSpace(ts.CompanyID
                                                                                   ?.Value))) || !(
                    inv.AccountingCustomerParty?.Party?.PartyTaxScheme != null &&
                    inv.AccountingCustomerParty.Party.PartyTaxScheme.Any(ts => (ts.TaxScheme?.ID?.Value?.Trim()
                                                                                    .Equals("VAT",
                                                                                        System.StringComparison
                                                                                            .OrdinalIgnoreCase) ??
                                                                               false) &&
                                                                               !string.IsNullOrWhiteSpace(ts.CompanyID
                                                                                   ?.Value))))
                return true;
            // With all four conditions met, a single line whose item is classified AE under the
            // VAT scheme makes the rule fail.
            if (HasLineWithAeCategory(inv.CreditNoteLine))
                return false;

            // No line carries an AE item category, so the rule passes.
            return true;
        }

        /// <summary>
        /// Returns true as soon as one line's item has a VAT-scheme tax category with ID AE. A null
        /// sequence, and lines without an item or without categories, count as no match.
        /// </summary>
        private static bool HasLineWithAeCategory(IEnumerable<CreditNoteLineType> lines)
        {
            // A missing line collection is treated as having no AE line.
            if (lines == null)
                return false;

            foreach (var line in lines)
            {
                // Both the ID and the scheme ID are trimmed and compared case-insensitively. A
                // null anywhere along either path counts as no match.
                if (!(line.Item?.ClassifiedTaxCategory != null &&
                      line.Item.ClassifiedTaxCategory.Any(tc =>
                          ((tc.ID?.Value?.Trim().Equals(nameof(KategorijaPdv.AE),
                               System.StringComparison.OrdinalIgnoreCase) ?? false) && (tc.TaxScheme?.ID?.Value?.Trim()
                               .Equals("VAT", System.StringComparison.OrdinalIgnoreCase) ?? false)
                          ))))
                    continue;
                // The first matching line is enough, so the remaining lines are not visited.
                return true;
            }

            // No line matched, including when the sequence is empty.
            return false;
        }
        #endregion BR-AE-04

        #region BR-AE-05
        /// <summary>
        /// [BR-AE-05]-An Invoice line (BG-25) Allowances and charges (BG-27) shall (only) contain tax category code (BT-120)
        /// “AE” if at the Seller's VAT identifier (BT-31) or the Seller tax representative party VAT identifier (BT-63)
        /// or the Buyer VAT identifier (BT-48) is present.
        /// </summary>
        /// <param name="inv"></param>
        /// <returns></returns>
        public static bool BR_AE_05(CreditNoteType inv) =>
            !(
                inv.AllowanceCharge != null &&
                inv.AllowanceCharge.Where(ac => ac.ChargeIndicator?.Value == false)
                    .Any(ac => ac.TaxCategory != null && ac.TaxCategory.Any(tc =>
                        (((tc.ID?.Value?.Trim().Equals(KategorijaPdv.O.ToString(),
                             System.StringComparison.OrdinalIgnoreCase) ?? false) && (tc.TaxScheme?.ID?.Value?.Trim()
                             .Equals("VAT", System.StringComparison.OrdinalIgnoreCase) ?? false)
                        ))))
            ) || !(
                inv.AccountingSupplierParty?.Party?.PartyTaxScheme != null &&
                inv.AccountingSupplierParty.Party.PartyTaxScheme.Any(ts => (ts.TaxScheme?.ID?.Value?.Trim()
                                                                                .Equals("VAT",
                                                                                    System.StringComparison
                                                                                        .OrdinalIgnoreCase) ?? false) &&
                                                                           !string.IsNullOrWhiteSpace(ts.CompanyID
                                                                               ?.Value))) || !(
                inv.TaxRepresentativeParty?.PartyTaxScheme != null &&
                inv.TaxRepresentativeParty.PartyTaxScheme.Any(ts =>
                    (ts.TaxScheme?.ID?.Value?.Trim().Equals("VAT", System.StringComparison.OrdinalIgnoreCase) ??
                     false) &&
                    !string.IsNullOrWhiteSpace(ts.CompanyID?.Value))) || !(
                inv.AccountingCustomerParty?.Party?.PartyTaxScheme != null &&
                inv.AccountingCustomerParty.Party.PartyTaxScheme.Any(ts => (ts.TaxScheme?.ID?.Value?.Trim()
                                                                                .Equals("VAT",
                                                                                    System.StringComparison
                                                                                        .OrdinalIgnoreCase) ?? false) &&
                                                                           !string.IsNullOrWhiteSpace(ts.CompanyID
                                                                               ?.Value)));
        #endregion BR-AE-05

        #region BR-Z-05
        /// <summary>
        /// [BR-Z-05]-An Invoice line (BG-25) Allowances and charges (BG-27) shall (only) contain tax category code (BT-120)
        /// “Z” if an Invoice level (BG-20) Allowances and charges (BG-20) or Invoice line (BG-25) Allowances and charges (BG-27)
        /// or a Document level allowance (BG-20) or an Invoice line allowance (BG-27) or a Document level charge (BG-21) or
        /// Invoice line charge (BG-28) or an Invoice level (BG-20) or Invoice line (BG-32) VAT breakdown (BG-23) with
        /// VAT category code (BT-151) equal to "Z" exists.
        /// </summary>
        /// <param name="inv"></param>
        /// <returns></returns>
        public static bool BR_Z_05(CreditNoteType inv) =>
            !(
                inv.AllowanceCharge != null &&
                inv.AllowanceCharge.Where(ac => ac.ChargeIndicator?.Value == false)
                    .Any(ac => ac.TaxCategory != null && ac.TaxCategory.Any(tc =>
                        (((tc.ID?.Value?.Trim().Equals(KategorijaPdv.O.ToString(),
                             System.StringComparison.OrdinalIgnoreCase) ?? false) && (tc.TaxScheme?.ID?.Value?.Trim()
                             .Equals("VAT", System.StringComparison.OrdinalIgnoreCase) ?? false)
                        ))))
            ) || !(
                inv.AccountingSupplierParty?.Party?.PartyTaxScheme != null &&
                inv.AccountingSupplierParty.Party.PartyTaxScheme.Any(ts => (ts.TaxScheme?.ID?.Value?.Trim()
                                                                                .Equals("VAT",
                                                                                    System.StringComparison
                                                                                        .OrdinalIgnoreCase) ?? false) &&
                                                                           !string.IsNullOrWhiteSpace(ts.CompanyID
                                                                               ?.Value))) || !(
                inv.TaxRepresentativeParty?.PartyTaxScheme != null &&
                inv.TaxRepresentativeParty.PartyTaxScheme.Any(ts =>
                    (ts.TaxScheme?.ID?.Value?.Trim().Equals("VAT", System.StringComparison.OrdinalIgnoreCase) ??
                     false) &&
                    !string.IsNullOrWhiteSpace(ts.CompanyID?.Value))) || !(
                inv.AccountingCustomerParty?.Party?.PartyTaxScheme != null &&
                inv.AccountingCustomerParty.Party.PartyTaxScheme.Any(ts => (ts.TaxScheme?.ID?.Value?.Trim()
                                                                                .Equals("VAT",
                                                                                    System.StringComparison
                                                                                        .OrdinalIgnoreCase) ?? false) &&
                                                                           !string.IsNullOrWhiteSpace(ts.CompanyID
                                                                               ?.Value)));
        #endregion BR-Z-05

        #region BR-Z-06
        /// <summary>
        /// [BR-Z-06]-An Invoice line (BG-25) Allowances and charges (BG-27) shall (only) contain tax category code (BT-120)
        /// “Z” if at the Seller's VAT identifier (BT-31) or the Seller tax representative party VAT identifier (BT-63)
        /// or the Buyer VAT identifier (BT-48) is present.
        /// </summary>
        /// <param name="inv"></param>
        /// <returns></returns>
        public static bool BR_Z_06(CreditNoteType inv) =>
            !(
                inv.AllowanceCharge != null &&
                inv.AllowanceCharge.Where(ac => ac.ChargeIndicator?.Value == false)
                    .Any(ac => ac.TaxCategory != null && ac.TaxCategory.Any(tc =>
                        (((tc.ID?.Value?.Trim().Equals(KategorijaPdv.O.ToString(),
                             System.StringComparison.OrdinalIgnoreCase) ?? false) && (tc.TaxScheme?.ID?.Value?.Trim()
                             .Equals("VAT", System.StringComparison.OrdinalIgnoreCase) ?? false)
                        ))))
            ) || !(
                inv.AccountingSupplierParty?.Party?.PartyTaxScheme != null &&
                inv.AccountingSupplierParty.Party.PartyTaxScheme.Any(ts => (ts.TaxScheme?.ID?.Value?.Trim()
                                                                                .Equals("VAT",
                                                                                    System.StringComparison
                                                                                        .OrdinalIgnoreCase) ?? false) &&
                                                                           !string.IsNullOrWhiteSpace(ts.CompanyID
                                                                               ?.Value))) || !(
                inv.TaxRepresentativeParty?.PartyTaxScheme != null &&
                inv.TaxRepresentativeParty.PartyTaxScheme.Any(ts =>
                    (ts.TaxScheme?.ID?.Value?.Trim().Equals("VAT", System.StringComparison.OrdinalIgnoreCase) ??
                     false) &&
                    !string.IsNullOrWhiteSpace(ts.CompanyID?.Value))) || !(
                inv.AccountingCustomerParty?.Party?.PartyTaxScheme != null &&
                inv.AccountingCustomerParty.Party.PartyTaxScheme.Any(ts => (ts.TaxScheme?.ID?.Value?.Trim()
                                                                                .Equals("VAT",
                                                                                    System.StringComparison
                                                                                        .OrdinalIgnoreCase) ?? false) &&
                                                                           !string.IsNullOrWhiteSpace(ts.CompanyID
                                                                               ?.Value)));
        #endregion BR-Z-06

        #region BR-E-06
        /// <summary>
        /// [BR-E-06]-An Invoice line (BG-25) Allowances and charges (BG-27) shall (only) contain tax category code (BT-120)
        /// “E” if an Invoice level (BG-20) Allowances and charges (BG-20) or Invoice line (BG-25) Allowances and charges (BG-27)
        /// or a Document level allowance (BG-20) or an Invoice line allowance (BG-27) or a Document level charge (BG-21) or
        /// Invoice line charge (BG-28) or an Invoice level (BG-20) or Invoice line (BG-32) VAT breakdown with VAT category code (BT-151) equal to "E" exists.
        /// </summary>
        /// <param name="inv"></param>
        /// <returns></returns>
        public static bool BR_E_06(CreditNoteType inv) =>
            !(
                inv.AllowanceCharge != null &&
                inv.AllowanceCharge.Where(ac => ac.ChargeIndicator?.Value == false)
                    .Any(ac => ac.TaxCategory != null && ac.TaxCategory.Any(tc =>
                        (((tc.ID?.Value?.Trim().Equals(KategorijaPdv.O.ToString(),
                             System.StringComparison.OrdinalIgnoreCase) ?? false) && (tc.TaxScheme?.ID?.Value?.Trim()
                             .Equals("VAT", System.StringComparison.OrdinalIgnoreCase) ?? false)
                        ))))
            ) || !(
                inv.AccountingSupplierParty?.Party?.PartyTaxScheme != null &&
                inv.AccountingSupplierParty.Party.PartyTaxScheme.Any(ts => (ts.TaxScheme?.ID?.Value?.Trim()
                                                                                .Equals("VAT",
                                                                                    System.StringComparison
                                                                                        .OrdinalIgnoreCase) ?? false) &&
                                                                           !string.IsNullOrWhiteSpace(ts.CompanyID
                                                                               ?.Value))) || !(
                inv.TaxRepresentativeParty?.PartyTaxScheme != null &&
                inv.TaxRepresentativeParty.PartyTaxScheme.Any(ts =>
                    (ts.TaxScheme?.ID?.Value?.Trim().Equals("VAT", System.StringComparison.OrdinalIgnoreCase) ??
                     false) &&
                    !string.IsNullOrWhiteSpace(ts.CompanyID?.Value))) || !(
                inv.AccountingCustomerParty?.Party?.PartyTaxScheme != null &&
                inv.AccountingCustomerParty.Party.PartyTaxScheme.Any(ts => (ts.TaxScheme?.ID?.Value?.Trim()
                                                                                .Equals("VAT",
                                                                                    System.StringComparison
                                                                                        .OrdinalIgnoreCase) ?? false) &&
                                                                           !string.IsNullOrWhiteSpace(ts.CompanyID
                                                                               ?.Value)));
        #endregion BR-E-06

        #region BR-E-07
        /// <summary>
        /// [BR-E-07]-An Invoice line (BG-25) Allowances and charges (BG-27) shall (only) contain tax category code (BT-120)
        /// “E” if at the Seller's VAT identifier (BT-31) or the Seller tax representative party VAT identifier (BT-63)
        /// or the Buyer VAT identifier (BT-48) is present.
        /// </summary>
        /// <param name="inv"></param>
        /// <returns></returns>
        public static bool BR_E_07(CreditNoteType inv) =>
            !(
                inv.AllowanceCharge != null &&
                inv.AllowanceCharge.Where(ac => ac.ChargeIndicator?.Value == false)
                    .Any(ac => ac.TaxCategory != null && ac.TaxCategory.Any(tc =>
                        (((tc.ID?.Value?.Trim().Equals(KategorijaPdv.O.ToString(),
                             System.StringComparison.OrdinalIgnoreCase) ?? false) && (tc.TaxScheme?.ID?.Value?.Trim()
                             .Equals("VAT", System.StringComparison.OrdinalIgnoreCase) ?? false)
                        ))))
            ) || !(
                inv.AccountingSupplierParty?.Party?.PartyTaxScheme != null &&
                inv.AccountingSupplierParty.Party.PartyTaxScheme.Any(ts => (ts.TaxScheme?.ID?.Value?.Trim()
                                                                                .Equals("VAT",
                                                                                    System.StringComparison
                                                                                        .OrdinalIgnoreCase) ?? false) &&
                                                                           !string.IsNullOrWhiteSpace(ts.CompanyID
                                                                               ?.Value))) || !(
                inv.TaxRepresentativeParty?.PartyTaxScheme != null &&
                inv.TaxRepresentativeParty.PartyTaxScheme.Any(ts =>
                    (ts.TaxScheme?.ID?.Value?.Trim().Equals("VAT", System.StringComparison.OrdinalIgnoreCase) ??
                     false) &&
                    !string.IsNullOrWhiteSpace(ts.CompanyID?.Value))) || !(
                inv.AccountingCustomerParty?.Party?.PartyTaxScheme != null &&
                inv.AccountingCustomerParty.Party.PartyTaxScheme.Any(ts => (ts.TaxScheme?.ID?.Value?.Trim()
                                                                                .Equals("VAT",
                                                                                    System.StringComparison
                                                                                        .OrdinalIgnoreCase) ?? false) &&
                                                                           !string.IsNullOrWhiteSpace(ts.CompanyID
                                                                               ?.Value)));
        #endregion BR-E-07

        #region BR-AE-06
        /// <summary>
        /// [BR-AE-06]-An Invoice line (BG-25) Allowances and charges (BG-27) shall not contain the Invoiced item VAT
        /// category code (BT-151) equal to “AE”.
        /// </summary>
        /// <param name="inv"></param>
        /// <returns></returns>
        public static bool BR_AE_06(CreditNoteType inv)
        {
            // A document without lines passes.
            if (inv.CreditNoteLine == null)
                return true;

            foreach (var line in inv.CreditNoteLine)
            {
                // The category compared here is O, not AE. Lines without a VAT-scheme O category
                // are skipped.
                if (line.Item?.ClassifiedTaxCategory == null ||
                    !line.Item.ClassifiedTaxCategory.Any(tc =>
                        ((tc.ID?.Value?.Trim()
                              .Equals(Enums.KategorijaPdv.O.ToString(), System.StringComparison.OrdinalIgnoreCase) ??
                          false) && (tc.TaxScheme?.ID?.Value?.Trim()
                              .Equals("VAT", System.StringComparison.OrdinalIgnoreCase) ?? false)
                        )))
                    continue;

                // Any line carrying a VAT-scheme O category fails the rule.
                return false;
            }

            // Passes when no line is classified O.
            return true;
        }
        #endregion BR-AE-06

        #region BR-Z-07
        /// <summary>
        /// [BR-Z-07]-An Invoice line (BG-25) Allowances and charges (BG-27) shall not contain the Invoiced item VAT
        /// category code (BT-151) equal to “Z”.
        /// </summary>
        /// <param name="inv"></param>
        /// <returns></returns>
        public static bool BR_Z_07(CreditNoteType inv)
        {
            // A document without lines passes.
            if (inv.CreditNoteLine == null)
                return true;

            foreach (var line in inv.CreditNoteLine)
            {
                // The category compared here is O, not Z. Lines without a VAT-scheme O category
                // are skipped.
                if (line.Item?.ClassifiedTaxCategory == null ||
                    !line.Item.ClassifiedTaxCategory.Any(tc =>
                        ((tc.ID?.Value?.Trim()
                              .Equals(Enums.KategorijaPdv.O.ToString(), System.StringComparison.OrdinalIgnoreCase) ??
                          false) && (tc.TaxScheme?.ID?.Value?.Trim()
                              .Equals("VAT", System.StringComparison.OrdinalIgnoreCase) ?? false)
                        )))
                    continue;

                // Any line carrying a VAT-scheme O category fails the rule.
                return false;
            }

            // Passes when no line is classified O.
            return true;
        }
        #endregion BR-Z-07

        #region BR-E-08
        /// <summary>
        /// [BR-E-08]-An Invoice line (BG-25) Allowances and charges (BG-27) shall not contain the Invoiced item VAT
        /// category code (BT-151) equal to “E”.
        /// </summary>
        /// <param name="inv"></param>
        /// <returns></returns>
        public static bool BR_E_08(CreditNoteType inv)
        {
            // A document without lines passes.
            if (inv.CreditNoteLine == null)
                return true;

            foreach (var line in inv.CreditNoteLine)
            {
                // The category compared here is O, not E. Lines without a VAT-scheme O category
                // are skipped.
                if (line.Item?.ClassifiedTaxCategory == null ||
                    !line.Item.ClassifiedTaxCategory.Any(tc =>
                        ((tc.ID?.Value?.Trim()
                              .Equals(Enums.KategorijaPdv.O.ToString(), System.StringComparison.OrdinalIgnoreCase) ??
                          false) && (tc.TaxScheme?.ID?.Value?.Trim()
                              .Equals("VAT", System.StringComparison.OrdinalIgnoreCase) ?? false)
                        )))
                    continue;

                // Any line carrying a VAT-scheme O category fails the rule.
                return false;
            }

            // Passes when no line is classified O.
            return true;
        }
        #endregion BR-E-08

        #region BR-O-14
        /// <summary>
        /// [BR-O-14]-A VAT breakdown (BG-23) with the VAT Category code (BT-118) 'Not subject to VAT' shall have
        /// a VAT category tax amount (BT-117) equal to zero (0).
        /// </summary>
        /// <param name="inv"></param>
        /// <returns></returns>
        public static bool BR_O_14(CreditNoteType inv)
        {
            // Unlike the other breakdown rules, this one walks every TaxTotal and not just the
            // first. A missing TaxTotal passes.
            if (inv.TaxTotal == null)
                return true;
            
            foreach (var tax in inv.TaxTotal)
            {
                // A TaxTotal without subtotals contributes nothing.
                if (tax.TaxSubtotal == null)
                    continue;
                foreach (var taxSubtotal in tax.TaxSubtotal)
                {
                    // A subtotal without a category cannot be O and is skipped.
                    if(taxSubtotal.TaxCategory==null)
                        continue;

                    // Only subtotals whose trimmed ID equals O, ignoring case, are checked. A
                    // missing ID is skipped.
                    if (!(taxSubtotal.TaxCategory.ID?.Value?.Trim().Equals(
                              Kategorija.O.ToString(),
                              System.StringComparison.OrdinalIgnoreCase) ?? false))
                        continue;
                    // The category must also belong to the VAT scheme. A missing scheme ID skips
                    // the subtotal.
                    if (!(taxSubtotal.TaxCategory.TaxScheme?.ID?.Value?.Trim()
                              .Equals("VAT", System.StringComparison.OrdinalIgnoreCase) ??
                          false))
                        continue;
                    // A missing tax amount counts as zero and passes. Any non-zero amount,
                    // positive or negative, fails. For example, 0.00 passes and -1.50 fails.
                    if ((taxSubtotal.TaxAmount?.Value ?? 0.00m) != 0.00m)
                        return false;
                }
            }

            // No O subtotal carried a non-zero amount.
            return true;
        }
        #endregion BR-O-14

        #region BR-AE-08
        /// <summary>
        /// [BR-AE-08]-A VAT breakdown (BG-23) with VAT Category code (BT-118) "VAT reverse charge" shall have the VAT category
        /// taxable amount (BT-116) equal to the sum of Invoice line net amount (BT-131) minus the sum of Document level
        /// allowance amount (BT-92) plus the sum of Document level charge amount (BT-99) where the VAT category code (BT-151)
        /// is "Reverse charge".
        /// </summary>
        /// <param name="inv"></param>
        /// <returns></returns>
        public static bool BR_AE_08(CreditNoteType inv)
        {
            // Only the first TaxTotal is inspected, and any further TaxTotal entries are ignored.
            // A missing TaxTotal, an empty one, or one without subtotals counts as a pass.
            if (inv.TaxTotal?.FirstOrDefault()?.TaxSubtotal == null)
                return true;

            // Passes when at least one subtotal in the first TaxTotal has no category ID, or has
            // an ID other than AE after trimming, compared case-insensitively. For example,
            // subtotals [AE, S] pass and [AE, AE] fail. An empty subtotal list fails, because Any
            // over nothing is false.
            return inv.TaxTotal.First().TaxSubtotal.Any(st => st.TaxCategory?.ID?.Value == null || !st.TaxCategory.ID.Value.Trim().Equals(Kategorija.AE.ToString(),
                                                      System.StringComparison
                                                          .OrdinalIgnoreCase));
        }
        #endregion BR-AE-08
        
        #region BR-AE-09
        /// <summary>
        /// [BR-AE-09]-A VAT breakdown (BG-23) with VAT Category code (BT-118) "VAT reverse charge" shall have the VAT category
        /// taxable amount (BT-116) equal to the sum of Invoice line net amount (BT-131) minus the sum of Document level
        /// allowance amount (BT-92) plus the sum of Document level charge amount (BT-99) where the VAT category code (BT-151)
        /// is "VAT reverse charge".
        /// </summary>
        /// <param name="inv"></param>
        /// <returns></returns>
        public static bool BR_AE_09(CreditNoteType inv)
        {
            // Only the first TaxTotal is inspected. A missing TaxTotal, or one without subtotals,
            // counts as a pass.
            if (inv.TaxTotal?.FirstOrDefault()?.TaxSubtotal == null)
                return true;
            // Passes when any subtotal in the first TaxTotal has a zero or missing tax amount,
            // whatever its category. For example, amounts [0.00, 25.00] pass and [25.00] fail. An
            // empty list fails.
            return inv.TaxTotal.First().TaxSubtotal
                .Any(st => st.TaxAmount?.Value == 0.00m || st.TaxAmount?.Value == null);
        }
        #endregion BR-AE-09
        
        #region BR-E-09
        /// <summary>
        /// [BR-E-09]-A VAT breakdown (BG-23) with VAT Category code (BT-118) "Exempt from VAT" shall have the VAT category
        /// taxable amount (BT-116) equal to the sum of Invoice line net amount (BT-131) minus the sum of Document level
        /// allowance amount (BT-92) plus the sum of Document level charge amount (BT-99) where the VAT category code (BT-151)
        /// is "E".
        /// </summary>
        /// <param name="inv"></param>
        /// <returns></returns>
        public static bool BR_E_09(CreditNoteType inv)
        {
            // Only the first TaxTotal is inspected. A missing TaxTotal, or one without subtotals,
            // counts as a pass.
            if (inv.TaxTotal?.FirstOrDefault()?.TaxSubtotal == null)
                return true;
            // Passes when at least one subtotal in the first TaxTotal has no category ID, or has
            // an ID other than E. It fails only when every subtotal is E, or when the subtotal
            // list is empty.
            return inv.TaxTotal.First().TaxSubtotal.Any(st => st.TaxCategory?.ID?.Value == null || !st.TaxCategory.ID.Value.Trim().Equals(Kategorija.E
                .ToString(),
                System.StringComparison
                    .OrdinalIgnoreCase));
        }
        #endregion BR-E-09
        
        #region BR-E-10
        /// <summary>
        /// [BR-E-10]-A VAT breakdown (BG-23) with VAT Category code (BT-118) "Exempt from VAT" shall have the VAT category
        /// tax amount (BT-117) equal to zero (0).
        /// </summary>
        /// <param name="inv"></param>
        /// <returns></returns>
        public static bool BR_E_10(CreditNoteType inv)
        {
            // Only the first TaxTotal is inspected. A missing TaxTotal, or one without subtotals,
            // counts as a pass.
            if (inv.TaxTotal?.FirstOrDefault()?.TaxSubtotal == null)
                return true;
            // Passes when any subtotal in the first TaxTotal has a zero or missing tax amount. The
            // category code is not looked at. An empty list fails.
            return inv.TaxTotal.First().TaxSubtotal
                .Any(st => st.TaxAmount?.Value == 0.00m || st.TaxAmount?.Value == null);
        }
        #endregion BR-E-10

        #region BR-Z-08
        /// <summary>
        /// [BR-Z-08]-A VAT breakdown (BG-23) with VAT Category code (BT-118) "Zero rated goods" shall have the VAT category
        /// taxable amount (BT-116) equal to the sum of Invoice line net amount (BT-131) minus the sum of Document level
        /// allowance amount (BT-92) plus the sum of Document level charge amount (BT-99) where the VAT category code (BT-151)
        /// is "Z".
        /// </summary>
        /// <param name="inv"></param>
        /// <returns></returns>
        public static bool BR_Z_08(CreditNoteType inv)
        {
            // Only the first TaxTotal is inspected. A missing TaxTotal, or one without subtotals,
            // counts as a pass.
            if (inv.TaxTotal?.FirstOrDefault()?.TaxSubtotal == null)
                return true;
            // Passes when at least one subtotal in the first TaxTotal has no category ID, or has
            // an ID other than Z. It fails only when every subtotal is Z, or when the subtotal
            // list is empty.
            return inv.TaxTotal.First().TaxSubtotal.Any(st => st.TaxCategory?.ID?.Value == null || !st.TaxCategory.ID.Value.Trim().Equals(Kategorija.Z
                .ToString(),
                System.StringComparison
                    .OrdinalIgnoreCase));
        }
        #endregion BR-Z-08
        
        #region BR-Z-09
        /// <summary>
        /// [BR-Z-09]-A VAT breakdown (BG-23) with VAT Category code (BT-118) "Zero rated" shall have the VAT category
        /// tax amount (BT-117) equal to zero (0).
        /// </summary>
        /// <param name="inv"></param>
        /// <returns></returns>
        public static bool BR_Z_09(CreditNoteType inv)
        {
            // Only the first TaxTotal is inspected. A missing TaxTotal, or one without subtotals,
            // counts as a pass.
            if (inv.TaxTotal?.FirstOrDefault()?.TaxSubtotal == null)
                return true;
            // Passes when any subtotal in the first TaxTotal has a zero or missing tax amount. The
            // category code is not looked at. An empty list fails.
            return inv.TaxTotal.First().TaxSubtotal
                .Any(st => st.TaxAmount?.Value == 0.00m || st.TaxAmount?.Value == null);
        }
        #endregion BR-Z-09
         
        #region BR-O-15
        /// <summary>
        /// [BR-O-15]-A VAT breakdown (BG-23) with VAT Category code (BT-118) "Not subject to VAT" shall have the VAT category
        /// taxable amount (BT-116) equal to the sum of Invoice line net amount (BT-131) minus the sum of Document level
        /// allowance amount (BT-92) plus the sum of Document level charge amount (BT-99) where the VAT category code (BT-151)
        /// is "O".
        /// </summary>
        /// <param name="inv"></param>
        /// <returns></returns>
        public static bool BR_O_15(CreditNoteType inv)
        {
            // Only the first TaxTotal is inspected. A missing TaxTotal, or one without subtotals,
            // counts as a pass.
            if (inv.TaxTotal?.FirstOrDefault()?.TaxSubtotal == null)
                return true;
            // Passes when at least one subtotal in the first TaxTotal has no category ID, or has
            // an ID other than O. It fails only when every subtotal is O, or when the subtotal
            // list is empty.
            return inv.TaxTotal.First().TaxSubtotal.Any(st => st.TaxCategory?.ID?.Value == null ||!st.TaxCategory.ID.Value.Trim().Equals(Kategorija.O
                .ToString(),
                System.StringComparison
                    .OrdinalIgnoreCase));
        }
        #endregion BR-O-15

        #region BR-O-11
        /// <summary>
        /// [BR-O-11]-An Invoice line (BG-25) Allowances and charges (BG-27) shall not contain the Invoiced item VAT
        /// category code (BT-151) equal to “O”.
        /// </summary>
        /// <param name="inv"></param>
        /// <returns></returns>
        public static bool BR_O_11(CreditNoteType inv)
        {
            // Unlike the sibling line rules, a document with no line collection fails this rule.
            if (inv.CreditNoteLine == null)
                return false;

            foreach (var line in inv.CreditNoteLine)
            {
                // Lines whose item has no VAT-scheme category O are skipped. A null item or a null
                // category list is skipped too.
                if (line.Item?.ClassifiedTaxCategory == null ||
                    !line.Item.ClassifiedTaxCategory.Any(tc =>
                        ((tc.ID?.Value?.Trim()
                              .Equals(Enums.KategorijaPdv.O.ToString(), System.StringComparison.OrdinalIgnoreCase) ??
                          false) && (tc.TaxScheme?.ID?.Value?.Trim()
                              .Equals("VAT", System.StringComparison.OrdinalIgnoreCase) ?? false)
                        )))
                    continue;

                // The first line classified O fails the rule.
                return false;
            }
            // Passes when no line is classified O, including when the line list is empty.
            return true;
        }
        #endregion BR-O-11

        #region BR-S-03
        /// <summary>
        /// [BR-S-03]-In an Invoice line (BG-25), where the Item VAT category code (BT-151) is "Standard rated" the Invoiced item VAT
        /// rate (BT-152) shall be greater than zero.
        /// </summary>
        /// <param name="inv"></param>
        /// <returns></returns>
        public static bool BR_S_03(CreditNoteType inv)
        {
            // A document without lines passes.
            if (inv.CreditNoteLine == null)
                return true;

            foreach (var line in inv.CreditNoteLine)
            {
                // A line with no item or no classified categories is skipped, and the remaining
                // lines are still examined.
                if (line.Item?.ClassifiedTaxCategory == null)
                    continue;
                
                foreach (var ctc in line.Item.ClassifiedTaxCategory)
                {
                    // Only categories with ID S go on to the rate check. Any other category,
                    // including one with a missing ID, is skipped.
                    if (!(ctc.ID?.Value?.Trim().Equals(Kategorija.S.ToString(),
                            System.StringComparison
                                .OrdinalIgnoreCase) ?? false))
                        continue;
                    // Only categories under the VAT scheme are considered. A missing scheme is
                    // skipped.
                    if (!(ctc.TaxScheme?.ID?.Value?.Trim().Equals("VAT",
                            System.StringComparison.OrdinalIgnoreCase) ?? false))
                        continue;
                    // A missing Percent counts as zero. Any rate not above zero makes the rule
                    // fail immediately. For example, 25 passes, while 0 or an absent rate
                    // fails.
                    if ((ctc.Percent?.Value ?? decimal.Zero) <= decimal.Zero)
                        return false;
                }
            }
            // No considered category had a rate of zero or less.
            return true;
        }
        #endregion BR-S-03
        
        #region BR-K-04
        /// <summary>
        /// [BR-K-04]-In any Invoice line (BG-25) Allowances and Charges (BG-27) the Item VAT Category code(BT-151)
        /// shall be “Not subject to VAT”
        /// </summary>
        /// <param name="inv"></param>
        /// <returns></returns>
        public static bool BR_K_04(CreditNoteType inv) =>
            !(
                inv.AllowanceCharge != null &&
                inv.AllowanceCharge.Where(ac => ac.ChargeIndicator?.Value == false)
                    .Any(ac => ac.TaxCategory != null && ac.TaxCategory.Any(tc =>
                        (tc.ID?.Value?.Trim().Equals(KategorijaPdv.O.ToString(),
                             System.StringComparison.OrdinalIgnoreCase) ?? false) && (tc.TaxScheme?.ID?.Value?.Trim()
                             .Equals("VAT", System.StringComparison.OrdinalIgnoreCase) ?? false)
                        ))
            );
        #endregion BR-K-04

        #region BR-O-12
        /// <summary>
        /// [BR-O-12]-An Invoice line (BG-25) Allowances and charges (BG-27) shall not contain the Invoiced item VAT
        /// rate (BT-152).
        /// </summary>
        /// <param name="inv"></param>
        /// <returns></returns>
        public static bool BR_O_12(CreditNoteType inv)
        {
            // A document without lines passes.
            if (inv.CreditNoteLine == null)
                return true;

            foreach (var line in inv.CreditNoteLine)
            {
                // The item's rate is not read here; only the presence of a VAT-scheme O category
                // decides the outcome.
                if (line.Item?.ClassifiedTaxCategory == null ||
                    !line.Item.ClassifiedTaxCategory.Any(tc =>
                        ((tc.ID?.Value?.Trim()
                              .Equals(Enums.KategorijaPdv.O.ToString(), System.StringComparison.OrdinalIgnoreCase) ??
                          false) && (tc.TaxScheme?.ID?.Value?.Trim()
                              .Equals("VAT", System.StringComparison.OrdinalIgnoreCase) ?? false)
                        )))
                    continue;

                // Any line classified O fails the rule, whatever its rate.
                return false;
            }
            // Passes when no line is classified O.
            return true;
        }
        #endregion BR-O-12

        #region BR-O-13
        /// <summary>
        /// [BR-O-13]-An Invoice line (BG-25) Allowances and charges (BG-27) shall not contain an Invoiced item VAT rate (BT-152)
        /// equal to zero (0).
        /// </summary>
        /// <param name="inv"></param>
        /// <returns></returns>
        public static bool BR_O_13(CreditNoteType inv)
        {
            // A document without lines passes.
            if (inv.CreditNoteLine == null)
                return true;

            foreach (var line in inv.CreditNoteLine)
            {
                // The rate is not compared with zero; only the presence of a VAT-scheme O category
                // decides the outcome.
                if (line.Item?.ClassifiedTaxCategory == null ||
                    !line.Item.ClassifiedTaxCategory.Any(tc =>
                        ((tc.ID?.Value?.Trim()
                              .Equals(Enums.KategorijaPdv.O.ToString(), System.StringComparison.OrdinalIgnoreCase) ??
                          false) && (tc.TaxScheme?.ID?.Value?.Trim()
                              .Equals("VAT", System.StringComparison.OrdinalIgnoreCase) ?? false)
                        )))
                    continue;

                // Any line classified O fails the rule.
                return false;
            }
            // Passes when no line is classified O.
            return true;
        }
        #endregion BR-O-13

        #region BR-AE-10
        /// <summary>
        /// [BR-AE-10]-A VAT breakdown (BG-23) with VAT Category code (BT-118) equal to “VAT Reverse charge”
        /// shall contain in the VAT category tax amount (BT-117) the total VAT amount equal to zero (0).
        /// </summary>
        /// <param name="inv"></param>
        /// <returns></returns>
        public static bool BR_AE_10(CreditNoteType inv)
        {
            // Every TaxTotal is walked. A missing TaxTotal passes.
            if (inv.TaxTotal == null)
                return true;
            
            foreach (var tax in inv.TaxTotal)
            {
                // A TaxTotal without subtotals contributes nothing.
                if (tax.TaxSubtotal == null)
                    continue;
                foreach (var taxSubtotal in tax.TaxSubtotal)
                {
                    // A subtotal without a category cannot be AE and is skipped.
                    if(taxSubtotal.TaxCategory==null)
                        continue;

                    // Only subtotals whose trimmed ID equals AE, ignoring case, are checked.
                    if (!(taxSubtotal.TaxCategory.ID?.Value?.Trim().Equals(
                              Kategorija.AE.ToString(),
                              System.StringComparison.OrdinalIgnoreCase) ?? false))
                        continue;
                    // The category must also belong to the VAT scheme. A missing scheme ID skips
                    // the subtotal.
                    if (!(taxSubtotal.TaxCategory.TaxScheme?.ID?.Value?.Trim()
                              .Equals("VAT", System.StringComparison.OrdinalIgnoreCase) ??
                          false))
                        continue;
                    // A missing amount counts as zero. Any non-zero amount on an AE subtotal
                    // fails, for example 10.00.
                    if ((taxSubtotal.TaxAmount?.Value ?? 0.00m) != 0.00m)
                        return false;
                }
            }

            // No AE subtotal carried a non-zero amount.
            return true;
        }
        #endregion BR-AE-10
    }
}
