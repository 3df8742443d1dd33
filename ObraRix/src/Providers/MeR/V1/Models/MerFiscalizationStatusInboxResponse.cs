/*
 * Bundles a list of inbox fiscalization status records with an ErrorResponseV3 error body, an
 * Exception, and an isResponseException flag starting false.
 */
using System;
using System.Collections.Generic;

namespace ObraRix.Providers.MeR.V1.Models
{
    public class MerFiscalizationStatusInboxResponse
    {
        public List<FiscalizationStatusInboxResponse> fiscalizationInboxResponses { get; set; }
        public ErrorResponseV3 errorResponseV3 { get; set; }
        public Exception exception { get; set; }
        public bool isResponseException { get; set; } = false;
    }
}
