/*
 * Plain data holders for one outgoing invoice. RacunZaSlanje groups a header, sender, receiver,
 * totals and optional PET and PPMV parts, plus lists of lines, taxes, attachments, contacts and
 * linked documents. RacunZaSlanjeGrid is a separate flat row that carries a nullable status. None
 * of the classes has logic. Every member is an auto-property with public get and set, except one
 * public field, so the code that fills them alone decides whether the values agree. Most row types
 * repeat SkladisteOznaka, DokumentOznaka and DokumentBroj from the header, and many names join
 * element names with underscores, as the HRFISK20Data prefixes echo the XML type of that name.
 */
using System;
using System.Collections.Generic;

namespace ObraRix.Ubl.Evvaren.V1.Models.eRacun
{
    /// <summary>
    /// Every member starts as null, lists included, so a reader must tell a part that was never set
    /// apart from an empty list. Header, sender, receiver and total are single objects, while
    /// lines, taxes, attachments, contacts and linked documents are lists.
    /// </summary>
    public class RacunZaSlanje
    {
        public RacunZaSlanjeZaglavlje zaglavlje { get; set; } = null;
        public RacunZaSlanjeZaglavljePet zaglavljePet { get; set; } = null;
        public RacunZaSlanjeSender posiljatelj { get; set; } = null;
        public RacunZaSlanjeReceiver primatelj { get; set; } = null;
        /// <summary>
        /// A list, so one receiver can have several e-mail rows; nothing here removes duplicates.
        /// </summary>
        public List<RacunZaSlanjeReceiverKontakti> primateljKontakti { get; set; } = null;
        public RacunZaSlanjeTotal total { get; set; } = null;
        public List<RacunZaSlanjePrilog> prilozi { get; set; } = null;
        public List<RacunZaSlanjePorez> porezi { get; set; } = null;
        /// <summary>
        /// The PET and PPMV tax parts are single objects next to the general porezi list, and
        /// nothing here stops all three from being set together.
        /// </summary>
        public RacunZaSlanjePorezPet porezPet { get; set; } = null;
        public RacunZaSlanjePorezPpmv porezPpmv { get; set; } = null;
        /// <summary>
        /// Each line can carry its own classification lists and a PET line object, so the whole
        /// graph can nest three levels deep under this list.
        /// </summary>
        public List<RacunZaSlanjeStavke> stavke { get; set; } = null;
        public List<RacunZaSlanjeVezniDokument> vezniDokumenti { get; set; } = null;
    }
    /// <summary>
    /// Stands alone with no reference to the RacunZaSlanje parts. It repeats the header's three
    /// document fields and its Racun, StornoRacun, Avans, StornoAvans, KonacniRacun and Odobrenje
    /// strings as flat values.
    /// </summary>
    public class RacunZaSlanjeGrid
    {
        /// <summary>
        /// Non-nullable, so a row built without a date holds DateTime.MinValue rather than null.
        /// </summary>
        public DateTime Datum { get; set; }
        public string Partner { get; set; }
        public string OIB { get; set; }
        public string SkladisteOznaka { get; set; }
        public string SkladisteNaziv { get; set; }
        public string DokumentNaziv { get; set; }
        public string DokumentOznaka { get; set; }
        public string DokumentBroj { get; set; }
        public string Racun { get; set; }
        public string StornoRacun { get; set; }
        public string Avans { get; set; }
        public string StornoAvans { get; set; }
        public string KonacniRacun { get; set; }
        public string Odobrenje { get; set; }
        public string Rezident { get; set; }
        public string PartnerOznaka { get; set; }
        public string ERacunUplatnica { get; set; }
        public bool IsCheckedExp { get; set; } = false;
        /// <summary>
        /// Three states: null for a new row with no result yet, then true or false, and
        /// StatusMessage also starts as null.
        /// </summary>
        public bool? Status { get; set; } = null;
        public string StatusMessage { get; set; } = null;
    }
    /// <summary>
    /// One tax subtotal row with an allowance or charge attached. Amounts are decimal and default
    /// to 0, so an unset amount cannot be told apart from a real zero.
    /// </summary>
    public class RacunZaSlanjePorez
    {
        public string SkladisteOznaka { get; set; }
        public string DokumentOznaka { get; set; }
        public string DokumentBroj { get; set; }
        /// <summary>
        /// The TaxTotal_TaxSubtotal_ prefix here differs from the TaxSubtotal_ prefix in
        /// RacunZaSlanjePorezPet, so code that maps by name must treat the two types separately.
        /// </summary>
        public decimal TaxTotal_TaxSubtotal_TaxableAmount { get; set; }
        public decimal TaxTotal_TaxSubtotal_TaxAmount { get; set; }
        public string TaxTotal_TaxSubtotal_TaxCategory_ID { get; set; }
        public decimal TaxTotal_TaxSubtotal_TaxCategory_Percent { get; set; }
        public string TaxTotal_TaxSubtotal_TaxCategory_TaxExemptionReason { get; set; }
        public string TaxTotal_TaxSubtotal_TaxCategory_TaxScheme_ID { get; set; }
        public string HRFISK20Data_HRTaxSubtotal_HRTaxCategory_Name { get; set; }
        public string AllowanceCharge_AllowanceChargeReasonCode { get; set; }
        public string AllowanceCharge_AllowanceChargeReason { get; set; }
        public decimal AllowanceCharge_Amount { get; set; }
    }
    /// <summary>
    /// The only tax row type with its own currencyID string; the other tax rows carry no currency.
    /// </summary>
    public class RacunZaSlanjePorezPet
    {
        public string SkladisteOznaka { get; set; }
        public string DokumentOznaka { get; set; }
        public string DokumentBroj { get; set; }
        public decimal TaxSubtotal_TaxableAmount { get; set; }
        public string TaxSubtotal_currencyID { get; set; }
        public decimal TaxSubtotal_TaxAmount { get; set; }
        public string TaxSubtotal_TaxCategory_ID { get; set; }
        public decimal TaxSubtotal_TaxCategory_Percent { get; set; }
        public string TaxSubtotal_TaxCategory_TaxExemptionReason { get; set; }
        public string TaxSubtotal_TaxCategory_TaxScheme_ID { get; set; }
        /// <summary>
        /// Carries both an HR category name and an HR category ID, while RacunZaSlanjePorez carries
        /// only the name.
        /// </summary>
        public string HRTaxSubtotal_HRTaxCategory_Name { get; set; }
        public string HRTaxSubtotal_HRTaxCategory_ID { get; set; }
    }
    /// <summary>
    /// Holds two parallel sets of figures, the standard TaxTotal subtotal and the HRFISK20Data
    /// HRTaxTotal subtotal, plus one allowance or charge with its own tax category; nothing here
    /// keeps the two sets equal.
    /// </summary>
    public class RacunZaSlanjePorezPpmv
    {
        public string SkladisteOznaka { get; set; }
        public string DokumentOznaka { get; set; }
        public string DokumentBroj { get; set; }
        public decimal TaxTotal_TaxSubtotal_TaxableAmount { get; set; }
        public decimal TaxTotal_TaxSubtotal_TaxAmount { get; set; }
        public string TaxTotal_TaxSubtotal_TaxCategory_ID { get; set; }
        public decimal TaxTotal_TaxSubtotal_TaxCategory_Percent { get; set; }
        public string TaxTotal_TaxSubtotal_TaxCategory_TaxExemptionReason { get; set; }
        public string TaxTotal_TaxSubtotal_TaxCategory_TaxScheme_ID { get; set; }
        public decimal HRFISK20Data_HRTaxTotal_HRTaxSubtotal_TaxableAmount { get; set; }
        public decimal HRFISK20Data_HRTaxTotal_HRTaxSubtotal_TaxAmount { get; set; }
        public string HRFISK20Data_HRTaxTotal_HRTaxSubtotal_HRTaxCategory_ID { get; set; }
        public string HRFISK20Data_HRTaxTotal_HRTaxSubtotal_HRTaxCategory_Name { get; set; }
        public decimal HRFISK20Data_HRTaxTotal_HRTaxSubtotal_HRTaxCategory_Percent { get; set; }
        public string HRFISK20Data_HRTaxTotal_HRTaxSubtotal_HRTaxCategory_HRTaxScheme_ID { get; set; }
        public decimal HRFISK20Data_HRLegalMonetaryTotal_OutOfScopeOfVATAmount { get; set; }
        /// <summary>
        /// Nullable, so null means no allowance or charge was given, separate from true and false.
        /// </summary>
        public bool? AllowanceCharge_ChargeIndicator { get; set; } = null;
        public string AllowanceCharge_AllowanceChargeReason { get; set; }
        public decimal AllowanceCharge_Amount { get; set; }
        public string AllowanceCharge_TaxCategory_ID { get; set; }
        public string AllowanceCharge_TaxCategory_Name { get; set; }
        public decimal AllowanceCharge_TaxCategory_Percent { get; set; }
        public string AllowanceCharge_TaxCategory_TaxExemptionReason { get; set; }
        public string AllowanceCharge_TaxCategory_TaxScheme_ID { get; set; }
        public string PPKGRU { get; set; }
    }
    /// <summary>
    /// One attached file per row, with the same three document fields plus DokumentGodina. ID is an
    /// int and is 0 when not set.
    /// </summary>
    public class RacunZaSlanjePrilog
    {
        public int ID { get; set; }
        public string SkladisteOznaka { get; set; }
        public string DokumentOznaka { get; set; }
        public string DokumentBroj { get; set; }
        public string DokumentGodina { get; set; }
        public string DatotekaNaziv { get; set; }
        public string DatotekaEkstenzija { get; set; }
        /// <summary>
        /// The file's bytes as Base64 text, which needs four characters for every three bytes; for
        /// example a 3000-byte file becomes a 4000-character string held in memory.
        /// </summary>
        public string DatotekaBase64 { get; set; }
        public string DatotekaTip { get; set; }
        public string DatotekaMIMEType { get; set; }
    }
    /// <summary>
    /// Receiver address and tax data as flat strings. PartnerOznaka is the only member without the
    /// AccountingCustomerParty_Party_ prefix.
    /// </summary>
    public class RacunZaSlanjeReceiver
    {
        public string PartnerOznaka { get; set; }
        public string AccountingCustomerParty_Party_EndpointID { get; set; }
        public string AccountingCustomerParty_Party_PostalAddress_StreetName { get; set; }
        public string AccountingCustomerParty_Party_PostalAddress_CityName { get; set; }
        public string AccountingCustomerParty_Party_PostalAddress_PostalZone { get; set; }
        public string AccountingCustomerParty_Party_PostalAddress_Country_IdentificationCode { get; set; }
        public string AccountingCustomerParty_Party_PartyTaxScheme_CompanyID { get; set; }
        public string AccountingCustomerParty_Party_PartyTaxScheme_TaxScheme_ID { get; set; }
        public string AccountingCustomerParty_Party_PartyLegalEntity_RegistrationName { get; set; }
        public string AccountingCustomerParty_Party_PostalAddress_AddressLine_Line { get; set; }
    }
    /// <summary>
    /// Partner appears as a string on each contact row, so contacts are not nested under a receiver
    /// object.
    /// </summary>
    public class RacunZaSlanjeReceiverKontakti
    {
        public string Partner { get; set; }
        public string AccountingCustomerParty_AccountingContact_ElectronicMail { get; set; }
    }
    /// <summary>
    /// Supplier data as flat strings. All of them are null until set, and none is checked here.
    /// </summary>
    public class RacunZaSlanjeSender
    {
        public string AccountingSupplierParty_Party_EndpointID { get; set; }
        public string AccountingSupplierParty_Party_PartyIdentification_ID { get; set; }
        public string AccountingSupplierParty_Party_PartyName_Name { get; set; }
        public string AccountingSupplierParty_Party_PostalAddress_StreetName { get; set; }
        public string AccountingSupplierParty_Party_PostalAddress_CityName { get; set; }
        public string AccountingSupplierParty_Party_PostalAddress_PostalZone { get; set; }
        public string AccountingSupplierParty_Party_PostalAddress_AddressLine_Line { get; set; }
        public string AccountingSupplierParty_Party_PostalAddress_Country_IdentificationCode { get; set; }
        public string AccountingSupplierParty_Party_PartyTaxScheme_CompanyID { get; set; }
        public string AccountingSupplierParty_Party_PartyTaxScheme_TaxScheme_ID { get; set; }
        public string AccountingSupplierParty_Party_PartyLegalEntity_RegistrationName { get; set; }
        public string AccountingSupplierParty_Party_PartyLegalEntity_CompanyID { get; set; }
        public string AccountingSupplierParty_Party_PartyLegalEntity_CompanyLegalForm { get; set; }
        public string AccountingSupplierParty_Party_Contact_ElectronicMail { get; set; }
        /// <summary>
        /// A plain string, while the HRObracunPDVPoNaplatiType XML element of the same name derives
        /// from TextType1.
        /// </summary>
        public string HRObracunPDVPoNaplati { get; set; }
    }
    /// <summary>
    /// One invoice line. StavkaBroj and all decimals default to 0, so a line built without a
    /// quantity or price reads as zero.
    /// </summary>
    public class RacunZaSlanjeStavke
    {
        public string SkladisteOznaka { get; set; }
        public string DokumentOznaka { get; set; }
        public string DokumentBroj { get; set; }
        public int StavkaBroj { get; set; }
        public decimal InvoiceLine_InvoicedQuantity { get; set; }
        public string InvoiceLine_unitCode { get; set; }
        public decimal InvoiceLine_LineExtensionAmount { get; set; }
        public string InvoiceLine_Item_Name { get; set; }
        public string InvoiceLine_Item_ClassifiedTaxCategory_ID { get; set; }
        public string InvoiceLine_Item_ClassifiedTaxCategory_Name { get; set; }
        public decimal InvoiceLine_Item_ClassifiedTaxCategory_Percent { get; set; }
        public string InvoiceLine_Item_ClassifiedTaxCategory_TaxScheme_ID { get; set; }
        public decimal InvoiceLine_Price_BaseQuantity { get; set; }
        public decimal InvoiceLine_Price_PriceAmount { get; set; }
        public string ArtikalTip { get; set; }
        public string ArtikalOznaka { get; set; }
        public decimal PET { get; set; }
        /// <summary>
        /// Here the charge indicator is a string, while RacunZaSlanjePorezPpmv holds its indicator
        /// as bool?, so moving a value between them needs a conversion.
        /// </summary>
        public string InvoiceLine_AllowanceCharge_ChargeIndicator { get; set; }
        public string InvoiceLine_AllowanceCharge_AllowanceChargeReason { get; set; }
        public string InvoiceLine_AllowanceCharge_AllowanceChargeReasonCode { get; set; }
        public decimal InvoiceLine_AllowanceCharge_MultiplierFactorNumeric { get; set; }
        public decimal InvoiceLine_AllowanceCharge_Amount { get; set; }
        public decimal InvoiceLine_AllowanceCharge_BaseAmount { get; set; }
        public string InvoiceLine_SellersItemIdentification_ID { get; set; }
        public string InvoiceLine_StandardItemIdentification_SchemeID { get; set; }
        public string InvoiceLine_StandardItemIdentification_ID { get; set; }
        public string InvoiceLine_Item_ClassifiedTaxCategory_TaxExemptionReason { get; set; }
        /// <summary>
        /// Both the classification list and PetStavka start as null, so a line without them has
        /// null here rather than an empty list.
        /// </summary>
        public List<RacunZaSlanjeStavkeKpd> KpdOznake { get; set; } = null;
        public RacunZaSlanjeStavkePet PetStavka { get; set; } = null;
        /// <summary>
        /// Declared as a public field, not a property. Reflection through GetProperties, and
        /// anything built on it, does not list it alongside the other members.
        /// </summary>
        public List<RacunZaSlanjeStavkeKpdPet> KpdPetOznake = null;
    }
    /// <summary>
    /// Same four members as RacunZaSlanjeStavkeKpdPet, but the two types are distinct and cannot be
    /// assigned to each other.
    /// </summary>
    public class RacunZaSlanjeStavkeKpd
    {
        public string ArtikalOznaka { get; set; }
        public string ArtikalTip { get; set; }
        public string InvoiceLine_Item_CommodityClassification_ItemClassificationCode { get; set; }
        public string InvoiceLine_Item_CommodityClassification_listID { get; set; }
    }
    public class RacunZaSlanjeStavkeKpdPet
    {
        public string ArtikalOznaka { get; set; }
        public string ArtikalTip { get; set; }
        public string InvoiceLine_Item_CommodityClassification_ItemClassificationCode { get; set; }
        public string InvoiceLine_Item_CommodityClassification_listID { get; set; }
    }
    /// <summary>
    /// A second line shape used through RacunZaSlanjeStavke.PetStavka. It adds
    /// InvoiceLine_Price_unitCode and has no allowance, item identification or classification
    /// members.
    /// </summary>
    public class RacunZaSlanjeStavkePet
    {
        public string SkladisteOznaka { get; set; }
        public string DokumentOznaka { get; set; }
        public string DokumentBroj { get; set; }
        public int StavkaBroj { get; set; }
        public decimal InvoiceLine_InvoicedQuantity { get; set; }
        public string InvoiceLine_unitCode { get; set; }
        public decimal InvoiceLine_LineExtensionAmount { get; set; }
        public string InvoiceLine_Item_Name { get; set; }
        public string InvoiceLine_Item_ClassifiedTaxCategory_ID { get; set; }
        public string InvoiceLine_Item_ClassifiedTaxCategory_Name { get; set; }
        public decimal InvoiceLine_Item_ClassifiedTaxCategory_Percent { get; set; }
        public string InvoiceLine_Item_ClassifiedTaxCategory_TaxScheme_ID { get; set; }
        public string InvoiceLine_Item_ClassifiedTaxCategory_TaxExemptionReason { get; set; }
        public decimal InvoiceLine_Price_PriceAmount { get; set; }
        public decimal InvoiceLine_Price_BaseQuantity { get; set; }
        public string InvoiceLine_Price_unitCode { get; set; }
    }
    /// <summary>
    /// Stores the document totals as given. Nothing here computes them or checks them against each
    /// other or against the line and tax rows.
    /// </summary>
    public class RacunZaSlanjeTotal
    {
        public string SkladisteOznaka { get; set; }
        public string DokumentOznaka { get; set; }
        public string DokumentBroj { get; set; }
        public decimal LegalMonetaryTotal_LineExtensionAmount { get; set; }
        public decimal LegalMonetaryTotal_AllowanceTotalAmount { get; set; }
        public decimal LegalMonetaryTotal_ChargeTotalAmount { get; set; }
        public decimal LegalMonetaryTotal_TaxExclusiveAmount { get; set; }
        public decimal TaxTotal_TaxAmount { get; set; }
        public decimal LegalMonetaryTotal_TaxInclusiveAmount { get; set; }
        public decimal LegalMonetaryTotal_PrepaidAmount { get; set; }
        public decimal LegalMonetaryTotal_PayableRoundingAmount { get; set; }
        public decimal LegalMonetaryTotal_PayableAmount { get; set; }
        /// <summary>
        /// These two HRFISK20Data amounts sit beside the standard LegalMonetaryTotal amounts, and
        /// both default to 0 when not set.
        /// </summary>
        public decimal HRFISK20Data_HRLegalMonetaryTotal_TaxExclusiveAmount { get; set; }
        public decimal HRFISK20Data_HRLegalMonetaryTotal_OutOfScopeOfVATAmount { get; set; }
    }
    /// <summary>
    /// A reference to an earlier document. A single invoice can hold several of these through the
    /// vezniDokumenti list.
    /// </summary>
    public class RacunZaSlanjeVezniDokument
    {
        public string SkladisteOznaka { get; set; }
        public string DokumentOznaka { get; set; }
        public string DokumentBroj { get; set; }
        public string BillingReferenceInvoiceDocumentReferenceID { get; set; }
        /// <summary>
        /// Nullable, so a reference without a known issue date stays null instead of
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? BillingReferenceInvoiceDocumentReferenceIssueDate { get; set; } = null;
        public string BillingReferenceInvoiceDocumentReferenceDocumentDescription { get; set; }
    }
    /// <summary>
    /// Invoice header. The first region holds the document's working fields, and the second holds
    /// values named after invoice elements.
    /// </summary>
    public class RacunZaSlanjeZaglavlje
    {
        #region Radni podatci
        public string SkladisteOznaka { get; set; }
        public string DokumentOznaka { get; set; }
        public string DokumentBroj { get; set; }
        public string VrstaRacuna { get; set; }
        public string Racun { get; set; }
        public string StornoRacun { get; set; }
        public string Avans { get; set; }
        public string StornoAvans { get; set; }
        public string KonacniRacun { get; set; }
        public string Odobrenje { get; set; }
        #endregion
        #region UBL elementi
        public string ProfileID { get; set; }
        public string ID { get; set; }
        /// <summary>
        /// IssueDate, IssueTime, DueDate, TaxPointDate and Delivery_ActualDeliveryDate are
        /// non-nullable DateTime. An unset value is DateTime.MinValue, never null, and IssueTime
        /// uses the full DateTime type as well.
        /// </summary>
        public DateTime IssueDate { get; set; }
        public DateTime IssueTime { get; set; }
        public DateTime DueDate { get; set; }
        public string InvoiceTypeCode { get; set; }
        public string Note { get; set; }
        public DateTime TaxPointDate { get; set; }
        public string DocumentCurrencyCode { get; set; }
        public string ContractDocumentReference_ID { get; set; }
        public string OrderReference_ID { get; set; }
        public string DespatchDocumentReference_ID { get; set; }
        public DateTime Delivery_ActualDeliveryDate { get; set; }
        public string PaymentMeans_PaymentMeansCode { get; set; }
        public string PaymentMeans_InstructionID { get; set; }
        public string PaymentMeans_InstructionNote { get; set; }
        public string PaymentMeans_PaymentID { get; set; }
        public string PaymentMeans_PayeeFinancialAccount_ID { get; set; }
        public string AccountingSupplierParty_SellerContact_ID { get; set; }
        public string AccountingSupplierParty_SellerContact_Name { get; set; }
        public string AccountingCustomerParty_Party_PartyIdentification_ID { get; set; }
        public string BillingReferenceInvoiceDocumentReferenceID { get; set; }
        /// <summary>
        /// A plain int that defaults to 0, while CopyIndicator and OslobodjenPDV_Indikator are int?
        /// and start as null, so only those two can record that no value was given.
        /// </summary>
        public int PET_Indikator { get; set; }
        public int? CopyIndicator { get; set; } = null;
        public int? OslobodjenPDV_Indikator { get; set; } = null;
        public string PPMV { get; set; }
        public string Delivery_DeliveryLocation_ID { get; set; }
        public string Delivery_DeliveryLocation_ID_SchemeID { get; set; }
        public string Delivery_DeliveryLocation_ID_schemeAgencyName { get; set; }
        public string Delivery_DeliveryLocation_Address_StreetName { get; set; }
        public string Delivery_DeliveryLocation_Address_CityName { get; set; }
        public string Delivery_DeliveryLocation_Address_PostalZone { get; set; }
        public string Delivery_DeliveryParty_PartyName_Name { get; set; }
        #endregion
    }
    /// <summary>
    /// Header-level HR tax subtotal for the PET part, with the same three document fields as the
    /// other row types and its own currencyID.
    /// </summary>
    public class RacunZaSlanjeZaglavljePet
    {
        public string SkladisteOznaka { get; set; }
        public string DokumentOznaka { get; set; }
        public string DokumentBroj { get; set; }
        public decimal HRTaxSubtotal_TaxableAmount { get; set; }
        public string HRTaxSubtotal_currencyID { get; set; }
        public decimal HRTaxSubtotal_TaxAmount { get; set; }
        public string HRTaxSubtotal_HRTaxCategory_ID { get; set; }
        public string HRTaxSubtotal_HRTaxCategory_Name { get; set; }
        public decimal HRTaxSubtotal_HRTaxCategory_Percent { get; set; }
        public string HRTaxSubtotal_HRTaxCategory_HRTaxScheme_ID { get; set; }
        public string HRTaxSubtotal_HRTaxCategory_TaxExemptionReason { get; set; }
    }
}
