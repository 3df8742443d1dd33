/*
 * Describes one e-reporting request on a document: its type, when it was created and completed,
 * whether it succeeded with any error, and its payment or rejection details.
 */
using System;

namespace ObraRix.Providers.ePoslovanje.V1.Models
{
    public class EReportingRequest
    {
        public int type { get; set; }
        public string description { get; set; }
        public DateTime createdOn { get; set; }
        public bool success { get; set; }
        public string errorCode { get; set; }
        public string errorDescription { get; set; }
        public DateTime completedOn { get; set; }
        public string referenceId { get; set; }
        /// <summary>
        /// paymentDate and rejectionDate are strings, while createdOn and completedOn are DateTime;
        /// type, paymentType and rejectionType are raw ints.
        /// </summary>
        public string paymentDate { get; set; }
        public double paidAmount { get; set; }
        public int paymentType { get; set; }
        public string rejectionDate { get; set; }
        public int rejectionType { get; set; }
        public string rejectionReason { get; set; }
    }
}
