/*
 * Holds the result of listing transactions: a list of BankingTransactionsResponse, an
 * ErrorResponse, a caught Exception, and isResponseException, which starts as false.
 */
using System;
using System.Collections.Generic;

namespace ObraRix.Providers.ePoslovanje.V1.Models
{
    public class EPoslovanjeBankingTransactionsResponse
    {
        public List<BankingTransactionsResponse> bankingTransactionsResponses { get; set; }
        public ErrorResponse errorResponse { get; set; }
        public Exception exception { get; set; }
        public bool isResponseException { get; set; } = false;
    }
}
