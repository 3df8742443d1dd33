/*
 * Describes one bank account from the accounts list: id, name, IBAN, currency, bank name and
 * decimal balance, plus two timestamps. Both timestamps are non-nullable DateTime, so a missing
 * value cannot be held as null.
 */
using System;

namespace ObraRix.Providers.ePoslovanje.V1.Models
{
    public class BankingAccountResponse
    {
        public string id { get; set; }
        public string name { get; set; }
        public string iban { get; set; }
        public string currency { get; set; }
        public string bankName { get; set; }
        public DateTime lastTransactionRetrievedOn { get; set; }
        public DateTime accessExpiresOn { get; set; }
        public decimal balance { get; set; }
    }
}
