/*
 * Describes the service's reply bodies as plain settable properties: identifier checks, three
 * error shapes, fiscalization status records with nested messages, mark-paid and reject results,
 * inbox, outbox and process-status rows, and AS4 exchange error items. Several classes add
 * read-only properties that turn raw int codes into enums, falling back to None or Waiting when a
 * code has no member rather than throwing. The mark-paid and reject-without-id results also parse
 * their encodedXml string into a typed tax administration reply through XmlSerializer and
 * XmlHandler, returning null on any failure. These computed properties are rebuilt on every read
 * and store nothing.
 */
using ObraRix.Providers.MeR.V1.Enums;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using ObraRix.Fiskal.F2.V1.Models.eFiskalizacija;
using ObraRix.Common.Handlers;
using ObraRix.Fiskal.F2.V1.Models.eIzvjestavanje;

namespace ObraRix.Providers.MeR.V1.Models
{
    /// <summary>
    /// Carries only whether the checked identifier is registered; a new instance reads false until
    /// a value is set.
    /// </summary>
    public class CheckIdentifierResponse
    {
        public bool isIdentifierRegistered { get; set; }
    }

    /// <summary>
    /// Error body used by the ping, notify-import, send, receive, query and document-process-status
    /// wrappers.
    /// </summary>
    public class ErrorResponse
    {
        public string type { get; set; }
        public string title { get; set; }
        public int status { get; set; }
        public string traceId { get; set; }

        /// <summary>
        /// Maps a field or error name to its list of message strings; it stays null unless the body
        /// fills it, so check before iterating.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> errors { get; set; }
    }

    /// <summary>
    /// Flat error body with a trace id and one message, used by the check-identifier and KPD-search
    /// wrappers.
    /// </summary>
    public class ErrorResponseV2
    {
        public string traceId { get; set; }
        public string message { get; set; }
    }

    /// <summary>
    /// Adds taxAdministrationSpecifics to the ErrorResponseV2 fields; the mark-paid, reject, report
    /// and fiscalization-status wrappers use this shape.
    /// </summary>
    public class ErrorResponseV3
    {
        public string traceId { get; set; }
        public string message { get; set; }
        /// <summary>
        /// Stays null unless the body carries the tax administration's code and description, so
        /// read it with a null check.
        /// </summary>
        public TaxAdministrationSpecifics taxAdministrationSpecifics { get; set; }
    }

    public class TaxAdministrationSpecifics
    {
        public string code { get; set; }
        public string description { get; set; }
    }

    /// <summary>
    /// A received document's fiscalization record, identified by electronicId and sender, with its
    /// list of fiscalization messages.
    /// </summary>
    public class FiscalizationStatusInboxResponse
    {
        public int electronicId { get; set; }
        public string senderIdentifierValue { get; set; }
        public string senderName { get; set; }
        /// <summary>
        /// Raw channel code; ChannelTypeExp gives the enum view and channelTypeDescription the
        /// text.
        /// </summary>
        public int channelType { get; set; }
        public string channelTypeDescription { get; set; }
        public string businessStatusReason { get; set; }
        /// <summary>
        /// Each entry carries its own status, request id, timestamp, encoded XML and error fields;
        /// the list stays null unless the body fills it.
        /// </summary>
        public List<FiscalizationMessage> messages { get; set; }
        /// <summary>
        /// Only a channelType equal to Fiskalizacija's value maps to Fiskalizacija. Every other
        /// value, including codes the enum does not know, maps to eIzvjestavanje, so an unknown
        /// channel cannot be told apart here.
        /// </summary>
        public MerChannelTypeEnum ChannelTypeExp => channelType == (int)MerChannelTypeEnum.Fiskalizacija ? MerChannelTypeEnum.Fiskalizacija : MerChannelTypeEnum.eIzvjestavanje;
        /// <summary>
        /// This nested type is separate from the outbox record's nested FiscalizationMessage; the
        /// fields match, but the two types are different and cannot be assigned to each other.
        /// </summary>
        public class FiscalizationMessage
        {
            public int status { get; set; }
            public string statusDescription { get; set; }
            public string fiscalizationRequestId { get; set; }
            /// <summary>
            /// As a non-nullable DateTime this cannot show an absent date; a new instance holds
            /// DateTime.MinValue.
            /// </summary>
            public DateTime dateOfFiscalization { get; set; }
            /// <summary>
            /// Kept here as a raw string only; unlike MarkPaidResponse, this class has no property
            /// that parses it.
            /// </summary>
            public string encodedXml { get; set; }
            public string errorCode { get; set; }
            public string errorCodeDescription { get; set; }
            public string message { get; set; }
            public int messageType { get; set; }
            public string messageTypeDescription { get; set; }
            /// <summary>
            /// Three-way mapping: the Successful value, the Unsuccessful value, and everything else
            /// becomes Waiting. A status code the enum has no member for is therefore reported as
            /// pending, not failed.
            /// </summary>
            public MerStatusFiskalizacijaEnum StatusExp => status == (int)MerStatusFiskalizacijaEnum.Successful ? MerStatusFiskalizacijaEnum.Successful : status == (int)MerStatusFiskalizacijaEnum.Unsuccessful ? MerStatusFiskalizacijaEnum.Unsuccessful: MerStatusFiskalizacijaEnum.Waiting;
        }
    }

    /// <summary>
    /// Mirror of the inbox record, keyed by recipient instead of sender; ChannelTypeExp and the
    /// message StatusExp follow the same fallbacks.
    /// </summary>
    public class FiscalizationStatusOutboxResponse
    {
        public int electronicId { get; set; }
        public string recipientIdentifierValue { get; set; }
        public string recipientName { get; set; }
        public int channelType { get; set; }
        public string channelTypeDescription { get; set; }
        public string businessStatusReason { get; set; }
        public List<FiscalizationMessage> messages { get; set; }
        /// <summary>
        /// As on the inbox record, any value other than Fiskalizacija's, known or not, reads as
        /// eIzvjestavanje.
        /// </summary>
        public MerChannelTypeEnum ChannelTypeExp => channelType == (int)MerChannelTypeEnum.Fiskalizacija ? MerChannelTypeEnum.Fiskalizacija : MerChannelTypeEnum.eIzvjestavanje;
        public class FiscalizationMessage
        {
            public int status { get; set; }
            public string statusDescription { get; set; }
            public string fiscalizationRequestId { get; set; }
            public DateTime dateOfFiscalization { get; set; }
            public string encodedXml { get; set; }
            public string errorCode { get; set; }
            public string errorCodeDescription { get; set; }
            public string message { get; set; }
            public int messageType { get; set; }
            public string messageTypeDescription { get; set; }
            /// <summary>
            /// Same mapping as the inbox message: any code other than Successful or Unsuccessful
            /// becomes Waiting.
            /// </summary>
            public MerStatusFiskalizacijaEnum StatusExp => status == (int)MerStatusFiskalizacijaEnum.Successful ? MerStatusFiskalizacijaEnum.Successful : status == (int)MerStatusFiskalizacijaEnum.Unsuccessful ? MerStatusFiskalizacijaEnum.Unsuccessful : MerStatusFiskalizacijaEnum.Waiting;
        }
    }

    /// <summary>
    /// Mark-paid result; besides the raw fields it exposes the tax administration reply parsed from
    /// encodedXml.
    /// </summary>
    public class MarkPaidResponse
    {
        public DateTime fiscalizationTimestamp { get; set; }
        public string encodedXml { get; set; }
        public int electronicId { get; set; }
        public string fiscalizationRequestId { get; set; }
        /// <summary>
        /// Parsed on every read. encodedXml is deserialized as an Envelope, and the first element
        /// in its Body is turned into EvidentirajERacunOdgovor by XmlHandler. Any failure, such as
        /// null encodedXml, malformed XML, an empty or null Body.Any, or a mismatched element, is
        /// caught and gives null. Callers should read null as "could not parse", and can read the
        /// raw encodedXml for detail.
        /// </summary>
        public EvidentirajERacunOdgovor evidentirajERacunOdgovor
        {
            get
            {
                try
                {
                    // The serializer targets the envelope type, not the reply type, because the
                    // reply sits inside Body as an untyped element. A new serializer is built on
                    // each read.
                    XmlSerializer serializer = new XmlSerializer(typeof(ObraRix.Fiskal.F2.V1.Models.eFiskalizacija.Envelope));
                    // StringReader throws ArgumentNullException on null encodedXml, which the
                    // catch below turns into null.
                    using (StringReader reader = new StringReader(encodedXml))
                    {
                        var envelope = (ObraRix.Fiskal.F2.V1.Models.eFiskalizacija.Envelope)serializer.Deserialize(reader);
                        // Only Any[0] is read, so any further Body elements are ignored. An empty
                        // array throws IndexOutOfRangeException, which becomes null.
                        return XmlHandler.DeserializeXmlElementIntoObject<EvidentirajERacunOdgovor>(envelope.Body.Any[0]);
                    }
                }
                catch
                {
                    // The exception is discarded, so the cause of a failed parse is not kept.
                    return null;
                }
            }
        }
    }

    /// <summary>
    /// Same as MarkPaidResponse but without electronicId; its parsed reply follows the same steps
    /// and the same null-on-failure rule.
    /// </summary>
    public class MarkPaidWithoutElectronicIdResponse
    {
        public DateTime fiscalizationTimestamp { get; set; }
        public string encodedXml { get; set; }
        public string fiscalizationRequestId { get; set; }
        /// <summary>
        /// Envelope first, then Body.Any[0] as EvidentirajERacunOdgovor; any exception, including
        /// null encodedXml, returns null.
        /// </summary>
        public EvidentirajERacunOdgovor evidentirajERacunOdgovor
        {
            get
            {
                try
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(ObraRix.Fiskal.F2.V1.Models.eFiskalizacija.Envelope));
                    using (StringReader reader = new StringReader(encodedXml))
                    {
                        var envelope = (ObraRix.Fiskal.F2.V1.Models.eFiskalizacija.Envelope)serializer.Deserialize(reader);
                        return XmlHandler.DeserializeXmlElementIntoObject<EvidentirajERacunOdgovor>(envelope.Body.Any[0]);
                    }
                }
                catch
                {
                    return null;
                }
            }
        }
    }


    public class NotifyImportResponse
    {
        /// <summary>
        /// A free-form string, not mapped to an enum.
        /// </summary>
        public string Status { get; set; }
    }

    /// <summary>
    /// Holds a string Value with an accompanying list of message strings.
    /// </summary>
    public class DocumentId
    {
        public string Value { get; set; }
        public List<string> Messages { get; set; }
    }

    public class PingResponse
    {
        /// <summary>
        /// Both are plain strings; no code here interprets Status.
        /// </summary>
        public string Status { get; set; }
        public string Message { get; set; }
    }

    /// <summary>
    /// Each Item carries an error code with its description, short and full detail text, a role
    /// code with its description, a timestamp, the recipient access point and name, and the
    /// document's ElectronicId.
    /// </summary>
    public class QueryAs4ExchangeErrorDetails
    {
        public System.Collections.Generic.List<Item> items { get; set; }
    }
    public class Item
    {
        public string shortErrorDetail { get; set; }
        public int errorCode { get; set; }
        public string errorCodeDescription { get; set; }
        public string errorDetail { get; set; }
        /// <summary>
        /// Raw role code with roleDescription as its text; no enum mapping is done here.
        /// </summary>
        public int role { get; set; }
        public string roleDescription { get; set; }
        public DateTime timestamp { get; set; }
        public string recipientAccessPoint { get; set; }
        public string recipientFriendlyName { get; set; }
        public int ElectronicId { get; set; }
    }

    /// <summary>
    /// One inbox row of document process status: document identity and type, sender, issue, sent
    /// and delivery times, process status, reject reason, fiscalization status and amount.
    /// </summary>
    public class QueryDocumentProcessStatusInboxResponse
    {
        public int ElectronicId { get; set; }
        public string DocumentNr { get; set; }
        public int DocumentTypeId { get; set; }
        public string DocumentTypeName { get; set; }
        public int StatusId { get; set; }
        public string StatusName { get; set; }
        public DateTime IssueDate { get; set; }
        public string SenderBusinessNumber { get; set; }
        public string SenderBusinessUnit { get; set; }
        public string SenderBusinessName { get; set; }
        public DateTime Sent { get; set; }
        /// <summary>
        /// Nullable, unlike Sent, so a missing delivery time reads as null rather than a default
        /// date.
        /// </summary>
        public DateTime? Delivered { get; set; }
        /// <summary>
        /// Nullable, along with the name and the additional status id, so rows without a process
        /// status carry null here.
        /// </summary>
        public int? DocumentProcessStatusId { get; set; }
        public string DocumentProcessStatusName { get; set; }
        public int? AdditionalDokumentStatusId { get; set; }
        public string RejectReason { get; set; }
        /// <summary>
        /// Raw code; InboundFiscalizationStatusExp gives its enum view.
        /// </summary>
        public int? InboundFiscalizationStatus { get; set; }
        public decimal? Amount { get; set; }
        /// <summary>
        /// Maps StatusId to MerStatusEnum only when the enum defines that exact value, and
        /// otherwise returns None. A plain cast would instead produce an enum value with no name.
        /// If the enum's underlying type is not int, IsDefined throws, and the catch also gives
        /// None.
        /// </summary>
        public MerStatusEnum StatusExp
        {
            get
            {
                try
                {
                    if (Enum.IsDefined(typeof(MerStatusEnum), StatusId))
                    {
                        return (MerStatusEnum)Enum.ToObject(typeof(MerStatusEnum), StatusId);
                    }
                    else
                    {
                        return MerStatusEnum.None;
                    }
                }
                catch (Exception)
                {
                    return MerStatusEnum.None;
                }
            }
        }

        /// <summary>
        /// A defined value maps directly. A defined-check on a value that is not a member returns
        /// Waiting. When InboundFiscalizationStatus is null, Enum.IsDefined throws, so the
        /// result is Waiting.
        /// </summary>
        public MerStatusFiskalizacijaEnum InboundFiscalizationStatusExp
        {
            // A non-null int? boxes as a plain int, so IsDefined checks the same value an int
            // property would. Note that the fallback here is Waiting, while StatusExp falls back
            // to None.
            get
            {
                try
                {
                    if (Enum.IsDefined(typeof(MerStatusFiskalizacijaEnum), InboundFiscalizationStatus))
                    {
                        return (MerStatusFiskalizacijaEnum)Enum.ToObject(typeof(MerStatusFiskalizacijaEnum), InboundFiscalizationStatus);
                    }
                    else
                    {
                        return MerStatusFiskalizacijaEnum.Waiting;
                    }
                }
                catch (Exception)
                {
                    return MerStatusFiskalizacijaEnum.Waiting;
                }
            }
        }
    }

    /// <summary>
    /// Outbox counterpart of the inbox process-status row. It is keyed by receiver, adds Created
    /// and Updated times, and holds OutboundFiscalizationStatus; both computed properties use the
    /// same fallbacks.
    /// </summary>
    public class QueryDocumentProcessStatusOutboxResponse
    {
        public int ElectronicId { get; set; }
        public string DocumentNr { get; set; }
        public int DocumentTypeId { get; set; }
        public string DocumentTypeName { get; set; }
        public int StatusId { get; set; }
        public string StatusName { get; set; }
        public DateTime IssueDate { get; set; }
        public string ReceiverBusinessNumber { get; set; }
        public string ReceiverBusinessUnit { get; set; }
        public string ReceiverBusinessName { get; set; }
        public DateTime Created { get; set; }
        public DateTime Updated { get; set; }
        public DateTime Sent { get; set; }
        public DateTime? Delivered { get; set; }
        public int? DocumentProcessStatusId { get; set; }
        public string DocumentProcessStatusName { get; set; }
        public int? AdditionalDokumentStatusId { get; set; }
        public string RejectReason { get; set; }
        public int? OutboundFiscalizationStatus { get; set; }
        public decimal? Amount { get; set; }
        /// <summary>
        /// Defined StatusId values map directly; any other value, or an IsDefined exception, gives
        /// None.
        /// </summary>
        public MerStatusEnum StatusExp
        {
            get
            {
                try
                {
                    if (Enum.IsDefined(typeof(MerStatusEnum), StatusId))
                    {
                        return (MerStatusEnum)Enum.ToObject(typeof(MerStatusEnum), StatusId);
                    }
                    else
                    {
                        return MerStatusEnum.None;
                    }
                }
                catch (Exception)
                {
                    return MerStatusEnum.None;
                }
            }
        }

        /// <summary>
        /// A value that is not a member returns Waiting. A null value makes Enum.IsDefined
        /// throw, which gives Waiting.
        /// </summary>
        public MerStatusFiskalizacijaEnum OutboundFiscalizationStatusExp
        {
            // A non-null int? boxes as a plain int before IsDefined checks it; a mismatched
            // underlying type throws and also yields Waiting.
            get
            {
                try
                {
                    if (Enum.IsDefined(typeof(MerStatusFiskalizacijaEnum), OutboundFiscalizationStatus))
                    {
                        return (MerStatusFiskalizacijaEnum)Enum.ToObject(typeof(MerStatusFiskalizacijaEnum), OutboundFiscalizationStatus);
                    }
                    else
                    {
                        return MerStatusFiskalizacijaEnum.Waiting;
                    }
                }
                catch (Exception)
                {
                    return MerStatusFiskalizacijaEnum.Waiting;
                }
            }
        }
    }

    /// <summary>
    /// One inbox query row with document identity, sender, timestamps, the Imported flag and the
    /// amount.
    /// </summary>
    public class QueryInboxResponse
    {
        public int ElectronicId { get; set; }
        public string DocumentNr { get; set; }
        public int DocumentTypeId { get; set; }
        public string DocumentTypeName { get; set; }
        public int StatusId { get; set; }
        public string StatusName { get; set; }
        public string SenderBusinessNumber { get; set; }
        public string SenderBusinessUnit { get; set; }
        public string SenderBusinessName { get; set; }
        public DateTime Updated { get; set; }
        public DateTime Sent { get; set; }
        /// <summary>
        /// Nullable, so a missing delivery time reads as null while Sent and Updated always hold a
        /// value.
        /// </summary>
        public DateTime? Delivered { get; set; }
        public bool Imported { get; set; }
        public decimal? Amount { get; set; }
        /// <summary>
        /// Same rule as the process-status rows: a defined StatusId maps directly, and anything
        /// else gives None.
        /// </summary>
        public MerStatusEnum StatusExp
        {
            get
            {
                try
                {
                    if (Enum.IsDefined(typeof(MerStatusEnum), StatusId))
                    {
                        return (MerStatusEnum)Enum.ToObject(typeof(MerStatusEnum), StatusId);
                    }
                    else
                    {
                        return MerStatusEnum.None;
                    }
                }
                catch (Exception)
                {
                    return MerStatusEnum.None;
                }
            }
        }
    }

    /// <summary>
    /// One outbox query row with document identity, recipient, created, updated, sent, delivered
    /// and issued times, the Imported flag and the amount.
    /// </summary>
    public class QueryOutboxResponse
    {
        public int ElectronicId { get; set; }
        public string DocumentNr { get; set; }
        public int DocumentTypeId { get; set; }
        public string DocumentTypeName { get; set; }
        public int StatusId { get; set; }
        public string StatusName { get; set; }
        public string RecipientBusinessNumber { get; set; }
        public string RecipientBusinessUnit { get; set; }
        public string RecipientBusinessName { get; set; }
        public DateTime Created { get; set; }
        public DateTime Updated { get; set; }
        public DateTime Sent { get; set; }
        public DateTime? Delivered { get; set; }
        public DateTime Issued { get; set; }
        public bool Imported { get; set; }
        public decimal? Amount { get; set; }
        /// <summary>
        /// A defined StatusId maps directly; an undefined value or a thrown exception gives None.
        /// </summary>
        public MerStatusEnum StatusExp
        {
            get
            {
                try
                {
                    if (Enum.IsDefined(typeof(MerStatusEnum), StatusId))
                    {
                        return (MerStatusEnum)Enum.ToObject(typeof(MerStatusEnum), StatusId);
                    }
                    else
                    {
                        return MerStatusEnum.None;
                    }
                }
                catch (Exception)
                {
                    return MerStatusEnum.None;
                }
            }
        }
    }

    /// <summary>
    /// The received document as one string; no parsing happens in this class.
    /// </summary>
    public class ReceiveResponse
    {
        public string document { get; set; }
    }

    /// <summary>
    /// Unlike RejectWithoutElectronicIdResponse, this carries encodedXml only as a raw string, with
    /// no parsed property.
    /// </summary>
    public class RejectResponse
    {
        public DateTime fiscalizationTimestamp { get; set; }
        public string encodedXml { get; set; }
        public int electronicId { get; set; }
        public string fiscalizationRequestId { get; set; }
    }

    /// <summary>
    /// Reject result without an electronic id, exposing the tax administration reply parsed from
    /// encodedXml.
    /// </summary>
    public class RejectWithoutElectronicIdResponse
    {
        public DateTime fiscalizationTimestamp { get; set; }
        public string encodedXml { get; set; }
        public string fiscalizationRequestId { get; set; }
        /// <summary>
        /// Same parse path as the mark-paid replies, but the Body's first element becomes
        /// EvidentirajOdbijanjeOdgovor. It is rebuilt on every read, and any failure gives null.
        /// </summary>
        public EvidentirajOdbijanjeOdgovor evidentirajOdbijanjeOdgovor
        {
            get
            {
                try
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(ObraRix.Fiskal.F2.V1.Models.eFiskalizacija.Envelope));
                    using (StringReader reader = new StringReader(encodedXml))
                    {
                        var envelope = (ObraRix.Fiskal.F2.V1.Models.eFiskalizacija.Envelope)serializer.Deserialize(reader);
                        // Only the first Body element is used; an empty array throws, and the
                        // catch turns that into null.
                        return XmlHandler.DeserializeXmlElementIntoObject<EvidentirajOdbijanjeOdgovor>(envelope.Body.Any[0]);
                    }
                }
                catch
                {
                    // The exception is dropped, so a null here gives no reason for the failure.
                    return null;
                }
            }
        }
    }

}
