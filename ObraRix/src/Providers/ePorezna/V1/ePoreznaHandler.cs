/*
 * Sends already-signed XML requests to the fiscalization service and turns each reply into a typed
 * answer object. The constructor writes the environment and certificate into the static
 * ApiSettings, so all handler instances share them and the most recently constructed one decides
 * the target server. Each of the four send methods follows the same path: post the document as
 * UTF-8 text/xml to ApiSettings.SERVER through the shared client, read the body, deserialize it as
 * a SOAP Envelope, then convert the first body element into the method's own response type.
 */
using ObraRix.Common.Enums;
using ObraRix.Common.Handlers;
using System;
using System.IO;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using eFiskalizacija = ObraRix.Fiskal.F2.V1.Models.eFiskalizacija;
using eIzvjestavanje = ObraRix.Fiskal.F2.V1.Models.eIzvjestavanje;

namespace ObraRix.Providers.ePorezna.V1
{
    public class ePoreznaHandler
    {
        /// <summary>
        /// Settings go into static fields rather than instance fields, so constructing a second
        /// handler with another environment redirects requests from every existing handler too.
        /// </summary>
        public ePoreznaHandler(EnvironmentEnum environment, X509Certificate2 fiskalCertificate)
        {
            ApiSettings.ENVIRONMENT = environment;
            ApiSettings.FISKAL_CERTIFICATE = fiskalCertificate;
            if (fiskalCertificate == null) throw new ArgumentNullException("fiskalCertificate");
        }

        public async Task<eFiskalizacija.EvidentirajERacunOdgovor> EvidentirajERacun(XmlDocument signedXmlDoc)
        {
            try
            {
                // InnerXml is sent unchanged, so the signature already inside the document reaches
                // the server as signed; reformatting it here would alter the signed content.
                var content = new StringContent(signedXmlDoc.InnerXml, Encoding.UTF8, "text/xml");
                // The HTTP status is not checked, so a failing reply still goes on to be parsed as
                // an envelope, and a body that is not a valid envelope makes Deserialize throw.
                var response = await HttpClientSingleton.fiskalClient.PostAsync(ApiSettings.SERVER, content);
                var responseBody = await response.Content.ReadAsStringAsync();
                // This method uses the eFiskalizacija envelope model, while the other three use
                // the eIzvjestavanje one; the two must match the reply schema of each call.
                var serializer = new XmlSerializer(typeof(eFiskalizacija.Envelope));

                var rdr = new StringReader(responseBody);
                var responseEnvelope = (eFiskalizacija.Envelope)serializer.Deserialize(rdr);
                // Only the first element of the SOAP body is read, so an envelope with an empty
                // body throws an index error here instead of returning a result.
                return XmlHandler.DeserializeXmlElementIntoObject<eFiskalizacija.EvidentirajERacunOdgovor>(responseEnvelope.Body.Any[0]);
            }
            catch (HttpRequestException e)
            {
                // The network failure is rethrown as a plain Exception that carries only the
                // original message text after this prefix, so callers cannot catch
                // HttpRequestException by type.
                throw new Exception("Greška pri slanju zahtjeva: " + e.Message);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// Same flow as EvidentirajERacun, but it parses the reply with the eIzvjestavanje envelope
        /// and returns the payment-recording answer.
        /// </summary>
        public async Task<ObraRix.Fiskal.F2.V1.Models.eIzvjestavanje.EvidentirajNaplatuOdgovor> EvidentirajNaplatuERacuna(XmlDocument signedXmlDoc)
        {
            try
            {
                var content = new StringContent(signedXmlDoc.InnerXml, Encoding.UTF8, "text/xml");
                var response = await HttpClientSingleton.fiskalClient.PostAsync(ApiSettings.SERVER, content);
                var responseBody = await response.Content.ReadAsStringAsync();
                var serializer = new XmlSerializer(typeof(eIzvjestavanje.Envelope));

                var rdr = new StringReader(responseBody);
                var responseEnvelope = (eIzvjestavanje.Envelope)serializer.Deserialize(rdr);
                return XmlHandler.DeserializeXmlElementIntoObject<eIzvjestavanje.EvidentirajNaplatuOdgovor>(responseEnvelope.Body.Any[0]);
            }
            catch (HttpRequestException e)
            {
                throw new Exception("Greška pri slanju zahtjeva: " + e.Message);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Same flow, returning the rejection-recording answer from the eIzvjestavanje envelope.
        /// </summary>
        public async Task<eIzvjestavanje.EvidentirajOdbijanjeOdgovor> EvidentirajOdbijanjeERacuna(XmlDocument signedXmlDoc)
        {
            try
            {
                var content = new StringContent(signedXmlDoc.InnerXml, Encoding.UTF8, "text/xml");
                var response = await HttpClientSingleton.fiskalClient.PostAsync(ApiSettings.SERVER, content);
                var responseBody = await response.Content.ReadAsStringAsync();
                var serializer = new XmlSerializer(typeof(eIzvjestavanje.Envelope));

                var rdr = new StringReader(responseBody);
                var responseEnvelope = (eIzvjestavanje.Envelope)serializer.Deserialize(rdr);
                return XmlHandler.DeserializeXmlElementIntoObject<eIzvjestavanje.EvidentirajOdbijanjeOdgovor>(responseEnvelope.Body.Any[0]);
            }
            catch (HttpRequestException e)
            {
                throw new Exception("Greška pri slanju zahtjeva: " + e.Message);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Same flow, returning the answer for recording a delivery without an issued e-invoice.
        /// </summary>
        public async Task<eIzvjestavanje.EvidentirajIsporukuZaKojuNijeIzdanERacunOdgovor> EvidentirajIsporukuZaKojuNijeIzdanERacun(XmlDocument signedXmlDoc)
        {
            try
            {
                var content = new StringContent(signedXmlDoc.InnerXml, Encoding.UTF8, "text/xml");
                var response = await HttpClientSingleton.fiskalClient.PostAsync(ApiSettings.SERVER, content);
                var responseBody = await response.Content.ReadAsStringAsync();
                var serializer = new XmlSerializer(typeof(eIzvjestavanje.Envelope));

                var rdr = new StringReader(responseBody);
                var responseEnvelope = (eIzvjestavanje.Envelope)serializer.Deserialize(rdr);
                return XmlHandler.DeserializeXmlElementIntoObject<eIzvjestavanje.EvidentirajIsporukuZaKojuNijeIzdanERacunOdgovor>(responseEnvelope.Body.Any[0]);
            }
            catch (HttpRequestException e)
            {
                throw new Exception("Greška pri slanju zahtjeva: " + e.Message);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
    /// <summary>
    /// Process-wide configuration read by every handler; its values are only as current as the last
    /// constructor call.
    /// </summary>
    internal static class ApiSettings
    {
        internal static X509Certificate2 FISKAL_CERTIFICATE;
        internal static EnvironmentEnum ENVIRONMENT;

        internal static string SERVER
        {
            get
            {
                // Only EnvironmentEnum.DEMO selects the test host; any other enum value selects
                // the production host, so an added environment value would silently go to
                // production.
                return (ENVIRONMENT == EnvironmentEnum.DEMO) ? "https://cistest.apis-it.hr:8509/FiskalizacijaServiceEprod" : "https://cis.porezna-uprava.hr:8509/FiskalizacijaService";
            }
        }
    }
}
