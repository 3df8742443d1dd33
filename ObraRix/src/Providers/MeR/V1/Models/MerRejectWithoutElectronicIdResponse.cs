/*
 * Bundles a reject-without-electronic-id result with an ErrorResponseV3 error body, an Exception,
 * and an isResponseException flag starting false.
 */
using System;

namespace ObraRix.Providers.MeR.V1.Models
{
    public class MerRejectWithoutElectronicIdResponse
    {
        public RejectWithoutElectronicIdResponse rejectWithoutElectronicIdResponse { get; set; }
        public ErrorResponseV3 errorResponseV3 { get; set; }
        public Exception exception { get; set; }
        public bool isResponseException { get; set; } = false;
    }
}
