/*
 * Assembles the WCF binding for the receiving-side service: message-level mutual certificate
 * security, SOAP 1.1 text encoding in UTF-8, and HTTPS transport that also requires a client
 * certificate.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using System.Text;

namespace FinaCommunicator.FINA.B2G.B2GReceive.WSSecurity;

public class B2GReceiveCustomBinding
{
    public CustomBinding GetFinaCustomBinding()
    {
        var customBinding = new CustomBinding { Name = "FinaCustomBinding" };

        var messageSecurity = SecurityBindingElement.CreateMutualCertificateDuplexBindingElement(MessageSecurityVersion.WSSecurity10WSTrustFebruary2005WSSecureConversationFebruary2005WSSecurityPolicy11BasicSecurityProfile10);
        messageSecurity.AllowSerializedSigningTokenOnReply = true;
        // Lax accepts security header elements in any order, and the serialized signing token
        // allowed on replies lets the service put its certificate inside the response.
        messageSecurity.SecurityHeaderLayout = SecurityHeaderLayout.Lax;
        messageSecurity.DefaultAlgorithmSuite = new B2GReceiveSecurityAlgorithmSuite();
        messageSecurity.EnableUnsecuredResponse = false;
        // WCF requires the transport element last and security before encoding, so the three Add
        // calls must stay in this order.
        customBinding.Elements.Add(messageSecurity);

        customBinding.Elements.Add(new TextMessageEncodingBindingElement(MessageVersion.Soap11, Encoding.UTF8));

        var httpsTransportBindingElement = new HttpsTransportBindingElement();
        httpsTransportBindingElement.RequireClientCertificate = true;
        httpsTransportBindingElement.MaxReceivedMessageSize = int.MaxValue;

        customBinding.Elements.Add(httpsTransportBindingElement);

        return customBinding;
    }
}
