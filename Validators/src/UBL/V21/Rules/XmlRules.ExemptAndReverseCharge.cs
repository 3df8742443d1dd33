/*
 * Defines invoice validation rules for VAT categories O, E and AE, each built with
 * Rule<InvoiceType>.Create from a predicate, a message factory and a rule code. Most predicates
 * first test whether their trigger is present, such as a tax category, an allowance or charge, or
 * a party identifier, and return true (pass) when it is absent. The identifier checks look at
 * CompanyID values, or their leading digits, in the supplier, tax representative and customer
 * parties. Composite rules chain single rules with And. They then run the chain with Execute and
 * pass only if every result's IsValid is true, reporting one concatenated message.
 */
using System;
using System.Linq;
using ObraRix.Ubl.Documents.V1.OASIS.UBL.v21;
using Validators.UBL.V21.AdditionalReferences;
using Validators.UBL.V21.Constants;
using Validators.UBL.V21.Enums;
using Validators.UBL.V21.Extensions;
using Validators.UBL.V21.FiscalIdentifikator.Params;
using Validators.Utilities;

namespace Validators.UBL.V21.Rules
{
    internal static partial class XmlRules
    {
        /// <summary>
        /// Expression-bodied, so a new Rule is built on each access. When ContainsTaxCategory
        /// reports category O, one of the three helper checks (allowance/charge A, prepayment, O
        /// invoice line) must hold; otherwise the ternary yields true.
        /// </summary>
        public static Rule<InvoiceType> R_BR_O_3 =>
            Rule<InvoiceType>.Create(
                inv => Extensions.Extensions.ContainsTaxCategory(inv, KategorijaPdv.O)
                ? Extensions.Extensions.ContainsAllowCharge_A(inv) || Extensions.Extensions.ContainsPrepayment(inv) || Extensions.Extensions.ContainsInvLineO(inv)
                : true,
                _ => "U RAČUNU ZA PDV OSLOBOĐEN U SKLADU S PROPISIMA RH MORA BITI JEDNA ILI VIŠE KATEGORIJA PDV A, Z ILI KOMBINACIJA KATEGORIJA PDV O I KATEGORIJA PDV A ILI Z",
                _ => "BR-O-3");

        /// <summary>
        /// Passes outright when ContainsTaxCategory reports no E. Otherwise it compares two
        /// nullable sums: TaxableAmount over E subtotals in every TaxTotal, and Percent over E
        /// classified categories on every line, with missing amounts counted as 0. Because of ?.
        /// the whole sum is null when TaxTotal or InvoiceLine is null. So an invoice without
        /// TaxTotal passes only if InvoiceLine is also null (null == null is true in C#).
        /// </summary>
        public static Rule<InvoiceType> R_BR_E_1_4_7 =>
            Rule<InvoiceType>.Create(
                inv => !Extensions.Extensions.ContainsTaxCategory(inv, KategorijaPdv.E) || (
                inv.TaxTotal?.SelectMany(tt => tt.TaxSubtotal ?? Enumerable.Empty<TaxSubtotalType>())
                .Where(tts => tts.TaxCategory?.ID?.Value == KategorijaPdv.E.ToString())
                .Select(tts => tts.TaxableAmount?.Value ?? 0).Sum()
                ==
                inv.InvoiceLine?.SelectMany(il => il.Item?.ClassifiedTaxCategory ?? Enumerable.Empty<TaxCategoryType>())
                .Where(tc => tc.ID?.Value == KategorijaPdv.E.ToString())
                .Select(tc => tc.Percent?.Value ?? 0).Sum())
                ,
                _ => "KATEGORIJA PDV E - U BT-120 ZA RAČUNSKU STAVKU MORA BITI NAVEDEN NAZIV USLUGE U SKLADU S PROPISOM ili" +
                "U BT-120 ZA RAČUNSKU STAVKU MORA BITI NAVEDENA OZNAKA PROIZVODA U SKLADU S PROPISIMA RH",
                _ => "BR-E-1/4/7");

        /// <summary>
        /// Same computation as the E rule above, applied to category O: the O subtotal taxable sum
        /// must equal the O line percent sum. A null TaxTotal or InvoiceLine makes that side null,
        /// and null compared with a number is false.
        /// </summary>
        public static Rule<InvoiceType> R_BR_O_9_11_13 =>
            Rule<InvoiceType>.Create(
                inv => !Extensions.Extensions.ContainsTaxCategory(inv, KategorijaPdv.O) || (
                inv.TaxTotal?.SelectMany(tt => tt.TaxSubtotal ?? Enumerable.Empty<TaxSubtotalType>())
                .Where(tts => tts.TaxCategory?.ID?.Value == KategorijaPdv.O.ToString())
                .Select(tts => tts.TaxableAmount?.Value ?? 0).Sum()
                ==
                inv.InvoiceLine?.SelectMany(il => il.Item?.ClassifiedTaxCategory ?? Enumerable.Empty<TaxCategoryType>())
                .Where(tc => tc.ID?.Value == KategorijaPdv.O.ToString())
                .Select(tc => tc.Percent?.Value ?? 0).Sum())
                ,
                _ => "KATEGORIJA PDV O - U BT-120 ZA RAČUNSKU STAVKU MORA BITI NAVEDEN NAZIV USLUGE U SKLADU S PROPISOM ili" +
                "U BT-120 ZA RAČUNSKU STAVKU MORA BITI NAVEDENA OZNAKA PROIZVODA U SKLADU S PROPISIMA RH",
                _ => "BR-O-9/11/13");



        /// <summary>
        /// Predicate is the E-category sum comparison: E subtotal TaxableAmount total against E
        /// line Percent total, with the same null handling. It is reported under its own code and
        /// is reused inside R_DEPENDENT_AMOUNTS_E.
        /// </summary>
        public static Rule<InvoiceType> AI_BIH_11 =>
            Rule<InvoiceType>.Create(
                inv => !Extensions.Extensions.ContainsTaxCategory(inv, KategorijaPdv.E) || (
                inv.TaxTotal?.SelectMany(tt => tt.TaxSubtotal ?? Enumerable.Empty<TaxSubtotalType>())
                .Where(tts => tts.TaxCategory?.ID?.Value == KategorijaPdv.E.ToString())
                .Select(tts => tts.TaxableAmount?.Value ?? 0).Sum()
                ==
                inv.InvoiceLine?.SelectMany(il => il.Item?.ClassifiedTaxCategory ?? Enumerable.Empty<TaxCategoryType>())
                .Where(tc => tc.ID?.Value == KategorijaPdv.E.ToString())
                .Select(tc => tc.Percent?.Value ?? 0).Sum())
                ,
                _ => "KATEGORIJA PDV E - U BT-120 ZA RAČUNSKU STAVKU MORA BITI NAVEDEN NAZIV USLUGE U SKLADU S PROPISOM ili" +
                "U BT-120 ZA RAČUNSKU STAVKU MORA BITI NAVEDENA OZNAKA PROIZVODA U SKLADU S PROPISIMA RH",
                _ => "AI-BIH-11");


        /// <summary>
        /// Applies only when at least one invoice line classifies its item under AE; after that,
        /// party VAT identifiers decide the result.
        /// </summary>
        public static Rule<InvoiceType> R_BR_33 =>
            Rule<InvoiceType>.Create(
                inv =>
            {
                // The != true form treats a null InvoiceLine, or items without categories, the
                // same as "no AE line", so those invoices pass.
                if (
                inv.InvoiceLine?.Any(l => l.Item?.ClassifiedTaxCategory?.Any(
                    tc => tc.ID?.Value == KategorijaPdv.AE.ToString()) == true) != true)
                {
                    return true;
                }

                // The conditional operator binds looser than ||, so this reads (supplier or
                // representative has a CompanyID) ? customer tax-scheme ID : customer legal-entity
                // ID. Example: supplier has a tax-scheme CompanyID, so the customer must have a
                // PartyTaxScheme CompanyID. If neither seller side has one, a customer
                // PartyLegalEntity CompanyID is enough. Only non-null Value is checked, not
                // content.
                return inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.Any(
                    ts => ts.CompanyID?.Value != null) == true
                ||
                inv.TaxRepresentativeParty?.PartyTaxScheme?.Any(
                    ts => ts.CompanyID?.Value != null) == true
                ? (inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(ts => ts.CompanyID?.Value != null) == true)
                : (inv.AccountingCustomerParty?.Party?.PartyLegalEntity?.Any(le => le.CompanyID?.Value != null) == true);
            },
                _ => "AKO U RAČUNSKOJ STAVCI SUDJELUJE KATEGORIJA PDV AE, PRODAVATELJ ILI PREDSTAVNIK PRODAVATELJA ILI KUPAC TREBAJU IMATI PDV IDENTIFIKACIJSKI BROJ",
                _ => "BR-33");

        /// <summary>
        /// Same trigger and same party logic as R_BR_33 (any AE line category, then seller-side ID
        /// decides which customer ID is required), reported under its own code and message.
        /// </summary>
        public static Rule<InvoiceType> R_P53_0_1 =>
            Rule<InvoiceType>.Create(
                inv =>
            {
                if (
                inv.InvoiceLine?.Any(l => l.Item?.ClassifiedTaxCategory?.Any(
                    tc => tc.ID?.Value == KategorijaPdv.AE.ToString()) == true) != true)
                {
                    return true;
                }

                return inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.Any(
                    ts => ts.CompanyID?.Value != null) == true
                ||
                inv.TaxRepresentativeParty?.PartyTaxScheme?.Any(
                    ts => ts.CompanyID?.Value != null) == true
                ? (inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(ts => ts.CompanyID?.Value != null) == true)
                : (inv.AccountingCustomerParty?.Party?.PartyLegalEntity?.Any(le => le.CompanyID?.Value != null) == true);
            },
                _ => "UKOLIKO NA RAČUNSKOJ STAVCI SUDJELUJE KATEGORIJA PDV AE, PRODAVATELJ ILI PREDSTAVNIK PRODAVATELJA ILI KUPAC TREBAJU IMATI PDV IDENTIFIKACIJSKI BROJ",
                _ => "P53-0-1");

        /// <summary>
        /// Variant triggered by document-level allowances rather than lines; the party requirements
        /// after the trigger are identical to R_BR_33.
        /// </summary>
        public static Rule<InvoiceType> R_P53_0_2 =>
            Rule<InvoiceType>.Create(
                inv =>
            {
                // Matches only entries whose ChargeIndicator is explicitly false and that carry an
                // AE tax category. An entry with a null ChargeIndicator matches neither this rule
                // nor R_P53_0_3.
                if (
                inv.AllowanceCharge?.Any(ac => ac.ChargeIndicator?.Value == false && ac.TaxCategory?.Any(
                    tc => tc.ID?.Value == KategorijaPdv.AE.ToString()) == true) != true)
                {
                    return true;
                }

                return inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.Any(
                    ts => ts.CompanyID?.Value != null) == true
                    ||
                    inv.TaxRepresentativeParty?.PartyTaxScheme?.Any(
                        ts => ts.CompanyID?.Value != null) == true
                    ? (inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(
                        ts => ts.CompanyID?.Value != null) == true)
                    : (inv.AccountingCustomerParty?.Party?.PartyLegalEntity?.Any(
                        le => le.CompanyID?.Value != null) == true);
            },
                _ => "UKOLIKO SE PRIMJENJUJE KATEGORIJA PDV AE NA RAZINI SKUPIĆA POPUSTA, NAKNADE ILI RACUNA MORAJU BITI NAVEDENI PDV IDENTIFIKACIJSKI BROJ PRODAVATELJA I KUPCA ILI PDV IDENTIFIKACIJSKI BROJ PREDSTAVNIKA PRODAVATELJA I KUPCA",
                _ => "P53-0-2");

        /// <summary>
        /// Counterpart of R_P53_0_2 for charges; the party logic below is unchanged.
        /// </summary>
        public static Rule<InvoiceType> R_P53_0_3 =>
            Rule<InvoiceType>.Create(
                inv =>
            {
                // Requires ChargeIndicator to be exactly true together with an AE tax category
                // before any identifier is required.
                if (
                inv.AllowanceCharge?.Any(ac => ac.ChargeIndicator?.Value == true && ac.TaxCategory?.Any(
                    tc => tc.ID?.Value == KategorijaPdv.AE.ToString()) == true) != true)
                {
                    return true;
                }

                return inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.Any(
                    ts => ts.CompanyID?.Value != null) == true
                    ||
                    inv.TaxRepresentativeParty?.PartyTaxScheme?.Any(
                        ts => ts.CompanyID?.Value != null) == true
                    ? (inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(
                        ts => ts.CompanyID?.Value != null) == true)
                    : (inv.AccountingCustomerParty?.Party?.PartyLegalEntity?.Any(
                        le => le.CompanyID?.Value != null) == true);
            },
                _ => "KADA SE PRIMJENJUJE KATEGORIJA PDV AE NA RAZINI SKUPIĆA POPUSTA, NAKNADE ILI RACUNA MORAJU BITI NAVEDENI PDV IDENTIFIKACIJSKI BROJ PRODAVATELJA I KUPCA ILI PDV IDENTIFIKACIJSKI BROJ PREDSTAVNIKA PRODAVATELJA I KUPCA",
                _ => "P53-0-3");


        /// <summary>
        /// Triggered by the tax totals rather than lines or allowances: some TaxSubtotal in any
        /// TaxTotal must carry category AE for the party checks to run.
        /// </summary>
        public static Rule<InvoiceType> AI_BIH_10 =>
            Rule<InvoiceType>.Create(
                inv =>
                {
                    // A null TaxTotal or subtotal list yields null, and != true turns that into
                    // "not triggered", so the rule passes.
                    if (
                    inv.TaxTotal?.Any(
                    tt => tt.TaxSubtotal?.Any(tts => tts.TaxCategory?.ID?.Value == KategorijaPdv.AE.ToString()) == true) != true)
                    {
                        return true;
                    }

                    return 
                    inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.Any(
                        ts => ts.CompanyID?.Value != null) == true
                        ||
                        inv.TaxRepresentativeParty?.PartyTaxScheme?.Any(
                            ts => ts.CompanyID?.Value != null) == true
                        ? (inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(
                            ts => ts.CompanyID?.Value != null) == true)
                        : (inv.AccountingCustomerParty?.Party?.PartyLegalEntity?.Any(
                            le => le.CompanyID?.Value != null) == true);
                },
                _ => "STAVKA PDV AE - U BT-31 ILI BT-62 ILI BT-32 ILI BT-63 ILI BT-48 MORA BITI NAVEDEN BROJ (BT-31 ILI BT-62) ILI OZNAKA (BT-32, BT-33, BT-63) PDV akoje glavni identifikator u registru poreznih obveznika (ako je dodijeljen) ILI CIN (BT-48) KUPCA kojeg izdaje Porezna uprava u Republici Hrvatskoj",
                _ => "AI-BIH-10");

        /// <summary>
        /// Builds AE_1 through AE_5 into one chained rule by nesting And calls, with R_AE_1
        /// outermost and R_AE_5 innermost.
        /// </summary>
        public static Rule<InvoiceType> R_AE => 
            R_AE_1.And(
                R_AE_2.And(
                    R_AE_3.And(
                        R_AE_4.And(R_AE_5))));


        /// <summary>
        /// Triggered when the supplier has any non-null tax-scheme CompanyID. The customer must
        /// then have a CompanyID starting with "29" in either its PartyTaxScheme or its
        /// PartyLegalEntity list.
        /// </summary>
        public static Rule<InvoiceType> R_AE_1 =>
            Rule<InvoiceType>.Create(
                inv =>
                {
                    // Null party, scheme list or empty list all give a non-true result, so a
                    // supplier without a tax-scheme ID skips the rule.
                    if (inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.Any(ts => ts.CompanyID?.Value != null) != true)
                    {
                        return true;
                    }

                    // Both customer lists are tried; one "29"-prefixed ID in either list satisfies
                    // the rule. Example: a legal-entity ID "2901234" passes even with no
                    // tax-scheme entry.
                    return inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(
                        ts =>
                        {
                            // Null IDs are rejected here so that the StartsWith call below is
                            // never made on a null string.
                            if (ts.CompanyID?.Value == null)
                            {
                                return false;
                            }

                            return ts.CompanyID.Value.StartsWith("29");
                        }) == true
                    ||
                    inv.AccountingCustomerParty?.Party?.PartyLegalEntity?.Any(
                        le =>
                        {
                            if (le.CompanyID?.Value == null)
                            {
                                return false;
                            }

                            return le.CompanyID.Value.StartsWith("29");
                        }) == true;
                },
                _ => "PRODAVATELJ JE PORESKI RESIDENT (BT-31) A U BT-48 KUPCU JE UPISANA CIFRA 29 KAO PREDBROJ CIN-u (sedmeroznamenkasta identifikacijska oznaka za nerezidente koji se nalaze u poreznoj evidenciji)",
                _ => "AE-1");

        /// <summary>
        /// Triggered only when some supplier tax-scheme CompanyID starts with "7". A null Value
        /// makes ?.StartsWith yield null, which is not true, so such entries do not trigger.
        /// </summary>
        public static Rule<InvoiceType> R_AE_2 =>
            Rule<InvoiceType>.Create(
                inv =>
                {
                    if (inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.Any(
                        ts => ts.CompanyID?.Value?.StartsWith("7") == true) != true)
                    {
                        return true;
                    }

                    // The customer check uses the single-character prefix "2", so any ID starting
                    // with "2", for example "2901234" or "2100000", satisfies it in either
                    // customer list.
                    return inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(
                        ts => ts.CompanyID?.Value?.StartsWith("2") == true) == true
                    ||
                    inv.AccountingCustomerParty?.Party?.PartyLegalEntity?.Any(
                        le => le.CompanyID?.Value?.StartsWith("2") == true) == true;
                },
                _ => "PRODAVATELJ NIJE PORESKI RESIDENT (BT-31 SADRŽI PREDBROJ 7) A U BT-48 KUPCU JE UPISANA CIFRA 29 KAO PREDBROJ CIN-u (sedmeroznamenkasta identifikacijska oznaka za nerezidente koji se nalaze u poreznoj evidenciji)",
                _ => "AE-2");

        /// <summary>
        /// Same shape as R_AE_1 but keyed on the tax representative. Any non-null representative
        /// CompanyID requires a "29"-prefixed customer ID in the tax-scheme or legal-entity list.
        /// </summary>
        public static Rule<InvoiceType> R_AE_3 =>
            Rule<InvoiceType>.Create(
                inv =>
                {
                    // TaxRepresentativeParty is read directly (no Party wrapper), unlike the
                    // supplier and customer parties.
                    if (inv.TaxRepresentativeParty?.PartyTaxScheme?.Any(ts => ts.CompanyID?.Value != null) != true)
                    {
                        return true;
                    }

                    return inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(
                        ts => ts.CompanyID?.Value?.StartsWith("29") == true) == true
                    ||
                    inv.AccountingCustomerParty?.Party?.PartyLegalEntity?.Any(
                        le => le.CompanyID?.Value?.StartsWith("29") == true) == true;
                },
                _ => "PRODAVATELJ NIJE PORESKI RESIDENT (BT-63 SADRŽI PREDBROJ 7) A U BT-48 KUPCU JE UPISANA CIFRA 29 KAO PREDBROJ CIN-u (sedmeroznamenkasta identifikacijska oznaka za nerezidente koji se nalaze u poreznoj evidenciji)",
                _ => "AE-3");

        /// <summary>
        /// Representative counterpart of R_AE_2. A representative ID starting with "7" requires
        /// some customer ID starting with "2".
        /// </summary>
        public static Rule<InvoiceType> R_AE_4 =>
            Rule<InvoiceType>.Create(
                inv =>
                {
                    if (inv.TaxRepresentativeParty?.PartyTaxScheme?.Any(
                        ts => ts.CompanyID?.Value?.StartsWith("7") == true) != true)
                    {
                        return true;
                    }

                    return inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(
                        ts => ts.CompanyID?.Value?.StartsWith("2") == true) == true
                    ||
                    inv.AccountingCustomerParty?.Party?.PartyLegalEntity?.Any(
                        le => le.CompanyID?.Value?.StartsWith("2") == true) == true;
                },
                _ => "PRODAVATELJ NIJE PORESKI RESIDENT (BT-63 SADRŽI PREDBROJ 7) A U BT-48 KUPCU JE UPISANA CIFRA 29 KAO PREDBROJ CIN-u (sedmeroznamenkasta identifikacijska oznaka za nerezidente koji se nalaze u poreznoj evidenciji)",
                _ => "AE-4");

        /// <summary>
        /// Returns true in two cases: neither supplier nor representative has a tax-scheme
        /// CompanyID, or the customer has no tax-scheme CompanyID but has a legal-entity CompanyID.
        /// Every other case returns false.
        /// </summary>
        public static Rule<InvoiceType> R_AE_5 =>
            Rule<InvoiceType>.Create(
                inv =>
                {
                    // Both seller-side lists must lack a non-null CompanyID (null lists count as
                    // lacking) for this early pass.
                    if (
                    inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.Any(
                    ts => ts.CompanyID?.Value != null) != true
                    &&
                    inv.TaxRepresentativeParty?.PartyTaxScheme?.Any(
                    ts => ts.CompanyID?.Value != null) != true)
                    {
                        return true;
                    }

                    // Trace: supplier has an ID, customer has only a legal-entity ID, so this
                    // branch passes. If the customer also has a tax-scheme ID, the first condition
                    // is false and the method falls through to false.
                    if (inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(
                        ts => ts.CompanyID?.Value != null) != true
                        &&
                        inv.AccountingCustomerParty?.Party?.PartyLegalEntity?.Any(
                            le => le.CompanyID?.Value != null) == true)
                    {
                        return true;
                    }

                    // Reached when a seller-side ID exists and the customer either has a
                    // tax-scheme ID or has no ID at all.
                    return false;
                },
                _ => "PRODAVATELJ JE PORESKI RESIDENT (BT-31 ILI BT-62), A U BT-48 NIJE UPISANA CIFRA 29 (sedmeroznamenkasta identifikacijska oznaka za nerezidente koji se nalaze u poreznoj evidenciji)",
                _ => "AE-5");

        /// <summary>
        /// If the customer has an ID starting with "29" in either list, the supplier must have a
        /// non-null tax-scheme CompanyID and none of its tax-scheme IDs may start with "7".
        /// Example: supplier schemes "123" and "7000" fail, because the second Any finds "7000". A
        /// customer without a "29" ID passes via the trailing true.
        /// </summary>
        public static Rule<InvoiceType> R_BR_42 => Rule<InvoiceType>.Create(
          inv => inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(
               ts => ts.CompanyID?.Value?.StartsWith("29") == true) == true
                        ||
                        inv.AccountingCustomerParty?.Party?.PartyLegalEntity?.Any(
                            le => le.CompanyID?.Value?.StartsWith("29") == true) == true
                        ? (
                            inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.Any(
                                ts => ts.CompanyID?.Value != null) == true
                            &&
                            inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.Any(
                                ts => ts.CompanyID?.Value?.StartsWith("7") == true) != true) : true
                            ,
          _ => "AKO U CIN-u KUPCA (BT-48) POSTOJI PREDBROJ 29, PRODAVATELJ MORA BITI PORESKI RESIDENT S PDV IDENTIFIKACIJSKIM BROJEM (BT-31)",
          _ => "BR-42");

        /// <summary>
        /// Same as R_BR_42 with the tax representative in place of the supplier. A "29" customer ID
        /// requires a representative tax-scheme ID, none of which may start with "7". A missing
        /// representative makes the first Any non-true, so the rule fails.
        /// </summary>
        public static Rule<InvoiceType> R_BR_43 => Rule<InvoiceType>.Create(
          inv => inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(
               ts => ts.CompanyID?.Value?.StartsWith("29") == true) == true
                        ||
                        inv.AccountingCustomerParty?.Party?.PartyLegalEntity?.Any(
                            le => le.CompanyID?.Value?.StartsWith("29") == true) == true
                        ? (
                            inv.TaxRepresentativeParty?.PartyTaxScheme?.Any(
                                ts => ts.CompanyID?.Value != null) == true
                            &&
                            inv.TaxRepresentativeParty?.PartyTaxScheme?.Any(
                                ts => ts.CompanyID?.Value?.StartsWith("7") == true) != true) : true
                            ,
          _ => "AKO U CIN-u KUPCA (BT-48) POSTOJI PREDBROJ 29, PREDSTAVNIK PRODAVATELJA MORA BITI PORESKI RESIDENT S PDV IDENTIFIKACIJSKIM BROJEM (BT-63)",
          _ => "BR-43");

        /// <summary>
        /// When ContainsAtLeastOneLinesWith reports AE lines, the Percent values of all AE
        /// classified categories across all lines are summed (missing Percent counts as 0) and must
        /// equal 0. If InvoiceLine is null the sum is null, and null == 0 is false.
        /// </summary>
        public static Rule<InvoiceType> R_BR_AE_1_2_3_4 =>
            Rule<InvoiceType>.Create(
                inv => !Extensions.Extensions.ContainsAtLeastOneLinesWith(inv, KategorijaPdv.AE) || (
                inv.InvoiceLine?.SelectMany(il => il.Item?.ClassifiedTaxCategory ?? Enumerable.Empty<TaxCategoryType>())
                .Where(tc => tc.ID?.Value == KategorijaPdv.AE.ToString())
                .Select(tc => tc.Percent?.Value ?? 0).Sum()
                ==
                0),
                _ => "KATEGORIJI PDV AE ODGOVARA 0 (nula) ILI NEMA KARAKTERISTIKU POREZA (BT-118) U ELEMENTIMA INVOICE LINE I PRICE DETAILS ELEMENTIMA (INVOICE LINE, CREDIT NOTE LINE, PREPAID AMOUNT, ALLOWANCE CHARGES I CHARGES)",
                _ => "BR-AE-1/2/3/9");

        /// <summary>
        /// Per-category form: every AE category on every line must have Percent exactly 0. Unlike
        /// the sum rule, a missing Percent gives null, and null == 0 is false, so it fails here. A
        /// line whose item has no category list passes through ?? true. A null InvoiceLine makes
        /// All unreachable and the comparison false.
        /// </summary>
        public static Rule<InvoiceType> AI_BIH_6_7_8_9 =>
            Rule<InvoiceType>.Create(
                inv => !Extensions.Extensions.ContainsAtLeastOneLinesWith(inv, KategorijaPdv.AE) || (
                inv.InvoiceLine?.All(il => il.Item?.ClassifiedTaxCategory?
                .All(tc => tc.ID?.Value != KategorijaPdv.AE.ToString() || tc.Percent?.Value == 0) ?? true) == true),
                _ => "KATEGORIJI PDV AE ODGOVARA 0 (nula) ILI NEMA KARAKTERISTIKU POREZA (BT-118) U ELEMENTIMA INVOICE LINE I PRICE DETAILS ELEMENTIMA (INVOICE LINE, CREDIT NOTE LINE, PREPAID AMOUNT, ALLOWANCE CHARGES I CHARGES)",
                _ => "AI-BIH-6/7/8/9");

        /// <summary>
        /// Fails only when a seller-side party (supplier or representative) has a tax-scheme
        /// CompanyID while the customer has no CompanyID in either its tax-scheme or its
        /// legal-entity list. In every other combination the negation yields true.
        /// </summary>
        public static Rule<InvoiceType> AI_BIH_20 =>
            Rule<InvoiceType>.Create(
                inv => !((inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.Any(
                        ts => ts.CompanyID?.Value != null) == true
                    ||
                        inv.TaxRepresentativeParty?.PartyTaxScheme?.Any(
                            ts => ts.CompanyID?.Value != null) == true) &&
                    (inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(
                            ts => ts.CompanyID?.Value != null) != true
                        &&
                        inv.AccountingCustomerParty?.Party?.PartyLegalEntity?.Any(
                            le => le.CompanyID?.Value != null) != true)),
                _ => "OBVEZAN UNOS JEDNOG OD SLJEDECIH IDENTIFIKACIJSKIH BROJEVA KUPCA:PDV BroJ KUPCA (BT-48) ILI JEDINSTVENI BROJ KUPCA (BT-47) ZA KUPCE KOJI NISU POREZNI OBVEZNICI",
                _ => "AI-BIH-20");

        /// <summary>
        /// When ContainsTaxCategory reports AE, at least one TaxSubtotal in some TaxTotal must
        /// carry category AE. A null TaxTotal then fails.
        /// </summary>
        public static Rule<InvoiceType> AI_BIH_26 =>
            Rule<InvoiceType>.Create(
                inv => !Extensions.Extensions.ContainsTaxCategory(inv, KategorijaPdv.AE) || 
                (
                    inv.TaxTotal?.Any(tt => tt.TaxSubtotal?.Any(tts => tts.TaxCategory?.ID?.Value == KategorijaPdv.AE.ToString()) == true) == true
                ),
                _ => "STAVKE PDV KATEGORIJE AE NA RAZINI UKUPNOG IZNOSA PORESA (BG-23) JE OBAVEZNA AKO POSTOJI NAKNADA PDV KATEGORIJE AE NA RAZINI RAČUNA",
                _ => "AI-BIH-26");

        /// <summary>
        /// If ContainsAllowCharge_AE reports an AE allowance or charge, ContainsTaxCategory must
        /// also report AE. Otherwise the rule passes.
        /// </summary>
        public static Rule<InvoiceType> AI_BIH_21 =>
            Rule<InvoiceType>.Create(
                inv => !Extensions.Extensions.ContainsAllowCharge_AE(inv) || Extensions.Extensions.ContainsTaxCategory(inv, KategorijaPdv.AE),
                _ => "PDV KATEGORIJA AE MORA BITI ZASTUPLJENA U UKUPNOM ZBIROM PDV-a (BT-118 PDV KATEGORIJA AE IZ NAKNADA BT-95)",
                _ => "AI-BIH-21");


        /// <summary>
        /// Private building block chaining the six AE party and percent rules; it is not reported
        /// on its own but is executed by the group rules below.
        /// </summary>
        private static Rule<InvoiceType> R_DEPENDENT_AMOUNTS => 
            AI_BIH_10.And(
                R_BR_33.And(
                    R_BR_AE_1_2_3_4.And(
                        R_P53_0_1.And(
                            R_P53_0_2.And(R_P53_0_3)))));

        /// <summary>
        /// Runs the chained rules and passes only if Execute returns a non-null collection whose
        /// results are all valid. An empty collection passes, because All on no elements is true,
        /// and a null one fails through == true. The message lists all six codes, since no
        /// individual failure is singled out.
        /// </summary>
        public static Rule<InvoiceType> R_GROUP_AMOUNTS_INDIVIDUALS =>
            Rule<InvoiceType>.Create(
                inv => R_DEPENDENT_AMOUNTS.Execute(inv)?
                .All(r => r.IsValid) == true,
                _ => "AI-BIH-10  STAVKA PDV AE - U BT-31 ILI BT-62 ILI BT-32 ILI BT-63 ILI BT-48 MORA BITI NAVEDEN BROJ (BT-31 ILI BT-62) ILI OZNAKA (BT-32, BT-33, BT-63) PDV akoje glavni identifikator u registru poreznih obveznika (ako je dodijeljen) ILI CIN (BT-48) KUPCA kojeg izdaje Porezna uprava u Republici Hrvatskoj  \n " +
                    "BR-33 AKO U RAČUNSKOJ STAVCI SUDJELUJE KATEGORIJA PDV AE, PRODAVATELJ ILI PREDSTAVNIK PRODAVATELJA ILI KUPAC TREBAJU IMATI PDV IDENTIFIKACIJSKI BROJ \n" +
                    "BR-AE-1/2/3/9 KATEGORIJI PDV AE ODGOVARA 0 (nula) ILI NEMA KARAKTERISTIKU POREZA (BT-118) U ELEMENTIMA INVOICE LINE I PRICE DETAILS ELEMENTIMA (INVOICE LINE, CREDIT NOTE LINE, PREPAID AMOUNT, ALLOWANCE CHARGES I CHARGES) \n" +
                    "P53-0-1 UKOLIKO NA RAČUNSKOJ STAVCI SUDJELUJE KATEGORIJA PDV AE, PRODAVATELJ ILI PREDSTAVNIK PRODAVATELJA ILI KUPAC TREBAJU IMATI PDV IDENTIFIKACIJSKI BROJ \n" +
                    "P53-0-2 UKOLIKO SE PRIMJENJUJE KATEGORIJA PDV AE NA RAZINI SKUPIĆA POPUSTA, NAKNADE ILI RACUNA MORAJU BITI NAVEDENI PDV IDENTIFIKACIJSKI BROJ PRODAVATELJA I KUPCA ILI PDV IDENTIFIKACIJSKI BROJ PREDSTAVNIKA PRODAVATELJA I KUPCA  \n" +
                    "P53-0-3 KADA SE PRIMJENJUJE KATEGORIJA PDV AE NA RAZINI SKUPIĆA POPUSTA, NAKNADE ILI RACUNA MORAJU BITI NAVEDENI PDV IDENTIFIKACIJSKI BROJ PRODAVATELJA I KUPCA ILI PDV IDENTIFIKACIJSKI BROJ PREDSTAVNIKA PRODAVATELJA I KUPCA");

        /// <summary>
        /// Extends the dependent chain with AI_BIH_21 and the E and O sum rules, and is built fresh
        /// on each evaluation inside the predicate. Its message concatenates all nine rule texts.
        /// </summary>
        public static Rule<InvoiceType> R_WHOLE_AMOUNT =>
            Rule<InvoiceType>.Create(
                inv => R_DEPENDENT_AMOUNTS.And(
                    AI_BIH_21.And(
                        R_BR_E_1_4_7.And(
                            R_BR_O_9_11_13)))
                            .Execute(inv)?.All(r => r.IsValid) == true,
                _ => "AI-BIH-10  STAVKA PDV AE - U BT-31 ILI BT-62 ILI BT-32 ILI BT-63 ILI BT-48 MORA BITI NAVEDEN BROJ (BT-31 ILI BT-62) ILI OZNAKA (BT-32, BT-33, BT-63) PDV akoje glavni identifikator u registru poreznih obveznika (ako je dodijeljen) ILI CIN (BT-48) KUPCA kojeg izdaje Porezna uprava u Republici Hrvatskoj  \n " +
                    "BR-33 AKO U RAČUNSKOJ STAVCI SUDJELUJE KATEGORIJA PDV AE, PRODAVATELJ ILI PREDSTAVNIK PRODAVATELJA ILI KUPAC TREBAJU IMATI PDV IDENTIFIKACIJSKI BROJ \n" +
                    "BR-AE-1/2/3/9 KATEGORIJI PDV AE ODGOVARA 0 (nula) ILI NEMA KARAKTERISTIKU POREZA (BT-118) U ELEMENTIMA INVOICE LINE I PRICE DETAILS ELEMENTIMA (INVOICE LINE, CREDIT NOTE LINE, PREPAID AMOUNT, ALLOWANCE CHARGES I CHARGES) \n" +
                    "P53-0-1 UKOLIKO NA RAČUNSKOJ STAVCI SUDJELUJE KATEGORIJA PDV AE, PRODAVATELJ ILI PREDSTAVNIK PRODAVATELJA ILI KUPAC TREBAJU IMATI PDV IDENTIFIKACIJSKI BROJ \n" +
                    "P53-0-2 UKOLIKO SE PRIMJENJUJE KATEGORIJA PDV AE NA RAZINI SKUPIĆA POPUSTA, NAKNADE ILI RACUNA MORAJU BITI NAVEDENI PDV IDENTIFIKACIJSKI BROJ PRODAVATELJA I KUPCA ILI PDV IDENTIFIKACIJSKI BROJ PREDSTAVNIKA PRODAVATELJA I KUPCA  \n" +
                    "P53-0-3 KADA SE PRIMJENJUJE KATEGORIJA PDV AE NA RAZINI SKUPIĆA POPUSTA, NAKNADE ILI RACUNA MORAJU BITI NAVEDENI PDV IDENTIFIKACIJSKI BROJ PRODAVATELJA I KUPCA ILI PDV IDENTIFIKACIJSKI BROJ PREDSTAVNIKA PRODAVATELJA I KUPCA \n" +
                    "AI-BIH-21 PDV KATEGORIJA AE MORA BITI ZASTUPLJENA U UKUPNOM ZBIROM PDV-a (BT-118 PDV KATEGORIJA AE IZ NAKNADA BT-95) \n" +
                    "BR-E-1/4/7 KATEGORIJI PDV E U BT-120 ZA RAČUNSKU STAVKU MORA BITI NAVEDEN NAZIV USLUGE U SKLADU S PROPISOM ili U BT-120 ZA RAČUNSKU STAVKU MORA BITI NAVEDENA OZNAKA PROIZVODA U SKLADU S PROPISIMA RH \n" +
                    "BR-O-9/11/13 KATEGORIJI PDV O U BT-120 ZA RAČUNSKU STAVKU MORA BITI NAVEDEN NAZIV USLUGE U SKLADU S PROPISOM ili U BT-120 ZA RAČUNSKU STAVKU MORA BITI NAVEDENA OZNAKA PROIZVODA U SKLADU S PROPISIMA RH");



        /// <summary>
        /// Eight-rule chain for invoices with category E: the AE party and percent rules plus
        /// AI_BIH_11 and R_BR_E_1_4_7. R_P53_0_3 is innermost in the nesting.
        /// </summary>
        private static Rule<InvoiceType> R_DEPENDENT_AMOUNTS_E =>
            AI_BIH_10.And(
                    R_BR_33.And(
                        R_BR_AE_1_2_3_4.And(
                            R_P53_0_1.And(
                                R_P53_0_2.And(
                                    AI_BIH_11.And(
                                        R_BR_E_1_4_7.And(R_P53_0_3)))))));

        
        /// <summary>
        /// Skips the whole chain when ContainsTaxCategory reports no E. Otherwise it passes only if
        /// Execute yields a non-null collection in which every result is valid.
        /// </summary>
        public static Rule<InvoiceType> R_E_AMOUNTS =>
            Rule<InvoiceType>.Create(
                inv => !Extensions.Extensions.ContainsTaxCategory(inv, KategorijaPdv.E) 
                    || R_DEPENDENT_AMOUNTS_E.Execute(inv)?.All(r => r.IsValid) == true,
                _ => "AI-BIH-10  STAVKA PDV AE - U BT-31 ILI BT-62 ILI BT-32 ILI BT-63 ILI BT-48 MORA BITI NAVEDEN BROJ (BT-31 ILI BT-62) ILI OZNAKA (BT-32, BT-33, BT-63) PDV akoje glavni identifikator u registru poreznih obveznika (ako je dodijeljen) ILI CIN (BT-48) KUPCA kojeg izdaje Porezna uprava u Republici Hrvatskoj  \n " +
                    "BR-33 AKO U RAČUNSKOJ STAVCI SUDJELUJE KATEGORIJA PDV AE, PRODAVATELJ ILI PREDSTAVNIK PRODAVATELJA ILI KUPAC TREBAJU IMATI PDV IDENTIFIKACIJSKI BROJ \n" +
                    "AI-BIH-11 U RAČUNU ZA PDV OSLOBOĐEN REVERSE CHARGE MORAJU BITI NAVEDENE SVE KATEGORIJE PDV AE KOJE SE PRIMJENJUJU \n" +
                    "BR-AE-1/2/3/9 KATEGORIJI PDV AE ODGOVARA 0 (nula) ILI NEMA KARAKTERISTIKU POREZA (BT-118) U ELEMENTIMA INVOICE LINE I PRICE DETAILS ELEMENTIMA (INVOICE LINE, CREDIT NOTE LINE, PREPAID AMOUNT, ALLOWANCE CHARGES I CHARGES) \n" +
                    "P53-0-1 UKOLIKO NA RAČUNSKOJ STAVCI SUDJELUJE KATEGORIJA PDV AE, PRODAVATELJ ILI PREDSTAVNIK PRODAVATELJA ILI KUPAC TREBAJU IMATI PDV IDENTIFIKACIJSKI BROJ \n" +
                    "P53-0-2 UKOLIKO SE PRIMJENJUJE KATEGORIJA PDV AE NA RAZINI SKUPIĆA POPUSTA, NAKNADE ILI RACUNA MORAJU BITI NAVEDENI PDV IDENTIFIKACIJSKI BROJ PRODAVATELJA I KUPCA ILI PDV IDENTIFIKACIJSKI BROJ PREDSTAVNIKA PRODAVATELJA I KUPCA  \n" +
                    "P53-0-3 KADA SE PRIMJENJUJE KATEGORIJA PDV AE NA RAZINI SKUPIĆA POPUSTA, NAKNADE ILI RACUNA MORAJU BITI NAVEDENI PDV IDENTIFIKACIJSKI BROJ PRODAVATELJA I KUPCA ILI PDV IDENTIFIKACIJSKI BROJ PREDSTAVNIKA PRODAVATELJA I KUPCA \n" +
                    "BR-E-1/4/7 KATEGORIJI PDV E U BT-120 ZA RAČUNSKU STAVKU MORA BITI NAVEDEN NAZIV USLUGE U SKLADU S PROPISOM ili U BT-120 ZA RAČUNSKU STAVKU MORA BITI NAVEDENA OZNAKA PROIZVODA U SKLADU S PROPISIMA RH");

    }
}
