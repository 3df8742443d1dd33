/*
 * Describes the state of one document, with the same fields as the incoming and outgoing list
 * entries.
 */
using System;
using System.Collections.Generic;

namespace ObraRix.Providers.ePoslovanje.V1.Models
{
    public class DocumentStatusResponse
    {
        public int id { get; set; }
        public DateTime insertedOn { get; set; }
        public DateTime modifiedOn { get; set; }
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
        /// status is kept as an int; the e-reporting requests for the document come with it in
        /// eReportingRequests.
        /// </summary>
        public int status { get; set; }
        public List<StatusHistory> statusHistory { get; set; }
        public List<EReportingRequest> eReportingRequests { get; set; }
    }
}
