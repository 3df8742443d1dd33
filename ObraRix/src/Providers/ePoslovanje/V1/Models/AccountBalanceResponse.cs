/*
 * Holds a balance reply: the account type, a decimal balance and an expiry time that may be null.
 */
using System;

namespace ObraRix.Providers.ePoslovanje.V1.Models
{
    public class AccountBalanceResponse
    {
        public string accountType { get; set; }
        public decimal balance { get; set; }
        public DateTime? balanceExpiresOn { get; set; }
    }
}
