/*
 * Holds a single static list of invoice checks. Each entry combines one or more Pravila codes, a
 * Croatian message, a predicate run against the invoice object it is given, and a path string
 * naming the element involved. Every predicate walks the invoice through null-conditional chains,
 * so a missing parent element becomes null and falls through to the final string or boolean test.
 * Most presence checks return true when the required value is missing or blank. The BR-O checks
 * return false only when a forbidden combination is found. ValidateTipDokumenta is the only
 * helper, and only the document type entry uses it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObraRix.Ubl.Documents.V1.OASIS.UBL.v21;
using Validators.UBL.V21.Enums;
using Validators.UBL.V21.Interfaces;

namespace Validators.UBL.V21.Rules
{
    internal static partial class XmlRules
    {
        /// <summary>
        /// The list is built once, when the class is first initialised. Only the field reference is
        /// readonly, so entries can still be added or removed at run time. An entry given an array
        /// of codes, such as BR-6 with BR-FIN-5, is one XmlRule that carries both codes and shares
        /// one predicate.
        /// </summary>
        public static readonly List<XmlRule> Rules = new List<XmlRule>
        {
            #region Općenito

            new XmlRule(
                Pravila.BR_1,
                "Svaki i-UBL:Invoice dokument MORA sadržavati BusinessProcessContext odnosno specifikaciju ili podatak o namjeni dokumenta. Ovaj element MORA biti popunjen i sadržavati vrijednost od 1 do 500 znakova.",
                inv => string.IsNullOrWhiteSpace(inv.ProfileID?.Value),
                "//ram:BusinessProcessContext/ram:ID"),

            new XmlRule(
                Pravila.BR_2,
                "Svaki i-UBL: Invoice dokument MORA sadržavati jedinstvenu identifikaciju sukladno poslovnim pravilima organizacije koja je izdala fakturu. Ovaj element MORA biti popunjen i sadržavati vrijednost od 1 do 500 znakova.",
                inv => string.IsNullOrWhiteSpace(inv.ID?.Value),
                "//rsm:ExchangedDocument/ram:ID"),

            new XmlRule(
                Pravila.BR_3,
                "Svaki i-UBL: Invoice dokument MORA sadržavati šifru tipa rabljenog dokumenta definiran na temelju poslovnih pravila primatelja fakture prema šifarniku UNTDID 1001 – Document name code. Ovdje treba pisati po šifarniku UNTDID 1001, primjerice: 380 za fakturu ili 82 za nenaplaćeni prijevoz.",
                inv => ValidateTipDokumenta(inv.InvoiceTypeCode),
                "//ram:TypeCode"),

            new XmlRule(
                Pravila.BR_4,
                "Svaki i-UBL: Invoice dokument MORA sadržavati datum izdavanja fakture. Ovaj element MORA biti popunjen u formatu YYYY-MM-DD",
                inv =>
                {
                    // IssueDate is a reference, so a missing element shows up here as null.
                    XmlDateTime issueDate = inv.IssueDate;
                    // Returns true when IssueDate is null, or when its value formatted as
                    // year-month-day gives an empty string.
                    return issueDate == null
                           || issueDate.Value.ToString("yyyy-MM-dd") == string.Empty;
                },
                "//ram:IssueDateTime"),

            new XmlRule(
                Pravila.BR_5,
                "Svaki i-UBL: Invoice dokument MORA sadržavati valutu fakture. Dozvoljena je upotreba bilo koje kategorije valuta koje podržava HNB (http://www.hnb.hr/statistik/v-devizni-tecaj/teme-eksterni-podaci-nove/ISO_4217.htm). Šifru valute treba navesti prema ISO 4217 - Codes for the representation of currencies and funds. Ovaj element MORA biti popunjen.",
                inv =>
                {
                    // A missing code becomes an empty string, which Enum.TryParse rejects, so the
                    // predicate returns true.
                    string invoiceCurrencyCode = inv.DocumentCurrencyCode?.Value ?? "";
                    // The parse ignores case and requires a matching KodoviValuta member. A
                    // numeric string is the exception: it parses to that underlying value whether
                    // or not a member has it. A code that maps to the NIJE_NAVEDENO sentinel is
                    // also treated like an unknown code.
                    return !Enum.TryParse(invoiceCurrencyCode, true, out KodoviValuta currency)
                           || currency == KodoviValuta.NIJE_NAVEDENO;
                },
                "//ram:InvoiceCurrencyCode"),

            new XmlRule(
                new[] { Pravila.BR_6, Pravila.BR_FIN_5 },
                "Svaki i-UBL: Invoice dokument MORA sadržavati ime prodavatelja.",
                inv => string.IsNullOrWhiteSpace(inv.AccountingSupplierParty?.Party?.PartyName?.FirstOrDefault()?.Name?.Value),
                "//ram:SellerTradeParty/ram:Name"),

            #region BR-FIN-* Personalizirana pravila ve za prodavatelja

            // BR-FIN-16 Identifikacijska oznaka
            new XmlRule(
                Pravila.BR_FIN_16,
                "Podatak o identifikacijskoj oznazi prodavatelja je obavezan. Ovaj element MORA biti popunjen i sadržavati vrijednost od 1 do 30 znakova.",
                inv => string.IsNullOrWhiteSpace(inv.AccountingSupplierParty?.Party?.IndustryClassificationCode?.Value),
                "//ram:SellerTradeParty/ram:IndustryClassificationCode"),

            // BR-FIN-17 Država prodavatelja
            new XmlRule(
                Pravila.BR_FIN_17,
                "Podatak o državi prodavatelja je obavezan. Ovaj element MORA biti popunjen i sadržavati vrijednost od 1 do 500 znakova.",
                inv => string.IsNullOrWhiteSpace(inv.AccountingSupplierParty?.Party?.PartyLegalEntity?.First()?.RegistrationAddress?.Country?.IdentificationCode?.Value),
                "//ram:SellerTradeParty/ram:PostalTradeAddress/ram:CountryID"),

            // BR-FIN-18 Naziv klasifikacijske sheme
            new XmlRule(
                Pravila.BR_FIN_18,
                "Podatak o nazivu klasifikacijske sheme je obavezan. Ovaj element MORA biti popunjen i sadržavati vrijednost od 1 do 30 znakova.",
                inv => string.IsNullOrWhiteSpace(inv.AccountingSupplierParty?.Party?.IndustryClassificationCode?.listID),
                "//ram:SellerTradeParty/ram:IndustryClassificationCode/@listID"),
            #endregion

            new XmlRule(
                Pravila.BR_7,
                "Svaki i-UBL: Invoice dokument MORA sadržavati porezni broj (OIB) prodavatelja.",
                inv =>
                {
                    // Without a supplier party there is nothing to search, so the predicate
                    // returns true before it looks at any tax scheme.
                    if (inv.AccountingSupplierParty is null) return true;
                    // PartyTaxScheme may be null when Party is missing or carries no scheme
                    // elements, and both cases lead to true below.
                    PartyTaxSchemeType[]? supplierPartyTaxScheme = inv.AccountingSupplierParty.Party?.PartyTaxScheme;

                    // Returns true unless some tax scheme meets both tests: its ID, trimmed and
                    // compared without case, equals the VAT member name, and its CompanyID is not
                    // blank. For example, a scheme with ID " vat " and a filled CompanyID
                    // satisfies the rule. A VAT scheme with an empty CompanyID does not.
                    return supplierPartyTaxScheme is null || !supplierPartyTaxScheme.Any(ts =>
                        (ts.TaxScheme?.ID?.Value?.Trim().Equals(VrstaPDV.VAT.ToString(), StringComparison.OrdinalIgnoreCase) ?? false)
                        && !string.IsNullOrWhiteSpace(ts.CompanyID?.Value));
                },
                "//ram:SellerTradeParty/ram:ID"),

            new XmlRule(
                Pravila.BR_8,
                "Svaki i-UBL: Invoice dokument MORA sadržavati adresu prodavatelja.",
                inv => inv.AccountingSupplierParty?.Party == null,
                "SellerTradeParty/ram:PostalTradeAddress"),

            #region BR-FIN-* Personalizirana pravila adresa prodavatelja

            // BR-FIN-30 Oznaka države
            new XmlRule(
                Pravila.BR_FIN_30,
               "Svaki i-UBL: Invoice dokument MORA sadržavati oznaku države u adresi prodavatelja. Ovaj element MORA biti popunjen i sadržavati vrijednost od 1 do 500 znakova.",
                inv => inv.AccountingSupplierParty?.Party?.PostalAddress?.Country?.IdentificationCode is null,
                "SellerTradeParty/ram:PostalTradeAddress/ram:CountryID"),
            #endregion

            new XmlRule(
                Pravila.BR_9,
                "Svaki i-UBL: Invoice dokument MORA sadržavati ime kupca.",
                inv =>
                {
                    // A missing customer party returns true straight away. Neither name nor person
                    // is examined.
                    if (inv.AccountingCustomerParty is null) return true;
                    // The party here may still be null. Both checks below guard against that with
                    // null-conditionals.
                    PartyType? party = inv.AccountingCustomerParty.Party;

                    // Provjeravamo sve moguće načine identifikacije kupca
                    bool hasName = party?.PartyName is not null && party.PartyName.Any(pn => pn?.Name is not null && !string.IsNullOrWhiteSpace(pn.Name.Value));
                    // Only the presence of a Person element counts here, and its contents are not
                    // read. A buyer with no usable name but any Person element therefore passes.
                    bool hasPerson = party?.Person is not null;

                    // Ako ni jedan od načina nije prisutan, dokument je neispravan
                    return !hasName && !hasPerson;
                },
                "//ram:BuyerTradeParty/ram:Name"),

            new XmlRule(
                new[] { Pravila.BR_10, Pravila.BR_FIN_6 },
                "Svaki i-UBL: Invoice dokument MORA sadržavati porezni broj (OIB) kupca.",
                inv =>
                {
                    // Uses the same VAT test as BR-7, applied to the buyer instead of the
                    // supplier.
                    if (inv.AccountingCustomerParty is null) return true;
                    // A null array here, from a missing Party or missing schemes, makes the
                    // predicate return true.
                    PartyTaxSchemeType[]? customerPartyTaxScheme = inv.AccountingCustomerParty.Party?.PartyTaxScheme;

                    // A scheme counts only if its trimmed ID matches VAT without case and its
                    // CompanyID is not blank.
                    return customerPartyTaxScheme is null || !customerPartyTaxScheme.Any(ts =>
                        (ts.TaxScheme?.ID?.Value?.Trim().Equals(VrstaPDV.VAT.ToString(), StringComparison.OrdinalIgnoreCase) ?? false)
                        && !string.IsNullOrWhiteSpace(ts.CompanyID?.Value));
                },
                "//ram:BuyerTradeParty/ram:ID"),

            new XmlRule(
                Pravila.BR_11,
                "Svaki i-UBL: Invoice dokument MORA sadržavati adresu kupca.",
                // Kontrola postojanja adrese kupca
                inv =>
                {
                    // Only the customer party element and its Party child are read for the address
                    // check.
                    CustomerPartyType? party = inv.AccountingCustomerParty;

                    // True only when the customer party or its Party is missing. PostalAddress is
                    // never inspected, so a party without an address still passes.
                    return party?.Party is null;
                },
                "//ram:BuyerTradeParty/ram:PostalTradeAddress"),

            new XmlRule(
                Pravila.BR_12,
                "Svaki i-UBL: Invoice dokument MORA sadržavati datum i vrijeme isporuke.",
                inv => inv.Delivery == null || inv.Delivery.Count() == 0,
                "//ram:ApplicableHeaderTradeDelivery/ram:ActualDeliverySupplyChainEvent/ram:OccurrenceDateTime"),

            new XmlRule(
                Pravila.BR_13,
                "Svaki i-UBL: Invoice dokument MORA sadržavati šifru politike obračuna PDV-a.",
                inv => inv.TaxTotal is null,
                "//ram:InvoiceCurrencyTaxCalculationCode"),

            #endregion
            #region BR-AE-*

            // BR-52
            new XmlRule(
                Pravila.BR_52,
                "Svaka i-UBL: Invoice dokument MORA sadržavati referencu na izvorni dokument (ako je dostupan u i-UBL invoice dokumentu).",
                inv => inv.AdditionalDocumentReference is not null && inv.AdditionalDocumentReference.Any(d =>
                    d.DocumentTypeCode?.Value == Validators.UBL.V21.Enums.DocumentTypeCodes._50),
                "//ram:ReferencedDocument"),

            // BR-41
            new XmlRule(
                Pravila.BR_41,
                "Svaka i-UBL: Avansna faktura MORA sadržavati opis namjene avans u šifri za Business Process polju iz profila poslovnog procesa prema zahtjevima primatelja.",
                inv => inv.InvoicePeriod is not null && inv.InvoicePeriod.Any(p => p.Description?.Any(d => d.Value == InvoicePeriodCodes._322) == true),
                "//ram:BillingSpecifiedPeriod"),

            #endregion
            #region BR-O-*

            // BR-O-2
            new XmlRule(
                Pravila.BR_O_2,
                "Svaki i-UBL: Invoice dokument koji sadrži stavku s PDV kategorijom O (izvan sustava PDV-a) NE SMIJE sadržavati PDV identifikator prodavatelja, poreznog zastupnika ni kupca.",
                inv =>
                {
                    // Returns true early when there are no lines, or when no line has a tax
                    // category with ID exactly "O". An empty line array also returns true, because
                    // All over no items is true. A line with no Item or no ClassifiedTaxCategory
                    // counts as not out of scope. The comparison here is case-sensitive and
                    // untrimmed, unlike BR-O-3 and BR-O-4.
                    if (inv.InvoiceLine is null || inv.InvoiceLine.All(l =>
                            l.Item?.ClassifiedTaxCategory?.All(tc => tc.ID?.Value != KategorijaPdv.O.ToString()) ?? true))
                        return true;

                    // A party has a VAT identifier when any of its schemes has a trimmed ID of
                    // "VAT", matched without case, plus a non-blank CompanyID. Any missing link in
                    // the chain counts as false.
                    bool supplierVat = inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.Any(ts =>
                        (ts.TaxScheme?.ID?.Value?.Trim().Equals("VAT", StringComparison.OrdinalIgnoreCase) ?? false)
                        && !string.IsNullOrWhiteSpace(ts.CompanyID?.Value)) ?? false;

                    // TaxRepresentativeParty is read directly as a party, not through a Party
                    // child like the supplier and buyer.
                    bool taxRepresentativeVat = inv.TaxRepresentativeParty?.PartyTaxScheme?.Any(ts =>
                        (ts.TaxScheme?.ID?.Value?.Trim().Equals("VAT", StringComparison.OrdinalIgnoreCase) ?? false)
                        && !string.IsNullOrWhiteSpace(ts.CompanyID?.Value)) ?? false;

                    // The buyer test is identical to the supplier test, applied to the customer
                    // party.
                    bool buyerVat = inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(ts =>
                        (ts.TaxScheme?.ID?.Value?.Trim().Equals("VAT", StringComparison.OrdinalIgnoreCase) ?? false)
                        && !string.IsNullOrWhiteSpace(ts.CompanyID?.Value)) ?? false;

                    // Returns false if any one of the three parties has a VAT identifier. For
                    // example, a supplier VAT number alone, with no representative or buyer
                    // number, returns false.
                    return !(supplierVat || taxRepresentativeVat || buyerVat);
                },
                "//ram:IncludedSupplyChainTradeLineItem"),

            // BR-O-3
            new XmlRule(
                Pravila.BR_O_3,
                "Svaki i-UBL: Invoice dokument koji sadrži popust na razini dokumenta s PDV kategorijom O (izvan sustava PDV-a) NE SMIJE sadržavati PDV identifikator prodavatelja, poreznog zastupnika ni kupca.",
                inv =>
                {
                    // Allowances are the entries whose ChargeIndicator value is false. An entry
                    // with no indicator gives null, which does not equal false, so it is skipped.
                    // The category must have ID "O" and a VAT scheme, both trimmed and matched
                    // without case. A null AllowanceCharge collection yields false through the
                    // outer null-coalescing.
                    bool hasOutOfScopeAllowance = inv.AllowanceCharge?
                        .Where(ac => ac.ChargeIndicator?.Value == false)
                        .Any(ac => ac.TaxCategory?.Any(tc =>
                            (tc.ID?.Value?.Trim().Equals(KategorijaPdv.O.ToString(), StringComparison.OrdinalIgnoreCase) ?? false)
                            && (tc.TaxScheme?.ID?.Value?.Trim().Equals("VAT", StringComparison.OrdinalIgnoreCase) ?? false)) ?? false) ?? false;

                    // With no out-of-scope allowance the rule passes at once, and the parties are
                    // never read.
                    if (!hasOutOfScopeAllowance) return true;

                    // The three party tests below repeat those of BR-O-2. Only the trigger
                    // condition above differs.
                    bool supplierVat = inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.Any(ts =>
                        (ts.TaxScheme?.ID?.Value?.Trim().Equals("VAT", StringComparison.OrdinalIgnoreCase) ?? false)
                        && !string.IsNullOrWhiteSpace(ts.CompanyID?.Value)) ?? false;

                    bool taxRepresentativeVat = inv.TaxRepresentativeParty?.PartyTaxScheme?.Any(ts =>
                        (ts.TaxScheme?.ID?.Value?.Trim().Equals("VAT", StringComparison.OrdinalIgnoreCase) ?? false)
                        && !string.IsNullOrWhiteSpace(ts.CompanyID?.Value)) ?? false;

                    bool buyerVat = inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(ts =>
                        (ts.TaxScheme?.ID?.Value?.Trim().Equals("VAT", StringComparison.OrdinalIgnoreCase) ?? false)
                        && !string.IsNullOrWhiteSpace(ts.CompanyID?.Value)) ?? false;

                    // As in BR-O-2, any single VAT identifier among the three parties makes the
                    // result false.
                    return !(supplierVat || taxRepresentativeVat || buyerVat);
                },
                "//ram:SpecifiedTradeAllowanceCharge"),

            // BR-O-4
            new XmlRule(
                Pravila.BR_O_4,
                "Svaki i-UBL: Invoice dokument koji sadrži trošak na razini dokumenta s PDV kategorijom O (izvan sustava PDV-a) NE SMIJE sadržavati PDV identifikator prodavatelja, poreznog zastupnika ni kupca.",
                inv =>
                {
                    // Charges are the entries with ChargeIndicator true. A missing indicator falls
                    // to false here, so an entry without an indicator is counted neither as an
                    // allowance above nor as a charge.
                    bool hasOutOfScopeCharge = inv.AllowanceCharge?
                        .Where(ac => ac.ChargeIndicator?.Value ?? false)
                        .Any(ac => ac.TaxCategory?.Any(tc =>
                            (tc.ID?.Value?.Trim().Equals(KategorijaPdv.O.ToString(), StringComparison.OrdinalIgnoreCase) ?? false)
                            && (tc.TaxScheme?.ID?.Value?.Trim().Equals("VAT", StringComparison.OrdinalIgnoreCase) ?? false)) ?? false) ?? false;

                    // Without an out-of-scope charge the rule passes at once, before any party is
                    // read.
                    if (!hasOutOfScopeCharge) return true;

                    // The party tests repeat those of BR-O-2 and BR-O-3 unchanged.
                    bool supplierVat = inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.Any(ts =>
                        (ts.TaxScheme?.ID?.Value?.Trim().Equals("VAT", StringComparison.OrdinalIgnoreCase) ?? false)
                        && !string.IsNullOrWhiteSpace(ts.CompanyID?.Value)) ?? false;

                    bool taxRepresentativeVat = inv.TaxRepresentativeParty?.PartyTaxScheme?.Any(ts =>
                        (ts.TaxScheme?.ID?.Value?.Trim().Equals("VAT", StringComparison.OrdinalIgnoreCase) ?? false)
                        && !string.IsNullOrWhiteSpace(ts.CompanyID?.Value)) ?? false;

                    bool buyerVat = inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(ts =>
                        (ts.TaxScheme?.ID?.Value?.Trim().Equals("VAT", StringComparison.OrdinalIgnoreCase) ?? false)
                        && !string.IsNullOrWhiteSpace(ts.CompanyID?.Value)) ?? false;

                    // Returns false as soon as any of the supplier, representative or buyer
                    // carries a VAT identifier.
                    return !(supplierVat || taxRepresentativeVat || buyerVat);
                },
                "//ram:SpecifiedTradeAllowanceCharge"),

            // BR-O-9
            new XmlRule(
                Pravila.BR_O_9,
                "Svaki i-UBL: Invoice dokument MORA za PDV kategoriju O (izvan sustava PDV-a) imati iznos poreza jednak 0.",
                inv =>
                {
                    // Without any tax totals there is no amount to check, so the rule passes.
                    if (inv.TaxTotal is null) return true;

                    // Every tax total is scanned, not only the first, so an out-of-scope subtotal
                    // in any of them is found.
                    foreach (TaxTotalType taxTotal in inv.TaxTotal)
                    {
                        // Totals without subtotals have nothing to compare and are skipped.
                        if (taxTotal.TaxSubtotal is null) continue;

                        foreach (TaxSubtotalType subtotal in taxTotal.TaxSubtotal)
                        {
                            // A subtotal without a category cannot be classified as out of scope,
                            // so it is skipped.
                            TaxCategoryType? category = subtotal.TaxCategory;
                            if (category is null) continue;

                            // Both conditions must hold: category ID "O" and a VAT scheme, each
                            // trimmed and matched without case. A category "O" with no scheme ID
                            // is not treated as out of scope.
                            bool outOfScope = (category.ID?.Value?.Trim().Equals(KategorijaPdv.O.ToString(), StringComparison.OrdinalIgnoreCase) ?? false)
                                              && (category.TaxScheme?.ID?.Value?.Trim().Equals("VAT", StringComparison.OrdinalIgnoreCase) ?? false);

                            // A missing TaxAmount counts as 0 and passes. An amount of 0.00 equals
                            // 0m and also passes. An amount of 1.50 returns false immediately, and
                            // the remaining subtotals are not examined.
                            if (outOfScope && (subtotal.TaxAmount?.Value ?? 0m) != 0m)
                                return false;
                        }
                    }

                    // Reached only when no out-of-scope VAT subtotal carried a non-zero amount.
                    return true;
                },
                "//ram:ApplicableTradeTax/ram:CalculatedAmount"),

            #endregion
        };

        /// <summary>
        /// Returns true for a missing type code, a code that does not parse, or a code that parses
        /// to the NIJE_NAVEDENO sentinel. Any other parsed value returns false.
        /// </summary>
        private static bool ValidateTipDokumenta(InvoiceTypeCodeType? invoiceType)
        {
            // A missing InvoiceTypeCode element is reported the same way as an unrecognised code.
            if (invoiceType == null)
                return true;

            // The parse ignores case. A null Value fails to parse and falls back to the sentinel.
            // A numeric string parses to that underlying value even when no member defines it, so
            // such a code returns false.
            if (!Enum.TryParse(invoiceType.Value, true, out VrstaDokumentaUNTDID1001Kodovi vrsta))
                vrsta = VrstaDokumentaUNTDID1001Kodovi.NIJE_NAVEDENO;

            // The sentinel doubles as the failure marker, so a code that explicitly parses to
            // NIJE_NAVEDENO also returns true.
            return vrsta == VrstaDokumentaUNTDID1001Kodovi.NIJE_NAVEDENO;
        }
    }
}
