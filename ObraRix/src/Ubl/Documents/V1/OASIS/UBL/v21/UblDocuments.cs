// UBL 2.1 document model (hand-written subset: the types and members that ObraRix, Validators and Zalnotec use), for XmlSerializer.
namespace ObraRix.Ubl.Documents.V1.OASIS.UBL.v21 {
  using System.Linq;
  using System.Xml;
  using System.Xml.Serialization;

  /// <summary>XML namespaces of the UBL 2.1 documents and the HR extension.</summary>
  public static class Ns {
    /// <summary>
    /// These are constants because attribute arguments need compile-time values. Editing one
    /// changes the namespace that every type using it writes and expects on read.
    /// </summary>
    public const string Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
    public const string Cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
    public const string Ext = "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2";
    public const string Udt = "urn:oasis:names:specification:ubl:schema:xsd:UnqualifiedDataTypes-2";
    /// <summary>
    /// Sig holds the UBLDocumentSignatures wrapper, and Sac holds its SignatureInformation
    /// children, as UBLDocumentSignaturesType maps them.
    /// </summary>
    public const string Sig = "urn:oasis:names:specification:ubl:schema:xsd:CommonSignatureComponents-2";
    public const string Sac = "urn:oasis:names:specification:ubl:schema:xsd:SignatureAggregateComponents-2";
    /// <summary>
    /// HrExtac is the namespace of HRFISK20Data, the HR tax total types and OutOfScopeOfVATAmount.
    /// </summary>
    public const string HrExtac = "urn:mfin.gov.hr:schema:xsd:HRExtensionAggregateComponents-1";
    public const string Invoice = "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2";
    public const string CreditNote = "urn:oasis:names:specification:ubl:schema:xsd:CreditNote-2";
  }

  // Unqualified data types: a value plus its attributes.
  [XmlType("AmountType", Namespace = Ns.Udt)]
  public class AmountType1 {
    /// <summary>
    /// The value sits in the element text and the metadata in attributes. A null currencyID leaves
    /// the attribute out, and a missing one reads as null.
    /// </summary>
    [XmlAttribute]
    public string currencyID { get; set; }
    /// <summary>
    /// XmlConvert converts the text, so it does not depend on culture. 1234.50 reads as 1234.50m
    /// and is written back with the two places the decimal keeps. Empty text throws on read.
    /// </summary>
    [XmlText()]
    public decimal Value { get; set; }
  }

  /// <summary>
  /// Same shape as the amount: unitCode as an attribute and the decimal quantity as text, so 2.500
  /// keeps its three places through a read and a write.
  /// </summary>
  [XmlType("QuantityType", Namespace = Ns.Udt)]
  public class QuantityType1 {
    [XmlAttribute]
    public string unitCode { get; set; }
    [XmlText()]
    public decimal Value { get; set; }
  }

  /// <summary>
  /// The four scheme attributes are independent strings, and any combination may appear, each one
  /// omitted when null.
  /// </summary>
  [XmlType("IdentifierType", Namespace = Ns.Udt)]
  public class IdentifierType1 {
    [XmlAttribute]
    public string schemeID { get; set; }
    [XmlAttribute]
    public string schemeName { get; set; }
    [XmlAttribute]
    public string schemeAgencyID { get; set; }
    [XmlAttribute]
    public string schemeAgencyName { get; set; }
    /// <summary>
    /// The identifier text stays a string, so leading zeros come through a read and a write
    /// unchanged.
    /// </summary>
    [XmlText()]
    public string Value { get; set; }
  }

  /// <summary>
  /// Code text is kept as a string alongside its list attributes, with no check against any list.
  /// </summary>
  [XmlType("CodeType", Namespace = Ns.Udt)]
  public class CodeType1 {
    [XmlAttribute]
    public string listID { get; set; }
    [XmlAttribute]
    public string listAgencyID { get; set; }
    [XmlAttribute]
    public string listVersionID { get; set; }
    /// <summary>
    /// Written as the attribute name, taken from the property name, with no namespace.
    /// </summary>
    [XmlAttribute]
    public string name { get; set; }
    [XmlText()]
    public string Value { get; set; }
  }

  /// <summary>
  /// Free text with an optional languageID. NameType1, notes, descriptions and the address lines
  /// below all build on it.
  /// </summary>
  [XmlType("TextType", Namespace = Ns.Udt)]
  public class TextType1 {
    [XmlAttribute]
    public string languageID { get; set; }
    [XmlText()]
    public string Value { get; set; }
  }

  [XmlType("DateType", Namespace = Ns.Udt)]
  public class DateType1 {
    /// <summary>
    /// DataType date writes only the calendar date and drops the time of day. On read, the time is
    /// midnight.
    /// </summary>
    [XmlText(DataType = "date")]
    public System.DateTime Value { get; set; }
  }

  [XmlType("TimeType", Namespace = Ns.Udt)]
  public class TimeType1 {
    /// <summary>
    /// DataType time writes only the time of day, and the date part of the DateTime is not written.
    /// </summary>
    [XmlText(DataType = "time")]
    public System.DateTime Value { get; set; }
  }

  [XmlType("IndicatorType", Namespace = Ns.Udt)]
  public class IndicatorType1 {
    /// <summary>
    /// Mapped as xs:boolean: true or false is written, and a read also accepts 1 and 0. Any other
    /// text throws.
    /// </summary>
    [XmlText()]
    public bool Value { get; set; }
  }

  [XmlType("NumericType", Namespace = Ns.Udt)]
  public class NumericType1 {
    /// <summary>
    /// A bare decimal with no attributes, used as the base for PercentType1 and
    /// MultiplierFactorNumericType.
    /// </summary>
    [XmlText()]
    public decimal Value { get; set; }
  }

  [XmlType("BinaryObjectType", Namespace = Ns.Udt)]
  public class BinaryObjectType1 {
    /// <summary>
    /// These attributes describe the binary payload, and each is omitted when null.
    /// </summary>
    [XmlAttribute]
    public string mimeCode { get; set; }
    [XmlAttribute]
    public string filename { get; set; }
    [XmlAttribute]
    public string format { get; set; }
    [XmlAttribute]
    public string encodingCode { get; set; }
    [XmlAttribute]
    public string characterSetCode { get; set; }
    [XmlAttribute]
    public string uri { get; set; }
    /// <summary>
    /// With base64Binary, the bytes are written as base64 text and decoded on read, so the whole
    /// attachment is held in memory as a byte array.
    /// </summary>
    [XmlText(DataType = "base64Binary")]
    public byte[] Value { get; set; }
  }

  // Basic components (cbc).
  [XmlType("AmountType", Namespace = Ns.Cbc)] public class AmountType2 : AmountType1 { }
  /// <summary>
  /// Each cbc subtype only gives its base a type name in the cbc namespace. Properties are declared
  /// with these subtypes directly, so no xsi:type is written, and the attributes and value text
  /// come from the base class.
  /// </summary>
  [XmlType("AllowanceTotalAmountType", Namespace = Ns.Cbc)] public class AllowanceTotalAmountType : AmountType1 { }
  [XmlType("BaseAmountType", Namespace = Ns.Cbc)] public class BaseAmountType : AmountType1 { }
  [XmlType("ChargeTotalAmountType", Namespace = Ns.Cbc)] public class ChargeTotalAmountType : AmountType1 { }
  [XmlType("LineExtensionAmountType", Namespace = Ns.Cbc)] public class LineExtensionAmountType : AmountType1 { }
  [XmlType("PayableAmountType", Namespace = Ns.Cbc)] public class PayableAmountType : AmountType1 { }
  [XmlType("PayableRoundingAmountType", Namespace = Ns.Cbc)] public class PayableRoundingAmountType : AmountType1 { }
  [XmlType("PrepaidAmountType", Namespace = Ns.Cbc)] public class PrepaidAmountType : AmountType1 { }
  [XmlType("PriceAmountType", Namespace = Ns.Cbc)] public class PriceAmountType : AmountType1 { }
  [XmlType("TaxAmountType", Namespace = Ns.Cbc)] public class TaxAmountType : AmountType1 { }
  [XmlType("TaxExclusiveAmountType", Namespace = Ns.Cbc)] public class TaxExclusiveAmountType : AmountType1 { }
  [XmlType("TaxInclusiveAmountType", Namespace = Ns.Cbc)] public class TaxInclusiveAmountType : AmountType1 { }
  [XmlType("TaxableAmountType", Namespace = Ns.Cbc)] public class TaxableAmountType : AmountType1 { }
  /// <summary>
  /// Invoiced, credited and base quantities share the unitCode attribute and the decimal value of
  /// QuantityType1.
  /// </summary>
  [XmlType("InvoicedQuantityType", Namespace = Ns.Cbc)] public class InvoicedQuantityType : QuantityType1 { }
  [XmlType("CreditedQuantityType", Namespace = Ns.Cbc)] public class CreditedQuantityType : QuantityType1 { }
  [XmlType("BaseQuantityType", Namespace = Ns.Cbc)] public class BaseQuantityType : QuantityType1 { }
  /// <summary>
  /// The identifier subtypes all carry the four scheme attributes, so a CompanyID or EndpointID
  /// keeps its schemeID next to the value.
  /// </summary>
  [XmlType("IDType", Namespace = Ns.Cbc)] public class IDType : IdentifierType1 { }
  [XmlType("CompanyIDType", Namespace = Ns.Cbc)] public class CompanyIDType : IdentifierType1 { }
  [XmlType("EndpointIDType", Namespace = Ns.Cbc)] public class EndpointIDType : IdentifierType1 { }
  [XmlType("CustomizationIDType", Namespace = Ns.Cbc)] public class CustomizationIDType : IdentifierType1 { }
  [XmlType("ProfileIDType", Namespace = Ns.Cbc)] public class ProfileIDType : IdentifierType1 { }
  [XmlType("PaymentIDType", Namespace = Ns.Cbc)] public class PaymentIDType : IdentifierType1 { }
  [XmlType("InstructionIDType", Namespace = Ns.Cbc)] public class InstructionIDType : IdentifierType1 { }
  /// <summary>
  /// The code subtypes keep the code as text with listID, listAgencyID, listVersionID and name.
  /// </summary>
  [XmlType("AllowanceChargeReasonCodeType", Namespace = Ns.Cbc)] public class AllowanceChargeReasonCodeType : CodeType1 { }
  [XmlType("DocumentCurrencyCodeType", Namespace = Ns.Cbc)] public class DocumentCurrencyCodeType : CodeType1 { }
  [XmlType("IdentificationCodeType", Namespace = Ns.Cbc)] public class IdentificationCodeType : CodeType1 { }
  [XmlType("InvoiceTypeCodeType", Namespace = Ns.Cbc)] public class InvoiceTypeCodeType : CodeType1 { }
  [XmlType("CreditNoteTypeCodeType", Namespace = Ns.Cbc)] public class CreditNoteTypeCodeType : CodeType1 { }
  [XmlType("ItemClassificationCodeType", Namespace = Ns.Cbc)] public class ItemClassificationCodeType : CodeType1 { }
  [XmlType("PaymentMeansCodeType", Namespace = Ns.Cbc)] public class PaymentMeansCodeType : CodeType1 { }
  [XmlType("TaxExemptionReasonCodeType", Namespace = Ns.Cbc)] public class TaxExemptionReasonCodeType : CodeType1 { }
  [XmlType("IndustryClassificationCodeType", Namespace = Ns.Cbc)] public class IndustryClassificationCodeType : CodeType1 { }
  [XmlType("DocumentTypeCodeType", Namespace = Ns.Cbc)] public class DocumentTypeCodeType : CodeType1 { }
  /// <summary>
  /// NameType1 is the type of each Name element in the aggregates below and in HRTaxCategoryType.
  /// </summary>
  [XmlType("NameType", Namespace = Ns.Cbc)] public class NameType1 : TextType1 { }
  [XmlType("AllowanceChargeReasonType", Namespace = Ns.Cbc)] public class AllowanceChargeReasonType : TextType1 { }
  [XmlType("CityNameType", Namespace = Ns.Cbc)] public class CityNameType : TextType1 { }
  [XmlType("CompanyLegalFormType", Namespace = Ns.Cbc)] public class CompanyLegalFormType : TextType1 { }
  [XmlType("DescriptionType", Namespace = Ns.Cbc)] public class DescriptionType : TextType1 { }
  [XmlType("DocumentDescriptionType", Namespace = Ns.Cbc)] public class DocumentDescriptionType : TextType1 { }
  [XmlType("ElectronicMailType", Namespace = Ns.Cbc)] public class ElectronicMailType : TextType1 { }
  [XmlType("InstructionNoteType", Namespace = Ns.Cbc)] public class InstructionNoteType : TextType1 { }
  [XmlType("LineType", Namespace = Ns.Cbc)] public class LineType : TextType1 { }
  [XmlType("NoteType", Namespace = Ns.Cbc)] public class NoteType : TextType1 { }
  [XmlType("PostalZoneType", Namespace = Ns.Cbc)] public class PostalZoneType : TextType1 { }
  [XmlType("RegistrationNameType", Namespace = Ns.Cbc)] public class RegistrationNameType : TextType1 { }
  [XmlType("StreetNameType", Namespace = Ns.Cbc)] public class StreetNameType : TextType1 { }
  [XmlType("AdditionalStreetNameType", Namespace = Ns.Cbc)] public class AdditionalStreetNameType : TextType1 { }
  [XmlType("TaxExemptionReasonType", Namespace = Ns.Cbc)] public class TaxExemptionReasonType : TextType1 { }
  [XmlType("TelephoneType", Namespace = Ns.Cbc)] public class TelephoneType : TextType1 { }
  /// <summary>
  /// Within this namespace, the simple name ValueType resolves to this XML text type and not to
  /// System.ValueType.
  /// </summary>
  [XmlType("ValueType", Namespace = Ns.Cbc)] public class ValueType : TextType1 { }
  [XmlType("BuyerReferenceType", Namespace = Ns.Cbc)] public class BuyerReferenceType : TextType1 { }
  /// <summary>
  /// The date subtypes inherit the xs:date mapping, so issue, due, tax point, payment due,
  /// delivery, start and end dates lose any time of day.
  /// </summary>
  [XmlType("IssueDateType", Namespace = Ns.Cbc)] public class IssueDateType : DateType1 { }
  [XmlType("DueDateType", Namespace = Ns.Cbc)] public class DueDateType : DateType1 { }
  [XmlType("TaxPointDateType", Namespace = Ns.Cbc)] public class TaxPointDateType : DateType1 { }
  [XmlType("PaymentDueDateType", Namespace = Ns.Cbc)] public class PaymentDueDateType : DateType1 { }
  [XmlType("ActualDeliveryDateType", Namespace = Ns.Cbc)] public class ActualDeliveryDateType : DateType1 { }
  [XmlType("StartDateType", Namespace = Ns.Cbc)] public class StartDateType : DateType1 { }
  [XmlType("EndDateType", Namespace = Ns.Cbc)] public class EndDateType : DateType1 { }
  /// <summary>
  /// IssueTimeType is the only subtype of TimeType1 in this model.
  /// </summary>
  [XmlType("IssueTimeType", Namespace = Ns.Cbc)] public class IssueTimeType : TimeType1 { }
  /// <summary>
  /// Indicators hold xs:boolean text. A property of this type is an object, so an absent element
  /// reads as null, not false.
  /// </summary>
  [XmlType("ChargeIndicatorType", Namespace = Ns.Cbc)] public class ChargeIndicatorType : IndicatorType1 { }
  [XmlType("CopyIndicatorType", Namespace = Ns.Cbc)] public class CopyIndicatorType : IndicatorType1 { }
  [XmlType("MultiplierFactorNumericType", Namespace = Ns.Cbc)] public class MultiplierFactorNumericType : NumericType1 { }
  /// <summary>
  /// PercentType1 is a plain decimal: the number is stored exactly as written, with no scaling in
  /// the model.
  /// </summary>
  [XmlType("PercentType", Namespace = Ns.Cbc)] public class PercentType1 : NumericType1 { }
  /// <summary>
  /// Embedded documents inherit the base64 mapping and the mimeCode and filename attributes.
  /// </summary>
  [XmlType("EmbeddedDocumentBinaryObjectType", Namespace = Ns.Cbc)] public class EmbeddedDocumentBinaryObjectType : BinaryObjectType1 { }
  /// <summary>
  /// This subtype lives in the hrextac namespace, not cbc, and HRMonetaryTotalType uses it.
  /// </summary>
  [XmlType("OutOfScopeOfVATAmountType", Namespace = Ns.HrExtac)] public class OutOfScopeOfVATAmountType : AmountType1 { }

  // Aggregate components (cac) and the HR extension aggregates (hrextac).
  [XmlType("AddressLineType", Namespace = Ns.Cac)]
  public class AddressLineType {
    /// <summary>
    /// This type is in cac, but basic elements live in cbc, so each cbc child names its namespace.
    /// Without that, the element is expected in cac, and a read leaves the property null without
    /// raising an error.
    /// </summary>
    [XmlElement(Namespace = Ns.Cbc)]
    public LineType Line { get; set; }
  }

  /// <summary>
  /// Child elements are written in member order, from StreetName through Country.
  /// </summary>
  [XmlType("AddressType", Namespace = Ns.Cac)]
  public class AddressType {
    [XmlElement(Namespace = Ns.Cbc)]
    public StreetNameType StreetName { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public AdditionalStreetNameType AdditionalStreetName { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public CityNameType CityName { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public PostalZoneType PostalZone { get; set; }
    /// <summary>
    /// AddressLine repeats as sibling elements, each wrapping a single cbc Line.
    /// </summary>
    [XmlElement(Namespace = Ns.Cac)]
    public AddressLineType[] AddressLine { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public CountryType Country { get; set; }
  }

  [XmlType("AllowanceChargeType", Namespace = Ns.Cac)]
  public class AllowanceChargeType {
    /// <summary>
    /// ChargeIndicator is an object, not a bool, so a missing element reads as null rather than
    /// false.
    /// </summary>
    [XmlElement(Namespace = Ns.Cbc)]
    public ChargeIndicatorType ChargeIndicator { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public AllowanceChargeReasonCodeType AllowanceChargeReasonCode { get; set; }
    /// <summary>
    /// Several reasons may repeat as sibling elements, and a null array writes none.
    /// </summary>
    [XmlElement(Namespace = Ns.Cbc)]
    public AllowanceChargeReasonType[] AllowanceChargeReason { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public MultiplierFactorNumericType MultiplierFactorNumeric { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public AmountType2 Amount { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public BaseAmountType BaseAmount { get; set; }
    /// <summary>
    /// An allowance or charge can carry several tax categories, each a full TaxCategoryType.
    /// </summary>
    [XmlElement(Namespace = Ns.Cac)]
    public TaxCategoryType[] TaxCategory { get; set; }
  }

  [XmlType("AttachmentType", Namespace = Ns.Cac)]
  public class AttachmentType {
    /// <summary>
    /// The attachment holds at most one embedded binary object.
    /// </summary>
    [XmlElement(Namespace = Ns.Cbc)]
    public EmbeddedDocumentBinaryObjectType EmbeddedDocumentBinaryObject { get; set; }
  }

  [XmlType("BillingReferenceType", Namespace = Ns.Cac)]
  public class BillingReferenceType {
    /// <summary>
    /// The referenced invoice is a DocumentReferenceType. Both InvoiceType and CreditNoteType use
    /// this same element name through BillingReferenceType.
    /// </summary>
    [XmlElement(Namespace = Ns.Cac)]
    public DocumentReferenceType InvoiceDocumentReference { get; set; }
  }

  [XmlType("BranchType", Namespace = Ns.Cac)]
  public class BranchType {
    /// <summary>
    /// BranchType serves as the financial institution branch of a payee account.
    /// </summary>
    [XmlElement(Namespace = Ns.Cbc)]
    public IDType ID { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public NameType1 Name { get; set; }
  }

  [XmlType("CommodityClassificationType", Namespace = Ns.Cac)]
  public class CommodityClassificationType {
    [XmlElement(Namespace = Ns.Cbc)]
    public ItemClassificationCodeType ItemClassificationCode { get; set; }
  }

  [XmlType("ContactType", Namespace = Ns.Cac)]
  public class ContactType {
    /// <summary>
    /// A contact's four members are each single and optional, and a null member writes no element.
    /// </summary>
    [XmlElement(Namespace = Ns.Cbc)]
    public IDType ID { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public NameType1 Name { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public TelephoneType Telephone { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public ElectronicMailType ElectronicMail { get; set; }
  }

  [XmlType("CountryType", Namespace = Ns.Cac)]
  public class CountryType {
    /// <summary>
    /// The country code stays text with its list attributes. The name is free text.
    /// </summary>
    [XmlElement(Namespace = Ns.Cbc)]
    public IdentificationCodeType IdentificationCode { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public NameType1 Name { get; set; }
  }

  [XmlType("CustomerPartyType", Namespace = Ns.Cac)]
  public class CustomerPartyType {
    /// <summary>
    /// The customer wraps a PartyType plus an AccountingContact. The supplier wrapper calls its
    /// contact SellerContact, so code that reaches both through IInvoiceOrCreditNote must use
    /// different names.
    /// </summary>
    [XmlElement(Namespace = Ns.Cac)]
    public PartyType Party { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public ContactType AccountingContact { get; set; }
  }

  [XmlType("DeliveryType", Namespace = Ns.Cac)]
  public class DeliveryType {
    [XmlElement(Namespace = Ns.Cbc)]
    public ActualDeliveryDateType ActualDeliveryDate { get; set; }
    /// <summary>
    /// LocationType1 maps the cac LocationType and holds an ID and an AddressType.
    /// </summary>
    [XmlElement(Namespace = Ns.Cac)]
    public LocationType1 DeliveryLocation { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public PartyType DeliveryParty { get; set; }
  }

  [XmlType("DocumentReferenceType", Namespace = Ns.Cac)]
  public class DocumentReferenceType {
    /// <summary>
    /// This same type is used for billing, despatch, contract and additional references, and only
    /// the element name tells them apart. Members a reference does not carry stay null.
    /// </summary>
    [XmlElement(Namespace = Ns.Cbc)]
    public IDType ID { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public IssueDateType IssueDate { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public DocumentTypeCodeType DocumentTypeCode { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public DocumentDescriptionType[] DocumentDescription { get; set; }
    /// <summary>
    /// At most one attachment per reference.
    /// </summary>
    [XmlElement(Namespace = Ns.Cac)]
    public AttachmentType Attachment { get; set; }
  }

  [XmlType("FinancialAccountType", Namespace = Ns.Cac)]
  public class FinancialAccountType {
    [XmlElement(Namespace = Ns.Cbc)]
    public IDType ID { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public NameType1 Name { get; set; }
    /// <summary>
    /// The account's branch reuses BranchType, with its own ID and Name.
    /// </summary>
    [XmlElement(Namespace = Ns.Cac)]
    public BranchType FinancialInstitutionBranch { get; set; }
  }

  [XmlType("ItemIdentificationType", Namespace = Ns.Cac)]
  public class ItemIdentificationType {
    [XmlElement(Namespace = Ns.Cbc)]
    public IDType ID { get; set; }
  }

  [XmlType("ItemPropertyType", Namespace = Ns.Cac)]
  public class ItemPropertyType {
    [XmlElement(Namespace = Ns.Cbc)]
    public NameType1 Name { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public ValueType Value { get; set; }
  }

  [XmlType("ItemType", Namespace = Ns.Cac)]
  public class ItemType {
    /// <summary>
    /// Description repeats, but Name is single.
    /// </summary>
    [XmlElement(Namespace = Ns.Cbc)]
    public DescriptionType[] Description { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public NameType1 Name { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public ItemIdentificationType SellersItemIdentification { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public ItemIdentificationType StandardItemIdentification { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public CommodityClassificationType[] CommodityClassification { get; set; }
    /// <summary>
    /// ClassifiedTaxCategory reuses TaxCategoryType, the same type used by tax subtotals and
    /// allowances.
    /// </summary>
    [XmlElement(Namespace = Ns.Cac)]
    public TaxCategoryType[] ClassifiedTaxCategory { get; set; }
    /// <summary>
    /// Additional properties repeat as name and value pairs of free text.
    /// </summary>
    [XmlElement(Namespace = Ns.Cac)]
    public ItemPropertyType[] AdditionalItemProperty { get; set; }
  }

  [XmlType("LocationType", Namespace = Ns.Cac)]
  public class LocationType1 {
    [XmlElement(Namespace = Ns.Cbc)]
    public IDType ID { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public AddressType Address { get; set; }
  }

  [XmlType("MonetaryTotalType", Namespace = Ns.Cac)]
  public class MonetaryTotalType {
    /// <summary>
    /// Each total is a separate nullable object, so a missing element reads as null, which differs
    /// from a stated amount of 0.
    /// </summary>
    [XmlElement(Namespace = Ns.Cbc)]
    public LineExtensionAmountType LineExtensionAmount { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public TaxExclusiveAmountType TaxExclusiveAmount { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public TaxInclusiveAmountType TaxInclusiveAmount { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public AllowanceTotalAmountType AllowanceTotalAmount { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public ChargeTotalAmountType ChargeTotalAmount { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public PrepaidAmountType PrepaidAmount { get; set; }
    /// <summary>
    /// PayableRoundingAmount and PrepaidAmount are written only when set, like every other total
    /// here.
    /// </summary>
    [XmlElement(Namespace = Ns.Cbc)]
    public PayableRoundingAmountType PayableRoundingAmount { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public PayableAmountType PayableAmount { get; set; }
  }

  [XmlType("OrderReferenceType", Namespace = Ns.Cac)]
  public class OrderReferenceType {
    [XmlElement(Namespace = Ns.Cbc)]
    public IDType ID { get; set; }
  }

  [XmlType("PartyIdentificationType", Namespace = Ns.Cac)]
  public class PartyIdentificationType {
    /// <summary>
    /// The party identification wraps a single cbc ID with its scheme attributes.
    /// </summary>
    [XmlElement(Namespace = Ns.Cbc)]
    public IDType ID { get; set; }
  }

  [XmlType("PartyLegalEntityType", Namespace = Ns.Cac)]
  public class PartyLegalEntityType {
    [XmlElement(Namespace = Ns.Cbc)]
    public RegistrationNameType RegistrationName { get; set; }
    /// <summary>
    /// CompanyID here and in PartyTaxSchemeType is an IdentifierType1, so it keeps schemeID.
    /// </summary>
    [XmlElement(Namespace = Ns.Cbc)]
    public CompanyIDType CompanyID { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public CompanyLegalFormType CompanyLegalForm { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public AddressType RegistrationAddress { get; set; }
  }

  [XmlType("PartyNameType", Namespace = Ns.Cac)]
  public class PartyNameType {
    [XmlElement(Namespace = Ns.Cbc)]
    public NameType1 Name { get; set; }
  }

  [XmlType("PartyTaxSchemeType", Namespace = Ns.Cac)]
  public class PartyTaxSchemeType {
    [XmlElement(Namespace = Ns.Cbc)]
    public RegistrationNameType RegistrationName { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public CompanyIDType CompanyID { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public TaxSchemeType TaxScheme { get; set; }
  }

  [XmlType("PartyType", Namespace = Ns.Cac)]
  public class PartyType {
    /// <summary>
    /// EndpointID and IndustryClassificationCode are single. Identification, names, tax schemes,
    /// legal entities and persons repeat.
    /// </summary>
    [XmlElement(Namespace = Ns.Cbc)]
    public EndpointIDType EndpointID { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public IndustryClassificationCodeType IndustryClassificationCode { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public PartyIdentificationType[] PartyIdentification { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public PartyNameType[] PartyName { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public AddressType PostalAddress { get; set; }
    /// <summary>
    /// Because PartyTaxScheme and PartyLegalEntity are arrays, a party can state several
    /// registrations.
    /// </summary>
    [XmlElement(Namespace = Ns.Cac)]
    public PartyTaxSchemeType[] PartyTaxScheme { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public PartyLegalEntityType[] PartyLegalEntity { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public ContactType Contact { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public PersonType[] Person { get; set; }
  }

  [XmlType("PaymentMeansType", Namespace = Ns.Cac)]
  public class PaymentMeansType {
    [XmlElement(Namespace = Ns.Cbc)]
    public PaymentMeansCodeType PaymentMeansCode { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public PaymentDueDateType PaymentDueDate { get; set; }
    /// <summary>
    /// InstructionID is single, while InstructionNote and PaymentID repeat.
    /// </summary>
    [XmlElement(Namespace = Ns.Cbc)]
    public InstructionIDType InstructionID { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public InstructionNoteType[] InstructionNote { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public PaymentIDType[] PaymentID { get; set; }
    /// <summary>
    /// The payee account carries its own ID, Name and branch.
    /// </summary>
    [XmlElement(Namespace = Ns.Cac)]
    public FinancialAccountType PayeeFinancialAccount { get; set; }
  }

  [XmlType("PaymentTermsType", Namespace = Ns.Cac)]
  public class PaymentTermsType {
    /// <summary>
    /// Payment terms hold only repeated free-text notes.
    /// </summary>
    [XmlElement(Namespace = Ns.Cbc)]
    public NoteType[] Note { get; set; }
  }

  [XmlType("PeriodType", Namespace = Ns.Cac)]
  public class PeriodType {
    /// <summary>
    /// Start and end dates both map to xs:date, and a period may state either, both or neither.
    /// </summary>
    [XmlElement(Namespace = Ns.Cbc)]
    public StartDateType StartDate { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public EndDateType EndDate { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public DescriptionType[] Description { get; set; }
  }

  [XmlType("PersonType", Namespace = Ns.Cac)]
  public class PersonType {
    [XmlElement(Namespace = Ns.Cbc)]
    public IDType ID { get; set; }
  }

  [XmlType("PriceType", Namespace = Ns.Cac)]
  public class PriceType {
    /// <summary>
    /// The price amount and base quantity are kept as given, with no division of one by the other
    /// in the model.
    /// </summary>
    [XmlElement(Namespace = Ns.Cbc)]
    public PriceAmountType PriceAmount { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public BaseQuantityType BaseQuantity { get; set; }
  }

  [XmlType("SupplierPartyType", Namespace = Ns.Cac)]
  public class SupplierPartyType {
    [XmlElement(Namespace = Ns.Cac)]
    public PartyType Party { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public ContactType SellerContact { get; set; }
  }

  [XmlType("TaxCategoryType", Namespace = Ns.Cac)]
  public class TaxCategoryType {
    [XmlElement(Namespace = Ns.Cbc)]
    public IDType ID { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public NameType1 Name { get; set; }
    /// <summary>
    /// Percent is a bare decimal, and the exemption reason code and texts sit alongside it.
    /// </summary>
    [XmlElement(Namespace = Ns.Cbc)]
    public PercentType1 Percent { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public TaxExemptionReasonCodeType TaxExemptionReasonCode { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public TaxExemptionReasonType[] TaxExemptionReason { get; set; }
    /// <summary>
    /// TaxScheme wraps a single cbc ID.
    /// </summary>
    [XmlElement(Namespace = Ns.Cac)]
    public TaxSchemeType TaxScheme { get; set; }
  }

  [XmlType("TaxSchemeType", Namespace = Ns.Cac)]
  public class TaxSchemeType {
    [XmlElement(Namespace = Ns.Cbc)]
    public IDType ID { get; set; }
  }

  [XmlType("TaxSubtotalType", Namespace = Ns.Cac)]
  public class TaxSubtotalType {
    /// <summary>
    /// There is one subtotal per tax category: the taxable base, the tax amount and the category.
    /// </summary>
    [XmlElement(Namespace = Ns.Cbc)]
    public TaxableAmountType TaxableAmount { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public TaxAmountType TaxAmount { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public TaxCategoryType TaxCategory { get; set; }
  }

  [XmlType("TaxTotalType", Namespace = Ns.Cac)]
  public class TaxTotalType {
    /// <summary>
    /// TaxTotal holds the overall amount plus repeated TaxSubtotal elements. The document and each
    /// line carry TaxTotal as an array.
    /// </summary>
    [XmlElement(Namespace = Ns.Cbc)]
    public TaxAmountType TaxAmount { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public TaxSubtotalType[] TaxSubtotal { get; set; }
  }

  [XmlType("InvoiceLineType", Namespace = Ns.Cac)]
  public class InvoiceLineType {
    /// <summary>
    /// Same members in the same order as CreditNoteLineType, except the quantity element, which is
    /// InvoicedQuantity here and CreditedQuantity there.
    /// </summary>
    [XmlElement(Namespace = Ns.Cbc)]
    public IDType ID { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public NoteType[] Note { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public InvoicedQuantityType InvoicedQuantity { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public LineExtensionAmountType LineExtensionAmount { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public PeriodType[] InvoicePeriod { get; set; }
    /// <summary>
    /// Line-level allowances and charges reuse the document-level AllowanceChargeType.
    /// </summary>
    [XmlElement(Namespace = Ns.Cac)]
    public AllowanceChargeType[] AllowanceCharge { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public TaxTotalType[] TaxTotal { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public ItemType Item { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public PriceType Price { get; set; }
  }

  [XmlType("CreditNoteLineType", Namespace = Ns.Cac)]
  public class CreditNoteLineType {
    [XmlElement(Namespace = Ns.Cbc)]
    public IDType ID { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public NoteType[] Note { get; set; }
    /// <summary>
    /// CreditedQuantity takes the place of InvoicedQuantity and has the same unitCode and decimal
    /// value.
    /// </summary>
    [XmlElement(Namespace = Ns.Cbc)]
    public CreditedQuantityType CreditedQuantity { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public LineExtensionAmountType LineExtensionAmount { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public PeriodType[] InvoicePeriod { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public AllowanceChargeType[] AllowanceCharge { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public TaxTotalType[] TaxTotal { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public ItemType Item { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public PriceType Price { get; set; }
  }

  [XmlType("HRTaxTotalType", Namespace = Ns.HrExtac)]
  public class HRTaxTotalType {
    /// <summary>
    /// Mirrors TaxTotalType. The amounts keep their cbc names and namespace, while the subtotal,
    /// category and scheme elements are HR-prefixed in hrextac.
    /// </summary>
    [XmlElement(Namespace = Ns.Cbc)]
    public TaxAmountType TaxAmount { get; set; }
    [XmlElement(Namespace = Ns.HrExtac)]
    public HRTaxSubtotalType[] HRTaxSubtotal { get; set; }
  }

  [XmlType("HRTaxSubtotalType", Namespace = Ns.HrExtac)]
  public class HRTaxSubtotalType {
    [XmlElement(Namespace = Ns.Cbc)]
    public TaxableAmountType TaxableAmount { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public TaxAmountType TaxAmount { get; set; }
    /// <summary>
    /// Each HR subtotal holds a single HRTaxCategory.
    /// </summary>
    [XmlElement(Namespace = Ns.HrExtac)]
    public HRTaxCategoryType HRTaxCategory { get; set; }
  }

  [XmlType("HRTaxCategoryType", Namespace = Ns.HrExtac)]
  public class HRTaxCategoryType {
    /// <summary>
    /// Repeats the TaxCategoryType members, with HRTaxScheme in place of TaxScheme.
    /// </summary>
    [XmlElement(Namespace = Ns.Cbc)]
    public IDType ID { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public NameType1 Name { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public PercentType1 Percent { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public TaxExemptionReasonCodeType TaxExemptionReasonCode { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public TaxExemptionReasonType[] TaxExemptionReason { get; set; }
    [XmlElement(Namespace = Ns.HrExtac)]
    public HRTaxSchemeType HRTaxScheme { get; set; }
  }

  [XmlType("HRTaxSchemeType", Namespace = Ns.HrExtac)]
  public class HRTaxSchemeType {
    [XmlElement(Namespace = Ns.Cbc)]
    public IDType ID { get; set; }
  }

  [XmlType("HRMonetaryTotalType", Namespace = Ns.HrExtac)]
  public class HRMonetaryTotalType {
    /// <summary>
    /// The namespaces are mixed here: TaxExclusiveAmount is in cbc and OutOfScopeOfVATAmount is in
    /// hrextac.
    /// </summary>
    [XmlElement(Namespace = Ns.Cbc)]
    public TaxExclusiveAmountType TaxExclusiveAmount { get; set; }
    [XmlElement(Namespace = Ns.HrExtac)]
    public OutOfScopeOfVATAmountType OutOfScopeOfVATAmount { get; set; }
  }

  // Extensions (ext): the HR fiscal data or the signature block.
  [XmlType(Namespace = Ns.Ext)]
  public class UBLExtensionType {
    /// <summary>
    /// Each extension has one content element, which holds one item.
    /// </summary>
    [XmlElement(Namespace = Ns.Ext)]
    public ExtensionContentType ExtensionContent { get; set; }
  }

  [XmlType(Namespace = Ns.Ext)]
  public class ExtensionContentType {
    /// <summary>
    /// The two XmlElement attributes form a choice. On write, the runtime type of Item picks the
    /// element name and namespace, and on read, the element name picks the type. Any other type
    /// makes serialization throw an InvalidOperationException, and a null Item writes no child.
    /// </summary>
    [XmlElement("HRFISK20Data", typeof(HRFISK20DataType), Namespace = Ns.HrExtac)]
    [XmlElement("UBLDocumentSignatures", typeof(UBLDocumentSignaturesType), Namespace = Ns.Sig)]
    public object Item { get; set; }
  }

  [XmlType(Namespace = Ns.Sig)]
  public class UBLDocumentSignaturesType {
    /// <summary>
    /// Only sac:SignatureInformation children are captured, as raw XmlElement nodes, so the
    /// signature XML passes through without being mapped onto classes.
    /// </summary>
    [XmlAnyElement("SignatureInformation", Namespace = Ns.Sac)]
    public XmlElement[] SignatureInformation { get; set; }
  }

  /// <summary>The members an invoice and a credit note share, for rules written once for both.</summary>
  public interface IInvoiceOrCreditNote {
    /// <summary>
    /// The interface is getter-only, and both document classes satisfy it with their read-write
    /// properties, so shared code sees these parts without knowing which root was read.
    /// </summary>
    AllowanceChargeType[] AllowanceCharge { get; }
    SupplierPartyType AccountingSupplierParty { get; }
    CustomerPartyType AccountingCustomerParty { get; }
    /// <summary>
    /// TaxRepresentativeParty is a bare PartyType, unlike the supplier and customer wrappers.
    /// </summary>
    PartyType TaxRepresentativeParty { get; }
  }

  /// <summary>
  /// The root is Invoice in the Invoice namespace. Deserialize rejects any other root name or
  /// namespace with an InvalidOperationException, so a credit note needs a serializer for
  /// CreditNoteType.
  /// </summary>
  [XmlType(Namespace = Ns.Invoice)]
  [XmlRoot("Invoice", Namespace = Ns.Invoice, IsNullable = false)]
  public class InvoiceType : IInvoiceOrCreditNote {
    /// <summary>
    /// Computed on each access and never serialized. It walks UBLExtensions and returns the first
    /// content item that is an HRFISK20DataType. A null UBLExtensions returns null through ?., and
    /// OfType skips signature blocks and null items. With a signature extension first and HR data
    /// second, the second is returned, and with no match the result is null.
    /// </summary>
    [XmlIgnore]
    public HRFISK20DataType HRFISK20Data => UBLExtensions?.Select(e => e.ExtensionContent?.Item).OfType<HRFISK20DataType>().FirstOrDefault();
    /// <summary>
    /// Written as a UBLExtensions wrapper holding one UBLExtension element per item. Because
    /// IsNullable is false, a null item is not written as nil.
    /// </summary>
    [XmlArray(Namespace = Ns.Ext), XmlArrayItem("UBLExtension", IsNullable = false)]
    public UBLExtensionType[] UBLExtensions { get; set; }
    /// <summary>
    /// Elements follow member order, so moving a property moves its element in the written
    /// document.
    /// </summary>
    [XmlElement(Namespace = Ns.Cbc)]
    public CustomizationIDType CustomizationID { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public ProfileIDType ProfileID { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public IDType ID { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public CopyIndicatorType CopyIndicator { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public IssueDateType IssueDate { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public IssueTimeType IssueTime { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public DueDateType DueDate { get; set; }
    /// <summary>
    /// Here InvoiceTypeCode, Note and TaxPointDate come in that order, but CreditNoteType puts
    /// TaxPointDate before its type code and Note.
    /// </summary>
    [XmlElement(Namespace = Ns.Cbc)]
    public InvoiceTypeCodeType InvoiceTypeCode { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public NoteType[] Note { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public TaxPointDateType TaxPointDate { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public DocumentCurrencyCodeType DocumentCurrencyCode { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public BuyerReferenceType BuyerReference { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public PeriodType[] InvoicePeriod { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public OrderReferenceType OrderReference { get; set; }
    /// <summary>
    /// The reference arrays all use DocumentReferenceType, and which array holds a reference
    /// decides its element name.
    /// </summary>
    [XmlElement(Namespace = Ns.Cac)]
    public BillingReferenceType[] BillingReference { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public DocumentReferenceType[] DespatchDocumentReference { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public DocumentReferenceType[] ContractDocumentReference { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public DocumentReferenceType[] AdditionalDocumentReference { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public SupplierPartyType AccountingSupplierParty { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public CustomerPartyType AccountingCustomerParty { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public PartyType TaxRepresentativeParty { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public DeliveryType[] Delivery { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public PaymentMeansType[] PaymentMeans { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public PaymentTermsType[] PaymentTerms { get; set; }
    /// <summary>
    /// Document-level allowances and charges, which IInvoiceOrCreditNote exposes for both document
    /// kinds.
    /// </summary>
    [XmlElement(Namespace = Ns.Cac)]
    public AllowanceChargeType[] AllowanceCharge { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public TaxTotalType[] TaxTotal { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public MonetaryTotalType LegalMonetaryTotal { get; set; }
    /// <summary>
    /// The lines are a flat list of InvoiceLine elements, and a null array writes none.
    /// </summary>
    [XmlElement(Namespace = Ns.Cac)]
    public InvoiceLineType[] InvoiceLine { get; set; }
  }

  [XmlType(Namespace = Ns.CreditNote)]
  [XmlRoot("CreditNote", Namespace = Ns.CreditNote, IsNullable = false)]
  public class CreditNoteType : IInvoiceOrCreditNote {
    /// <summary>
    /// Same lookup as the invoice: the first HRFISK20DataType among the extension items, or null.
    /// </summary>
    [XmlIgnore]
    public HRFISK20DataType HRFISK20Data => UBLExtensions?.Select(e => e.ExtensionContent?.Item).OfType<HRFISK20DataType>().FirstOrDefault();
    [XmlArray(Namespace = Ns.Ext), XmlArrayItem("UBLExtension", IsNullable = false)]
    public UBLExtensionType[] UBLExtensions { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public CustomizationIDType CustomizationID { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public ProfileIDType ProfileID { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public IDType ID { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public CopyIndicatorType CopyIndicator { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public IssueDateType IssueDate { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public IssueTimeType IssueTime { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public DueDateType DueDate { get; set; }
    /// <summary>
    /// TaxPointDate comes before CreditNoteTypeCode and Note, the reverse of the order in
    /// InvoiceType.
    /// </summary>
    [XmlElement(Namespace = Ns.Cbc)]
    public TaxPointDateType TaxPointDate { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public CreditNoteTypeCodeType CreditNoteTypeCode { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public NoteType[] Note { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public DocumentCurrencyCodeType DocumentCurrencyCode { get; set; }
    [XmlElement(Namespace = Ns.Cbc)]
    public BuyerReferenceType BuyerReference { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public PeriodType[] InvoicePeriod { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public OrderReferenceType OrderReference { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public BillingReferenceType[] BillingReference { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public DocumentReferenceType[] DespatchDocumentReference { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public DocumentReferenceType[] ContractDocumentReference { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public DocumentReferenceType[] AdditionalDocumentReference { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public SupplierPartyType AccountingSupplierParty { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public CustomerPartyType AccountingCustomerParty { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public PartyType TaxRepresentativeParty { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public DeliveryType[] Delivery { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public PaymentMeansType[] PaymentMeans { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public PaymentTermsType[] PaymentTerms { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public AllowanceChargeType[] AllowanceCharge { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public TaxTotalType[] TaxTotal { get; set; }
    [XmlElement(Namespace = Ns.Cac)]
    public MonetaryTotalType LegalMonetaryTotal { get; set; }
    /// <summary>
    /// Credit note lines use CreditNoteLineType, whose quantity element is CreditedQuantity.
    /// </summary>
    [XmlElement(Namespace = Ns.Cac)]
    public CreditNoteLineType[] CreditNoteLine { get; set; }
  }

  // HR extension members and code lists that the Validators rules read.
  public partial class HRFISK20DataType {
    /// <summary>
    /// A plain string in the hrextac namespace, in the same text form as the constants in
    /// HRFISK20InvoiceTypeCodeContentCode.
    /// </summary>
    [XmlElement(Namespace = Ns.HrExtac)]
    public string HRInvoiceTypeCode { get; set; }

    // A code the rules read as text even when the element is absent (then "").
    [XmlElement(Namespace = Ns.HrExtac)]
    public int? NaslovKategorija { get; set; }
    /// <summary>
    /// XmlSerializer calls this before writing. With no value, the element is left out rather than
    /// written as nil. On read, a missing element leaves null, and the text 12 becomes the int 12.
    /// </summary>
    public bool ShouldSerializeNaslovKategorija() => NaslovKategorija.HasValue;
  }

  public static class HRFISK20InvoiceTypeCodeContentCode {
    /// <summary>
    /// The constant's value is the same as its name.
    /// </summary>
    public const string T_HEADER = "T_HEADER";
  }

  public static class HRFISK20NaslovKategorijaTypeContentCode {
    /// <summary>
    /// The codes are strings. An int NaslovKategorija of 12 formats as "12" and so matches _12, and
    /// the text 012 in the XML also reads as 12.
    /// </summary>
    public const string _11 = "11";
    public const string _12 = "12";
    public const string _20 = "20";
  }
}
