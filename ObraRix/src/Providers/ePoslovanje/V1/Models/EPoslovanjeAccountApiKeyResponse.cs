/*
 * Holds the result of an API key call: the typed reply, an ErrorResponse, a caught Exception, and
 * isResponseException, which starts as false.
 */
using System;

namespace ObraRix.Providers.ePoslovanje.V1.Models
{
    public class EPoslovanjeAccountApiKeyResponse
    {
        public AccountApiKeyResponse accountApiKeyResponse { get; set; }
        public ErrorResponse errorResponse { get; set; }
        public Exception exception { get; set; }
        public bool isResponseException { get; set; } = false;
    }
}
