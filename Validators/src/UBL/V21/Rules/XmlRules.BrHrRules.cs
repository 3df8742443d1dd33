/*
 * Croatian-specific checks (BR-HR codes) over UBL 2.1 invoice and credit-note object graphs, each
 * written as a static predicate that returns true when the document passes and false when it
 * breaks the rule. Apart from BR-HR-35, which has only a credit-note form, each code comes as an
 * InvoiceType and a CreditNoteType overload with the same logic, run over InvoiceLine or
 * CreditNoteLine. The methods hold no state and do not call one another. They read the document,
 * constants and the HrPdvCategories lookup from RuleHelper, and the KategorijaPdv enum names as
 * category IDs, so they can run in any order. Most rules pass when the data they test is absent,
 * but the identification, tax-ID prefix and issue-date checks fail on missing data. BR-HR-30, 32,
 * 33, 34 and 35 rebuild a taxable base from lines and document-level allowances and charges, and
 * pass without checking for the title category codes _11, _12 and _20.
 */
using System;
using System.Linq;
using ObraRix.Ubl.Documents.V1.OASIS.UBL.v21;
using Validators.Core.Interfaces;
using Validators.UBL.V21.Attributes;
using Validators.UBL.V21.Enums;
using Validators.UBL.V21.Helpers;

namespace Validators.UBL.V21.Rules
{
    internal static partial class XmlRules
    {
        /// <summary>
        /// Passes when any PartyIdentification ID of the supplier party has schemeID equal to
        /// RuleHelper.HR_0201; the ID value itself is never read. A missing supplier, party or
        /// identification list makes the null-conditional chain null, which ?? turns into false,
        /// and an empty list fails through Any. Example: two identifications with schemeIDs "X" and
        /// HR_0201 pass on the second one.
        /// </summary>
        [InvoiceRule(Code = "BR-HR-01",  RuleType = RuleTypes.Xml, Notice = "Specifikacija s podacima o poslovnom identifikatoru izdavatelja računa mora biti navedena u računu kao atribut s value=0201.")]
        internal static bool Br_Hr_01(InvoiceType inv) =>
                   inv.AccountingSupplierParty?.Party?.PartyIdentification?
                       .Select(x => x.ID)
                       .Any(id => id.schemeID == RuleHelper.HR_0201) ?? false;

        /// <summary>
        /// Same test as the invoice overload. The credit note exposes AccountingSupplierParty with
        /// the same shape, so the body is identical and a broken chain again ends in false.
        /// </summary>
        [CreditNoteRule(Code = "BR-HR-01", RuleType = RuleTypes.Xml, Notice = "Specifikacija s podacima o poslovnom identifikatoru izdavatelja računa mora biti navedena u računu kao atribut s value=0201.")]
        internal static bool Br_Hr_01(CreditNoteType inv) =>
                inv.AccountingSupplierParty?.Party?.PartyIdentification?
                    .Select(x => x.ID)
                    .Any(id => id.schemeID == RuleHelper.HR_0201) ?? false;

        /// <summary>
        /// Mirror of BR-HR-01 for the customer party: at least one customer PartyIdentification ID
        /// must carry schemeID HR_0201, and a missing customer, party or list fails rather than
        /// being treated as not applicable.
        /// </summary>
        [InvoiceRule(Code = "BR-HR-02", RuleType = RuleTypes.Xml, Notice = "Specifikacija s podacima o poslovnom identifikatoru primatelja računa mora biti navedena u računu kao atribut s value=0201.")]
        internal static bool Br_Hr_02(InvoiceType inv) =>
           inv.AccountingCustomerParty?.Party?.PartyIdentification?
               .Select(x => x.ID)
               .Any(id => id.schemeID == RuleHelper.HR_0201) ?? false;

        /// <summary>
        /// Credit-note form of BR-HR-02, with the same body and the same false result when any link
        /// of the customer chain is missing.
        /// </summary>
        [CreditNoteRule(Code = "BR-HR-02", RuleType = RuleTypes.Xml, Notice = "Specifikacija s podacima o poslovnom identifikatoru primatelja računa mora biti navedena u računu kao atribut s value=0201.")]
        internal static bool Br_Hr_02(CreditNoteType inv) =>
           inv.AccountingCustomerParty?.Party?.PartyIdentification?
               .Select(x => x.ID)
               .Any(id => id.schemeID == RuleHelper.HR_0201) ?? false;

        /// <summary>
        /// Passes only when the document currency code value equals RuleHelper.HRK or
        /// RuleHelper.EUR. Both comparisons use the same null-conditional read, so a missing
        /// DocumentCurrencyCode is compared as null against each constant.
        /// </summary>
        [InvoiceRule(Code = "BR-HR-04", RuleType = RuleTypes.Xml, Notice = "Račun mora biti izdan u HRK ili EUR.")]
        internal static bool BR_HR_04(InvoiceType inv) =>
            inv.DocumentCurrencyCode?.Value == RuleHelper.HRK ||
            inv.DocumentCurrencyCode?.Value == RuleHelper.EUR;

        /// <summary>
        /// Credit-note form of BR-HR-04 with the same two accepted currency constants.
        /// </summary>
        [CreditNoteRule(Code = "BR-HR-04", RuleType = RuleTypes.Xml, Notice = "Račun mora biti izdan u HRK ili EUR.")]
        internal static bool BR_HR_04(CreditNoteType inv) =>
            inv.DocumentCurrencyCode?.Value == RuleHelper.HRK ||
            inv.DocumentCurrencyCode?.Value == RuleHelper.EUR;

        /// <summary>
        /// Has three outcomes. With no document-level charges it passes. If any charge carries a
        /// TaxCategory whose ID is the enum name AE, the customer party must have a PartyTaxScheme
        /// with a non-null CompanyID value. Any other case passes. Allowances (ChargeIndicator
        /// false) and AE on invoice lines never trigger the check here. BR-HR-27 below ends in the
        /// same customer CompanyID test but is triggered through ContainsTaxCategory instead.
        /// </summary>
        [InvoiceRule(Code = "BR-HR-05", RuleType = RuleTypes.Xml, Notice = "Ako je Kategorija poreza na dodanu vrijednost za račun = AE, PDV ID prodavatelja mora biti naveden.")]
        internal static bool BR_HR_05(InvoiceType inv)
        {
            // A null ChargeIndicator counts as false, so a list holding only allowances or entries
            // without an indicator passes at once. The AE search below could find nothing in that
            // case anyway.
            if (inv.AllowanceCharge == null || !inv.AllowanceCharge.Any(ac => ac.ChargeIndicator?.Value ?? false))
            {
                return true;
            }
            // Ako je bilo koji AllowanceCharge.ChargeIndicator true i ima AE porez
            if (inv.AllowanceCharge?
                 .Where(ac => ac.ChargeIndicator?.Value ?? false)
                 .Any(ac => ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.AE.ToString()) == true) == true)
            {
                // Vraća true ako PartyTaxScheme postoji i CompanyID nije null
                return inv.AccountingCustomerParty?
                          .Party?
                          .PartyTaxScheme?
                          .Any(pts => pts.CompanyID?.Value != null) == true;
            }
            // Reached when charges exist but none carries AE. Example: a charge with category S
            // plus an allowance with category AE ends here and passes, because the allowance was
            // filtered out before the AE test.
            return true;
        }

        /// <summary>
        /// Credit-note form of BR-HR-05. It reads AllowanceCharge on the credit-note root and ends
        /// in the same customer CompanyID test, where an empty CompanyID string still counts as
        /// present because only null is rejected.
        /// </summary>
        [CreditNoteRule(Code = "BR-HR-05", RuleType = RuleTypes.Xml, Notice = "Ako je Kategorija poreza na dodanu vrijednost za račun = AE, PDV ID prodavatelja mora biti naveden.")]
        internal static bool BR_HR_05(CreditNoteType inv)
        {
            // Same early exit as the invoice overload: no charge means there is no charge with AE
            // to test.
            if (inv.AllowanceCharge == null || !inv.AllowanceCharge.Any(ac => ac.ChargeIndicator?.Value ?? false))
            {
                return true;
            }
            // Ako je bilo koji AllowanceCharge.ChargeIndicator true i ima AE porez
            if (inv.AllowanceCharge?
                 .Where(ac => ac.ChargeIndicator?.Value ?? false)
                 .Any(ac => ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.AE.ToString()) == true) == true)
            {
                // Vraća true ako PartyTaxScheme postoji i CompanyID nije null
                return inv.AccountingCustomerParty?
                          .Party?
                          .PartyTaxScheme?
                          .Any(pts => pts.CompanyID?.Value != null) == true;
            }
            // Charges exist but none lists AE among its tax categories.
            return true;
        }


        /// <summary>
        /// Reads only the first PartyTaxScheme of the supplier, so later schemes are ignored even
        /// if one of them would pass. Missing or blank CompanyID fails. The remaining value is
        /// judged by its first character alone, compared with RuleHelper.HR, which must be a char
        /// because it is compared with companyId[0].
        /// </summary>
        [InvoiceRule(Code = "BR-HR-06", RuleType = RuleTypes.Xml, Notice = "Prva znamenka PDV ID prodavatelja mora biti HR")]
        internal static bool BR_HR_06(InvoiceType inv)
        {
            var companyId = inv.AccountingSupplierParty?.Party?.PartyTaxScheme?
                .FirstOrDefault()?.CompanyID?.Value;

            // The blank check also guards the index below, since companyId[0] on an empty string
            // would throw. A value with leading spaces gets past this check and then fails,
            // because its first character is a space.
            if (string.IsNullOrWhiteSpace(companyId))
                return false;

            return companyId[0] == RuleHelper.HR;
        }

        /// <summary>
        /// Credit-note form of BR-HR-06, again limited to the first supplier PartyTaxScheme and its
        /// first character.
        /// </summary>
        [CreditNoteRule(Code = "BR-HR-06", RuleType = RuleTypes.Xml, Notice = "Prva znamenka PDV ID prodavatelja mora biti HR")]
        internal static bool BR_HR_06(CreditNoteType inv)
        {
            var companyId = inv.AccountingSupplierParty?.Party?.PartyTaxScheme?
                .FirstOrDefault()?.CompanyID?.Value;

            if (string.IsNullOrWhiteSpace(companyId))
                return false;

            return companyId[0] == RuleHelper.HR;
        }


        /// <summary>
        /// Same first-character test on the customer's first PartyTaxScheme. Unlike BR-HR-09, a
        /// missing customer tax ID makes the rule fail, not pass.
        /// </summary>
        [InvoiceRule(Code = "BR-HR-07", RuleType = RuleTypes.Xml, Notice = "Prva znamenka PDV ID kupca mora biti HR")]
        internal static bool BR_HR_07(InvoiceType inv)
        {
            var pdv = inv.AccountingCustomerParty?.Party?.PartyTaxScheme?
                .FirstOrDefault()?.CompanyID?.Value;

            // Guards pdv[0] below against an empty string and rejects whitespace-only IDs.
            if (string.IsNullOrWhiteSpace(pdv))
                return false;

            return pdv[0] == RuleHelper.HR;
        }


        /// <summary>
        /// Credit-note form of BR-HR-07 with the same first-scheme, first-character logic.
        /// </summary>
        [CreditNoteRule(Code = "BR-HR-07", RuleType = RuleTypes.Xml, Notice = "Prva znamenka PDV ID kupca mora biti HR")]
        internal static bool BR_HR_07(CreditNoteType inv)
        {
            var pdv = inv.AccountingCustomerParty?.Party?.PartyTaxScheme?
                .FirstOrDefault()?.CompanyID?.Value;

            if (string.IsNullOrWhiteSpace(pdv))
                return false;

            return pdv[0] == RuleHelper.HR;
        }

        /// <summary>
        /// Takes the ID value of the first supplier PartyIdentification and passes only when it is
        /// non-blank and exactly RuleHelper.OibLength characters long. Only the length is checked,
        /// not that the characters are digits. BR-HR-01 accepts the HR_0201 scheme on any
        /// identification, but this rule reads only the first one, so order matters: if HR_0201 is
        /// second and the first ID has a different length, BR-HR-01 passes while this fails.
        /// </summary>
        [InvoiceRule(Code = "BR-HR-08", RuleType = RuleTypes.Xml, Notice = "OIB prodavatelja mora imati 11 znamenki")]
        internal static bool BR_HR_08(InvoiceType inv)
        {
            var oib = inv.AccountingSupplierParty?.Party?
                .PartyIdentification?
                .FirstOrDefault()?.ID?.Value;

            // Length counts every character, so an ID padded with a space is one too long and
            // fails.
            return !string.IsNullOrWhiteSpace(oib) && oib.Length == RuleHelper.OibLength;
        }

        /// <summary>
        /// Credit-note form of BR-HR-08, reading the first supplier identification in the same way.
        /// </summary>
        [CreditNoteRule(Code = "BR-HR-08", RuleType = RuleTypes.Xml, Notice = "OIB prodavatelja mora imati 11 znamenki")]
        internal static bool BR_HR_08(CreditNoteType inv)
        {
            var oib = inv.AccountingSupplierParty?.Party?
                .PartyIdentification?
                .FirstOrDefault()?.ID?.Value;

            return !string.IsNullOrWhiteSpace(oib) && oib.Length == RuleHelper.OibLength;
        }

        /// <summary>
        /// Same length test on the customer's first identification, but optional. A missing, empty
        /// or whitespace-only ID passes, and only a present value of the wrong length fails.
        /// Example: an absent ID passes, while a ten-character ID fails if OibLength is anything
        /// else.
        /// </summary>
        [InvoiceRule(Code = "BR-HR-09", RuleType = RuleTypes.Xml, Notice = "OIB kupca mora imati 11 znamenki, ako je naveden.")]
        internal static bool BR_HR_09(InvoiceType inv)
        {
            var oib = inv.AccountingCustomerParty?.Party?
                .PartyIdentification?
                .FirstOrDefault()?.ID?.Value;

            // The || short-circuits, so oib.Length is evaluated only for a non-blank value and a
            // null ID is never dereferenced.
            return string.IsNullOrWhiteSpace(oib) || oib.Length == RuleHelper.OibLength;
        }

        /// <summary>
        /// Credit-note form of BR-HR-09 with the same optional treatment of a blank customer ID.
        /// </summary>
        [CreditNoteRule(Code = "BR-HR-09", RuleType = RuleTypes.Xml, Notice = "OIB kupca mora imati 11 znamenki, ako je naveden.")]
        internal static bool BR_HR_09(CreditNoteType inv)
        {
            var oib = inv.AccountingCustomerParty?.Party?
                .PartyIdentification?
                .FirstOrDefault()?.ID?.Value;

            return string.IsNullOrWhiteSpace(oib) || oib.Length == RuleHelper.OibLength;
        }

        /// <summary>
        /// Each line must have a Price.PriceAmount value greater than zero. The first line with a
        /// missing, zero or negative price fails the whole document, and a document with no lines
        /// passes.
        /// </summary>
        [InvoiceRule(Code = "BR-HR-10", RuleType = RuleTypes.Xml, Notice = "Jedinična cijena (bez PDV) na stavci mora biti veća od 0")]
        internal static bool BR_HR_10(InvoiceType inv)
        {
            if (inv.InvoiceLine == null || !inv.InvoiceLine.Any())
                return true;

            foreach (var line in inv.InvoiceLine)
            {
                var price = line.Price?.PriceAmount?.Value;
                // A line without Price or PriceAmount fails here rather than being skipped as in
                // BR-HR-13. Example: prices 10.00 and 0.00 return false at the second line.
                if (price == null || price <= 0)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Credit-note form of BR-HR-10 over CreditNoteLine, with the same stop at the first
        /// non-positive or missing price.
        /// </summary>
        [CreditNoteRule(Code = "BR-HR-10", RuleType = RuleTypes.Xml, Notice = "Jedinična cijena (bez PDV) na stavci mora biti veća od 0")]
        internal static bool BR_HR_10(CreditNoteType inv)
        {
            if (inv.CreditNoteLine == null || !inv.CreditNoteLine.Any())
                return true;

            foreach (var line in inv.CreditNoteLine)
            {
                var price = line.Price?.PriceAmount?.Value;
                if (price == null || price <= 0)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Only lines that specify a BaseQuantity are checked, and the test is &lt;= decimal.Zero,
        /// so a base quantity of exactly zero fails as well as a negative one.
        /// </summary>
        [InvoiceRule(Code = "BR-HR-13", RuleType = RuleTypes.Xml, Notice = "Bazna količina stavke ne smije biti manja od 0")]
        internal static bool BR_HR_13(InvoiceType inv)
        {
            var lines = inv.InvoiceLine;

            // Ako nema stavki, pravilo se ne primjenjuje → true
            if (lines == null || !lines.Any())
                return true;

            foreach (var line in lines)
            {
                // Ako nema cijene ili BaseQuantity, stavka se preskače
                if (line.Price?.BaseQuantity == null)
                    continue;

                // Provjera da je BaseQuantity > 0
                if (line.Price.BaseQuantity.Value <= decimal.Zero)
                {
                    // Example: base quantities 1, none and 0 on three lines. The second line is
                    // skipped and the third returns false here.
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Credit-note form of BR-HR-13 over CreditNoteLine, with the same skipping of lines
        /// without a base quantity.
        /// </summary>
        [CreditNoteRule(Code = "BR-HR-13", RuleType = RuleTypes.Xml, Notice = "Bazna količina stavke ne smije biti manja od 0")]
        internal static bool BR_HR_13(CreditNoteType inv)
        {
            var lines = inv.CreditNoteLine;

            // Ako nema stavki, pravilo se ne primjenjuje → true
            if (lines == null || !lines.Any())
                return true;

            foreach (var line in lines)
            {
                // Ako nema cijene ili BaseQuantity, stavka se preskače
                if (line.Price?.BaseQuantity == null)
                    continue;

                // Provjera da je BaseQuantity > 0
                if (line.Price.BaseQuantity.Value <= decimal.Zero)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Passes without HRFISK20Data; fails when its HRTaxTotal or every HRTaxSubtotal is missing.
        /// </summary>
        [InvoiceRule(Code = "BR-HR-18", RuleType = RuleTypes.Xml, Notice = "Ako postoji element HR Specifikacija za podatke specifične za Hrvatsku, potrebno je unijeti informacije o porezu.")]
        internal static bool BR_HR_18(InvoiceType inv)
        {
            // Together with BR-HR-19 below, a document that has HRFISK20Data needs at least one
            // HRTaxSubtotal here, and that in turn makes BR-HR-19 require the T_HEADER type code.
            var hr = inv.HRFISK20Data;
            if (hr == null) return true;
            var taxTotal = hr.HRTaxTotal;
            if (taxTotal == null) return false;
            var subtotals = taxTotal.HRTaxSubtotal;

            // The ?. followed by == true maps both a null subtotal collection and an empty one to
            // false.
            return subtotals?.Any() == true;
        }

        /// <summary>
        /// Credit-note form of BR-HR-18: passes without HRFISK20Data and otherwise needs an
        /// HRTaxTotal with a non-empty HRTaxSubtotal collection.
        /// </summary>
        [CreditNoteRule(Code = "BR-HR-18", RuleType = RuleTypes.Xml, Notice = "Ako postoji element HR Specifikacija za podatke specifične za Hrvatsku, potrebno je unijeti informacije o porezu.")]
        internal static bool BR_HR_18(CreditNoteType inv)
        {
            var hr = inv.HRFISK20Data;
            if (hr == null) return true;
            var taxTotal = hr.HRTaxTotal;
            if (taxTotal == null) return false;
            var subtotals = taxTotal.HRTaxSubtotal;

            return subtotals?.Any() == true;
        }


        /// <summary>
        /// When HRFISK20Data is present, this fails only when tax subtotals exist and
        /// HRInvoiceTypeCode is not T_HEADER. Example: one HRTaxSubtotal with code T_HEADER passes,
        /// the same subtotal with any other code fails, and no subtotals pass whatever the code.
        /// </summary>
        [InvoiceRule(Code = "BR-HR-19", RuleType = RuleTypes.Xml, Notice = "Ako postoji element HR Specifikacija za podatke specifične za Hrvatsku, potrebno je unijeti informacije o porezu.")]
        internal static bool BR_HR_19(InvoiceType inv)
        {
            var hr = inv.HRFISK20Data;

            // Ako nema HRFISK20Data, pravilo nije relevantno
            if (hr == null)
                return true;

            // The ?. on HRTaxTotal lets a missing total read as having no subtotals, which passes
            // here, while BR-HR-18 fails the same document.
            var subtotals = hr.HRTaxTotal?.HRTaxSubtotal;

            // Ne smiju postojati porezni pod-totali
            var hasNoSubtotals = subtotals == null || !subtotals.Any();

            // Mora postojati T_HEADER kod
            var hasTHeader = hr.HRInvoiceTypeCode == HRFISK20InvoiceTypeCodeContentCode.T_HEADER;

            // Ako je svaki uvjet nezadovoljen, false
            return hasNoSubtotals || hasTHeader;
        }


        /// <summary>
        /// Credit-note form of BR-HR-19 with the same pairing of subtotal presence and the T_HEADER
        /// code.
        /// </summary>
        [CreditNoteRule(Code = "BR-HR-19", RuleType = RuleTypes.Xml, Notice = "Ako postoji element HR Specifikacija za podatke specifične za Hrvatsku, potrebno je unijeti informacije o porezu.")]
        internal static bool BR_HR_19(CreditNoteType inv)
        {
            var hr = inv.HRFISK20Data;

            // Ako nema HRFISK20Data, pravilo nije relevantno
            if (hr == null)
                return true;

            var subtotals = hr.HRTaxTotal?.HRTaxSubtotal;

            // Ne smiju postojati porezni pod-totali
            var hasNoSubtotals = subtotals == null || !subtotals.Any();

            // Mora postojati T_HEADER kod
            var hasTHeader = hr.HRInvoiceTypeCode == HRFISK20InvoiceTypeCodeContentCode.T_HEADER;

            // Ako je svaki uvjet nezadovoljen, false
            return hasNoSubtotals || hasTHeader;
        }

        /// <summary>
        /// A line passes when each of its ClassifiedTaxCategory entries with ID E or O has a
        /// non-blank Name listed in RuleHelper.HrPdvCategories under that ID. Other IDs, a null
        /// item and a null category list pass. A null InvoiceLine collection makes ?.All null, and
        /// != false turns that into true, while an empty collection passes through All.
        /// </summary>
        [InvoiceRule(Code = "BR-HR-17", RuleType = RuleTypes.Xml, Notice = "Ako se koristi oslobođenje od PDV-a, Kategorija poreza na dodanu vrijednost mora biti Ne oporezuje se (E)")]
        internal static bool BR_HR_17(InvoiceType inv)
            => inv.InvoiceLine?.All(line =>
            {
                var item = line.Item;
                if (item == null) return true;
                var categories = item.ClassifiedTaxCategory;
                if (categories == null) return true;

                return categories.All(tc =>
                {
                    // A null ID is unequal to both E and O, so it passes the next test and never
                    // reaches TryGetValue as a null key.
                    var categoryId = tc.ID?.Value;
                    var categoryName = tc.Name?.Value;

                    // Categories other than E and O use no exemption.
                    if (categoryId != KategorijaPdv.E.ToString() && 
                    categoryId != KategorijaPdv.O.ToString())
                        return true;

                    // Fails when the ID has no entry in HrPdvCategories, when Name is missing or
                    // blank, or when Name is not in that entry's collection. Example: a category E
                    // without a Name fails its line and therefore the rule.
                    return RuleHelper.HrPdvCategories.TryGetValue(categoryId, out var names) &&
                           !string.IsNullOrWhiteSpace(categoryName) &&
                           names.Contains(categoryName);
                });
            }) != false;

        /// <summary>
        /// Credit-note form of BR-HR-17 over CreditNoteLine. A null line collection passes through
        /// the same != false conversion.
        /// </summary>
        [CreditNoteRule(Code = "BR-HR-17", RuleType = RuleTypes.Xml, Notice = "Ako se koristi oslobođenje od PDV-a, Kategorija poreza na dodanu vrijednost mora biti Ne oporezuje se (E)")]
        internal static bool BR_HR_17(CreditNoteType inv)
           => inv.CreditNoteLine?.All(line =>
            {
                var item = line.Item;
                if (item == null) return true;
                var categories = item.ClassifiedTaxCategory;
                if (categories == null) return true;

                return categories.All(tc =>
                {
                    var categoryId = tc.ID?.Value;
                    var categoryName = tc.Name?.Value;

                    if (categoryId != KategorijaPdv.E.ToString() &&
                    categoryId != KategorijaPdv.O.ToString())
                        return true;

                    return RuleHelper.HrPdvCategories.TryGetValue(categoryId, out var names) &&
                           !string.IsNullOrWhiteSpace(categoryName) &&
                           names.Contains(categoryName);
                });
            }) != false;

        /// <summary>
        /// Works in one of two modes, chosen by the title category in HRFISK20Data. For codes _11,
        /// _12 and _20 one qualifying E or O line is enough. For every other value each line needs
        /// a listed category-name pair.
        /// </summary>
        [InvoiceRule(Code = "BR-HR-22", RuleType = RuleTypes.Xml, Notice = "Kategorija poreza na dodanu vrijednost i naslovna kategorija moraju se poklapati i moraju biti jedan od predefiniranih naziva kombinacija Kategorije i PDV-a za Hrvatsku.")]
        internal static bool BR_HR_22(InvoiceType inv)
        {
            var invoiceLines = inv.InvoiceLine;
            // A missing HRFISK20Data makes naslov_kategorija null. Otherwise the ToString text of
            // NaslovKategorija is compared with the string codes below.
            var naslov_kategorija = inv.HRFISK20Data?.NaslovKategorija.ToString();

            // A document with no lines passes before the title category is looked at. Count()
            // walks the whole sequence just to test for emptiness.
            if (invoiceLines == null || invoiceLines.Count() == 0)
                return true;

            // A line qualifies when its item and category list are present and every category is E
            // or O with a listed name. A line with an empty category list qualifies because All
            // over nothing is true. Example: lines carrying [S] and [E with a listed name] pass
            // through the second line.
            if (naslov_kategorija == HRFISK20NaslovKategorijaTypeContentCode._11 || naslov_kategorija == HRFISK20NaslovKategorijaTypeContentCode._12 || naslov_kategorija == HRFISK20NaslovKategorijaTypeContentCode._20)
            {
                return invoiceLines.Any(line =>
                {
                    var item = line.Item;
                    if (item == null) return false;
                    var categories = item.ClassifiedTaxCategory;
                    if (categories == null) return false;

                    return categories.All(tc =>
                    {
                        var categoryId = tc.ID?.Value;
                        var categoryName = tc.Name?.Value;

                        // In this branch any category other than E or O disqualifies the line, the
                        // reverse of BR-HR-17, where such categories pass.
                        if (categoryId != KategorijaPdv.E.ToString() &&
                            categoryId != KategorijaPdv.O.ToString())
                            return false;

                        return RuleHelper.HrPdvCategories.TryGetValue(categoryId, out var names) &&
                               !string.IsNullOrWhiteSpace(categoryName) &&
                               names.Contains(categoryName);
                    });
                }) == true;
            }
            else
            {
                // For every other title category, every line must have at least one category
                // with a name listed for its ID. One failing line fails the document.
                return invoiceLines.All(line =>
                {
                    var item = line.Item;
                    if (item == null) return false;
                    var categories = item.ClassifiedTaxCategory;
                    if (categories == null) return false;

                    // Any means one recognised pair makes the line pass even when its other
                    // categories are unknown, while an empty category list fails the line.
                    return categories.Any(tc =>
                    {
                        var categoryId = tc.ID?.Value;
                        var categoryName = tc.Name?.Value;

                        // Unlike the E/O branch, any ID that is a key in HrPdvCategories counts
                        // here, provided the Name is listed under it.
                        return RuleHelper.HrPdvCategories.TryGetValue(categoryId, out var names) &&
                               !string.IsNullOrWhiteSpace(categoryName) &&
                               names.Contains(categoryName);
                    });
                }) == true;
            }
        }

        /// <summary>
        /// Credit-note form of BR-HR-22 over CreditNoteLine, with the same two modes chosen by the
        /// title category.
        /// </summary>
        [CreditNoteRule(Code = "BR-HR-22", RuleType = RuleTypes.Xml, Notice = "Kategorija poreza na dodanu vrijednost i naslovna kategorija moraju se poklapati i moraju biti jedan od predefiniranih naziva kombinacija Kategorije i PDV-a za Hrvatsku.")]
        internal static bool BR_HR_22(CreditNoteType inv)
        {
            var creditNoteLines = inv.CreditNoteLine;
            // Null when HRFISK20Data is absent, and compared as such with the three codes.
            var naslov_kategorija = inv.HRFISK20Data?.NaslovKategorija.ToString();

            if (creditNoteLines == null || creditNoteLines.Count() == 0)
                return true;

            if (naslov_kategorija == HRFISK20NaslovKategorijaTypeContentCode._11 || naslov_kategorija == HRFISK20NaslovKategorijaTypeContentCode._12 || naslov_kategorija == HRFISK20NaslovKategorijaTypeContentCode._20)
            {
                // One credit-note line whose categories are all listed E or O pairs satisfies the
                // _11, _12 and _20 case.
                return creditNoteLines.Any(line =>
                {
                    var item = line.Item;
                    if (item == null) return false;
                    var categories = item.ClassifiedTaxCategory;
                    if (categories == null) return false;

                    return categories.All(tc =>
                    {
                        var categoryId = tc.ID?.Value;
                        var categoryName = tc.Name?.Value;

                        if (categoryId != KategorijaPdv.E.ToString() &&
                            categoryId != KategorijaPdv.O.ToString())
                            return false;

                        return RuleHelper.HrPdvCategories.TryGetValue(categoryId, out var names) &&
                               !string.IsNullOrWhiteSpace(categoryName) &&
                               names.Contains(categoryName);
                    });
                }) == true;
            }
            else
            {
                // Every credit note line must carry at least one category with a name listed
                // for its ID.
                return creditNoteLines.All(line =>
                {
                    var item = line.Item;
                    if (item == null) return false;
                    var categories = item.ClassifiedTaxCategory;
                    if (categories == null) return false;

                    // Every credit-note line needs at least one category whose ID and Name appear
                    // together in HrPdvCategories.
                    return categories.Any(tc =>
                    {
                        var categoryId = tc.ID?.Value;
                        var categoryName = tc.Name?.Value;

                        return RuleHelper.HrPdvCategories.TryGetValue(categoryId, out var names) &&
                               !string.IsNullOrWhiteSpace(categoryName) &&
                               names.Contains(categoryName);
                    });
                }) == true;
            }
        }

        /// <summary>
        /// The issue date must fall from 1 January 2026 (inclusive) up to 1 January 2100 (exclusive).
        /// </summary>
        [InvoiceRule(Code = "BR-HR-23", RuleType = RuleTypes.Xml, Notice = "Datum izdavanja računa ne može biti u nastavku")]
        internal static bool BR_HR_23(InvoiceType inv)
        {
            // IssueDate?.Value is nullable, so a missing element and a missing value both yield
            // null and fail. DateTime comparison uses ticks and ignores Kind. Example: 31 December
            // 2025 fails, 1 January 2026 passes, and any date in 2099 passes.
            var issueDate = inv.IssueDate?.Value;

            // Ako nema datuma, false
            if (issueDate == null)
                return false;

            // Datum mora biti u dozvoljenom rasponu
            return issueDate.Value >= new DateTime(2026, 1, 1) && issueDate.Value < new DateTime(2100, 1, 1);
        }

        /// <summary>
        /// Credit-note form of BR-HR-23 with the same two bounds, lower inclusive and upper
        /// exclusive.
        /// </summary>
        [CreditNoteRule(Code = "BR-HR-23", RuleType = RuleTypes.Xml, Notice = "Datum izdavanja računa ne može biti u nastavku")]
        internal static bool BR_HR_23(CreditNoteType inv)
        {
            var issueDate = inv.IssueDate?.Value;

            // Ako nema datuma, false
            if (issueDate == null)
                return false;

            // Datum mora biti u dozvoljenom rasponu
            return issueDate.Value >= new DateTime(2026, 1, 1) && issueDate.Value < new DateTime(2100, 1, 1);
        }

        /// <summary>
        /// When a line, allowance or charge carries category AE, requires some customer
        /// PartyTaxScheme with a non-null CompanyID.
        /// </summary>
        [InvoiceRule(Code = "BR-HR-27", RuleType = RuleTypes.Xml, Notice = "Ako je Kategorija poreza na dodanu vrijednost za račun = AE, prvih 8 znamenki PDV identifikacijskog broja kupca (M) u skupini Poreza kupca je obavezan.")]
        internal static bool BR_HR_27(InvoiceType inv) =>
            !Extensions.Extensions.ContainsTaxCategory(inv, KategorijaPdv.AE) ||
            inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(pts => pts.CompanyID?.Value != null) == true;

        /// <summary>
        /// The || short-circuits, so when ContainsTaxCategory finds no AE the parties are never
        /// read. An empty CompanyID string counts as present, because only a null value fails. The
        /// body matches the invoice overload above.
        /// </summary>
        [CreditNoteRule(Code = "BR-HR-27", RuleType = RuleTypes.Xml, Notice = "Ako je Kategorija poreza na dodanu vrijednost za račun = AE, prvih 8 znamenki PDV identifikacijskog broja kupca (M) u skupini Poreza kupca je obavezan.")]
        internal static bool BR_HR_27(CreditNoteType inv) =>
            !Extensions.Extensions.ContainsTaxCategory(inv, KategorijaPdv.AE) ||
            inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(pts => pts.CompanyID?.Value != null) == true;


        /// <summary>
        /// Outside title categories _11, _12 and _20, each TaxSubtotal with category AE and a
        /// TaxableAmount must equal the AE base rebuilt from the document. That base is the sum of
        /// LineExtensionAmount on AE lines, plus AE charges, minus AE allowances. A null TaxTotal
        /// list or a TaxTotal without subtotals passes.
        /// </summary>
        [InvoiceRule(Code = "BR-HR-30", RuleType = RuleTypes.Xml, Notice = "Na razini računa samo se jedna vrsta poreza može koristiti")]
        internal static bool BR_HR_30(InvoiceType inv)
        {
            var naslovKategorija = inv.HRFISK20Data?.NaslovKategorija.ToString();

            // Title category codes _11, _12 and _20, and nothing else, take the else branch and
            // pass without any sum check.
            if (naslovKategorija != HRFISK20NaslovKategorijaTypeContentCode._11 && naslovKategorija != HRFISK20NaslovKategorijaTypeContentCode._12 && naslovKategorija != HRFISK20NaslovKategorijaTypeContentCode._20)
            {
                var taxTotal = inv.TaxTotal;

                if (taxTotal == null || !taxTotal.Any())
                    return true;

                // Uvjet: ako je svaki TaxSubtotal kompatibilan s pravilom, vraća true
                return taxTotal.All(tt => tt.TaxSubtotal?.All(st => 
                {
                    // Ako nema TaxCategory ili ID ili TaxableAmount, preskoči
                    if (st.TaxCategory?.ID?.Value != KategorijaPdv.AE.ToString() || st.TaxableAmount == null)
                        return true;

                    // The sum is rebuilt from the whole document for each matching subtotal, so
                    // two AE subtotals must each equal the full AE base. Example: AE subtotals of
                    // 60 and 40 against AE lines totalling 100 both compare with 100 and both
                    // fail.
                    decimal lineSum = 0;

                    // 1. Zbroj InvoiceLine za tu kategoriju
                    foreach (var line in inv.InvoiceLine ?? Enumerable.Empty<InvoiceLineType>())
                    {
                        // A line whose category list holds AE twice adds its LineExtensionAmount
                        // twice. A line with no item or category list adds nothing.
                        foreach (var category in line.Item?.ClassifiedTaxCategory ?? Enumerable.Empty<TaxCategoryType>())
                        {
                            if (category.ID?.Value == KategorijaPdv.AE.ToString())
                            {
                                // A missing line amount counts as zero rather than failing the
                                // rule.
                                lineSum += line.LineExtensionAmount?.Value ?? 0m;
                            }
                        }
                    }

                    // 2. Zbroj AllowanceCharge za tu kategoriju
                    foreach (var ac in inv.AllowanceCharge ?? Enumerable.Empty<AllowanceChargeType>())
                    {
                        // Only document-level AllowanceCharge entries are read here. Entries with
                        // a null ChargeIndicator are left out whatever their amount.
                        if (ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.AE.ToString()) == true &&
                            ac.ChargeIndicator != null)
                        {
                            // ?? binds tighter than ?:, so each branch gets its own zero default.
                            // Example: AE lines of 100 and 50, an AE charge of 10 and an AE
                            // allowance of 5 give 100 + 50 + 10 - 5 = 155.
                            lineSum += ac.ChargeIndicator.Value ? ac.Amount?.Value ?? 0m : -(ac.Amount?.Value ?? 0m);
                        }
                    }

                    // Decimal equality ignores trailing zeros, so 155.00 equals 155, but there is
                    // no rounding tolerance and 155.01 fails. A TaxTotal whose TaxSubtotal is null
                    // passes through the ?? true below.
                    return lineSum == st.TaxableAmount.Value;
                }) ?? true);
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Credit-note form of BR-HR-30, summing CreditNoteLine amounts with the credit note's
        /// document-level allowances and charges for AE.
        /// </summary>
        [CreditNoteRule(Code = "BR-HR-30", RuleType = RuleTypes.Xml, Notice = "Na razini računa samo se jedna vrsta poreza može koristiti")]
        internal static bool BR_HR_30(CreditNoteType inv)
        {
            var naslovKategorija = inv.HRFISK20Data?.NaslovKategorija.ToString();

            if (naslovKategorija != HRFISK20NaslovKategorijaTypeContentCode._11 && naslovKategorija != HRFISK20NaslovKategorijaTypeContentCode._12 && naslovKategorija != HRFISK20NaslovKategorijaTypeContentCode._20)
            {
                var taxTotal = inv.TaxTotal;

                if (taxTotal == null || !taxTotal.Any())
                    return true; // nema podataka, ne provjeravamo

                // Uvjet: ako je svaki TaxSubtotal kompatibilan s pravilom, vraća true
                return taxTotal.All(tt => tt.TaxSubtotal?.All(st =>
                {
                    // Ako nema TaxCategory ili ID ili TaxableAmount, preskoči
                    if (st.TaxCategory?.ID?.Value != KategorijaPdv.AE.ToString() || st.TaxableAmount == null)
                        return true;

                    // Rebuilt for each AE subtotal, as in the invoice overload, so each such
                    // subtotal must match the full AE base.
                    decimal lineSum = 0;

                    // 1. Zbroj InvoiceLine za tu kategoriju
                    foreach (var line in inv.CreditNoteLine ?? Enumerable.Empty<CreditNoteLineType>())
                    {
                        foreach (var category in line.Item?.ClassifiedTaxCategory ?? Enumerable.Empty<TaxCategoryType>())
                        {
                            if (category.ID?.Value == KategorijaPdv.AE.ToString())
                            {
                                lineSum += line.LineExtensionAmount?.Value ?? 0m;
                            }
                        }
                    }

                    // 2. Zbroj AllowanceCharge za tu kategoriju
                    foreach (var ac in inv.AllowanceCharge ?? Enumerable.Empty<AllowanceChargeType>())
                    {
                        if (ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.AE.ToString()) == true &&
                            ac.ChargeIndicator != null)
                        {
                            // A charge adds its amount and an allowance subtracts it. A missing
                            // Amount counts as zero.
                            lineSum += ac.ChargeIndicator.Value ? ac.Amount?.Value ?? 0m : -(ac.Amount?.Value ?? 0m);
                        }
                    }

                    return lineSum == st.TaxableAmount.Value;
                }) ?? true);
            }
            else
            {
                return true;
            }
        }


        /// <summary>
        /// Same reconciliation as BR-HR-30 for category O: each O subtotal's TaxableAmount must
        /// equal O line amounts plus O charges minus O allowances. Title category codes _11, _12
        /// and _20 pass without the check.
        /// </summary>
        [InvoiceRule(Code = "BR-HR-32", RuleType = RuleTypes.Xml, Notice = "Na razini računa samo se jedna vrsta poreza može koristiti")]
        internal static bool BR_HR_32(InvoiceType inv)
        {
            var naslovKategorija = inv.HRFISK20Data?.NaslovKategorija.ToString();

            if (naslovKategorija != HRFISK20NaslovKategorijaTypeContentCode._11 && naslovKategorija != HRFISK20NaslovKategorijaTypeContentCode._12 && naslovKategorija != HRFISK20NaslovKategorijaTypeContentCode._20)
            {
                var taxTotal = inv.TaxTotal;

                if (taxTotal == null || !taxTotal.Any())
                    return true;

                // Uvjet: ako je svaki TaxSubtotal kompatibilan s pravilom, vraća true
                return taxTotal.All(tt => tt.TaxSubtotal?.All(st =>
                {
                    // Ako nema TaxCategory ili ID ili TaxableAmount, preskoči
                    if (st.TaxCategory?.ID?.Value != KategorijaPdv.O.ToString() || st.TaxableAmount == null)
                        return true;

                    // Starts from zero for each O subtotal. Example: O lines of 40 and 20 and an O
                    // allowance of 10 require TaxableAmount 50.
                    decimal lineSum = 0;

                    // 1. Zbroj InvoiceLine za tu kategoriju
                    foreach (var line in inv.InvoiceLine ?? Enumerable.Empty<InvoiceLineType>())
                    {
                        foreach (var category in line.Item?.ClassifiedTaxCategory ?? Enumerable.Empty<TaxCategoryType>())
                        {
                            if (category.ID?.Value == KategorijaPdv.O.ToString())
                            {
                                lineSum += line.LineExtensionAmount?.Value ?? 0m;
                            }
                        }
                    }

                    // 2. Zbroj AllowanceCharge za tu kategoriju
                    foreach (var ac in inv.AllowanceCharge ?? Enumerable.Empty<AllowanceChargeType>())
                    {
                        if (ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.O.ToString()) == true &&
                            ac.ChargeIndicator != null)
                        {
                            lineSum += ac.ChargeIndicator.Value ? ac.Amount?.Value ?? 0m : -(ac.Amount?.Value ?? 0m);
                        }
                    }

                    // Exact decimal match with no tolerance, as in BR-HR-30.
                    return lineSum == st.TaxableAmount.Value;
                }) ?? true);
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Credit-note form of BR-HR-32, reading CreditNoteLine and the root AllowanceCharge list
        /// for category O.
        /// </summary>
        [CreditNoteRule(Code = "BR-HR-32", RuleType = RuleTypes.Xml, Notice = "Na razini računa samo se jedna vrsta poreza može koristiti")]
        internal static bool BR_HR_32(CreditNoteType inv)
        {
            var naslovKategorija = inv.HRFISK20Data?.NaslovKategorija.ToString();

            if (naslovKategorija != HRFISK20NaslovKategorijaTypeContentCode._11 && naslovKategorija != HRFISK20NaslovKategorijaTypeContentCode._12 && naslovKategorija != HRFISK20NaslovKategorijaTypeContentCode._20)
            {

                var taxTotal = inv.TaxTotal;

                if (taxTotal == null || !taxTotal.Any())
                    return true; // nema podataka, ne provjeravamo

                // Uvjet: ako je svaki TaxSubtotal kompatibilan s pravilom, vraća true
                return taxTotal.All(tt => tt.TaxSubtotal?.All(st =>
                {
                    // Ako nema TaxCategory ili ID ili TaxableAmount, preskoči
                    if (st.TaxCategory?.ID?.Value != KategorijaPdv.O.ToString() || st.TaxableAmount == null)
                        return true;

                    decimal lineSum = 0;

                    // 1. Zbroj InvoiceLine za tu kategoriju
                    foreach (var line in inv.CreditNoteLine ?? Enumerable.Empty<CreditNoteLineType>())
                    {
                        foreach (var category in line.Item?.ClassifiedTaxCategory ?? Enumerable.Empty<TaxCategoryType>())
                        {
                            if (category.ID?.Value == KategorijaPdv.O.ToString())
                            {
                                lineSum += line.LineExtensionAmount?.Value ?? 0m;
                            }
                        }
                    }

                    // 2. Zbroj AllowanceCharge za tu kategoriju
                    foreach (var ac in inv.AllowanceCharge ?? Enumerable.Empty<AllowanceChargeType>())
                    {
                        if (ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.O.ToString()) == true &&
                            ac.ChargeIndicator != null)
                        {
                            lineSum += ac.ChargeIndicator.Value ? ac.Amount?.Value ?? 0m : -(ac.Amount?.Value ?? 0m);
                        }
                    }

                    return lineSum == st.TaxableAmount.Value;
                }) ?? true);
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Reconciles standard-rate subtotals per rate. A subtotal with category S, a Percent and a
        /// TaxableAmount must equal the amounts of S lines, charges and allowances whose Percent
        /// equals that subtotal's Percent. Subtotals lacking Percent or TaxableAmount pass.
        /// </summary>
        [InvoiceRule(Code = "BR-HR-33", RuleType = RuleTypes.Xml, Notice = "Na razini računa samo se jedna vrsta poreza može koristiti")]
        internal static bool BR_HR_33(InvoiceType inv)
        {
            var naslovKategorija = inv.HRFISK20Data?.NaslovKategorija.ToString();

            if (naslovKategorija != HRFISK20NaslovKategorijaTypeContentCode._11 && naslovKategorija != HRFISK20NaslovKategorijaTypeContentCode._12 && naslovKategorija != HRFISK20NaslovKategorijaTypeContentCode._20)
            {

                var taxTotal = inv.TaxTotal;

                if (taxTotal == null || !taxTotal.Any())
                    return true;

                // Uvjet: ako je svaki TaxSubtotal kompatibilan s pravilom, vraća true
                return taxTotal.All(tt => tt.TaxSubtotal?.All(st =>
                {
                    // Ako nema TaxCategory ili ID, preskoči
                    if (st.TaxCategory?.ID?.Value != KategorijaPdv.S.ToString() ||
                        st.TaxCategory?.Percent?.Value == null ||
                        st.TaxableAmount?.Value == null)
                        return true;

                    // Example: an S subtotal at 25 with TaxableAmount 200, and S lines of 150 at
                    // 25, 80 at 13 and 50 at 25. The 13 line is left out, 150 + 50 = 200, and the
                    // subtotal passes.
                    decimal lineSum = 0;

                    // 1. Zbroj InvoiceLine s istom stopom poreza
                    foreach (var line in inv.InvoiceLine ?? Enumerable.Empty<InvoiceLineType>())
                    {
                        foreach (var category in line.Item?.ClassifiedTaxCategory ?? Enumerable.Empty<TaxCategoryType>())
                        {
                            // A line category with a null Percent never equals the subtotal's
                            // Percent, so it adds nothing to any S subtotal.
                            if (category.ID?.Value == KategorijaPdv.S.ToString() &&
                                category.Percent?.Value == st.TaxCategory.Percent.Value)
                            {
                                lineSum += line.LineExtensionAmount?.Value ?? 0m;
                            }
                        }
                    }

                    // 2. Zbroj AllowanceCharge s istom stopom poreza
                    foreach (var ac in inv.AllowanceCharge ?? Enumerable.Empty<AllowanceChargeType>())
                    {
                        // An allowance or charge counts when any of its categories is S at the
                        // same Percent, and it is counted once even if several such categories are
                        // listed.
                        if (ac.TaxCategory?.Any(tc =>
                            tc.ID?.Value == KategorijaPdv.S.ToString() &&
                            tc.Percent?.Value == st.TaxCategory.Percent.Value) == true &&
                            ac.ChargeIndicator != null)
                        {
                            lineSum += ac.ChargeIndicator.Value ? ac.Amount?.Value ?? 0m : -(ac.Amount?.Value ?? 0m);
                        }
                    }

                    // Exact decimal equality, so a line base of 200.004 would not match 200.
                    return lineSum == st.TaxableAmount.Value;
                }) ?? true);
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Credit-note form of BR-HR-33, matching CreditNoteLine categories and root allowances and
        /// charges by S and Percent.
        /// </summary>
        [CreditNoteRule(Code = "BR-HR-33", RuleType = RuleTypes.Xml, Notice = "Na razini računa samo se jedna vrsta poreza može koristiti")]
        internal static bool BR_HR_33(CreditNoteType inv)
        {
            var naslovKategorija = inv.HRFISK20Data?.NaslovKategorija.ToString();

            if (naslovKategorija != HRFISK20NaslovKategorijaTypeContentCode._11 && naslovKategorija != HRFISK20NaslovKategorijaTypeContentCode._12 && naslovKategorija != HRFISK20NaslovKategorijaTypeContentCode._20)
            {
                var taxTotal = inv.TaxTotal;

                if (taxTotal == null || !taxTotal.Any())
                    return true;

                // Uvjet: ako je svaki TaxSubtotal kompatibilan s pravilom, vraća true
                return taxTotal.All(tt => tt.TaxSubtotal?.All(st =>
                {
                    // Ako nema TaxCategory ili ID, preskoči
                    if (st.TaxCategory?.ID?.Value != KategorijaPdv.S.ToString() ||
                        st.TaxCategory?.Percent?.Value == null ||
                        st.TaxableAmount?.Value == null)
                        return true;

                    // Reset for each S subtotal, so each rate is reconciled on its own.
                    decimal lineSum = 0;

                    // 1. Zbroj InvoiceLine s istom stopom poreza
                    foreach (var line in inv.CreditNoteLine ?? Enumerable.Empty<CreditNoteLineType>())
                    {
                        foreach (var category in line.Item?.ClassifiedTaxCategory ?? Enumerable.Empty<TaxCategoryType>())
                        {
                            if (category.ID?.Value == KategorijaPdv.S.ToString() &&
                                category.Percent?.Value == st.TaxCategory.Percent.Value)
                            {
                                lineSum += line.LineExtensionAmount?.Value ?? 0m;
                            }
                        }
                    }

                    // 2. Zbroj AllowanceCharge s istom stopom poreza
                    foreach (var ac in inv.AllowanceCharge ?? Enumerable.Empty<AllowanceChargeType>())
                    {
                        if (ac.TaxCategory?.Any(tc =>
                            tc.ID?.Value == KategorijaPdv.S.ToString() &&
                            tc.Percent?.Value == st.TaxCategory.Percent.Value) == true &&
                            ac.ChargeIndicator != null)
                        {
                            lineSum += ac.ChargeIndicator.Value ? ac.Amount?.Value ?? 0m : -(ac.Amount?.Value ?? 0m);
                        }
                    }

                    return lineSum == st.TaxableAmount.Value;
                }) ?? true);
            }
            else
            {
                return true;
            }
        }


        /// <summary>
        /// Same reconciliation as BR-HR-30 for category Z, with no Percent matching. Each Z
        /// subtotal must equal Z line amounts plus Z charges minus Z allowances, and title category
        /// codes _11, _12 and _20 pass without the check.
        /// </summary>
        [InvoiceRule(Code = "BR-HR-34", RuleType = RuleTypes.Xml, Notice = "Na razini računa samo se jedna vrsta poreza može koristiti")]
        internal static bool BR_HR_34(InvoiceType inv)
        {
            var naslovKategorija = inv.HRFISK20Data?.NaslovKategorija.ToString();

            if (naslovKategorija != HRFISK20NaslovKategorijaTypeContentCode._11 && naslovKategorija != HRFISK20NaslovKategorijaTypeContentCode._12 && naslovKategorija != HRFISK20NaslovKategorijaTypeContentCode._20)
            {
                var taxTotal = inv.TaxTotal;

                if (taxTotal == null || !taxTotal.Any())
                    return true; // nema podataka za provjeru

                // Uvjet: ako je svaki TaxSubtotal kompatibilan s pravilom, vraća true
                return taxTotal.All(tt => tt.TaxSubtotal?.All(st =>
                {
                    // Preskoči ako nema TaxCategory ili ID ili TaxableAmount
                    if (st.TaxCategory?.ID?.Value != KategorijaPdv.Z.ToString() || st.TaxableAmount == null)
                        return true;

                    // Example: Z lines of 30 and 70 with a Z charge of 5 require a Z subtotal
                    // TaxableAmount of 105.
                    decimal lineSum = 0;

                    // 1. Zbroj InvoiceLine za Z
                    foreach (var line in inv.InvoiceLine ?? Enumerable.Empty<InvoiceLineType>())
                    {
                        foreach (var category in line.Item?.ClassifiedTaxCategory ?? Enumerable.Empty<TaxCategoryType>())
                        {
                            if (category.ID?.Value == KategorijaPdv.Z.ToString())
                            {
                                lineSum += line.LineExtensionAmount?.Value ?? 0m;
                            }
                        }
                    }

                    // 2. Zbroj AllowanceCharge za Z
                    foreach (var ac in inv.AllowanceCharge ?? Enumerable.Empty<AllowanceChargeType>())
                    {
                        if (ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.Z.ToString()) == true &&
                            ac.ChargeIndicator != null)
                        {
                            lineSum += ac.ChargeIndicator.Value ? ac.Amount?.Value ?? 0m : -(ac.Amount?.Value ?? 0m);
                        }
                    }

                    // A TaxTotal with a null TaxSubtotal list passes through the ?? true below.
                    return lineSum == st.TaxableAmount.Value;
                }) ?? true);
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Credit-note form of BR-HR-34 over CreditNoteLine and the root AllowanceCharge list for
        /// category Z.
        /// </summary>
        [CreditNoteRule(Code = "BR-HR-34", RuleType = RuleTypes.Xml, Notice = "Na razini računa samo se jedna vrsta poreza može koristiti")]
        internal static bool BR_HR_34(CreditNoteType inv)
        {
            var naslovKategorija = inv.HRFISK20Data?.NaslovKategorija.ToString();

            if (naslovKategorija != HRFISK20NaslovKategorijaTypeContentCode._11 && naslovKategorija != HRFISK20NaslovKategorijaTypeContentCode._12 && naslovKategorija != HRFISK20NaslovKategorijaTypeContentCode._20)
            {
                var taxTotal = inv.TaxTotal;

                if (taxTotal == null || !taxTotal.Any())
                    return true; // nema podataka za provjeru

                // Uvjet: ako je svaki TaxSubtotal kompatibilan s pravilom, vraća true
                return taxTotal.All(tt => tt.TaxSubtotal?.All(st =>
                {
                    // Preskoči ako nema TaxCategory ili ID ili TaxableAmount
                    if (st.TaxCategory?.ID?.Value != KategorijaPdv.Z.ToString() || st.TaxableAmount == null)
                        return true;

                    // Rebuilt for each Z subtotal from all credit-note lines, so split Z subtotals
                    // each compare against the full Z base.
                    decimal lineSum = 0;

                    // 1. Zbroj InvoiceLine za Z
                    foreach (var line in inv.CreditNoteLine ?? Enumerable.Empty<CreditNoteLineType>())
                    {
                        foreach (var category in line.Item?.ClassifiedTaxCategory ?? Enumerable.Empty<TaxCategoryType>())
                        {
                            if (category.ID?.Value == KategorijaPdv.Z.ToString())
                            {
                                lineSum += line.LineExtensionAmount?.Value ?? 0m;
                            }
                        }
                    }

                    // 2. Zbroj AllowanceCharge za Z
                    foreach (var ac in inv.AllowanceCharge ?? Enumerable.Empty<AllowanceChargeType>())
                    {
                        if (ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.Z.ToString()) == true &&
                            ac.ChargeIndicator != null)
                        {
                            lineSum += ac.ChargeIndicator.Value ? ac.Amount?.Value ?? 0m : -(ac.Amount?.Value ?? 0m);
                        }
                    }

                    return lineSum == st.TaxableAmount.Value;
                }) ?? true);
            }
            else
            {
                return true;
            }
        }


        /// <summary>
        /// Credit-note-only rule whose body matches the credit-note overload of BR-HR-33. Each S
        /// subtotal with a Percent and a TaxableAmount must equal the CreditNoteLine amounts and
        /// root allowances and charges carrying S at that same Percent. Title category codes _11,
        /// _12 and _20 pass without the check.
        /// </summary>
        [CreditNoteRule(Code = "BR-HR-35", RuleType = RuleTypes.Xml, Notice = "Na razini računa samo se jedna vrsta poreza može koristiti")]
        internal static bool BR_HR_35(CreditNoteType inv)
        {
            var naslovKategorija = inv.HRFISK20Data?.NaslovKategorija.ToString();

            if (naslovKategorija != HRFISK20NaslovKategorijaTypeContentCode._11 && naslovKategorija != HRFISK20NaslovKategorijaTypeContentCode._12 && naslovKategorija != HRFISK20NaslovKategorijaTypeContentCode._20)
            {
                var taxTotal = inv.TaxTotal;

                if (taxTotal == null || !taxTotal.Any())
                    return true;

                // Uvjet: ako je svaki TaxSubtotal kompatibilan s pravilom, vraća true
                return taxTotal.All(tt => tt.TaxSubtotal?.All(st =>
                {
                    // Ako nema TaxCategory ili Percent ili TaxableAmount, preskoči
                    if (st.TaxCategory?.ID?.Value != KategorijaPdv.S.ToString() ||
                        st.TaxCategory?.Percent?.Value == null ||
                        st.TaxableAmount?.Value == null)
                        return true;

                    // Example: an S subtotal at 13 with TaxableAmount 90, a line of 100 at 13 and
                    // an allowance of 10 at 13 gives 100 - 10 = 90, so it passes.
                    decimal lineSum = 0;

                    // 1. Zbroj InvoiceLine s istom stopom poreza
                    foreach (var line in inv.CreditNoteLine ?? Enumerable.Empty<CreditNoteLineType>())
                    {
                        foreach (var category in line.Item?.ClassifiedTaxCategory ?? Enumerable.Empty<TaxCategoryType>())
                        {
                            if (category.ID?.Value == KategorijaPdv.S.ToString() &&
                                category.Percent?.Value == st.TaxCategory.Percent.Value)
                            {
                                lineSum += line.LineExtensionAmount?.Value ?? 0m;
                            }
                        }
                    }

                    // 2. Zbroj AllowanceCharge s istom stopom poreza
                    foreach (var ac in inv.AllowanceCharge ?? Enumerable.Empty<AllowanceChargeType>())
                    {
                        if (ac.TaxCategory?.Any(tc =>
                            tc.ID?.Value == KategorijaPdv.S.ToString() &&
                            tc.Percent?.Value == st.TaxCategory.Percent.Value) == true &&
                            ac.ChargeIndicator != null)
                        {
                            // A charge adds and an allowance subtracts. Entries with a null
                            // ChargeIndicator were excluded by the condition above.
                            lineSum += ac.ChargeIndicator.Value ? ac.Amount?.Value ?? 0m : -(ac.Amount?.Value ?? 0m);
                        }
                    }

                    // Compared without tolerance; a TaxTotal whose TaxSubtotal is null passes
                    // through the ?? true below.
                    return lineSum == st.TaxableAmount.Value;
                }) ?? true);

            }
            else
            {
                return true;
            }
        }
    }
}
