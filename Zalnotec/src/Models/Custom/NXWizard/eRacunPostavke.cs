/*
 * Holds e-invoice settings: the selected provider, then for each of three services an active flag,
 * production and demo credentials, a production-environment switch and authorization flags for
 * receiving, sending and fiscalization. Two of the services take a username, password and API key.
 * The third takes a certificate name, its Base64 content and a password, again in production and
 * demo forms.
 */
using Newtonsoft.Json;
using Zalnotec.Enums.eInvoice;

namespace Zalnotec.Models.Custom.NXWizard
{
    public class eRacunPostavke
    {
        public eInvoiceProvidersEnum provider { get; set; }

        public bool isMerActive { get; set; }
        public string merUsername { get; set; }
        public string merPassword { get; set; }
        public string merApiKey { get; set; }
        public string merDemoUsername { get; set; }
        public string merDemoPassword { get; set; }
        public string merDemoApiKey { get; set; }
        /// <summary>
        /// Defaults to true, so a newly created object selects production unless this is cleared;
        /// the other two services' switches have the same default.
        /// </summary>
        public bool isMerProductionEnvironment { get; set; } = true;
        public bool merAuthorizationReceive { get; set; }
        public bool merAuthorizationSend { get; set; }
        public bool merAuthorizationFiscalization { get; set; }
        public bool isEposlovanjeActive { get; set; }
        public string ePoslovanjeUsername { get; set; }
        public string ePoslovanjeApiKey { get; set; }
        public string ePoslovanjePassword { get; set; }

        public string ePoslovanjeDemoUsername { get; set; }
        public string ePoslovanjeDemoPassword { get; set; }
        public string ePoslovanjeDemoApiKey { get; set; }
        public bool isEposlovanjeProductionEnvironment { get; set; } = true;
        public bool ePoslovanjeAuthorizationReceive { get; set; }
        public bool ePoslovanjeAuthorizationSend { get; set; }
        public bool ePoslovanjeAuthorizationFiscalization { get; set; }

        /// <summary>
        /// Two B2G flags for this service, kept separate from isFinaActive and from the environment
        /// switch below.
        /// </summary>
        public bool isFinaB2GProvider { get; set; }
        public bool isFinaDemoB2GProvider { get; set; }
        public bool isFinaActive { get; set; }

        public string finaCertName { get; set; }
        public string finaCertBase64 { get; set; }
        public string finaCertPassword { get; set; }

        public string finaDemoCertName { get; set; }
        public string finaDemoCertBase64 { get; set; }
        public string finaDemoCertPassword { get; set; }

        public bool isFinaProductionEnvironment { get; set; } = true;
        public bool finaAuthorizationReceive { get; set; }
        public bool finaAuthorizationSend { get; set; }
        public bool finaAuthorizationFiscalization { get; set; }


    }
}
