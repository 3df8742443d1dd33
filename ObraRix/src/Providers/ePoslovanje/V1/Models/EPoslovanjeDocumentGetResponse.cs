/*
 * Holds the result of fetching a document: the reply in documentResponse, an ErrorResponse, a
 * caught Exception, and isResponseException, which starts as false.
 */
using System;

namespace ObraRix.Providers.ePoslovanje.V1.Models
{
    public class EPoslovanjeDocumentGetResponse
    {
        public DocumentGetResponse documentResponse { get; set; }
        public ErrorResponse errorResponse { get; set; }
        public Exception exception { get; set; }
        public bool isResponseException { get; set; } = false;
    }
}
