/*
 * Holds the result of listing incoming documents: a list of DocumentIncomingResponse, an
 * ErrorResponse, a caught Exception, and isResponseException, which starts as false.
 */
using System;
using System.Collections.Generic;

namespace ObraRix.Providers.ePoslovanje.V1.Models
{
    public class EPoslovanjeDocumentIncomingResponse
    {
        public List<DocumentIncomingResponse> documentIncomingResponse { get; set; }
        public ErrorResponse errorResponse { get; set; }
        public Exception exception { get; set; }
        public bool isResponseException { get; set; } = false;
    }
}
