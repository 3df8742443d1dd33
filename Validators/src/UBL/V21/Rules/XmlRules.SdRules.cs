/*
 * Boolean predicates that require the customer to have a tax number whenever the invoice uses VAT
 * category Z, E or AE on document-level allowances, document-level charges or invoice lines. The
 * invoice-wide predicates are implications: they pass when no matching element exists, and
 * otherwise pass only when some PartyTaxScheme of the customer has a CompanyID with a value. The
 * smaller predicates each test one piece of that condition on a single element: the charge
 * indicator, the tax category or the CompanyID. Missing collections and values are turned into
 * false by comparing the nullable results with true.
 */
using System.Linq;
using ObraRix.Ubl.Documents.V1.OASIS.UBL.v21;
using Validators.UBL.V21.Enums;

namespace Validators.UBL.V21.Rules;

/// <summary>
/// XML-UBL pravila primijenjena na UBL 2.1 dokumente (tip InvoiceType).
/// </summary>
internal static partial class XmlRules
{
    // Popusti s kategorijom PDV-a Z — kupac mora imati porezni broj
    internal static bool SD_01_01_141_pu2(InvoiceType inv) =>
        inv.AllowanceCharge
            ?.Where(ac => ac.ChargeIndicator?.Value == false)
            .Any(ac => ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.Z.ToString()) == true) != true ||
        inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(pts =>
            pts.CompanyID?.Value != null) == true;

    /// <summary>
    /// An element counts as an allowance only when its indicator is explicitly false. A missing
    /// ChargeIndicator or a null Value compares as not equal to false, so such an element is
    /// skipped.
    /// </summary>
    internal static bool SD_01_01_141_pu3(AllowanceChargeType ac) =>
        ac.ChargeIndicator?.Value == false;

    /// <summary>
    /// Same test as the predicate above, so either one can be used wherever the allowance condition
    /// is checked.
    /// </summary>
    internal static bool SD_01_01_141_pu4(AllowanceChargeType ac) =>
        ac.ChargeIndicator?.Value == false;

    /// <summary>
    /// Returns true if any of the element's tax categories has an ID equal to the enum member name,
    /// which is "Z". A null TaxCategory list makes the result null, and the comparison with true
    /// turns that into false.
    /// </summary>
    internal static bool SD_01_01_141_pu5(AllowanceChargeType ac) =>
        ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.Z.ToString()) == true;

    /// <summary>
    /// Only a missing CompanyID or a null Value fails this check. The content of the value is not
    /// checked.
    /// </summary>
    internal static bool SD_01_01_141_pu7(PartyTaxSchemeType pts) =>
        pts.CompanyID?.Value != null;

    // Naknade s kategorijom PDV-a E — kupac mora imati porezni broj
    internal static bool SD_01_01_140_pu2(InvoiceType inv) =>
        inv.AllowanceCharge
            ?.Where(ac => ac.ChargeIndicator?.Value ?? false)
            .Any(ac => ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.E.ToString()) == true) != true ||
        inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(pts =>
            pts.CompanyID?.Value != null) == true;

    /// <summary>
    /// For charges, a missing indicator defaults to false through ??. Together with the allowance
    /// test, this means an element with no indicator counts as neither an allowance nor a charge.
    /// </summary>
    internal static bool SD_01_01_140_pu3(AllowanceChargeType ac) =>
        ac.ChargeIndicator?.Value ?? false;

    internal static bool SD_01_01_140_pu4(AllowanceChargeType ac) =>
        ac.ChargeIndicator?.Value ?? false;

    /// <summary>
    /// For example, an element whose single category has ID "E" returns true, and one with ID "S"
    /// returns false.
    /// </summary>
    internal static bool SD_01_01_140_pu5(AllowanceChargeType ac) =>
        ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.E.ToString()) == true;

    internal static bool SD_01_01_140_pu7(PartyTaxSchemeType pts) =>
        pts.CompanyID?.Value != null;

    // Stavke s kategorijom PDV-a AE — kupac mora imati porezni broj
    internal static bool SD_01_01_143_pu1(InvoiceType inv) =>
        inv.InvoiceLine?.Any(line =>
            line.TaxTotal?.Any(tt =>
                tt.TaxSubtotal?.Any(ts =>
                    ts.TaxCategory?.ID?.Value == KategorijaPdv.AE.ToString()) == true) == true) != true ||
        inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(pts =>
            pts.CompanyID?.Value != null) == true;

    /// <summary>
    /// Searches every TaxTotal and every TaxSubtotal on the line. One AE subtotal anywhere on the
    /// line is enough to return true.
    /// </summary>
    internal static bool SD_01_01_143_pu2(InvoiceLineType line) =>
        line.TaxTotal?.Any(tt =>
            tt.TaxSubtotal?.Any(ts =>
                ts.TaxCategory?.ID?.Value == KategorijaPdv.AE.ToString()) == true) == true;

    /// <summary>
    /// Same CompanyID check as the other PartyTaxScheme predicates in this class.
    /// </summary>
    internal static bool SD_01_01_143_pu3(PartyTaxSchemeType pts) =>
        pts.CompanyID?.Value != null;

    // Popusti s kategorijom PDV-a E — kupac mora imati porezni broj
    internal static bool SD_01_01_142_pu2(InvoiceType inv) =>
        inv.AllowanceCharge
            ?.Where(ac => ac.ChargeIndicator?.Value == false)
            .Any(ac => ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.E.ToString()) == true) != true ||
        inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(pts =>
            pts.CompanyID?.Value != null) == true;

    internal static bool SD_01_01_142_pu3(AllowanceChargeType ac) =>
        ac.ChargeIndicator?.Value == false;

    internal static bool SD_01_01_142_pu4(AllowanceChargeType ac) =>
        ac.ChargeIndicator?.Value == false;

    /// <summary>
    /// Matches category E on an element that the allowance predicates above have already identified
    /// as an allowance.
    /// </summary>
    internal static bool SD_01_01_142_pu5(AllowanceChargeType ac) =>
        ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.E.ToString()) == true;

    internal static bool SD_01_01_142_pu7(PartyTaxSchemeType pts) =>
        pts.CompanyID?.Value != null;

    // Stavke s kategorijom PDV-a Z
    internal static bool SD_01_01_141_pu2_v2(InvoiceLineType line) =>
        line.TaxTotal?.Any(tt =>
            tt.TaxSubtotal?.Any(ts =>
                ts.TaxCategory?.ID?.Value == KategorijaPdv.Z.ToString()) == true) == true;

    /// <summary>
    /// Customer-side check paired with the line-level Z test above.
    /// </summary>
    internal static bool SD_01_01_141_pu3_v2(PartyTaxSchemeType pts) =>
        pts.CompanyID?.Value != null;

    // Naknade s kategorijom PDV-a Z — kupac mora imati porezni broj
    internal static bool SD_01_01_141_pu5_v2(InvoiceType inv) =>
        inv.AllowanceCharge
            ?.Where(ac => ac.ChargeIndicator?.Value ?? false)
            .Any(ac => ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.Z.ToString()) == true) != true ||
        inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(pts =>
            pts.CompanyID?.Value != null) == true;

    /// <summary>
    /// Uses the same ?? false default as the other charge predicates, so an element with no
    /// indicator is not treated as a charge.
    /// </summary>
    internal static bool SD_01_01_141_pu6_v2(AllowanceChargeType ac) =>
        ac.ChargeIndicator?.Value ?? false;

    internal static bool SD_01_01_141_pu7_v2(AllowanceChargeType ac) =>
        ac.ChargeIndicator?.Value ?? false;

    /// <summary>
    /// Same Z match as the allowance check, applied here to charges.
    /// </summary>
    internal static bool SD_01_01_141_pu8_v2(AllowanceChargeType ac) =>
        ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.Z.ToString()) == true;

    internal static bool SD_01_01_141_pu9_v2(PartyTaxSchemeType pts) =>
        pts.CompanyID?.Value != null;

    // Stavke s kategorijom PDV-a E — kupac mora imati porezni broj
    internal static bool SD_01_01_145_pu2(InvoiceType inv) =>
        inv.InvoiceLine?.Any(line =>
            line.TaxTotal?.Any(tt =>
                tt.TaxSubtotal?.Any(ts =>
                    ts.TaxCategory?.ID?.Value == KategorijaPdv.E.ToString()) == true) == true) != true ||
        inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(pts =>
            pts.CompanyID?.Value != null) == true;

    /// <summary>
    /// Line-level counterpart of the invoice-wide E check. It only examines this line's own
    /// TaxTotal elements.
    /// </summary>
    internal static bool SD_01_01_145_pu6(InvoiceLineType line) =>
        line.TaxTotal?.Any(tt =>
            tt.TaxSubtotal?.Any(ts =>
                ts.TaxCategory?.ID?.Value == KategorijaPdv.E.ToString()) == true) == true;

    /// <summary>
    /// The rule is met when any one PartyTaxScheme entry of the customer passes this check.
    /// </summary>
    internal static bool SD_01_01_145_pu7(PartyTaxSchemeType pts) =>
        pts.CompanyID?.Value != null;
}
