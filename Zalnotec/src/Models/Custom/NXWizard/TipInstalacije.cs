/*
 * Records whether an installation is for an accounting service, with that service's name and Oib
 * value.
 */
namespace Zalnotec.Models.Custom.NXWizard
{
    public class TipInstalacije
    {
        public bool isAccountingService { get; set; }

        public string accountingServiceName { get; set; }

        public string accountingServiceOib { get; set; }
    }
}
