using System.Collections.Generic;
using System.Linq;
using ObraRix.Ubl.Documents.V1.OASIS.UBL.v21;
using Validators.UBL.V21.Enums;
using Validators.UBL.V21.Helpers;

namespace Validators.UBL.V21.Extensions
{
    internal static class Extensions
    {
        /// <summary>
        /// Provjerava da li se više treba ulaziti u osnovicu ovisno o nazivu i ID-u stope poreza (TaxCategory)
        /// </summary>
        /// <param name="tc">TaxCategory koji se provjerava</param>
        /// <returns>True ukoliko ulazi, inače False</returns>
        internal static bool UlaziUPoreznuOsnovicu(this TaxCategoryType tc)
        {
            // Null-safe on a null category: both values become null, neither branch matches, so
            // the result is false. Trimming means " S " still counts as S.
            string id = tc?.ID?.Value?.Trim();
            string name = tc?.Name?.Value?.Trim();

            // Only the listed HR names qualify. Category S with any other name, or with no name,
            // is false here, and so is E unless its name is exactly HR:POVNAK.
            if (id == KategorijaPdv.S.ToString())
                return name == "HR:PDV25" || name == "HR:PDV13" || name == "HR:PDV5";
            else
                return id == KategorijaPdv.E.ToString() && name == "HR:POVNAK";
        }

        /// <summary>
        /// Provjerava da li se više treba ulaziti u osnovicu ovisno o nazivu i ID-u stope poreza (TaxCategory)
        /// </summary>
        /// <param name="tc">TaxCategory koji se provjerava</param>
        /// <returns>True ukoliko ulazi, inače False</returns>
        internal static bool UlaziUPoreznuOsnovicuFlex(this TaxCategoryType tc)
        {
            // Lenient variant. When a name is present it defers to the strict check, so a named
            // category never passes here without passing there too.
            if (tc == null)
                return false;

            string id = tc.ID?.Value?.Trim();
            string name = tc.Name?.Value?.Trim();

            // Ako postoji naziv (npr. HR:PDV25), koristi strogu provjeru
            if (!string.IsNullOrWhiteSpace(name))
                return tc.UlaziUPoreznuOsnovicu();

            // Ako nema naziva, a ID je klasičan (S ili E), dopušti da prođe
            if (id == KategorijaPdv.S.ToString() || id == KategorijaPdv.E.ToString())
                return true;

            // Any ID other than S or E, including a null or blank one, does not count toward the
            // base when the name is missing.
            return false;
        }

        internal static List<HRFISK20DataType> HRExtensions(this InvoiceType inv)
        {
            // Returns null, not an empty list, when the document or its extensions are null.
            // Callers must handle null. Extensions whose content is missing or of another type are
            // skipped by OfType.
            return inv?.UBLExtensions?
                .Select(ext => ext.ExtensionContent?.Item)
                .OfType<HRFISK20DataType>()
                .ToList();
        }

        internal static List<HRFISK20DataType> HRExtensions(this CreditNoteType cn)
        {
            return cn?.UBLExtensions?
                .Select(ext => ext.ExtensionContent?.Item)
                .OfType<HRFISK20DataType>()
                .ToList();
        }

        internal static bool ContainsTaxCategory(this InvoiceType inv, KategorijaPdv kategorija)
        {
            // The comparison is exact and untrimmed, unlike UlaziUPoreznuOsnovicu, so " S" does
            // not match S. Lines are checked first, then document-level allowances and charges of
            // either indicator.
            if (inv == null) return false;
            // Provjera na razini linija
            if (inv.InvoiceLine?.Any(l => l.Item?.ClassifiedTaxCategory?.Any(ctc => ctc.ID?.Value == kategorija.ToString()) == true) == true)
                return true;
            // Provjera na razini grupa računa
            if (inv.AllowanceCharge?.Any(ac => ac.TaxCategory?.Any(tc => tc.ID?.Value == kategorija.ToString()) == true) == true)
                return true;
            return false;
        }

        internal static bool ContainsTaxCategory(this CreditNoteType cn, KategorijaPdv kategorija)
        {
            if (cn == null) return false;
            // Provjera na razini linija
            if (cn.CreditNoteLine?.Any(l => l.Item?.ClassifiedTaxCategory?.Any(ctc => ctc.ID?.Value == kategorija.ToString()) == true) == true)
                return true;
            // Provjera na razini grupa računa
            if (cn.AllowanceCharge?.Any(ac => ac.TaxCategory?.Any(tc => tc.ID?.Value == kategorija.ToString()) == true) == true)
                return true;
            return false;
        }

        /// <summary>
        /// True when the document has an allowance (ChargeIndicator false) at document level.
        /// </summary>
        internal static bool ContainsAllowCharge_A(this InvoiceType inv)
        {
            return inv?.AllowanceCharge?.Any(ac => ac.ChargeIndicator?.Value == false) == true;
        }

        /// <summary>
        /// True when a document-level allowance or charge carries the AE category.
        /// </summary>
        internal static bool ContainsAllowCharge_AE(this InvoiceType inv)
        {
            return inv?.AllowanceCharge?.Any(ac => ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.AE.ToString()) == true) == true;
        }

        /// <summary>
        /// True when at least one invoice line has a classified tax category of the given kind.
        /// </summary>
        internal static bool ContainsAtLeastOneLinesWith(this InvoiceType inv, KategorijaPdv kategorija)
        {
            return inv?.InvoiceLine?.Any(l => l.Item?.ClassifiedTaxCategory?.Any(ctc => ctc.ID?.Value == kategorija.ToString()) == true) == true;
        }

        /// <summary>
        /// True when at least one invoice line has category O.
        /// </summary>
        internal static bool ContainsInvLineO(this InvoiceType inv)
        {
            return inv.ContainsAtLeastOneLinesWith(KategorijaPdv.O);
        }

        /// <summary>
        /// True when the document states a prepaid amount above zero.
        /// </summary>
        internal static bool ContainsPrepayment(this InvoiceType inv)
        {
            return (inv?.LegalMonetaryTotal?.PrepaidAmount?.Value ?? 0m) > 0m;
        }

        internal static decimal SumLineExtension(this InvoiceType inv)
        {
            if (inv == null) return 0m;
            if (inv.InvoiceLine == null) return 0m;
            // A line without an amount counts as 0 and is not rejected. An empty line list gives
            // 0.
            return inv.InvoiceLine.Sum(l => l.LineExtensionAmount?.Value ?? 0m);
        }

        internal static decimal SumLineExtension(this CreditNoteType cn)
        {
            if (cn == null) return 0m;
            if (cn.CreditNoteLine == null) return 0m;
            return cn.CreditNoteLine.Sum(l => l.LineExtensionAmount?.Value ?? 0m);
        }

        internal static decimal SumTaxAmount(this InvoiceType inv)
        {
            if (inv == null) return 0m;
            if (inv.TaxTotal == null) return 0m;
            // Adds every TaxTotal entry. For example, two entries of 25.00 and 5.00 give 30.00.
            return inv.TaxTotal.Sum(t => t.TaxAmount?.Value ?? 0m);
        }

        internal static decimal SumTaxAmount(this CreditNoteType cn)
        {
            if (cn == null) return 0m;
            if (cn.TaxTotal == null) return 0m;
            return cn.TaxTotal.Sum(t => t.TaxAmount?.Value ?? 0m);
        }

        internal static List<string> ContainsHRTaxCategory(this InvoiceType inv)
        {
            List<string> result = new List<string>();

            if (inv == null)
                return result;

            // The result follows the order of HROznakaNePodlijezePDV and holds each name at most
            // once. The continue stops a name found on a line from being added a second time from
            // the allowance and charge check.
            foreach (var name in RuleHelper.HROznakaNePodlijezePDV)
            {
                if (inv.InvoiceLine?.Any(l => l.Item?.ClassifiedTaxCategory?.Any(ctc => ctc.Name?.Value == name) == true) == true)
                {
                    result.Add(name);
                    continue; // već pronašli na razini linija
                }

                // Unlike ContainsOznakaNeUlaziUPoreznuOsnovicu, this checks names only, whatever
                // the category ID, and looks at both allowances and charges.
                if (inv.AllowanceCharge?.Any(ac => ac.TaxCategory?.Any(tc => tc.Name?.Value == name) == true) == true)
                {
                    result.Add(name);
                }
            }

            return result;
        }

        internal static List<string> ContainsHRTaxCategory(this CreditNoteType cn)
        {
            List<string> result = new List<string>();

            if (cn == null)
                return result;

            foreach (var name in RuleHelper.HROznakaNePodlijezePDV)
            {
                if (cn.CreditNoteLine?.Any(l => l.Item?.ClassifiedTaxCategory?.Any(ctc => ctc.Name?.Value == name) == true) == true)
                {
                    result.Add(name);
                    continue; // već pronašli na razini linija
                }

                if (cn.AllowanceCharge?.Any(ac => ac.TaxCategory?.Any(tc => tc.Name?.Value == name) == true) == true)
                {
                    result.Add(name);
                }
            }

            return result;
        }

        /// <summary>
        /// Returns true at the first category whose ID is exactly E or O and whose name appears in
        /// HROznakaNePodlijezePDV. Both conditions must hold.
        /// </summary>
        internal static bool ContainsOznakaNeUlaziUPoreznuOsnovicu(this InvoiceType inv)
        {
            if (inv == null)
                return false;

            // Provjera na razini stavki
            if (inv.InvoiceLine != null)
            {
                foreach (var line in inv.InvoiceLine)
                {
                    var categories = line.Item?.ClassifiedTaxCategory;
                    if (categories == null) continue;

                    foreach (var ctc in categories)
                    {
                        // A null category gives a null ID, which fails the E/O test and is skipped
                        // before ctc.Name is read.
                        var id = ctc?.ID?.Value;

                        // Provjera ID-a
                        if (id != KategorijaPdv.E.ToString() && id != KategorijaPdv.O.ToString())
                            continue;

                        // Ako postoji name i nalazi se u listi, već vraćamo true
                        if (ctc.Name?.Value != null && RuleHelper.HROznakaNePodlijezePDV.Contains(ctc.Name.Value))
                            return true;
                    }
                }
            }

            // Provjera na razini grupa
            if (inv.AllowanceCharge != null)
            {
                foreach (var ac in inv.AllowanceCharge)
                {
                    // Allowances, with ChargeIndicator false, are ignored. So is a missing
                    // indicator, since only an explicit true passes.
                    if (ac.ChargeIndicator?.Value != true) continue; // samo charge
                    var taxCats = ac.TaxCategory;
                    if (taxCats == null) continue;

                    foreach (var tc in taxCats)
                    {
                        var id = tc?.ID?.Value;
                        if (id != KategorijaPdv.E.ToString() && id != KategorijaPdv.O.ToString())
                            continue;

                        if (tc.Name?.Value != null && RuleHelper.HROznakaNePodlijezePDV.Contains(tc.Name.Value))
                            return true;
                    }
                }
            }

            return false;
        }
    }
}
