/*
 * Copies the send and receive endpoint URLs and DNS identities for one of four environments into
 * the static MyEnvironmentSettings. It then stores the certificate paths and the password there.
 * The name is compared after upper-casing and trimming, so " b2b_demo " selects B2B_DEMO. An
 * unrecognised name leaves the endpoint fields as they were, which means the B2B demo defaults or
 * the values from an earlier call, while the certificate fields are still overwritten. A null name
 * throws at ToUpper. Clients read MyEnvironmentSettings, so this call must come before they are
 * built.
 */
using FinaCommunicator.FINA.B2B.B2BReceive.WebAdresses;
using FinaCommunicator.FINA.B2B.B2BSend.WebAdresses;
using FinaCommunicator.Settings;
using System;

namespace FinaCommunicator.Handlers
{
    internal static class MyEnvironmentHandler
    {
        internal static void SetEnvironmentVariables(string mEnvironment, string mServiceCertificatePath, string mClientCertificatePath, string mClientCertificatePassword)
        {
            if (mEnvironment.ToUpper().Trim() == "B2B_PROD")
            {
                MyEnvironmentSettings.sendEndpointAddress = SendURLs.prodEndpointAddress;
                MyEnvironmentSettings.sendDnsIdentity = SendURLs.prodDnsIdentity;
                MyEnvironmentSettings.receiveEndpointAddress = ReceiveURLs.prodEndpointAddress;
                MyEnvironmentSettings.receiveDnsIdentity = ReceiveURLs.prodDnsIdentity;
            }
            else if (mEnvironment.ToUpper().Trim() == "B2B_DEMO")
            {
                MyEnvironmentSettings.sendEndpointAddress = SendURLs.demoEndpointAddress;
                MyEnvironmentSettings.sendDnsIdentity = SendURLs.demoDnsIdentity;
                MyEnvironmentSettings.receiveEndpointAddress = ReceiveURLs.demoEndpointAddress;
                MyEnvironmentSettings.receiveDnsIdentity = ReceiveURLs.demoDnsIdentity;
            }
            else if (mEnvironment.ToUpper().Trim() == "B2G_PROD")
            {
                // The B2G classes are written with full names because the imported B2B classes
                // have the same names.
                MyEnvironmentSettings.sendEndpointAddress = FINA.B2G.B2GSend.WebAdresses.SendURLs.prodEndpointAddress;
                MyEnvironmentSettings.sendDnsIdentity = FINA.B2G.B2GSend.WebAdresses.SendURLs.prodDnsIdentity;
                MyEnvironmentSettings.receiveEndpointAddress = FINA.B2G.B2GReceive.WebAdresses.ReceiveURLs.prodEndpointAddress;
                MyEnvironmentSettings.receiveDnsIdentity = FINA.B2G.B2GReceive.WebAdresses.ReceiveURLs.prodDnsIdentity;
            }
            else if (mEnvironment.ToUpper().Trim() == "B2G_DEMO")
            {
                MyEnvironmentSettings.sendEndpointAddress = FINA.B2G.B2GSend.WebAdresses.SendURLs.demoEndpointAddress;
                MyEnvironmentSettings.sendDnsIdentity = FINA.B2G.B2GSend.WebAdresses.SendURLs.demoDnsIdentity;
                MyEnvironmentSettings.receiveEndpointAddress = FINA.B2G.B2GReceive.WebAdresses.ReceiveURLs.demoEndpointAddress;
                MyEnvironmentSettings.receiveDnsIdentity = FINA.B2G.B2GReceive.WebAdresses.ReceiveURLs.demoDnsIdentity;
            }

            MyEnvironmentSettings.serviceCertificatePath = mServiceCertificatePath;
            MyEnvironmentSettings.clientCertificatePath = mClientCertificatePath;
            MyEnvironmentSettings.clientCertificatePassword = mClientCertificatePassword;
        }
    }
}
