/*
 * Holds the result of reading e-reporting state: a list of EReportingRequest, an ErrorResponse, a
 * caught Exception, and isResponseException, which starts as false.
 */
using System;
using System.Collections.Generic;

namespace ObraRix.Providers.ePoslovanje.V1.Models
{
    public class EposlovanjeEReportingGetEReportingStateResponse
    {
        public List<EReportingRequest> eReportingRequests { get; set; }
        public ErrorResponse errorResponse { get; set; }
        public Exception exception { get; set; }
        public bool isResponseException { get; set; } = false;
    }
}
