/*
 * Holds the result of reading F2 settings: the typed reply, an ErrorResponse, a caught Exception,
 * and isResponseException, which starts as false.
 */
using System;

namespace ObraRix.Providers.ePoslovanje.V1.Models
{
    public class EPoslovanjeAccountF2SettingsResponse
    {
        public AccountF2SettingsResponse accountF2SettingsResponse { get; set; }
        public ErrorResponse errorResponse { get; set; }
        public Exception exception { get; set; }
        public bool isResponseException { get; set; } = false;
    }
}
