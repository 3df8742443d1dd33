/*
 * Bundles a list of inbox document process status rows with an ErrorResponse error body, an
 * Exception, and an isResponseException flag starting false.
 */
using System;
using System.Collections.Generic;

namespace ObraRix.Providers.MeR.V1.Models
{
    public class MerQueryDocumentProcessStatusInboxResponse
    {
        public List<QueryDocumentProcessStatusInboxResponse> queryDocumentProcessStatusInboxResponses { get; set; }
        public ErrorResponse errorResponse { get; set; }
        public Exception exception { get; set; }
        public bool isResponseException { get; set; } = false;
    }
}
