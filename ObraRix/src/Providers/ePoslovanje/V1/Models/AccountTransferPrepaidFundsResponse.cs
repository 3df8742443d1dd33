/*
 * Holds the reply to a prepaid funds transfer, giving currentBalance as a decimal.
 */
namespace ObraRix.Providers.ePoslovanje.V1.Models
{
    public class AccountTransferPrepaidFundsResponse
    {
        public decimal currentBalance { get; set; }
    }
}
