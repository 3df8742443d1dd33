/*
 * Holds the result of an F2 settings update. The reply is kept as a plain string rather than as
 * AccountPutF2SettingsResponse, next to the error, the exception and the flag.
 */
using System;

namespace ObraRix.Providers.ePoslovanje.V1.Models
{
    public class EPoslovanjeAccountPutF2SettingsResponse
    {
        public string accountPutF2SettingsResponse { get; set; }
        public ErrorResponse errorResponse { get; set; }
        public Exception exception { get; set; }
        public bool isResponseException { get; set; } = false;
    }
}
