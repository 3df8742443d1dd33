/*
 * Describes one incoming document, with the same fields as DocumentOutgoingResponse and
 * DocumentStatusResponse: ids, timestamps, issue date, amount, currency, party details, status and
 * two history lists.
 */
using System;
using System.Collections.Generic;

namespace ObraRix.Providers.ePoslovanje.V1.Models
{
    public class DocumentIncomingResponse
    {
        public int id { get; set; }
        public DateTime insertedOn { get; set; }
        public DateTime modifiedOn { get; set; }
        /// <summary>
        /// documentId is a string and is separate from the int id above.
        /// </summary>
        public string documentId { get; set; }
        public string documentType { get; set; }
        public DateTime issuedOn { get; set; }
        public double amount { get; set; }
        public string currency { get; set; }
        public string supplierPartyName { get; set; }
        public string supplierPartyVATId { get; set; }
        public string supplierPartyBusinessUnit { get; set; }
        public string supplierPartyGLN { get; set; }
        public string customerPartyName { get; set; }
        public string customerPartyVATId { get; set; }
        public string customerPartyBusinessUnit { get; set; }
        public string customerPartyGLN { get; set; }
        /// <summary>
        /// status is a raw int, unlike DocumentChangeStatusResponse.status, which is typed as
        /// ePoslovanjeStatus.
        /// </summary>
        public int status { get; set; }
        public List<StatusHistory> statusHistory { get; set; }
        public List<EReportingRequest> eReportingRequests { get; set; }
    }
}
