/*
 * Status of one sent invoice: the supplier and invoice IDs, the invoice timestamp, and a list of
 * DocumentStatus entries, each with a code, text, timestamp, note and currency.
 */
using System;
using System.Collections.Generic;

namespace FinaCommunicator.Model.Responses.Send.SentInvoiceStatus
{
    public class B2BOutgoingInvoiceStatus
    {
        public string SupplierID { get; set; }
        public string AdditionalSupplierID { get; set; }
        public string InvoiceID { get; set; }
        public string SupplierInvoiceID { get; set; }
        public DateTime InvoiceTimestamp { get; set; }
        public List<DocumentStatus> DocumentStatus { get; set; } 
    }

    public class DocumentStatus
    {
        public int StatusCode { get; set; }
        public string StatusText { get; set; }
        public DateTime StatusTimestamp { get; set; }
        /// <summary>
        /// By the XmlSerializer convention, when this flag is false StatusTimestamp is left out of
        /// the XML it writes, and when reading, the flag shows whether the element was present.
        /// </summary>
        public bool StatusTimestampSpecified { get; set; }
        public string Note { get; set; }
        public bool PartialAmountSpecified { get; set; }
        public string DocumentCurrencyCode { get; set; }
    }
}
