/*
 * Bundles a mark-paid-without-electronic-id result with an ErrorResponseV3 error body, an
 * Exception, and an isResponseException flag that is false by default.
 */
using System;

namespace ObraRix.Providers.MeR.V1.Models
{
    public class MerMarkPaidWithoutElectronicId
    {
        public MarkPaidWithoutElectronicIdResponse markPaidWithoutElectronicIdResponse { get; set; }
        public ErrorResponseV3 errorResponseV3 { get; set; }
        public Exception exception { get; set; }
        public bool isResponseException { get; set; } = false;

    }
}
