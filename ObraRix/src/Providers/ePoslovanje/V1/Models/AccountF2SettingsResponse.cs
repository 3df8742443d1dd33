/*
 * Holds the current F2 settings: whether outgoing invoices and incoming invoices are fiscalized
 * automatically.
 */
namespace ObraRix.Providers.ePoslovanje.V1.Models
{
    public class AccountF2SettingsResponse
    {
        public bool AutomaticFiscalizeOutgoingInvoices { get; set; }
        public bool AutomaticFiscalizeIncomingInvoices { get; set; }
    }
}
