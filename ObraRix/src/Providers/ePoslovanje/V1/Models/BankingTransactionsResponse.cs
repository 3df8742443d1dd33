/*
 * Describes one bank transaction: its ids, the insert and booking times, the account IBAN, amount,
 * currency and exchange data, both parties, and remittance and bank codes.
 */
using System;

namespace ObraRix.Providers.ePoslovanje.V1.Models
{
    public class BankingTransactionsResponse
    {
        public string id { get; set; }
        public DateTime insertedOn { get; set; }
        public string iban { get; set; }
        public DateTime bookedOn { get; set; }
        /// <summary>
        /// transactionType is a raw int and is not mapped to an enum anywhere in these models.
        /// </summary>
        public int transactionType { get; set; }
        public decimal amount { get; set; }
        public string currency { get; set; }
        public decimal exchangeRate { get; set; }
        public string sourceCurrency { get; set; }
        /// <summary>
        /// The creditor and the debtor each have the same three fields: a name, an account and an
        /// ultimate party.
        /// </summary>
        public string creditorName { get; set; }
        public string creditorAccount { get; set; }
        public string ultimateCreditor { get; set; }
        public string debtorName { get; set; }
        public string debtorAccount { get; set; }
        public string ultimateDebtor { get; set; }
        public string RemittanceInformationUnstructured { get; set; }
        public string RemittanceInformationStructured { get; set; }
        public string additionalInformation { get; set; }
        public string purposeCode { get; set; }
        public string bankTransactionCode { get; set; }
        public string propriatyBankTransactionCode { get; set; }
        public string bankTransactionId { get; set; }
    }
}
