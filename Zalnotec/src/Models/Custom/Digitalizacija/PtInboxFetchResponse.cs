/*
 * Shapes the result of fetching incoming documents: an outer response with a success flag, error
 * messages and a list of inner entries, one per document. Each entry holds identifiers, statuses,
 * partner details, dates, amount and currency, rejection data, the raw response text and a
 * checksum, and can embed a fiscalization status and a signed XML result.
 */
using System;
using System.Collections.Generic;
using ObraRix.Common.Enums;
using ObraRix.Providers.Common;

namespace Zalnotec.Models.Custom.Digitalizacija
{
    public class PtInboxFetchInnerResponse
    {
        public string PtIdentifier { get; set; }
        public UblStatusEnum ublStatus { get; set; }
        public UblProcessStatusEnum UblProcessStatus { get; set; }
        public string InternalDocumentNumber { get; set; }
        public DateTime DocumentDate { get; set; }
        public DateTime? DateDelivered { get; set; }
        public DateTime? DateSent { get; set; }
        public string PartnerOib { get; set; }
        public string PartnerGln { get; set; }
        public string PartnerName { get; set; }
        public UblDocumentTypeEnum DocumentType { get; set; }
        public double Amount { get; set; }
        public string Currency { get; set; }

        public string RejectReason { get; set; }
        public DateTime? RejectTime { get; set; }
        
        public string OriginalResponse { get; set; }
        public string ChecksumMd5 { get; set; }

        public PtFiscalizationStatusResponse fiscalizationStatus { get; set; }
        public PtGetSignedXmlResponse signedXmlObject { get; set; }
    }

    public class PtInboxFetchResponse
    {
        public bool IsSuccess { get; set; }
        
        public List<string> ErrorMessages { get; set; }
        
        /// <summary>
        /// Starts as an empty list, so callers can add or iterate without a null check;
        /// ErrorMessages has no initializer and starts null.
        /// </summary>
        public List<PtInboxFetchInnerResponse> InboxFetchInnerResponses { get; set; } = new List<PtInboxFetchInnerResponse>();
    }
}
