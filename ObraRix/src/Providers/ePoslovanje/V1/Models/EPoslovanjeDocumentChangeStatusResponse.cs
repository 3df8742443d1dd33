/*
 * Holds the result of a document status change: the typed reply, an ErrorResponse, a caught
 * Exception, and isResponseException, which starts as false.
 */
using System;

namespace ObraRix.Providers.ePoslovanje.V1.Models
{
    public class EPoslovanjeDocumentChangeStatusResponse
    {
        public DocumentChangeStatusResponse documentChangeStatusResponse { get; set; }
        public ErrorResponse errorResponse { get; set; }
        public Exception exception { get; set; }
        public bool isResponseException { get; set; } = false;
    }
}
