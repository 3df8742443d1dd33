/*
 * Holds the result of a validation call: the reply in validateResponse, an ErrorResponse, a caught
 * Exception, and isResponseException, which starts as false.
 */
using System;

namespace ObraRix.Providers.ePoslovanje.V1.Models
{
    public class EPoslovanjeDocumentValidateResponse
    {
        public DocumentValidateResponse validateResponse { get; set; }
        public ErrorResponse errorResponse { get; set; }
        public Exception exception { get; set; }
        public bool isResponseException { get; set; } = false;
    }
}
