/*
 * Holds the result of listing bank accounts: a list of BankingAccountResponse, an ErrorResponse, a
 * caught Exception, and isResponseException, which starts as false.
 */
using System;
using System.Collections.Generic;

namespace ObraRix.Providers.ePoslovanje.V1.Models
{
    public class EPoslovanjeBankingAccountResponse
    {
        public List<BankingAccountResponse> bankingAccountResponses { get; set; }
        public ErrorResponse errorResponse { get; set; }
        public Exception exception { get; set; }
        public bool isResponseException { get; set; } = false;
    }
}
