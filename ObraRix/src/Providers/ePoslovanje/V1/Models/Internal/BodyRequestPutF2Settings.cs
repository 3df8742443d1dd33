/*
 * Request body for the F2 settings update, with the same two automatic fiscalization flags as
 * AccountF2SettingsResponse.
 */
namespace ObraRix.Providers.ePoslovanje.V1.Models.Internal
{
    internal class BodyRequestPutF2Settings
    {
        public bool AutomaticFiscalizeOutgoingInvoices { get; set; }
        public bool AutomaticFiscalizeIncomingInvoices { get; set; }
    }
}
