/*
 * Bundles a KPD-code search result with an ErrorResponseV2 error body, an Exception, and an
 * isResponseException flag starting false.
 */
using System;

namespace ObraRix.Providers.MeR.V1.Models
{
    public class MerSearchByKpdResponse
    {
        public SearchByKpdResponse searchByKpdResponse { get; set; }
        public ErrorResponseV2 errorResponseV2 { get; set; }
        public Exception exception { get; set; }
        public bool isResponseException { get; set; } = false;
    }
}
