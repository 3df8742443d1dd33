/*
 * Holds the TC rule predicates, static bool tests on an invoice or on one of its parts (invoice
 * line, tax category, party tax scheme, allowance or charge, delivery), each true when the data
 * passes. The XmlRules static constructor scans every static method of the class. Those without a
 * rule attribute that take an InvoiceType or InvoiceLineType, and are not named in the
 * AddMethodRules parts set, join the general invoice list with the message "[MethodName]". A line
 * rule must hold for every line, and an invoice with no lines passes it. Throughout, `?.Any(...)
 * == true` turns a missing collection into false, and categories are matched by comparing cbc:ID
 * with the enum names K and G.
 */
using System;
using System.Linq;
using Validators.UBL.V21.Enums;

namespace Validators.UBL.V21.Rules
{
    /// <summary>
    /// XML validacijska pravila prema UBL XSD shemi.
    /// </summary>
    internal static partial class XmlRules
    {
        /// <summary>
        /// Only a line category that is not K, with a Percent present and equal to 0, triggers the
        /// check; a null Percent never matches. The first operand repeats the trigger of
        /// RULE_2014_89_3_TAX_RULE, so the result always equals that rule's result.
        /// </summary>
        public static bool TC001_KORISTANJE_OBVEZNOG_POREZNOG_IZUUZECA(UblDocuments.V1.OASIS.UBL.v21.InvoiceType inv) =>
            !(inv.InvoiceLine?.Any(l => l.Item?.ClassifiedTaxCategory?.Any(tc =>
                    tc.ID?.Value != KategorijaPdv.K.ToString() &&
                    tc.Percent?.Value == 0m) == true) == true)
            || RULE_2014_89_3_TAX_RULE(inv);

        /// <summary>
        /// Fails only for a K category whose Percent is exactly 0. A K category with no Percent
        /// passes, because null != 0 is true. Examples: K at 0 fails, K at 25 passes, S at 0
        /// passes.
        /// </summary>
        public static bool TC002_NEPOSTOJANJE_POREZNE_KLASIFIKACIJE_ZA_PRENESENO_POREZNO_OPTERECENJE(UblDocuments.V1.OASIS.UBL.v21.TaxCategoryType tc)
            => tc.ID?.Value != KategorijaPdv.K.ToString() || tc.Percent?.Value != 0;

        /// <summary>
        /// If any line has a K category, the invoice needs a CompanyID from the supplier or the tax
        /// representative, and also one from the customer. Missing parties or tax scheme lists
        /// count as having no CompanyID.
        /// </summary>
        public static bool TC003_KORISTANJE_NEPOSTOJECEG_POREZNOG_IZUUZECA(UblDocuments.V1.OASIS.UBL.v21.InvoiceType inv) =>
            !(
                inv.InvoiceLine?.Any(l => l.Item?.ClassifiedTaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.K.ToString()) == true) == true
            )
            || (
                 (inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.Any(ts => ts.CompanyID?.Value != null) == true
                 || inv.TaxRepresentativeParty?.PartyTaxScheme?.Any(ts => ts.CompanyID?.Value != null) == true)
                 && inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(ts => ts.CompanyID?.Value != null) == true
                );

        /// <summary>
        /// Same test as TC002: a K category at 0 percent fails, and anything else passes, including
        /// K with no Percent.
        /// </summary>
        public static bool TC004_NEPOSTOJANJE_POREZNE_KLASIFIKACIJE_ZA_OSLOBODJENJE_OD_PLACANJA_PDV(UblDocuments.V1.OASIS.UBL.v21.TaxCategoryType tc)
            => tc.ID?.Value != KategorijaPdv.K.ToString() || tc.Percent?.Value != 0;

        /// <summary>
        /// A party tax scheme passes only when its CompanyID carries a value; a missing CompanyID
        /// element fails it.
        /// </summary>
        public static bool TC005_PRISUSTVO_IDENTIFIKATORA_SUBJEKTA_U_BILO_KOJOJ_PDV_SHEMI(UblDocuments.V1.OASIS.UBL.v21.PartyTaxSchemeType ts)
            => ts.CompanyID?.Value != null;

        public static bool TC006_NEPRISUSTVO_IDENTIFIKATORA_SUBJEKTA_U_BILO_KOJOJ_PDV_SHEMI(UblDocuments.V1.OASIS.UBL.v21.PartyTaxSchemeType ts)
             => ts.CompanyID?.Value != null;

        public static bool TC007_NEPRISUSTVO_IDENTIFIKATORA_SUBJEKTA_PDV_SHEMI_PREDSTAVNIKA_POREZNIH_OBVEZNIKA(UblDocuments.V1.OASIS.UBL.v21.PartyTaxSchemeType ts)
             => ts.CompanyID?.Value != null;

        /// <summary>
        /// Triggered only by an allowance (ChargeIndicator explicitly false) in category K; a null
        /// ChargeIndicator is not counted. It then needs the same CompanyIDs as TC003: supplier or
        /// representative, plus customer.
        /// </summary>
        public static bool TC008_NEPRISUSTVO_PRAVILA_POREZNOG_TRETMANA_ZA_REVERSE_CHARGE(UblDocuments.V1.OASIS.UBL.v21.InvoiceType inv) =>
            !(inv.AllowanceCharge?.Any(ac => ac.ChargeIndicator?.Value == false && ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.K.ToString()) == true) == true)
            || ((inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.Any(ts => ts.CompanyID?.Value != null) == true
             || inv.TaxRepresentativeParty?.PartyTaxScheme?.Any(ts => ts.CompanyID?.Value != null) == true)
             && inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(ts => ts.CompanyID?.Value != null) == true);

        /// <summary>
        /// Fails one allowance (ChargeIndicator false) that has a K tax category. Charges, and
        /// entries with no indicator, pass.
        /// </summary>
        public static bool TC009_PRISUSTVO_CIJENE_SNIŽENJA_ZA_STAVKE_RACUNA_OSLOBOĐENE_OPOREZIVANJA(UblDocuments.V1.OASIS.UBL.v21.AllowanceChargeType ac)
            => !(ac.ChargeIndicator?.Value == false && ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.K.ToString()) == true);

        public static bool TC010_PRISUSTVO_CIJENE_SNIŽENJA_ZA_DOZVOLU_IZUUZECA_OD_PLACANJA_PDV(UblDocuments.V1.OASIS.UBL.v21.AllowanceChargeType ac)
            => !(ac.ChargeIndicator?.Value == false && ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.K.ToString()) == true);

        public static bool TC011_NEPRISUSTVO_IDENTIFIKATORA_SUBJEKTA_NAPLATE_PDV_SHEMI(UblDocuments.V1.OASIS.UBL.v21.PartyTaxSchemeType ts)
            => ts.CompanyID?.Value != null;

        public static bool TC012_NEPRISUSTVO_IDENTIFIKATORA_SUBJEKTA_NAPLATE_PDV_SHEMI_PREDSTAVNIKA_POREZNIH_OBVEZNIKA(UblDocuments.V1.OASIS.UBL.v21.PartyTaxSchemeType ts)
            => ts.CompanyID?.Value != null;

        public static bool TC013_NEPRISUSTVO_IDENTIFIKATORA_SUBJEKTA_NAPLATE_PDV_SHEMI_PREDSTAVNIKA_POREZNIH_OBVEZNIKA(UblDocuments.V1.OASIS.UBL.v21.PartyTaxSchemeType ts)
            => ts.CompanyID?.Value != null;

        /// <summary>
        /// Unlike TC008, this is triggered by a charge (ChargeIndicator true) in K, and a CompanyID
        /// on any one of supplier, representative or customer is enough.
        /// </summary>
        public static bool TC014_NEPRISUSTVO_IDENTIFIKATORA_SUBJEKTA_U_PDV_SHEMI_ZA_CIJENU_SNIŽENJA_OD_PDV_IZUZECA(UblDocuments.V1.OASIS.UBL.v21.InvoiceType inv) =>
            !(
                inv.AllowanceCharge?.Any(ac => ac.ChargeIndicator?.Value == true && ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.K.ToString()) == true) == true
            )
            || (
                 inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.Any(ts => ts.CompanyID?.Value != null) == true
                 || inv.TaxRepresentativeParty?.PartyTaxScheme?.Any(ts => ts.CompanyID?.Value != null) == true
                 || inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(ts => ts.CompanyID?.Value != null) == true
            );

        /// <summary>
        /// Fails one charge (ChargeIndicator true) in category K; allowances and entries with no
        /// indicator pass.
        /// </summary>
        public static bool TC015_NEPRISUSTVO_CIJENE_SNIŽENJA_ZA_DOZVOLU_IZUUZECA_OD_PDV(UblDocuments.V1.OASIS.UBL.v21.AllowanceChargeType ac)
        => !(ac.ChargeIndicator?.Value == true && ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.K.ToString()) == true);

        public static bool TC016_NEPRISUSTVO_IDENTIFIKATORA_SUBJEKTA_NAPLATE_PDV_SHEMI(UblDocuments.V1.OASIS.UBL.v21.PartyTaxSchemeType ts)
            => ts.CompanyID?.Value != null;

        public static bool TC017_NEPRISUSTVO_IDENTIFIKATORA_SUBJEKTA_NAPLATE_PDV_SHEMI_PREDSTAVNIKA_POREZNIH_OBVEZNIKA(UblDocuments.V1.OASIS.UBL.v21.PartyTaxSchemeType ts)
            => ts.CompanyID?.Value != null;

        public static bool TC018_NEPRISUSTVO_IDENTIFIKATORA_SUBJEKTA_NAPLATE_PDV_SHEMI_PREDSTAVNIKA_POREZNIH_OBVEZNIKA(UblDocuments.V1.OASIS.UBL.v21.PartyTaxSchemeType ts)
            => ts.CompanyID?.Value != null;

        /// <summary>
        /// The &amp;&amp; binds before ||, so this reads: no G line, or (supplier and
        /// representative each have a tax scheme without a CompanyID). A missing representative or
        /// tax scheme list makes the second part false, so an invoice with a G line then fails.
        /// </summary>
        public static bool TC019_NEPRISUSTVO_PRAVILA_POREZNOG_TRETMANA_ZA_OSLOBĐENJE_OD_PDV_ARAČUNA(UblDocuments.V1.OASIS.UBL.v21.InvoiceType inv) =>
            !(inv.InvoiceLine?.Any(l => l.Item?.ClassifiedTaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.G.ToString()) == true) == true)
            || inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.Any(ts => ts.CompanyID?.Value == null) == true
            && inv.TaxRepresentativeParty?.PartyTaxScheme?.Any(ts => ts.CompanyID?.Value == null) == true;

        /// <summary>
        /// The reverse of TC005: a party tax scheme passes only when it has no CompanyID value.
        /// </summary>
        public static bool TC020_NEPRISUSTVO_IDENTIFIKATORA_SUBJEKTA_NAPLATE_PDV_SHEMI(UblDocuments.V1.OASIS.UBL.v21.PartyTaxSchemeType ts)
            => ts.CompanyID?.Value == null;


        public static bool TC021_NEPRISUSTVO_IDENTIFIKATORA_SUBJEKTA_NAPLATE_PDV_SHEMI_PREDSTAVNIKA_POREZNIH_OBVEZNIKA(UblDocuments.V1.OASIS.UBL.v21.PartyTaxSchemeType ts)
            => ts.CompanyID?.Value == null;

        /// <summary>
        /// A K charge needs a CompanyID on all three of supplier, representative and customer, as in
        /// TC024 and TC025.
        /// </summary>
        public static bool TC022_NEPRISUSTVO_PRAVILA_POREZNOG_TRETMANA_ZA_REVERSE_CHARGE(UblDocuments.V1.OASIS.UBL.v21.InvoiceType inv) =>
            !(inv.AllowanceCharge?.Any(ac => (ac.ChargeIndicator?.Value ?? false) && ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.K.ToString()) == true) == true)
            || (inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.Any(ts => ts.CompanyID?.Value != null) == true
                 && inv.TaxRepresentativeParty?.PartyTaxScheme?.Any(ts => ts.CompanyID?.Value != null) == true
                 && inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(ts => ts.CompanyID?.Value != null) == true);

        /// <summary>
        /// `?? false` treats a null ChargeIndicator as no charge, so only an explicit charge in
        /// category K fails.
        /// </summary>
        public static bool TC023_PRISUSTVO_CIJENE_SNIŽENJA_ZA_OSLOBREĐENO_OPOREZIVANJE(UblDocuments.V1.OASIS.UBL.v21.AllowanceChargeType ac)
            => !((ac.ChargeIndicator?.Value ?? false) && ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.K.ToString()) == true);

        /// <summary>
        /// As in TC022, a K charge needs a CompanyID on all three of supplier, representative and
        /// customer; a missing representative fails the rule.
        /// </summary>
        public static bool TC024_NEPRISUSTVO_IDENTIFIKATORA_SUBJEKTA_PDV_SHEMI_ZA_CIJENU_SNIŽENJA_ZA_RVERSE_CHARGE_PRIMECNA_POREZA(UblDocuments.V1.OASIS.UBL.v21.InvoiceType inv) =>
            !(inv.AllowanceCharge?.Any(ac => (ac.ChargeIndicator?.Value ?? false) && ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.K.ToString()) == true) == true)
            || (inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.Any(ts => ts.CompanyID?.Value != null) == true
                     && inv.TaxRepresentativeParty?.PartyTaxScheme?.Any(ts => ts.CompanyID?.Value != null) == true
                     && inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(ts => ts.CompanyID?.Value != null) == true);

        /// <summary>
        /// Same test as TC022 and TC024: any entry whose ChargeIndicator is true and that has a K
        /// category requires a CompanyID from supplier, representative and customer alike.
        /// </summary>
        public static bool TC025_NEPRISUSTVO_PRAVILA_POREZNOG_TRETMANA_ZA_REVERSE_CHARGE_ZA_PRIMJENU_POREZA(UblDocuments.V1.OASIS.UBL.v21.InvoiceType inv) =>
            !(inv.AllowanceCharge?.Any(ac => (ac.ChargeIndicator?.Value ?? false) && ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.K.ToString()) == true) == true)
            || (inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.Any(ts => ts.CompanyID?.Value != null) == true
                     && inv.TaxRepresentativeParty?.PartyTaxScheme?.Any(ts => ts.CompanyID?.Value != null) == true
                     && inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(ts => ts.CompanyID?.Value != null) == true);

        /// <summary>
        /// Fails one explicit charge in category K, as TC023 does.
        /// </summary>
        public static bool TC026_PRISUTVO_CIJENE_SNIŽENJA_ZA_REVERS_CHARGE_POREZA(UblDocuments.V1.OASIS.UBL.v21.AllowanceChargeType ac)
           => !((ac.ChargeIndicator?.Value ?? false) && ac.TaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.K.ToString()) == true);

        public static bool TC027_NEPRISUSTVO_IDENTIFIKATORA_SUBJEKTA_NAPLATE_PDV_SHEMI(UblDocuments.V1.OASIS.UBL.v21.PartyTaxSchemeType ts)
                    => ts.CompanyID?.Value != null;

        public static bool TC028_NEPRISUSTVO_IDENTIFIKATORA_SUBJEKTA_NAPLATE_PDV_SHEMI_PREDSTAVNIKA_POREZNIH_OBVEZNIKA(UblDocuments.V1.OASIS.UBL.v21.PartyTaxSchemeType ts)
            => ts.CompanyID?.Value != null;

        public static bool TC029_NEPRISUSTVO_IDENTIFIKATORA_SUBJEKTA_NAPLATE_PDV_SHEMI_PREDSTAVNIKA_POREZNIH_OBVEZNIKA(UblDocuments.V1.OASIS.UBL.v21.PartyTaxSchemeType ts)
            => ts.CompanyID?.Value != null;

        /// <summary>
        /// Fails when the actual delivery date or its value is missing, or when it equals
        /// DateTime.MinValue.
        /// </summary>
        public static bool TC030_NEPRISUSTVO_DATUMA_ISPORUKE_U_RACUNU(UblDocuments.V1.OASIS.UBL.v21.DeliveryType d) =>
            !(d.ActualDeliveryDate?.Value == null || d.ActualDeliveryDate?.Value == DateTime.MinValue);

        /// <summary>
        /// `All(...) != false` counts a missing party or tax scheme list as having no CompanyID.
        /// The invoice therefore fails when some line has a G category and neither the supplier nor
        /// the representative shows any CompanyID. Example: a G line, a supplier without a
        /// PartyTaxScheme and no representative gives a failure.
        /// </summary>
        public static bool TC032_KORISTANJE_POREZNOG_TRETMANA_ZA_MALIE_IZNOSE(UblDocuments.V1.OASIS.UBL.v21.InvoiceType inv) =>
            !((inv.InvoiceLine?.Any(l => l.Item?.ClassifiedTaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.G.ToString()) == true) == true)
            &&
            (inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.All(ts => ts.CompanyID?.Value == null) != false
            && inv.TaxRepresentativeParty?.PartyTaxScheme?.All(ts => ts.CompanyID?.Value == null) != false));

        /// <summary>
        /// A line rule, so the registry applies it to every invoice line. Each K category of the
        /// line must have Percent exactly 0, and a K category with no Percent fails. A line with no
        /// item or no categories passes through `?? true`.
        /// </summary>
        public static bool TC035_NEPOSTOJECA_POREZNA_KLASIFIKACIJA_U_LINIJI_RACUNA(UblDocuments.V1.OASIS.UBL.v21.InvoiceLineType l)
            => l.Item?.ClassifiedTaxCategory?.All(tc => tc.ID?.Value != KategorijaPdv.K.ToString() || tc.Percent?.Value == 0) ?? true;

        /// <summary>
        /// Opposite to TC002 for a K category: K needs Percent 0 to pass, and K with a null Percent
        /// fails. Non-K categories always pass.
        /// </summary>
        public static bool TC036_NEPOSTOJECA_POREZNA_KLASIFIKACIJA_U_POSTOTCI_U_LINIJI_RACUNA(UblDocuments.V1.OASIS.UBL.v21.TaxCategoryType tc)
            => tc.ID?.Value != KategorijaPdv.K.ToString() || tc.Percent?.Value == 0;

        public static bool TC037_NEPOSTOJECA_POREZNA_KLASIFIKACIJA_U_POSTOTCI_U_RACUNU(UblDocuments.V1.OASIS.UBL.v21.TaxCategoryType tc)
            => tc.ID?.Value != KategorijaPdv.K.ToString() || tc.Percent?.Value == 0;

        /// <summary>
        /// Fails a non-K category whose Percent is exactly 0. A null Percent passes, as does K at
        /// any rate.
        /// </summary>
        public static bool TC038_POSTOJECA_POREZNA_KLASIFIKACIJA_S_POSTOTKOM_NULA_U_PDV_IZUZECU(UblDocuments.V1.OASIS.UBL.v21.TaxCategoryType tc)
            => !(tc.ID?.Value != KategorijaPdv.K.ToString() && tc.Percent?.Value == 0);

        /// <summary>
        /// True only for lines that carry a K category. AddMethodRules lists it in its parts set,
        /// so it is not registered as a rule, and every line without K would fail it.
        /// </summary>
        public static bool TC039_POSTOJANJE_POREZNE_KLASIFIKACIJE_PDV_IZUZECA_U_LINIJI_RACUNA(UblDocuments.V1.OASIS.UBL.v21.InvoiceLineType l)
            => l.Item?.ClassifiedTaxCategory?.Any(tc => tc.ID?.Value == KategorijaPdv.K.ToString()) == true;

        public static bool TC042_PORE_NAKN(UblDocuments.V1.OASIS.UBL.v21.InvoiceType inv) => true;

        public static bool TC043_VRIJED_POREZ(UblDocuments.V1.OASIS.UBL.v21.InvoiceType inv) => true;

        public static bool TC045_PODACI_O_UMANJENJU_OSNOVICE(UblDocuments.V1.OASIS.UBL.v21.InvoiceType inv) => true;
        public static bool TC046_PODACI_O_OSTALIM_DAVANJIMA(UblDocuments.V1.OASIS.UBL.v21.InvoiceType inv) => true;
        public static bool TC047_PODACI_O_DATUMU(UblDocuments.V1.OASIS.UBL.v21.InvoiceType inv) => true;
        public static bool TC048_NACIN_PLACANJA(UblDocuments.V1.OASIS.UBL.v21.InvoiceType inv) => true;
        public static bool TC049_PODACI_O_RACUNU_ZA_PLACANJE(UblDocuments.V1.OASIS.UBL.v21.InvoiceType inv) => true;
        public static bool TC050_PODACI_O_IZRADITELJU(UblDocuments.V1.OASIS.UBL.v21.InvoiceType inv) => true;
        public static bool TC051_IDENTIFIKACIJA_PROCESA(UblDocuments.V1.OASIS.UBL.v21.InvoiceType inv) => true;

        /// <summary>
        /// Fails a K category at exactly 0 percent; K with another rate or with no Percent passes.
        /// </summary>
        public static bool TC056_PORV_POREZNOG_TRETMANA_NOL_U_PDV_IZUZECU_NE(UblDocuments.V1.OASIS.UBL.v21.TaxCategoryType tc)
            => !(tc.ID?.Value == KategorijaPdv.K.ToString() && tc.Percent?.Value == 0);

        public static bool TC057_POREZNI_TRETMAN_NE_BROJ_NA_STOPI_ZA_PDV_IZUZECE(UblDocuments.V1.OASIS.UBL.v21.TaxCategoryType tc)
     => !(tc.ID?.Value == KategorijaPdv.K.ToString() && tc.Percent?.Value == 0);

        public static bool TC058_NEPOSTOJECA_POREZNI_TRETMANI_NAKNADE(UblDocuments.V1.OASIS.UBL.v21.InvoiceType inv) => true;

        public static bool TC060_KODIRANJE_OZNAKA(UblDocuments.V1.OASIS.UBL.v21.InvoiceType inv) => true;
        public static bool XSD_UBL_STRUCT(UblDocuments.V1.OASIS.UBL.v21.InvoiceType inv) => true;
        public static bool XSD_UBL_DATA_TYPE(UblDocuments.V1.OASIS.UBL.v21.InvoiceType inv) => true;
        public static bool TC044_IZNOS_UKUPAN_POREZ(UblDocuments.V1.OASIS.UBL.v21.InvoiceType inv) => true;
        public static bool TC053_VRIJED_CIJENA(UblDocuments.V1.OASIS.UBL.v21.InvoiceType inv) => true;
        public static bool TC054_VRIJED_PDV_1_NEG(UblDocuments.V1.OASIS.UBL.v21.InvoiceType inv) => true;
        public static bool TC055_VRIJED_UM_POREZ(UblDocuments.V1.OASIS.UBL.v21.InvoiceType inv) => true;

        /// <summary>
        /// Fails only when all three hold: a line has a non-K category at 0 percent, neither the
        /// supplier nor the representative has a CompanyID (missing lists count as none), and the
        /// customer has one. Example: an E line at 0, a customer CompanyID and no supplier
        /// CompanyID or representative gives a failure; the same invoice with a supplier CompanyID
        /// passes.
        /// </summary>
        public static bool RULE_2014_89_3_TAX_RULE(UblDocuments.V1.OASIS.UBL.v21.InvoiceType inv) =>
            !(inv.InvoiceLine?.Any(l => l.Item?.ClassifiedTaxCategory?.Any(tc => tc.ID?.Value != KategorijaPdv.K.ToString() && tc.Percent?.Value == 0) == true) == true)
            || !(inv.AccountingSupplierParty?.Party?.PartyTaxScheme?.Any(ts => ts.CompanyID?.Value != null) != true
                 && inv.TaxRepresentativeParty?.PartyTaxScheme?.Any(ts => ts.CompanyID?.Value != null) != true
                 && inv.AccountingCustomerParty?.Party?.PartyTaxScheme?.Any(ts => ts.CompanyID?.Value != null) == true);
    }
}
