using System.Net.Http;
using System.Security.Cryptography.X509Certificates;

namespace ObraRix.Providers
{
    /// <summary>
    /// Shared HTTP clients: ptClient for the access-point providers (each handler constructor replaces it),
    /// fiskalClient for the tax authority.
    /// </summary>
    internal static class HttpClientSingleton
    {
        internal static HttpClient ptClient { get; set; } = new HttpClient();

        private static HttpClient _fiskalClient;
        private static X509Certificate2 _fiskalClientCertificate;

        /// <summary>
        /// Client for the tax authority that presents the fiscal certificate (mutual TLS). It is built
        /// again whenever the certificate in ePorezna's settings changes.
        /// </summary>
        internal static HttpClient fiskalClient
        {
            get
            {
                X509Certificate2 certificate = ePorezna.V1.ApiSettings.FISKAL_CERTIFICATE;
                if (_fiskalClient == null || _fiskalClientCertificate != certificate)
                {
                    var handler = new HttpClientHandler() { ClientCertificateOptions = ClientCertificateOption.Manual };
                    if (certificate != null) handler.ClientCertificates.Add(certificate);
                    _fiskalClient = new HttpClient(handler);
                    _fiskalClientCertificate = certificate;
                }
                return _fiskalClient;
            }
        }
    }
}
