/*
 * Result for one invoice inside the send responses: supplier and invoice IDs, the timestamp, and
 * an error code and message.
 */
using System;

namespace FinaCommunicator.Model.Responses.Send
{
    public class Item
    {
        public string SupplierInvoiceID { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        public string InvoiceID { get; set; }
        public DateTime InvoiceTimestamp { get; set; }
    }
}
