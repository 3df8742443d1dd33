/*
 * Sends requests to the FINA B2B send web service and prints each reply to the console. Each
 * public method fills in a default ERP id and builds prefixed header identifiers. SendInvoice and
 * SendReportForNonEinvoice also load the invoice XML from disk and sign it with the client
 * certificate. Every method then creates a new WCF client from MyEnvironmentSettings, has an
 * Operations class assemble the message, calls the service and writes the response as UTF-8 XML.
 * Exceptions thrown inside each try are caught and printed as serialized XML instead of being
 * rethrown, and no method returns a value.
 */
using System;
using FinaCommunicator.FinaB2BSendService;
using FinaCommunicator.Handlers;
using FinaCommunicator.Settings;
using Fina.UBLSignerXAdES;
using System.Xml;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel.Security;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using FinaCommunicator.FINA.B2B.B2BSend.WebAdresses;
using FinaCommunicator.FINA.B2B.B2BSend.WSClient;
using FinaCommunicator.FINA.B2B.B2BSend.Operations;

namespace FinaCommunicator.FINA.B2B.B2BSend.Clients
{
    public static class SendClient
    {

        /// <summary>
        /// Sends an echo request with a fixed text, which checks that the service can be reached
        /// with the configured certificates; a connection or certificate failure ends up printed as
        /// the serialized exception.
        /// </summary>
        public static void Echo(string mSupplierId, string mSupplierBusinessUnitId, string mErpId = null)
        {

            try
            {
                // IsNullOrEmpty means both null and "" fall back to the same fixed ERP id, so the
                // header's ERPID is never left empty.
                if (string.IsNullOrEmpty(mErpId))
                {
                    mErpId = "ERP_ID_PLACEHOLDER";
                }

                // The prefix is prepended unconditionally, so an empty or null supplier id still
                // yields "9934:"; for example "12345678901" becomes "9934:12345678901".
                string header_supplierID = "9934:" + mSupplierId;
                string header_additionalSupplierId = null;

                // An empty business unit leaves this null, and the operation sets
                // AdditionalSupplierID only for non-null values, so the header field stays unset
                // instead of becoming a bare "HR99:".
                if (!string.IsNullOrEmpty(mSupplierBusinessUnitId))
                {
                    header_additionalSupplierId = "HR99:" + mSupplierBusinessUnitId;
                }


                //ODABIR DEMO ili PROD OKOLINE
                B2BSendGenericClient b2BSendGenericClient = new B2BSendGenericClient();
                // The same five settings are read in every method, and a fresh client is created
                // on each call, so changes to those settings affect the next call.
                eRacunB2BPortTypeClient client = b2BSendGenericClient.GetB2BClient(
                    MyEnvironmentSettings.sendEndpointAddress,
                    MyEnvironmentSettings.sendDnsIdentity,
                    MyEnvironmentSettings.serviceCertificatePath,
                    MyEnvironmentSettings.clientCertificatePath,
                    MyEnvironmentSettings.clientCertificatePassword
                    );

                SendEchoOperation sendEchoOperation = new SendEchoOperation();
                // The operation assigns a new GUID as MessageID, so repeating a call never reuses
                // a message id.
                EchoMsg echoMsg = sendEchoOperation.GetEchoMsg(header_supplierID, "FINA B2B Servis za slanje je dostupan.", header_additionalSupplierId, mErpId);
                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(client.echo(echoMsg)));
            }
            catch (Exception ex)
            {
                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(ex));
            }


        }

        /// <summary>
        /// Sends a signed UBL invoice or credit note. The operation compares mUblMessageType,
        /// converted to upper case, with "CREDIT_NOTE" to choose the credit note envelope and uses
        /// the invoice envelope for any other value; a null value throws there and is printed by
        /// the catch.
        /// </summary>
        public static void SendInvoice(string mUblMessageType, string mSupplierId, string mBuyerId, string mSupplierInvoiceID, string mInvoiceXMLPath, string mSupplierBusinessUnitId, string mBuyerBusinessUnitId, string mErpId = null)
        {

            try
            {
                if (string.IsNullOrEmpty(mErpId))
                {
                    mErpId = "ERP_ID_PLACEHOLDER";
                }


                string header_supplierID = "9934:" + mSupplierId;
                string header_buyerId = "9934:" + mBuyerId;
                string header_additionalSupplierId = null;
                string header_additionalBuyerId = null;

                if (!string.IsNullOrEmpty(mSupplierBusinessUnitId))
                {
                    header_additionalSupplierId = "HR99:" + mSupplierBusinessUnitId;

                }
                // The buyer business unit follows the same rule as the supplier one: an empty
                // value leaves AdditionalBuyerID unset in the envelope.
                if (!string.IsNullOrEmpty(mBuyerBusinessUnitId))
                {
                    header_additionalBuyerId = "HR99:" + mBuyerBusinessUnitId;

                }

                // The certificate is loaded from the same file and password that are also passed
                // to GetB2BClient, so the document is signed with the client certificate.
                X509Certificate2 X509SignerCertificate = new X509Certificate2(MyEnvironmentSettings.clientCertificatePath, MyEnvironmentSettings.clientCertificatePassword);

                XmlDocument xmlDocument = new XmlDocument();
                // Load reads the file at mInvoiceXMLPath; a missing file or malformed XML throws
                // before any client is created or request is sent.
                xmlDocument.Load(mInvoiceXMLPath);

                // The signed bytes become the envelope's Item as they are, so the signing must
                // happen before the message is built.
                byte[] signedEnvelope = new UBLSignerXAdES().SignUBLDocument(xmlDocument, X509SignerCertificate);


                //ODABIR DEMO ili PROD OKOLINE
                B2BSendGenericClient b2BSendGenericClient = new B2BSendGenericClient();
                eRacunB2BPortTypeClient client = b2BSendGenericClient.GetB2BClient(
                 MyEnvironmentSettings.sendEndpointAddress,
                 MyEnvironmentSettings.sendDnsIdentity,
                 MyEnvironmentSettings.serviceCertificatePath,
                 MyEnvironmentSettings.clientCertificatePath,
                 MyEnvironmentSettings.clientCertificatePassword
                 );

                SendInvoiceOperation sendInvoiceOperation = new SendInvoiceOperation();

                SendB2BOutgoingInvoiceMsg sendB2BOutgoingInvoiceMsg = sendInvoiceOperation.GetSendInvoiceMsg(header_supplierID, header_buyerId, mSupplierInvoiceID, signedEnvelope, mUblMessageType, header_additionalSupplierId, header_additionalBuyerId, mErpId);
                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(client.sendB2BOutgoingInvoice(sendB2BOutgoingInvoiceMsg)));


            }
            catch (Exception ex)
            {
                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(ex));
            }



        }

        /// <summary>
        /// Requests the status of a previously sent invoice, identified by supplier, invoice id and
        /// year.
        /// </summary>
        public static void GetSentInvoiceStatus(string mUblMessageType, string mSupplierId, string mSupplierInvoiceID, string mInvoiceYear, string mIsGetCurrencyInResponse, string mSupplierBusinessUnitId, string mErpId = null)
        {
            try
            {
                if (string.IsNullOrEmpty(mErpId))
                {
                    mErpId = "ERP_ID_PLACEHOLDER";
                }
                //provjera je li isGetCurrencyInResponse
                bool isGetCurrencyInResponse = false;
                // bool.TryParse accepts only "true" or "false" in any letter case; any other
                // value, including null or "1", leaves the flag false, and the flag is placed in
                // DocumentCurrencyCode.
                bool.TryParse(mIsGetCurrencyInResponse, out isGetCurrencyInResponse);

                string header_supplierID = "9934:" + mSupplierId;
                string header_additionalSupplierId = null;
                if (!string.IsNullOrEmpty(mSupplierBusinessUnitId))
                {
                    header_additionalSupplierId = "HR99:" + mSupplierBusinessUnitId;

                }



                //ODABIR DEMO ili PROD OKOLINE
                B2BSendGenericClient b2BSendGenericClient = new B2BSendGenericClient();
                eRacunB2BPortTypeClient client = b2BSendGenericClient.GetB2BClient(
                  MyEnvironmentSettings.sendEndpointAddress,
                  MyEnvironmentSettings.sendDnsIdentity,
                  MyEnvironmentSettings.serviceCertificatePath,
                  MyEnvironmentSettings.clientCertificatePath,
                  MyEnvironmentSettings.clientCertificatePassword
                  );

                // Unlike the send methods, this one loads and signs no document, so it needs no
                // invoice file.
                SendInvoiceStatusOperation sendInvoiceStatusOperation = new SendInvoiceStatusOperation();

                GetB2BOutgoingInvoiceStatusMsg getB2BOutgoingInvoiceStatusMsg = sendInvoiceStatusOperation.GetSendInvoiceStatusMsg(header_supplierID, mSupplierInvoiceID, mInvoiceYear, isGetCurrencyInResponse, header_additionalSupplierId, mErpId);
                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(client.getB2BOutgoingInvoiceStatus(getB2BOutgoingInvoiceStatusMsg)));
            }
            catch (Exception ex)
            {
                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(ex));
            }

        }

        /// <summary>
        /// Follows the same steps as SendInvoice, including the credit note choice and the signing
        /// order, but builds a reporting message and calls sendB2BOutgoingInvoiceReporting.
        /// </summary>
        public static void SendReportForNonEinvoice(string mUblMessageType, string mSupplierId, string mBuyerId, string mSupplierInvoiceID, string mInvoiceXMLPath, string mSupplierBusinessUnitId, string mBuyerBusinessUnitId, string mErpId = null)
        {

            try
            {
                if (string.IsNullOrEmpty(mErpId))
                {
                    mErpId = "ERP_ID_PLACEHOLDER";
                }


                string header_supplierID = "9934:" + mSupplierId;
                string header_buyerId = "9934:" + mBuyerId;
                string header_additionalSupplierId = null;
                string header_additionalBuyerId = null;

                if (!string.IsNullOrEmpty(mSupplierBusinessUnitId))
                {
                    header_additionalSupplierId = "HR99:" + mSupplierBusinessUnitId;

                }
                if (!string.IsNullOrEmpty(mBuyerBusinessUnitId))
                {
                    header_additionalBuyerId = "HR99:" + mBuyerBusinessUnitId;

                }

                X509Certificate2 X509SignerCertificate = new X509Certificate2(MyEnvironmentSettings.clientCertificatePath, MyEnvironmentSettings.clientCertificatePassword);

                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.Load(mInvoiceXMLPath);

                byte[] signedEnvelope = new UBLSignerXAdES().SignUBLDocument(xmlDocument, X509SignerCertificate);


                //ODABIR DEMO ili PROD OKOLINE
                B2BSendGenericClient b2BSendGenericClient = new B2BSendGenericClient();
                eRacunB2BPortTypeClient client = b2BSendGenericClient.GetB2BClient(
                 MyEnvironmentSettings.sendEndpointAddress,
                 MyEnvironmentSettings.sendDnsIdentity,
                 MyEnvironmentSettings.serviceCertificatePath,
                 MyEnvironmentSettings.clientCertificatePath,
                 MyEnvironmentSettings.clientCertificatePassword
                 );

                SendNonEinvoiceOperation sendNonEinvoiceOperation = new SendNonEinvoiceOperation();

                // The reporting envelope uses its own generated types (ItemChoiceType1), so it
                // cannot be built with SendInvoiceOperation.
                SendB2BOutgoingInvoiceReportingMsg sendB2BOutgoingInvoiceReporting = sendNonEinvoiceOperation.GetSendReportMsg(header_supplierID, header_buyerId, mSupplierInvoiceID, signedEnvelope, mUblMessageType, header_additionalSupplierId, header_additionalBuyerId, mErpId);
                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(client.sendB2BOutgoingInvoiceReporting(sendB2BOutgoingInvoiceReporting)));


            }
            catch (Exception ex)
            {
                Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(ex));
            }



        }

    }
}
