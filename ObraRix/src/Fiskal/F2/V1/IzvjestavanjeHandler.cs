using ObraRix.Fiskal.F2.V1.Enums;
using ObraRix.Fiskal.F2.V1.Models.eIzvjestavanje;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;

namespace ObraRix.Fiskal.F2.V1
{
    public partial class IzvjestavanjeHandler
    {
        /// <summary>
        /// Generates an XML document for the "EvidentirajNaplatuZahtjev" (Request for recording payment) action
        /// within the Porezna Uprava e-izvještavanje system.
        /// </summary>
        /// <param name="invoices">List of InvoiceType objects, which are essential for obtaining issuer and recipient information.</param>
        /// <param name="receivedPaymentDate">The date when the payment was received.</param>
        /// <param name="receivedPaymentAmount">The amount of the received payment.</param>
        /// <param name="receivedPaymentType">The payment method used (eIzvjestavanjeNacinPlacanjaEnum.eIzvjestavanjeNacinPlacanjaGotovina, eIzvjestavanjeNacinPlacanjaEnum.eIzvjestavanjeNacinPlacanjaTransakcijskiRacun).</param>
        /// <param name="isSoapEnvelopeNeeded">Specifies if the document sholud have a SOAP envelope. Test channel expects envelope to be part of the document.</param>
        /// <returns>An XmlDocument representing the generated XML, or null/throws if a error occurs during generation for logical or technical reasons.</returns>
        public XmlDocument GenerateEvidentirajNaplatuZahtjev(List<ObraRix.Ubl.Documents.V1.OASIS.UBL.v21.InvoiceType> invoices, DateTime receivedPaymentDate, decimal receivedPaymentAmount, eIzvjestavanjeNacinPlacanjaEnum receivedPaymentType, bool isSoapEnvelopeNeeded = true)
        {
            try
            {
                return EvidentirajNaplatuZahtjevGenerator(invoices, receivedPaymentDate, receivedPaymentAmount, receivedPaymentType, null, isSoapEnvelopeNeeded);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Generates an XML document for the "EvidentirajNaplatuZahtjev" (Request for recording payment) action
        /// within the Porezna Uprava e-izvještavanje system.
        /// </summary>
        /// <param name="paidAmount">The amount of the received payment.</param>
        /// <param name="paymentDate">The date when the payment was received.</param>
        /// <param name="paymentType">The payment method used (eIzvjestavanjeNacinPlacanjaEnum.eIzvjestavanjeNacinPlacanjaGotovina, eIzvjestavanjeNacinPlacanjaEnum.eIzvjestavanjeNacinPlacanjaTransakcijskiRacun).</param>
        /// <param name="customerPartyId">The customer party ID of the invoice for which the report is generated</param>
        /// <param name="documentId">The id of the invoice for which the report is generated</param>
        /// <param name="issueDate">The issue date of the invoice for which the report is generated</param>
        /// <param name="supplierPartyId">The issuer party ID of the invoice for which the report is generated</param> 
        /// <param name="isSoapEnvelopeNeeded">Specifies if the document sholud have a SOAP envelope. Test channel expects envelope to be part of the document.</param>
        /// <returns>An XmlDocument representing the generated XML, or null/throws if a error occurs during generation for logical or technical reasons.</returns>
        public XmlDocument GenerateEvidentirajNaplatuZahtjev(decimal paidAmount, DateTime paymentDate, eIzvjestavanjeNacinPlacanjaEnum paymentType, string customerPartyId, string documentId, DateTime issueDate, string supplierPartyId, bool isSoapEnvelopeNeeded = true)
        {
            try
            {
                // The envelope model is filled only with the fields the payment report reads:
                // document number, issue date, supplier tax ID and customer identifier; every
                // other invoice field stays null.
                List<ObraRix.Ubl.Documents.V1.OASIS.UBL.v21.InvoiceType> invoices = new();

                ObraRix.Ubl.Documents.V1.OASIS.UBL.v21.InvoiceType invoice = new()
                {
                    ID = new()
                    {
                        Value = documentId.TrimStart('0')
                    },
                    IssueDate = new()
                    {
                        Value = issueDate
                    },
                    AccountingSupplierParty = new()
                    {
                        Party = new()
                        {
                            PartyTaxScheme = new ObraRix.Ubl.Documents.V1.OASIS.UBL.v21.PartyTaxSchemeType[]{ new () { CompanyID = new () {Value = supplierPartyId} } }
                        }
                    },
                    AccountingCustomerParty = new()
                    {
                        Party = new()
                        {
                            PartyIdentification = new ObraRix.Ubl.Documents.V1.OASIS.UBL.v21.PartyIdentificationType[] { new () { ID = new()
                            {
                                Value = customerPartyId
                            } } }
                        }
                    }
                };

                invoices.Add(invoice);

                // Passing a null certificate skips the signing block in the generator, so the
                // result is unsigned.
                return EvidentirajNaplatuZahtjevGenerator(invoices, paymentDate, paidAmount, paymentType, null, isSoapEnvelopeNeeded);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Generates an XML document for the "EvidentirajNaplatuZahtjev" (Request for recording payment) action
        /// within the Porezna Uprava e-izvještavanje system.
        /// </summary>
        /// <param name="invoices">List of InvoiceType objects, which are essential for obtaining issuer and recipient information.</param>
        /// <param name="receivedPaymentDate">The date when the payment was received.</param>
        /// <param name="receivedPaymentAmount">The amount of the received payment.</param>
        /// <param name="receivedPaymentType">The payment method used (eIzvjestavanjeNacinPlacanjaEnum.eIzvjestavanjeNacinPlacanjaGotovina, eIzvjestavanjeNacinPlacanjaEnum.eIzvjestavanjeNacinPlacanjaTransakcijskiRacun).</param>
        /// <param name="certificate">The X509 certificate used for signing the XML for security</param>
        /// <param name="isSoapEnvelopeNeeded">Specifies if the document sholud have a SOAP envelope. Test channel expects envelope to be part of the document.</param>
        /// <returns>An XmlDocument representing the generated XML, or null/throws if a error occurs during generation for logical or technical reasons.</returns>
        public XmlDocument GenerateEvidentirajNaplatuZahtjev(List<ObraRix.Ubl.Documents.V1.OASIS.UBL.v21.InvoiceType> invoices, DateTime receivedPaymentDate, decimal receivedPaymentAmount, eIzvjestavanjeNacinPlacanjaEnum receivedPaymentType, X509Certificate2 certificate, bool isSoapEnvelopeNeeded = true)
        {
            try
            {
                // The certificate checks run before any XML is built, so a missing or unusable key
                // fails here with a clear message instead of partway through signing.
                if (certificate == null)
                    throw new Exception("Certifikat je obvezan za uspješan potpis.");
                if (!certificate.HasPrivateKey)
                    throw new InvalidOperationException("Certifikat nema privatni ključ.");
                // The RSA handle is only a probe and is disposed right away; the generator asks
                // the certificate for its private key again when it signs.
                using (RSA rsa = certificate.GetRSAPrivateKey())
                {
                    // GetRSAPrivateKey returns null when the key is not RSA, such as an ECDSA key,
                    // even if HasPrivateKey is true.
                    if (rsa == null)
                        throw new InvalidOperationException("RSA privatni ključ nije dostupan u certifikatu.");
                }

                return EvidentirajNaplatuZahtjevGenerator(invoices, receivedPaymentDate, receivedPaymentAmount, receivedPaymentType, certificate, isSoapEnvelopeNeeded);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Generates an XML document for the "EvidentirajNaplatuZahtjev" (Request for recording payment) action
        /// within the Porezna Uprava e-izvještavanje system and sends it.
        /// </summary>
        /// <param name="invoices">List of InvoiceType objects, which are essential for obtaining issuer and recipient information.</param>
        /// <param name="receivedPaymentDate">The date when the payment was received.</param>
        /// <param name="receivedPaymentAmount">The amount of the received payment.</param>
        /// <param name="receivedPaymentType">The payment method used (eIzvjestavanjeNacinPlacanjaEnum.eIzvjestavanjeNacinPlacanjaGotovina, eIzvjestavanjeNacinPlacanjaEnum.eIzvjestavanjeNacinPlacanjaTransakcijskiRacun).</param>
        /// <param name="certificate">The X509 certificate used for signing the XML for security</param>
        /// <param name="environmentEnum">Specifies the working environment. Test or Production environment</param>
        /// <param name="isSoapEnvelopeNeeded">Specifies if the document sholud have a SOAP envelope. Test channel expects envelope to be part of the document.</param>
        /// <returns>Response from the Porezna uprava</returns>
        public async Task<EvidentirajNaplatuOdgovor> GenerateAndIzvjestiEvidentirajNaplatuZahtjev(List<ObraRix.Ubl.Documents.V1.OASIS.UBL.v21.InvoiceType> invoices, DateTime receivedPaymentDate, decimal receivedPaymentAmount, eIzvjestavanjeNacinPlacanjaEnum receivedPaymentType, X509Certificate2 certificate, Common.Enums.EnvironmentEnum environmentEnum, bool isSoapEnvelopeNeeded = true)
        {
            try
            {
                if (certificate == null)
                    throw new Exception("Certifikat je obvezan za uspješan potpis.");
                if (!certificate.HasPrivateKey)
                    throw new InvalidOperationException("Certifikat nema privatni ključ.");
                using (RSA rsa = certificate.GetRSAPrivateKey())
                {
                    if (rsa == null)
                        throw new InvalidOperationException("RSA privatni ključ nije dostupan u certifikatu.");
                }

                XmlDocument xmlDocument = EvidentirajNaplatuZahtjevGenerator(invoices, receivedPaymentDate, receivedPaymentAmount, receivedPaymentType, certificate, isSoapEnvelopeNeeded);

                // The generator returns a new document or throws, so this null check is a guard
                // and the throw below it is reached only if that changes.
                if (xmlDocument != null)
                {
                    // The same certificate both signs the XML and goes to the ePorezna handler, so
                    // the signer and the sender are always the same certificate.
                    Providers.ePorezna.V1.ePoreznaHandler ePorezna = new Providers.ePorezna.V1.ePoreznaHandler(environmentEnum, certificate);
                    // Only the document is sent; the environment chosen above decides which
                    // endpoint receives it.
                    return await ePorezna.EvidentirajNaplatuERacuna(xmlDocument);
                }

                throw new Exception("XmlDocument je null. Izvještavanje nije moguće.");

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Generates an XML document for the "EvidentirajOdbijanjeZahtjev" (Request for recording rejection) action
        /// within the Porezna Uprava e-izvještavanje system.
        /// </summary>
        /// <param name="invoices">List of InvoiceType objects, which are essential for obtaining issuer and recipient information.</param>
        /// <param name="rejectionDate">The date when the invoice was rejected.</param>
        /// <param name="rejectionReasonCode">The rejection reason code as per Porezna Uprava standards.</param>
        /// <param name="rejectionDescription">The rejection desciprtion.</param>
        /// <param name="isSoapEnvelopeNeeded">Specifies if the document sholud have a SOAP envelope. Test channel expects envelope to be part of the document.</param>
        /// <returns>An XmlDocument representing the generated XML, or null/throws if a error occurs during generation for logical or technical reasons.</returns>
        public XmlDocument GenerateEvidentirajOdbijanjeZahtjev(List<ObraRix.Ubl.Documents.V1.OASIS.UBL.v21.InvoiceType> invoices, DateTime rejectionDate, razlogOdbijanja rejectionReasonCode, string rejectionDescription, bool isSoapEnvelopeNeeded = true)
        {
            try
            {
                return EvidentirajOdbijanjeZahtjevGenerator(invoices, rejectionDate, rejectionReasonCode, rejectionDescription, null, isSoapEnvelopeNeeded);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Generates an XML document for the "EvidentirajOdbijanjeZahtjev" (Request for recording rejection) action
        /// within the Porezna Uprava e-izvještavanje system.
        /// </summary>
        /// <param name="invoices">List of InvoiceType objects, which are essential for obtaining issuer and recipient information.</param>
        /// <param name="rejectionDate">The date when the invoice was rejected.</param>
        /// <param name="rejectionReasonCode">The rejection reason code as per Porezna Uprava standards.</param>
        /// <param name="rejectionDescription">The rejection desciprtion.</param>
        /// <param name="certificate">The X509 certificate used for signing the XML for security</param>
        /// <param name="isSoapEnvelopeNeeded">Specifies if the document sholud have a SOAP envelope. Test channel expects envelope to be part of the document.</param>
        /// <returns>An XmlDocument representing the generated XML, or null/throws if a error occurs during generation for logical or technical reasons.</returns>
        public XmlDocument GenerateEvidentirajOdbijanjeZahtjev(List<ObraRix.Ubl.Documents.V1.OASIS.UBL.v21.InvoiceType> invoices, DateTime rejectionDate, razlogOdbijanja rejectionReasonCode, string rejectionDescription, X509Certificate2 certificate, bool isSoapEnvelopeNeeded = true)
        {
            try
            {
                if (certificate == null)
                    throw new Exception("Certifikat je obvezan za uspješan potpis.");
                if (!certificate.HasPrivateKey)
                    throw new InvalidOperationException("Certifikat nema privatni ključ.");
                // The same probe as in the payment overloads: an RSA private key must be reachable
                // before the rejection is generated and signed.
                using (RSA rsa = certificate.GetRSAPrivateKey())
                {
                    if (rsa == null)
                        throw new InvalidOperationException("RSA privatni ključ nije dostupan u certifikatu.");
                }

                return EvidentirajOdbijanjeZahtjevGenerator(invoices, rejectionDate, rejectionReasonCode, rejectionDescription, certificate, isSoapEnvelopeNeeded);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Generates an XML document for the "EvidentirajOdbijanjeZahtjev" (Request for recording rejection) action
        /// within the Porezna Uprava e-izvještavanje system and sends it.
        /// </summary>
        /// <param name="invoices">List of InvoiceType objects, which are essential for obtaining issuer and recipient information.</param>
        /// <param name="rejectionDate">The date when the invoice was rejected.</param>
        /// <param name="rejectionReasonCode">The rejection reason code as per Porezna Uprava standards.</param>
        /// <param name="rejectionDescription">The rejection desciprtion.</param>
        /// <param name="certificate">The X509 certificate used for signing the XML for security</param>
        /// <param name="environmentEnum">Specifies the working environment. Test or Production environment</param>
        /// <param name="isSoapEnvelopeNeeded">Specifies if the document sholud have a SOAP envelope. Test channel expects envelope to be part of the document.</param>
        /// <returns>Response from the Porezna uprava</returns>
        public async Task<EvidentirajOdbijanjeOdgovor> GenerateAndIzvjestiEvidentirajOdbijanjeZahtjev(List<ObraRix.Ubl.Documents.V1.OASIS.UBL.v21.InvoiceType> invoices, DateTime rejectionDate, razlogOdbijanja rejectionReasonCode, string rejectionDescription, X509Certificate2 certificate, Common.Enums.EnvironmentEnum environmentEnum, bool isSoapEnvelopeNeeded = true)
        {
            try
            {
                if (certificate == null)
                    throw new Exception("Certifikat je obvezan za uspješan potpis.");
                if (!certificate.HasPrivateKey)
                    throw new InvalidOperationException("Certifikat nema privatni ključ.");
                using (RSA rsa = certificate.GetRSAPrivateKey())
                {
                    if (rsa == null)
                        throw new InvalidOperationException("RSA privatni ključ nije dostupan u certifikatu.");
                }

                // The rejection reason code and description are copied unchanged into every
                // Odbijanje entry, one per invoice in the list.
                XmlDocument xmlDocument = EvidentirajOdbijanjeZahtjevGenerator(invoices, rejectionDate, rejectionReasonCode, rejectionDescription, certificate, isSoapEnvelopeNeeded);

                if (xmlDocument != null)
                {
                    Providers.ePorezna.V1.ePoreznaHandler ePorezna = new Providers.ePorezna.V1.ePoreznaHandler(environmentEnum, certificate);
                    return await ePorezna.EvidentirajOdbijanjeERacuna(xmlDocument);
                }

                throw new Exception("XmlDocument je null. Izvještavanje nije moguće.");

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region EvidentirajIsporukuZaKojuNijeIzdanERacunZahtjev

        /// <summary>
        /// Generates an XML document for the "EvidentirajIsporukuZaKojuNijeIzdanERacunZahtjev" (Request for recording a delivery for which an e-invoice has not been issues) action
        /// within the Porezna Uprava e-izvještavanje system.
        /// </summary>
        /// <param name="invoices">List of InvoiceType objects, which are essential for obtaining issuer and recipient information.</param>
        /// <param name="isInvoiceCopy">Specifies if the report copyes original documents (0) or not (1).</param>
        /// <param name="isSoapEnvelopeNeeded">Specifies if the document sholud have a SOAP envelope. Test channel expects envelope to be part of the document.</param>
        /// <returns>An XmlDocument representing the generated XML, or null/throws if a error occurs during generation for logical or technical reasons.</returns>
        public XmlDocument GenerateEvidentirajIsporukuZaKojuNijeIzdanERacunZahtjev(List<ObraRix.Ubl.Documents.V1.OASIS.UBL.v21.InvoiceType> invoices, bool isInvoiceCopy, bool isSoapEnvelopeNeeded = true)
        {
            try
            {
                // This overload never signs because the certificate is null; the caller must sign
                // the result before sending it.
                return EvidentirajIsporukuZaKojuNijeIzdanERacunZahtjevGenerator(invoices, isInvoiceCopy, null, isSoapEnvelopeNeeded);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Generates an XML document for the "EvidentirajIsporukuZaKojuNijeIzdanERacunZahtjev" (Request for recording a delivery for which an e-invoice has not been issues) action
        /// within the Porezna Uprava e-izvještavanje system.
        /// </summary>
        /// <param name="invoices">List of InvoiceType objects, which are essential for obtaining issuer and recipient information.</param>
        /// <param name="isInvoiceCopy">Specifies if the report copyes original documents (0) or not (1).</param>
        /// <param name="certificate">The X509 certificate used for signing the XML for security</param>
        /// <param name="isSoapEnvelopeNeeded">Specifies if the document sholud have a SOAP envelope. Test channel expects envelope to be part of the document.</param>
        /// <returns>An XmlDocument representing the generated XML, or null/throws if a error occurs during generation for logical or technical reasons.</returns>
        public XmlDocument GenerateEvidentirajIsporukuZaKojuNijeIzdanERacunZahtjev(List<ObraRix.Ubl.Documents.V1.OASIS.UBL.v21.InvoiceType> invoices, bool isInvoiceCopy, X509Certificate2 certificate, bool isSoapEnvelopeNeeded = true)
        {
            try
            {
                if (certificate == null)
                    throw new Exception("Certifikat je obvezan za uspješan potpis.");
                if (!certificate.HasPrivateKey)
                    throw new InvalidOperationException("Certifikat nema privatni ključ.");
                using (RSA rsa = certificate.GetRSAPrivateKey())
                {
                    if (rsa == null)
                        throw new InvalidOperationException("RSA privatni ključ nije dostupan u certifikatu.");
                }

                return EvidentirajIsporukuZaKojuNijeIzdanERacunZahtjevGenerator(invoices, isInvoiceCopy, certificate, isSoapEnvelopeNeeded);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Generates an XML document for the "EvidentirajIsporukuZaKojuNijeIzdanERacunZahtjev" (Request for recording a delivery for which an e-invoice has not been issues) action
        /// within the Porezna Uprava e-izvještavanje system and sends it.
        /// </summary>
        /// <param name="invoices">List of InvoiceType objects, which are essential for obtaining issuer and recipient information.</param>
        /// <param name="isInvoiceCopy">Specifies if the report copyes original documents (0) or not (1).</param>
        /// <param name="certificate">The X509 certificate used for signing the XML for security</param>
        /// <param name="environmentEnum">Specifies the working environment. Test or Production environment</param>
        /// <param name="isSoapEnvelopeNeeded">Specifies if the document sholud have a SOAP envelope. Test channel expects envelope to be part of the document.</param>
        /// <returns>Response from the Porezna uprava</returns>
        public async Task<EvidentirajIsporukuZaKojuNijeIzdanERacunOdgovor> GenerateAndIzvjestiEvidentirajIsporukuZaKojuNijeIzdanERacunZahtjev(List<ObraRix.Ubl.Documents.V1.OASIS.UBL.v21.InvoiceType> invoices, bool isInvoiceCopy, X509Certificate2 certificate, Common.Enums.EnvironmentEnum environmentEnum, bool isSoapEnvelopeNeeded = true)
        {
            try
            {
                if (certificate == null)
                    throw new Exception("Certifikat je obvezan za uspješan potpis.");
                if (!certificate.HasPrivateKey)
                    throw new InvalidOperationException("Certifikat nema privatni ključ.");
                using (RSA rsa = certificate.GetRSAPrivateKey())
                {
                    if (rsa == null)
                        throw new InvalidOperationException("RSA privatni ključ nije dostupan u certifikatu.");
                }

                // isInvoiceCopy applies to every Racun in the request; one call cannot mix copies
                // and originals.
                XmlDocument xmlDocument = EvidentirajIsporukuZaKojuNijeIzdanERacunZahtjevGenerator(invoices, isInvoiceCopy, certificate, isSoapEnvelopeNeeded);

                if (xmlDocument != null)
                {
                    Providers.ePorezna.V1.ePoreznaHandler ePorezna = new Providers.ePorezna.V1.ePoreznaHandler(environmentEnum, certificate);
                    return await ePorezna.EvidentirajIsporukuZaKojuNijeIzdanERacun(xmlDocument);
                }

                throw new Exception("XmlDocument je null. Izvještavanje nije moguće.");

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Generates an XML document for the "EvidentirajNaplatuZahtjev" (Request for recording payment) action
        /// within the Porezna Uprava e-izvještavanje system.
        /// </summary>
        /// <param name="invoices">List of InvoiceType objects, which are essential for obtaining issuer and recipient information.</param>
        /// <param name="receivedPaymentDate">The date when the payment was received.</param>
        /// <param name="receivedPaymentAmount">The amount of the received payment.</param>
        /// <param name="receivedPaymentType">The payment method used (eIzvjestavanjeNacinPlacanjaEnum.eIzvjestavanjeNacinPlacanjaGotovina, eIzvjestavanjeNacinPlacanjaEnum.eIzvjestavanjeNacinPlacanjaTransakcijskiRacun).</param>
        /// <param name="certificate">The X509 certificate used for signing the XML for security</param>
        /// <param name="isSoapEnvelopeNeeded">Specifies if the document sholud have a SOAP envelope. Test channel expects envelope to be part of the document.</param>
        /// <returns>An XmlDocument representing the generated XML, or null/throws if a error occurs during generation for logical or technical reasons.</returns>
        internal XmlDocument EvidentirajNaplatuZahtjevGenerator(List<ObraRix.Ubl.Documents.V1.OASIS.UBL.v21.InvoiceType> invoices, DateTime receivedPaymentDate, decimal receivedPaymentAmount, eIzvjestavanjeNacinPlacanjaEnum receivedPaymentType, X509Certificate2 certificate, bool isSoapEnvelopeNeeded)
        {
            try
            {
                // One StringHandler serves every invoice in the loop, so it must not keep state
                // between calls.
                Common.Handlers.StringHandler stringHandler = new();

                #region XmlSerializerNamespaces
                XmlSerializerNamespaces xmlSerializerNamespaces = new();
                // The "eiz" prefix is registered so serialized elements use that prefix in the
                // eIzvjestavanje namespace. The same prefix and URI appear in every generator and
                // must be changed in all of them together.
                xmlSerializerNamespaces.Add("eiz", "http://www.porezna-uprava.gov.hr/fin/2024/types/eIzvjestavanje");
                #endregion

                EvidentirajNaplatuZahtjev evidentirajNaplatuZahtjev = new();

                // Each call gets a new GUID as the request id, so building the same invoices twice
                // gives two distinct requests.
                string id = Guid.NewGuid().ToString();

                evidentirajNaplatuZahtjev.id = id;

                Zaglavlje zaglavlje = new()
                {
                    datumVrijemeSlanja = DateTime.Now,
                };

                List<Naplata> naplate = new();

                // One Naplata entry is made per invoice, and each gets the same payment date,
                // amount and method. With three invoices and an amount of 100.00, the request has
                // three entries of 100.00 each; the amount is not split. An empty list gives an
                // empty Naplata array, and signing then fails because there is no Naplata element
                // to follow.
                foreach (var invoice in invoices)
                {
                    Naplata naplata = new()
                    {
                        brojDokumenta = invoice.ID.Value.TrimStart('0'),
                        datumIzdavanja = invoice.IssueDate.Value
                    };

                    // AccountingSupplierParty itself is dereferenced without a check, so an
                    // invoice without it throws. Only the nested Party and PartyTaxScheme are
                    // optional, and if either is missing the issuer number is left unset.
                    if (invoice.AccountingSupplierParty.Party != null)
                    {
                        if (invoice.AccountingSupplierParty.Party.PartyTaxScheme != null)
                            naplata.oibPorezniBrojIzdavatelja = stringHandler.RemoveSubstringFromString("HR", invoice.AccountingSupplierParty.Party.PartyTaxScheme[0].CompanyID.Value);
                    }
                    if (invoice.AccountingCustomerParty.Party != null)
                    {
                        // The recipient is taken from PartyIdentification, not PartyTaxScheme, and
                        // only the part after the last ':' is kept.
                        if (invoice.AccountingCustomerParty.Party.PartyIdentification != null)
                            naplata.oibPorezniBrojPrimatelja = stringHandler.GetSubstringAfterLastOccurrenceOfCharacter(':', invoice.AccountingCustomerParty.Party.PartyIdentification[0].ID.Value);     //HR:OIB
                    }

                    naplata.datumNaplate = receivedPaymentDate;
                    naplata.naplaceniIznos = receivedPaymentAmount;
                    // The enum member name is written as the payment method text, so renaming an
                    // eIzvjestavanjeNacinPlacanjaEnum member changes the XML value sent.
                    naplata.nacinPlacanja = receivedPaymentType.ToString();

                    naplate.Add(naplata);
                }

                evidentirajNaplatuZahtjev.Zaglavlje = zaglavlje;
                evidentirajNaplatuZahtjev.Naplata = naplate.ToArray();

                // This empty document is always replaced by one of the two branches below.
                XmlDocument xmlDocument = new();

                if (isSoapEnvelopeNeeded)
                {
                    // With an envelope, the request is serialized inside a SOAP body and the
                    // signature below is placed inside that body, next to the Naplata elements.
                    xmlDocument = Common.Handlers.XmlHandler.AddF2SoapEnvelopeToXml(evidentirajNaplatuZahtjev, xmlSerializerNamespaces, Enums.ReportBranchEnum.eIzvjestavanje, false);
                }
                else
                {
                    // Without an envelope, the request element is the document root; the signing
                    // code below handles both layouts.
                    xmlDocument = Common.Handlers.XmlHandler.SerializeObjectIntoXmlDocument(evidentirajNaplatuZahtjev, xmlSerializerNamespaces, false);
                }

                #region signing of an xml is done right before sending to the service

                // Signing comes last, after the whole document exists, because the signature
                // covers the content as serialized. Any change to the document after this point
                // would make it invalid.
                if (certificate != null)
                {
                    // Sign the XML
                    var signedXml = new Common.Handlers.ETSISignedXml(certificate.GetRSAPrivateKey(), HashAlgorithmName.SHA256);
                    // Sign returns the signature node and does not put it in the document; it is
                    // placed by hand below.
                    var signedNode = signedXml.Sign(xmlDocument, certificate);

                    // Place the signature in the appropriate location - after <Naplata> element
                    var root = xmlDocument.DocumentElement;
                    // The '//' search with local-name() ignores namespace prefixes and finds the
                    // first Naplata anywhere, including inside a SOAP body.
                    var naplataElement = root.SelectSingleNode("//*[local-name()='Naplata']");

                    if (naplataElement != null && naplataElement.ParentNode != null)
                    {
                        var importedSignature = xmlDocument.ImportNode(signedNode, true);
                        // The signature goes right after the first Naplata. With several invoices
                        // it therefore sits between Naplata siblings, not after the last one.
                        naplataElement.ParentNode.InsertAfter(importedSignature, naplataElement);
                    }
                    else
                        throw new Exception("\"Naplata\" čvor nije pronađen u generiranom XML dokumentu. Potpisivanje nije moguće");
                }

                #endregion

                return xmlDocument;
            }
            catch (Exception ex)
            {
                // throw ex resets the stack trace, so callers see the failure as coming from this
                // method and not from the serializer or signer.
                throw ex;
            }
        }

        /// <summary>
        /// Generates an XML document for the "EvidentirajOdbijanjeZahtjev" (Request for recording rejection) action
        /// within the Porezna Uprava e-izvještavanje system.
        /// </summary>
        /// <param name="invoices">List of InvoiceType objects, which are essential for obtaining issuer and recipient information.</param>
        /// <param name="rejectionDate">The date when the invoice was rejected.</param>
        /// <param name="rejectionReasonCode">The rejection reason code as per Porezna Uprava standards.</param>
        /// <param name="rejectionDescription">The rejection desciprtion.</param>
        /// <param name="certificate">The X509 certificate used for signing the XML for security</param>
        /// <param name="isSoapEnvelopeNeeded">Specifies if the document sholud have a SOAP envelope. Test channel expects envelope to be part of the document.</param>
        /// <returns>An XmlDocument representing the generated XML, or null/throws if a error occurs during generation for logical or technical reasons.</returns>
        internal XmlDocument EvidentirajOdbijanjeZahtjevGenerator(List<ObraRix.Ubl.Documents.V1.OASIS.UBL.v21.InvoiceType> invoices, DateTime rejectionDate, razlogOdbijanja rejectionReasonCode, string rejectionDescription, X509Certificate2 certificate, bool isSoapEnvelopeNeeded)
        {
            try
            {
                // The rejection generator follows the payment generator step for step, except for
                // the per-entry fields and the element the signature follows.
                Common.Handlers.StringHandler stringHandler = new();

                #region XmlSerializerNamespaces
                XmlSerializerNamespaces xmlSerializerNamespaces = new();
                xmlSerializerNamespaces.Add("eiz", "http://www.porezna-uprava.gov.hr/fin/2024/types/eIzvjestavanje");
                #endregion

                EvidentirajOdbijanjeZahtjev evidentirajOdbijanjeZahtjev = new();

                string id = Guid.NewGuid().ToString();

                evidentirajOdbijanjeZahtjev.id = id;

                Zaglavlje zaglavlje = new()
                {
                    datumVrijemeSlanja = DateTime.Now,
                };

                List<Odbijanje> odbijanja = new();

                foreach (var invoice in invoices)
                {
                    // Leading zeros are removed from each invoice number, as in the payment
                    // report, so the same invoice is reported the same way in both.
                    Odbijanje odbijanje = new()
                    {
                        brojDokumenta = invoice.ID.Value.TrimStart('0'),
                        datumIzdavanja = invoice.IssueDate.Value
                    };

                    if (invoice.AccountingSupplierParty.Party != null)
                    {
                        if (invoice.AccountingSupplierParty.Party.PartyTaxScheme != null)
                            odbijanje.oibPorezniBrojIzdavatelja = stringHandler.RemoveSubstringFromString("HR", invoice.AccountingSupplierParty.Party.PartyTaxScheme[0].CompanyID.Value);
                    }
                    if (invoice.AccountingCustomerParty.Party != null)
                    {
                        if (invoice.AccountingCustomerParty.Party.PartyIdentification != null)
                            odbijanje.oibPorezniBrojPrimatelja = stringHandler.GetSubstringAfterLastOccurrenceOfCharacter(':', invoice.AccountingCustomerParty.Party.PartyIdentification[0].ID.Value);     //HR:OIB
                    }

                    // The rejection date, reason code and description are shared by every entry in
                    // this request.
                    odbijanje.datumOdbijanja = rejectionDate;
                    odbijanje.vrstaRazlogaOdbijanja = rejectionReasonCode;
                    odbijanje.razlogOdbijanja = rejectionDescription;

                    odbijanja.Add(odbijanje);
                }

                evidentirajOdbijanjeZahtjev.Zaglavlje = zaglavlje;
                evidentirajOdbijanjeZahtjev.Odbijanje = odbijanja.ToArray();

                XmlDocument xmlDocument = new();

                if (isSoapEnvelopeNeeded)
                {
                    xmlDocument = Common.Handlers.XmlHandler.AddF2SoapEnvelopeToXml(evidentirajOdbijanjeZahtjev, xmlSerializerNamespaces, Enums.ReportBranchEnum.eIzvjestavanje, false);
                }
                else
                {
                    xmlDocument = Common.Handlers.XmlHandler.SerializeObjectIntoXmlDocument(evidentirajOdbijanjeZahtjev, xmlSerializerNamespaces, false);
                }

                #region signing of an xml is done right before sending to the service

                if (certificate != null)
                {
                    // Sign the XML
                    var signedXml = new Common.Handlers.ETSISignedXml(certificate.GetRSAPrivateKey(), HashAlgorithmName.SHA256);
                    var signedNode = signedXml.Sign(xmlDocument, certificate);

                    // Place the signature in the appropriate location - after <Odbijanje> element
                    var root = xmlDocument.DocumentElement;
                    // The first Odbijanje anywhere in the document is used, whether or not there
                    // is an envelope; an empty invoice list leaves none and causes the throw
                    // below.
                    var odbijanjeElement = root.SelectSingleNode("//*[local-name()='Odbijanje']");

                    if (odbijanjeElement != null && odbijanjeElement.ParentNode != null)
                    {
                        var importedSignature = xmlDocument.ImportNode(signedNode, true);
                        // The signature node has to be imported because it belongs to the document
                        // owned by the signer; inserting it without ImportNode would throw.
                        odbijanjeElement.ParentNode.InsertAfter(importedSignature, odbijanjeElement);
                    }
                    else
                        throw new Exception("\"Odbijanje\" čvor nije pronađen u generiranom XML dokumentu. Potpisivanje nije moguće");
                }

                #endregion

                return xmlDocument;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Generates an XML document for the "EvidentirajIsporukuZaKojuNijeIzdanERacunZahtjev" (Request for recording a delivery for which an e-invoice has not been issues) action
        /// within the Porezna Uprava e-izvještavanje system.
        /// </summary>
        /// <param name="invoices">List of InvoiceType objects, which are essential for obtaining issuer and recipient information.</param>
        /// <param name="isInvoiceCopy">Specifies if the report copyes original documents (0) or not (1).</param>
        /// <param name="certificate">The X509 certificate used for signing the XML for security</param>
        /// <param name="isSoapEnvelopeNeeded">Specifies if the document sholud have a SOAP envelope. Test channel expects envelope to be part of the document.</param>
        /// <returns>An XmlDocument representing the generated XML, or null/throws if a error occurs during generation for logical or technical reasons.</returns>
        internal XmlDocument EvidentirajIsporukuZaKojuNijeIzdanERacunZahtjevGenerator(List<ObraRix.Ubl.Documents.V1.OASIS.UBL.v21.InvoiceType> invoices, bool isInvoiceCopy, X509Certificate2 certificate, bool isSoapEnvelopeNeeded)
        {
            try
            {
                Common.Handlers.StringHandler stringHandler = new();

                #region XmlSerializerNamespaces
                XmlSerializerNamespaces xmlSerializerNamespaces = new();
                xmlSerializerNamespaces.Add("eiz", "http://www.porezna-uprava.gov.hr/fin/2024/types/eIzvjestavanje");
                #endregion

                EvidentirajIsporukuZaKojuNijeIzdanERacunZahtjev evidentirajIsporukuZaKojuNijeIzdanERacunZahtjev = new();

                string id = Guid.NewGuid().ToString();

                evidentirajIsporukuZaKojuNijeIzdanERacunZahtjev.id = id;

                // vrstaRacuna is always IR for this request type. The credit-note generator also
                // sends IR.
                ZaglavljeIsporuka zaglavlje = new()
                {
                    datumVrijemeSlanja = DateTime.Now,
                    vrstaRacuna = vrstaERacuna.IR
                };

                List<Racun> racuni = new();

                foreach (var ublRacun in invoices)
                {
                    // The first HRFISK20 extension is picked out of the UBL extensions, if there
                    // is one. It is used only when TaxTotal is absent; a missing UBLExtensions
                    // gives null rather than an exception.
                    var ublExtensionHRElement = ublRacun.UBLExtensions?.Select(e => e.ExtensionContent?.Item).OfType<ObraRix.Ubl.Documents.V1.OASIS.UBL.v21.HRFISK20DataType>().FirstOrDefault();

                    Racun racun = new()
                    {
                        brojDokumenta = ublRacun.ID.Value.TrimStart('0'),
                        datumIzdavanja = ublRacun.IssueDate.Value,
                        vrstaDokumenta = ublRacun.InvoiceTypeCode.Value,
                        valutaRacuna = ublRacun.DocumentCurrencyCode.Value,
                        vrstaPoslovnogProcesa = ublRacun.ProfileID.Value,
                    };

                    // The due date is optional and is left unset when the invoice has none.
                    if (ublRacun.DueDate != null)
                        racun.datumDospijecaPlacanja = ublRacun.DueDate.Value;
                    racun.datumDospijecaPlacanjaSpecified = ublRacun.DueDate != null;

                    List<PrethodniRacun> prethodniRacuni = new();
                    if (ublRacun.BillingReference != null)
                    {
                        foreach (var billingReference in ublRacun.BillingReference)
                        {
                            PrethodniRacun prethodniRacun = new()
                            {
                                brojDokumenta = billingReference.InvoiceDocumentReference.ID.Value.TrimStart('0'),
                                datumIzdavanja = billingReference.InvoiceDocumentReference.IssueDate.Value,
                            };

                            prethodniRacuni.Add(prethodniRacun);
                        }
                        // The array is set only when it is non-empty, so a BillingReference with
                        // no entries leaves PrethodniRacun null and not an empty array.
                        if (prethodniRacuni.Count > 0)
                            racun.PrethodniRacun = prethodniRacuni.ToArray();
                    }

                    #region Izdavatelj
                    Izdavatelj izdavatelj = new();

                    if (ublRacun.AccountingSupplierParty.Party != null)
                    {
                        // PartyLegalEntity[0] is read before its null check, so the array itself
                        // must exist and have an element. A null first entry falls back to
                        // PartyName[0].
                        if (ublRacun.AccountingSupplierParty.Party.PartyLegalEntity[0] != null)
                            izdavatelj.ime = ublRacun.AccountingSupplierParty.Party.PartyLegalEntity[0].RegistrationName.Value;
                        else if (ublRacun.AccountingSupplierParty.Party.PartyName[0] != null)
                            izdavatelj.ime = ublRacun.AccountingSupplierParty.Party.PartyName[0].Name.Value;

                        // The issuer tax number comes from PartyTaxScheme[0] with every "HR"
                        // removed; PartyTaxScheme must be present here, unlike in the payment and
                        // rejection reports.
                        izdavatelj.oibPorezniBroj = stringHandler.RemoveSubstringFromString("HR", ublRacun.AccountingSupplierParty.Party.PartyTaxScheme[0].CompanyID.Value);

                        // SellerContact is dereferenced without a check, so it must be present;
                        // only its ID is optional, and that ID is copied as the operator OIB.
                        if (ublRacun.AccountingSupplierParty.SellerContact.ID != null)
                            izdavatelj.oibOperatera = ublRacun.AccountingSupplierParty.SellerContact.ID.Value;
                    }

                    #endregion

                    #region Primatelj

                    Primatelj primatelj = new();

                    if (ublRacun.AccountingCustomerParty.Party != null)
                    {
                        // The recipient needs both PartyLegalEntity[0] and PartyTaxScheme[0], with
                        // no fallback to PartyName.
                        primatelj.ime = ublRacun.AccountingCustomerParty.Party.PartyLegalEntity[0].RegistrationName.Value;
                        primatelj.oibPorezniBroj = stringHandler.RemoveSubstringFromString("HR", ublRacun.AccountingCustomerParty.Party.PartyTaxScheme[0].CompanyID.Value);
                    }

                    #endregion

                    #region PrijenosSredstava

                    List<PrijenosSredstava> prijenosSredstava = new();

                    if (ublRacun.PaymentMeans != null)
                    {
                        foreach (var paymentMeans in ublRacun.PaymentMeans)
                        {
                            // Only PaymentMeans entries with a payee account become transfers;
                            // cash and card entries without one are skipped.
                            if (paymentMeans.PayeeFinancialAccount != null)
                            {
                                PrijenosSredstava pr = new()
                                {
                                    identifikatorRacunaZaPlacanje = paymentMeans.PayeeFinancialAccount.ID.Value
                                };

                                // A missing or empty PayeeFinancialAccount.Name is not written.
                                if (!string.IsNullOrEmpty(paymentMeans.PayeeFinancialAccount.Name?.Value))
                                    pr.nazivRacunaZaPlacanje = paymentMeans.PayeeFinancialAccount.Name.Value;

                                if (paymentMeans.PayeeFinancialAccount.FinancialInstitutionBranch != null)
                                {
                                    if (!string.IsNullOrEmpty(paymentMeans.PayeeFinancialAccount.FinancialInstitutionBranch.ID.Value))
                                        pr.identifikatorPruzateljaPlatnihUsluga = paymentMeans.PayeeFinancialAccount.FinancialInstitutionBranch.ID.Value;
                                }

                                prijenosSredstava.Add(pr);
                            }
                        }
                    }

                    #endregion

                    #region DokumentUkupanIznos

                    // The document totals are copied from LegalMonetaryTotal, not computed. Net,
                    // tax-exclusive, tax-inclusive and payable amounts are required, while
                    // allowance, charge and prepaid totals are optional.
                    DokumentUkupanIznos dokumentUkupanIznos = new()
                    {
                        neto = ublRacun.LegalMonetaryTotal.LineExtensionAmount.Value
                    };

                    if (ublRacun.LegalMonetaryTotal.AllowanceTotalAmount != null)
                        dokumentUkupanIznos.popust = ublRacun.LegalMonetaryTotal.AllowanceTotalAmount.Value;
                    dokumentUkupanIznos.popustSpecified = ublRacun.LegalMonetaryTotal.AllowanceTotalAmount != null;

                    if (ublRacun.LegalMonetaryTotal.ChargeTotalAmount != null)
                        dokumentUkupanIznos.trosak = ublRacun.LegalMonetaryTotal.ChargeTotalAmount.Value;
                    dokumentUkupanIznos.trosakSpecified = ublRacun.LegalMonetaryTotal.ChargeTotalAmount != null;

                    dokumentUkupanIznos.iznosBezPdv = ublRacun.LegalMonetaryTotal.TaxExclusiveAmount.Value;
                    // VAT is the sum of the TaxTotal amounts in the document currency. With two
                    // such blocks of 25.00 and 5.00, pdv is 30.00; with none it stays 0.
                    dokumentUkupanIznos.pdv = decimal.Zero;
                    if (ublRacun.TaxTotal != null)
                    {
                        foreach (var taxTotal in ublRacun.TaxTotal.Where(t => t.TaxAmount.currencyID == ublRacun.DocumentCurrencyCode.Value))
                            dokumentUkupanIznos.pdv += taxTotal.TaxAmount.Value;
                    }

                    dokumentUkupanIznos.iznosSPdv = ublRacun.LegalMonetaryTotal.TaxInclusiveAmount.Value;

                    if (ublRacun.LegalMonetaryTotal.PrepaidAmount != null)
                        dokumentUkupanIznos.placeniIznos = ublRacun.LegalMonetaryTotal.PrepaidAmount.Value;
                    dokumentUkupanIznos.placeniIznosSpecified = ublRacun.LegalMonetaryTotal.PrepaidAmount != null;

                    dokumentUkupanIznos.iznosKojiDospijevaZaPlacanje = ublRacun.LegalMonetaryTotal.PayableAmount.Value;

                    #endregion

                    #region RaspodjelaPdv

                    List<RaspodjelaPdv> raspodjelaPdv = new();

                    // Subtotals from the standard TaxTotal take priority. The HR extension is used
                    // only when TaxTotal is missing altogether, not when it is present but has no
                    // subtotals.
                    if (ublRacun.TaxTotal != null)
                    {
                        foreach (var taxTotal in ublRacun.TaxTotal)
                        {
                            if (taxTotal.TaxSubtotal != null)
                            {
                                foreach (var taxSubtotal in taxTotal.TaxSubtotal)
                                {
                                    RaspodjelaPdv pdv = new()
                                    {
                                        kategorijaPdv = taxSubtotal.TaxCategory.ID.Value,
                                        oporeziviIznos = taxSubtotal.TaxableAmount.Value,
                                        iznosPoreza = taxSubtotal.TaxAmount.Value,
                                        stopa = taxSubtotal.TaxCategory.Percent?.Value ?? decimal.Zero,
                                        stopaSpecified = taxSubtotal.TaxCategory.Percent != null,
                                    };

                                    if (taxSubtotal.TaxCategory.TaxExemptionReasonCode != null)
                                        pdv.razlogOslobodenja = taxSubtotal.TaxCategory.TaxExemptionReasonCode.Value;

                                    if (taxSubtotal.TaxCategory.TaxExemptionReason != null)
                                        pdv.tekstRazlogaOslobodenja = taxSubtotal.TaxCategory.TaxExemptionReason[0].Value;

                                    raspodjelaPdv.Add(pdv);
                                }
                            }
                        }
                    }
                    else if (ublExtensionHRElement != null)
                    {
                        if (ublExtensionHRElement.HRTaxTotal != null)
                        {
                            // HRTaxSubtotal is iterated without a null check once HRTaxTotal
                            // exists.
                            foreach (var hRTaxSubtotal in ublExtensionHRElement.HRTaxTotal.HRTaxSubtotal)
                            {
                                RaspodjelaPdv pdv = new()
                                {
                                    kategorijaPdv = hRTaxSubtotal.HRTaxCategory.ID.Value,
                                    oporeziviIznos = hRTaxSubtotal.TaxableAmount.Value,
                                    iznosPoreza = hRTaxSubtotal.TaxAmount.Value,
                                    stopa = hRTaxSubtotal.HRTaxCategory.Percent.Value,
                                    stopaSpecified = true,
                                };

                                if (hRTaxSubtotal.HRTaxCategory.TaxExemptionReasonCode != null)
                                    pdv.razlogOslobodenja = hRTaxSubtotal.HRTaxCategory.TaxExemptionReasonCode.Value;

                                if (hRTaxSubtotal.HRTaxCategory.TaxExemptionReason != null)
                                    pdv.tekstRazlogaOslobodenja = hRTaxSubtotal.HRTaxCategory.TaxExemptionReason[0].Value;

                                // Only the HR extension path sets hrOznakaKategorijaPdv; the
                                // standard path leaves it unset.
                                pdv.hrOznakaKategorijaPdv = hRTaxSubtotal.HRTaxCategory.Name.Value;

                                raspodjelaPdv.Add(pdv);
                            }
                        }
                    }


                    #endregion

                    #region DokumentPopust i DokumentTrosak
                    List<DokumentPopust> dokumentPopusti = new();
                    List<DokumentTrosak> dokumentTroskovi = new();

                    if (ublRacun.AllowanceCharge != null)
                    {
                        foreach (var allowanceCharge in ublRacun.AllowanceCharge)
                        {
                            // ChargeIndicator false means an allowance (discount) and true means a
                            // charge (cost), so each entry lands in exactly one of the two lists.
                            if (allowanceCharge.ChargeIndicator.Value == false)
                            {
                                DokumentPopust dokumentPopust = new()
                                {
                                    iznosPopust = allowanceCharge.Amount.Value,
                                };

                                if (allowanceCharge.TaxCategory != null)
                                {
                                    dokumentPopust.kategorijaPdv = allowanceCharge.TaxCategory[0].ID.Value;

                                    if (allowanceCharge.TaxCategory[0].Percent != null)
                                        dokumentPopust.stopaPdv = allowanceCharge.TaxCategory[0].Percent.Value;
                                    dokumentPopust.stopaPdvSpecified = allowanceCharge.TaxCategory[0].Percent != null;
                                }

                                if (allowanceCharge.AllowanceChargeReason != null)
                                {
                                    if (!string.IsNullOrEmpty(allowanceCharge.AllowanceChargeReason[0].Value))
                                        dokumentPopust.tekstRazlogaPopusta = allowanceCharge.AllowanceChargeReason[0].Value;
                                }

                                // The reason code is read on its own, so a code or a text alone
                                // is kept.
                                if (!string.IsNullOrEmpty(allowanceCharge.AllowanceChargeReasonCode?.Value))
                                    dokumentPopust.razlogPopusta = allowanceCharge.AllowanceChargeReasonCode.Value;

                                dokumentPopusti.Add(dokumentPopust);
                            }

                            if (allowanceCharge.ChargeIndicator.Value == true)
                            {
                                DokumentTrosak dokumentTrosak = new()
                                {
                                    iznosTrosak = allowanceCharge.Amount.Value,
                                };

                                if (allowanceCharge.TaxCategory != null)
                                {
                                    dokumentTrosak.kategorijaPdv = allowanceCharge.TaxCategory[0].ID.Value;

                                    // Only charges carry the HR tax category label; allowances do
                                    // not have that field.
                                    if (allowanceCharge.TaxCategory[0].Name != null)
                                        dokumentTrosak.hrOznakaPorezneKategorije = allowanceCharge.TaxCategory[0].Name.Value;

                                    if (allowanceCharge.TaxCategory[0].Percent != null)
                                        dokumentTrosak.stopaPdv = allowanceCharge.TaxCategory[0].Percent.Value;
                                    dokumentTrosak.stopaPdvSpecified = allowanceCharge.TaxCategory[0].Percent != null;

                                    // The exemption text and code are each copied when present.
                                    if (allowanceCharge.TaxCategory[0].TaxExemptionReason != null)
                                        dokumentTrosak.tekstRazlogaOslobodenjaPdv = allowanceCharge.TaxCategory[0].TaxExemptionReason[0].Value;

                                    if (allowanceCharge.TaxCategory[0].TaxExemptionReasonCode != null)
                                        dokumentTrosak.razlogOslobodenjaPdv = allowanceCharge.TaxCategory[0].TaxExemptionReasonCode.Value;
                                }

                                dokumentTroskovi.Add(dokumentTrosak);
                            }
                        }
                    }

                    #endregion

                    #region StavkaRacuna

                    List<StavkaRacuna> stavkaRacuna = new();

                    // InvoiceLine is iterated without a null check, so an invoice must have at
                    // least a line array.
                    foreach (var invoiceLine in ublRacun.InvoiceLine)
                    {
                        StavkaRacuna sr = new()
                        {
                            kolicina = invoiceLine.InvoicedQuantity.Value,
                            jedinicaMjere = invoiceLine.InvoicedQuantity.unitCode,
                            neto = invoiceLine.LineExtensionAmount.Value,
                            artiklNetoCijena = invoiceLine.Price.PriceAmount.Value,
                        };

                        // The base quantity is optional. If it is missing, the price applies per
                        // single unit of the invoiced quantity.
                        if (invoiceLine.Price.BaseQuantity != null)
                        {
                            sr.artiklOsnovnaKolicina = invoiceLine.Price.BaseQuantity.Value;
                            sr.artiklOsnovnaKolicinaSpecified = true;
                            sr.artiklJedinicaMjereZaOsnovnuKolicinu = invoiceLine.Price.BaseQuantity.unitCode;
                        }

                        if (invoiceLine.Item.ClassifiedTaxCategory != null)
                        {
                            sr.artiklKategorijaPdv = invoiceLine.Item.ClassifiedTaxCategory[0].ID.Value;
                            if (invoiceLine.Item.ClassifiedTaxCategory[0].Percent != null)
                                sr.artiklStopaPdv = invoiceLine.Item.ClassifiedTaxCategory[0].Percent.Value;
                        }

                        sr.artiklNaziv = invoiceLine.Item.Name.Value;

                        if (invoiceLine.Item.Description != null)
                            sr.artiklOpis = invoiceLine.Item.Description[0].Value;

                        // The HR category name is taken from the same first ClassifiedTaxCategory
                        // as the category ID and rate above, and stays unset when it has no Name.
                        if (invoiceLine.Item.ClassifiedTaxCategory != null)
                            sr.artiklHrOznakaKategorijaPdv = invoiceLine.Item.ClassifiedTaxCategory[0].Name?.Value;

                        #region ArtiklIdentifikatorKlasifikacija

                        List<ArtiklIdentifikatorKlasifikacija> artiklIdentifikatorKlasifikacija = new();

                        if (invoiceLine.Item.CommodityClassification != null)
                        {
                            foreach (var commodityClassification in invoiceLine.Item.CommodityClassification)
                            {
                                ArtiklIdentifikatorKlasifikacija aik = new()
                                {
                                    identifikatorKlasifikacije = commodityClassification.ItemClassificationCode.Value,
                                    identifikatorSheme = commodityClassification.ItemClassificationCode.listID
                                };

                                if (!string.IsNullOrEmpty(commodityClassification.ItemClassificationCode.listVersionID))
                                    aik.verzijaSheme = commodityClassification.ItemClassificationCode.listVersionID;

                                artiklIdentifikatorKlasifikacija.Add(aik);
                            }
                        }

                        if (artiklIdentifikatorKlasifikacija.Count > 0)
                            sr.ArtiklIdentifikatorKlasifikacija = artiklIdentifikatorKlasifikacija.ToArray();

                        #endregion
                        stavkaRacuna.Add(sr);

                    }

                    #endregion

                    racun.Primatelj = primatelj;
                    racun.Izdavatelj = izdavatelj;

                    if (prijenosSredstava.Count > 0)
                        racun.PrijenosSredstava = prijenosSredstava.ToArray();

                    racun.DokumentUkupanIznos = dokumentUkupanIznos;

                    if (raspodjelaPdv.Count > 0)
                        racun.RaspodjelaPdv = raspodjelaPdv.ToArray();

                    if (dokumentPopusti.Count > 0)
                        racun.DokumentPopust = dokumentPopusti.ToArray();

                    if (dokumentTroskovi.Count > 0)
                        racun.DokumentTrosak = dokumentTroskovi.ToArray();

                    // Optional groups are set only when they have items, so an empty group leaves
                    // its property null rather than an empty array.
                    if (stavkaRacuna.Count > 0)
                        racun.StavkaRacuna = stavkaRacuna.ToArray();

                    // The same copy indicator is set on every Racun in this request.
                    racun.indikatorKopije = isInvoiceCopy;

                    racuni.Add(racun);
                }

                evidentirajIsporukuZaKojuNijeIzdanERacunZahtjev.Zaglavlje = zaglavlje;
                evidentirajIsporukuZaKojuNijeIzdanERacunZahtjev.Racun = racuni.ToArray();

                XmlDocument xmlDocument = new();
                if (isSoapEnvelopeNeeded)
                {
                    xmlDocument = Common.Handlers.XmlHandler.AddF2SoapEnvelopeToXml(evidentirajIsporukuZaKojuNijeIzdanERacunZahtjev, xmlSerializerNamespaces, Enums.ReportBranchEnum.eIzvjestavanje, false);
                }
                else
                {
                    xmlDocument = Common.Handlers.XmlHandler.SerializeObjectIntoXmlDocument(evidentirajIsporukuZaKojuNijeIzdanERacunZahtjev, xmlSerializerNamespaces, false);
                }

                #region signing of an xml is done right before sending to the service

                if (certificate != null)
                {
                    // Sign the XML
                    var signedXml = new Common.Handlers.ETSISignedXml(certificate.GetRSAPrivateKey(), HashAlgorithmName.SHA256);
                    var signedNode = signedXml.Sign(xmlDocument, certificate);

                    // Place the signature in the appropriate location - after <Racun> element
                    var root = xmlDocument.DocumentElement;
                    // The signature follows the first Racun, so with several documents it sits
                    // between Racun siblings.
                    var racunElement = root.SelectSingleNode("//*[local-name()='Racun']");

                    if (racunElement != null && racunElement.ParentNode != null)
                    {
                        var importedSignature = xmlDocument.ImportNode(signedNode, true);
                        racunElement.ParentNode.InsertAfter(importedSignature, racunElement);
                    }
                    else
                        throw new Exception("\"Racun\" čvor nije pronađen u generiranom XML dokumentu. Potpisivanje nije moguće");
                }

                #endregion

                return xmlDocument;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
