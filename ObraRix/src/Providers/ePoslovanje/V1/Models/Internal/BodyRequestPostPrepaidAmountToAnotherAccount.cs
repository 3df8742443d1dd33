/*
 * Request body that moves a decimal prepaid amount to the account named by destinationUsername.
 */
namespace ObraRix.Providers.ePoslovanje.V1.Models.Internal
{
    internal class BodyRequestPostPrepaidAmountToAnotherAccount
    {
        public string destinationUsername { get; set; }
        public decimal amount { get; set; }
    }
}
