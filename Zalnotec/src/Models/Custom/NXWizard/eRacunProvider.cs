/*
 * Pairs an e-invoice provider enum value with the name shown for it.
 */
using Zalnotec.Enums.eInvoice;

namespace Zalnotec.Models.Custom.NXWizard
{
    public class eRacunProvider
    {
        public string Naziv { get; set; }
        
        public eInvoiceProvidersEnum Id { get; set; }
    }
}
