/*
 * Process-wide static settings. The endpoint fields start with the B2B demo values until
 * MyEnvironmentHandler.SetEnvironmentVariables replaces them, and the certificate fields stay null
 * until that call.
 */
using FinaCommunicator.FINA.B2B.B2BReceive.WebAdresses;
using FinaCommunicator.FINA.B2B.B2BSend.WebAdresses;

namespace FinaCommunicator.Settings
{
    internal static class MyEnvironmentSettings
    {
        internal const string ERP_ID = "YOUR_ERP_ID";

        internal static string serviceCertificatePath;
        internal static string clientCertificatePath;
        internal static string clientCertificatePassword;

        internal static string sendEndpointAddress = SendURLs.demoEndpointAddress;
        internal static string sendDnsIdentity = SendURLs.demoDnsIdentity;

        internal static string receiveEndpointAddress = ReceiveURLs.demoEndpointAddress;
        internal static string receiveDnsIdentity = ReceiveURLs.demoDnsIdentity;
    }
}
