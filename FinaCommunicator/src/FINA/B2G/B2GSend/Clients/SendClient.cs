/*
 * Provides console-level entry points for the sending side of the service. Each method turns raw
 * party IDs into prefixed identifiers, builds a client from MyEnvironmentSettings through
 * B2GSendGenericClient, has an operation class assemble the request, calls the service and prints
 * the response serialized as UTF-8 XML. Invoice and report sends first load the invoice XML and
 * sign it with the client certificate. Every method catches any exception and prints it as XML
 * instead of letting it propagate.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using FinaCommunicator.FINA.B2G.B2GSend.Operations;
using Fina.UBLSignerXAdES;
using FinaCommunicator.FinaB2GSendService;
using FinaCommunicator.FINA.B2G.B2GSend.WSClient;
using FinaCommunicator.Handlers;
using FinaCommunicator.Settings;

namespace FinaCommunicator.FINA.B2G.B2GSend.Clients;

public static class SendClient
{
    public static void Echo(string mSupplierId, string mSupplierBusinessUnitId )
    {
        try
        {
            // The prefix is added unconditionally: "123" becomes "9934:123", and an empty or null
            // ID still yields "9934:".
            string supplierId = "9934:" + mSupplierId;

            string? supplierBusinessUnitId = null;
            // Business unit IDs are optional: null or empty leaves the value null, so the
            // operation omits the additional ID, while "7" becomes "HR99:7".
            if (!string.IsNullOrEmpty(mSupplierBusinessUnitId))
            {
                supplierBusinessUnitId = "HR99:" + mSupplierBusinessUnitId;
            }

            var client = new B2GSendGenericClient().GetB2GClient(
                MyEnvironmentSettings.sendEndpointAddress,
                MyEnvironmentSettings.sendDnsIdentity,
                MyEnvironmentSettings.serviceCertificatePath,
                MyEnvironmentSettings.clientCertificatePath,
                MyEnvironmentSettings.clientCertificatePassword
            );

            var sendEchoOperation = new SendEchoOperation();
            // The echo text is a fixed constant, so callers cannot choose what is sent.
            EchoMsg echoMsg = sendEchoOperation.GetEchoMsg(supplierId, "FINA B2G Servis za slanje je dostupan.", supplierBusinessUnitId);

            // The call is synchronous; the service's reply object, not the request, is what gets
            // serialized and printed.
            Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(client.echo(echoMsg)));
        }
        catch (Exception exc)
        {
            // Any failure, from a bad certificate path to a SOAP fault, lands here; the exception
            // itself is serialized and printed, and the method returns normally.
            Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(exc));
        }
    }
    public static void SendInvoice(
        string mUblMessageType,
        string mSupplierId,
        string mBuyerId,
        string mSupplierInvoiceID,
        string mInvoiceXMLPath,
        string mSupplierBusinessUnitId,
        string mBuyerBusinessUnitId
    )
    {
        try
        {
            string supplierId = "9934:" + mSupplierId;
            string buyerId = "9934:" + mBuyerId;

            string? supplierBusinessUnitId = null;
            if (!string.IsNullOrEmpty(mSupplierBusinessUnitId))
            {
                supplierBusinessUnitId = "HR99:" + mSupplierBusinessUnitId;
            }

            string? buyerBusinessUnitId = null;
            if (!string.IsNullOrEmpty(mBuyerBusinessUnitId))
            {
                buyerBusinessUnitId = "HR99:" + mBuyerBusinessUnitId;
            }

            // The certificate is loaded with its password because signing needs the private key;
            // this happens before any network client is built.
            X509Certificate2 clientCertificate = new X509Certificate2(
                MyEnvironmentSettings.clientCertificatePath,
                MyEnvironmentSettings.clientCertificatePassword
            );

            XmlDocument invoiceXml = new XmlDocument();
            // Load reads from a file path or URI; a missing or malformed file throws, and the
            // catch below reports it without contacting the service.
            invoiceXml.Load(mInvoiceXMLPath);

            // Signing happens before the message is built, since the operation embeds the signed
            // result and not the unsigned XmlDocument.
            var signed = new UBLSignerXAdES().SignUBLDocument(invoiceXml, clientCertificate);

            var client = new B2GSendGenericClient().GetB2GClient(
                MyEnvironmentSettings.sendEndpointAddress,
                MyEnvironmentSettings.sendDnsIdentity,
                MyEnvironmentSettings.serviceCertificatePath,
                MyEnvironmentSettings.clientCertificatePath,
                MyEnvironmentSettings.clientCertificatePassword
            );

            var sendInvoiceOperation = new SendInvoiceOperation();
            // The prefixed IDs go in, while mSupplierInvoiceID is passed without any prefix.
            SendB2GOutgoingInvoiceMsg sendB2GOutgoingInvoiceMsg = sendInvoiceOperation.GetSendInvoiceMsg(
                supplierId,
                buyerId,
                mSupplierInvoiceID,
                signed,
                mUblMessageType,
                supplierBusinessUnitId,
                buyerBusinessUnitId
            );

            Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(client.sendB2GOutgoingInvoice(sendB2GOutgoingInvoiceMsg)));
        }
        catch (Exception exc)
        {
            Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(exc));
        }
    }

    public static void GetSentInvoiceStatus(
        string mUblMessageType,
        string mSupplierId,
        string mSupplierInvoiceID,
        string mInvoiceYear,
        string mIsGetCurrencyInResponse,
        string mSupplierBusinessUnitId
    )
    {
        try
        {
            bool isGetCurrencyInResponse = false;
            // TryParse accepts "true" or "false" in any letter case; anything else, including null
            // or "yes", leaves the flag false and raises no error.
            bool.TryParse(mIsGetCurrencyInResponse, out isGetCurrencyInResponse);

            string supplierId = "9934:" + mSupplierId;

            string? supplierBusinessUnitId = null;
            if (!string.IsNullOrEmpty(mSupplierBusinessUnitId))
            {
                supplierBusinessUnitId = "HR99:" + mSupplierBusinessUnitId;
            }

            var client = new B2GSendGenericClient().GetB2GClient(
                MyEnvironmentSettings.sendEndpointAddress,
                MyEnvironmentSettings.sendDnsIdentity,
                MyEnvironmentSettings.serviceCertificatePath,
                MyEnvironmentSettings.clientCertificatePath,
                MyEnvironmentSettings.clientCertificatePassword
            );

            var sendInvoiceStatusOperation = new SendInvoiceStatusOperation();
            // The status query needs no signing or invoice file; the supplier and the invoice
            // number and year identify the invoice.
            var getB2GOutgoingInvoiceStatusMsg = sendInvoiceStatusOperation.GetSendInvoiceStatusMsg(
                supplierId,
                mSupplierInvoiceID,
                mInvoiceYear,
                isGetCurrencyInResponse,
                supplierBusinessUnitId
            );

            Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(client.getB2GOutgoingInvoiceStatus(getB2GOutgoingInvoiceStatusMsg)));
        }
        catch (Exception exc)
        {
            Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(exc));
        }
    }

    /// <summary>
    /// Follows the same steps as SendInvoice, but builds a reporting message through
    /// SendNonEinvoiceOperation and calls the reporting operation of the service.
    /// </summary>
    public static void SendReportForNonEinvoice(
        string mUblMessageType,
        string mSupplierId,
        string mBuyerId,
        string mSupplierInvoiceID,
        string mInvoiceXMLPath,
        string mSupplierBusinessUnitId,
        string mBuyerBusinessUnitId)
    {
        try
        {
            string supplierId = "9934:" + mSupplierId;
            string buyerId = "9934:" + mBuyerId;

            string? supplierBusinessUnitId = null;
            if (!string.IsNullOrEmpty(mSupplierBusinessUnitId))
            {
                supplierBusinessUnitId = "HR99:" + mSupplierBusinessUnitId;
            }

            string? buyerBusinessUnitId = null;
            if (!string.IsNullOrEmpty(mBuyerBusinessUnitId))
            {
                buyerBusinessUnitId = "HR99:" + mBuyerBusinessUnitId;
            }

            X509Certificate2 clientCertificate = new X509Certificate2(
                MyEnvironmentSettings.clientCertificatePath,
                MyEnvironmentSettings.clientCertificatePassword
            );

            XmlDocument invoiceXml = new XmlDocument();
            invoiceXml.Load(mInvoiceXMLPath);

            // The signed bytes go into the reporting envelope unchanged; SendNonEinvoiceOperation
            // takes them as a byte array.
            var signed = new UBLSignerXAdES().SignUBLDocument(invoiceXml, clientCertificate);

            var client = new B2GSendGenericClient().GetB2GClient(
                MyEnvironmentSettings.sendEndpointAddress,
                MyEnvironmentSettings.sendDnsIdentity,
                MyEnvironmentSettings.serviceCertificatePath,
                MyEnvironmentSettings.clientCertificatePath,
                MyEnvironmentSettings.clientCertificatePassword
            );

            var sendNonEinvoiceOperation = new SendNonEinvoiceOperation();
            // mUblMessageType decides there whether the envelope is marked as a credit note or an
            // invoice.
            SendB2GOutgoingInvoiceReportingMsg sendB2GOutgoingInvoiceReportingMsg = sendNonEinvoiceOperation.GetSendReportMsg(
                supplierId,
                buyerId,
                mSupplierInvoiceID,
                signed,
                mUblMessageType,
                supplierBusinessUnitId,
                buyerBusinessUnitId);

            Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(client.sendB2GOutgoingInvoiceReporting(sendB2GOutgoingInvoiceReportingMsg)));
        }
        catch (Exception exc)
        {
            Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(exc));
        }
    }
}
