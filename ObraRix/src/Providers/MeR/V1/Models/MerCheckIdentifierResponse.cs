/*
 * Bundles a check-identifier result, an ErrorResponseV2 error body, an Exception, and an
 * isResponseException flag that starts as false.
 */
using System;

namespace ObraRix.Providers.MeR.V1.Models
{
    public class MerCheckIdentifierResponse
    {

        public CheckIdentifierResponse checkIdentifierResponse { get; set; }
        public ErrorResponseV2 errorResponseV2 { get; set; }

        public Exception exception { get; set; }

        public bool isResponseException { get; set; } = false;
    }
}
