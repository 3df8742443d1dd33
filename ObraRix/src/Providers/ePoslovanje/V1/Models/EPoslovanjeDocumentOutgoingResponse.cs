/*
 * Holds the result of listing outgoing documents: a list of DocumentOutgoingResponse, an
 * ErrorResponse, a caught Exception, and isResponseException, which starts as false.
 */
using System;
using System.Collections.Generic;

namespace ObraRix.Providers.ePoslovanje.V1.Models
{
    public class EPoslovanjeDocumentOutgoingResponse
    {
        public List<DocumentOutgoingResponse> documentOutgoingResponse { get; set; }
        public ErrorResponse errorResponse { get; set; }
        public Exception exception { get; set; }
        public bool isResponseException { get; set; } = false;
    }
}
