/*
 * Holds the result of a fiscalization request as an isSuccess flag and the raw reply body string,
 * beside the error, the exception and the flag, which starts as false.
 */
using System;

namespace ObraRix.Providers.ePoslovanje.V1.Models
{
    public class EPoslovanjeFiscalizationRequestResponse
    {
        public bool isSuccess { get; set; }
        public string bodyResponse { get; set; }
        public ErrorResponse errorResponse { get; set; }
        public Exception exception { get; set; }
        public bool isResponseException { get; set; } = false;
    }
}
