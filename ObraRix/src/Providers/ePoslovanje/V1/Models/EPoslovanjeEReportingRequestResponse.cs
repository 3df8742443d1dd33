/*
 * Holds the result of listing e-reporting requests: a list of EReportingRequest, an ErrorResponse,
 * a caught Exception, and isResponseException, which starts as false.
 */
using System;
using System.Collections.Generic;

namespace ObraRix.Providers.ePoslovanje.V1.Models
{
    public class EPoslovanjeEReportingRequestResponse
    {
        public List<EReportingRequest> eReportingRequestsResponses { get; set; }
        public ErrorResponse errorResponse { get; set; }
        public Exception exception { get; set; }
        public bool isResponseException { get; set; } = false;
    }
}
