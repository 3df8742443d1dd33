/*
 * Request body for a status change: an int status, the change time, a note, and a partial payment
 * amount that may stay null.
 */
using System;

namespace ObraRix.Providers.ePoslovanje.V1.Models.Internal
{
    internal class BodyRequestPostDocumentStatusChange
    {
        public int status { get; set; }
        public DateTime changedOn { get; set; }
        public string note { get; set; }
        public decimal? partialPaymentAmount {get;set;}
    }
}
