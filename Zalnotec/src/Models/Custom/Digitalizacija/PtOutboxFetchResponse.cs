/*
 * Shapes the result of fetching outgoing documents: an outer response with success flag, error
 * messages and a list of per-document entries holding statuses, dates, rejection reason, raw
 * response, checksum and two embedded status results.
 */
using System;
using System.Collections.Generic;
using ObraRix.Providers.Common;

namespace Zalnotec.Models.Custom.Digitalizacija
{
    public class PtOutboxFetchInnerResponse
    {
        public string PtIdentifier { get; set; }
        public UblStatusEnum ublStatus { get; set; }
        public UblProcessStatusEnum UblProcessStatus { get; set; }

        public DateTime DateCreated { get; set; }
        public DateTime DateUpdated { get; set; }
        /// <summary>
        /// Not nullable, unlike DateDelivered, so an entry without a set send date holds
        /// DateTime.MinValue.
        /// </summary>
        public DateTime DateSent { get; set; }
        public DateTime? DateDelivered { get; set; }

        public string RejectReason { get; set; }
        public string OriginalResponse { get; set; }
        public string ChecksumMd5 { get; set; }

        public PtFiscalizationStatusResponse fiscalizationStatus { get; set; }
        /// <summary>
        /// Reuses the fiscalization status type for e-reporting, so both statuses carry the same
        /// fields.
        /// </summary>
        public PtFiscalizationStatusResponse eReportingStatus { get; set; }
    }

    public class PtOutboxFetchResponse
    {
        public bool IsSuccess { get; set; }
        
        public List<string> ErrorMessages { get; set; }

        public List<PtOutboxFetchInnerResponse> OutboxFetchInnerResponses { get; set; } = new List<PtOutboxFetchInnerResponse>();
    }
}
