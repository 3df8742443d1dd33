/*
 * Holds the result of an AMS check: the typed reply, an ErrorResponse, a caught Exception, and
 * isResponseException, which starts as false.
 */
using System;

namespace ObraRix.Providers.ePoslovanje.V1.Models
{
    public class EPoslovanjeAmsCheckResponse
    {
        public AmsCheckResponse amsCheckResponse { get; set; }
        public ErrorResponse errorResponse { get; set; }
        public Exception exception { get; set; }
        public bool isResponseException { get; set; } = false;
    }
}
