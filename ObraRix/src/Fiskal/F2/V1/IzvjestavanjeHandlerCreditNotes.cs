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
        /// <param name="creditNotes">List of CreditNoteType objects, which are essential for obtaining issuer and recipient information.</param>
        /// <param name="receivedPaymentDate">The date when the payment was received.</param>
        /// <param name="receivedPaymentAmount">The amount of the received payment.</param>
        /// <param name="receivedPaymentType">The payment method used (eIzvjestavanjeNacinPlacanjaEnum.eIzvjestavanjeNacinPlacanjaGotovina, eIzvjestavanjeNacinPlacanjaEnum.eIzvjestavanjeNacinPlacanjaTransakcijskiRacun).</param>
        /// <param name="isSoapEnvelopeNeeded">Specifies if the document sholud have a SOAP envelope. Test channel expects envelope to be part of the document.</param>
        /// <returns>An XmlDocument representing the generated XML, or null/throws if a error occurs during generation for logical or technical reasons.</returns>
        public XmlDocument GenerateEvidentirajNaplatuZahtjev(List<ObraRix.Ubl.Documents.V1.OASIS.UBL.v21.CreditNoteType> creditNotes, DateTime receivedPaymentDate, decimal receivedPaymentAmount, eIzvjestavanjeNacinPlacanjaEnum receivedPaymentType, bool isSoapEnvelopeNeeded = true)
        {
            try
            {
                // Credit notes go through their own generator overload, which reads the same
                // fields the invoice version does.
                return EvidentirajNaplatuZahtjevGenerator(creditNotes, receivedPaymentDate, receivedPaymentAmount, receivedPaymentType, null, isSoapEnvelopeNeeded);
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
        /// <param name="creditNotes">List of CreditNoteType objects, which are essential for obtaining issuer and recipient information.</param>
        /// <param name="receivedPaymentDate">The date when the payment was received.</param>
        /// <param name="receivedPaymentAmount">The amount of the received payment.</param>
        /// <param name="receivedPaymentType">The payment method used (eIzvjestavanjeNacinPlacanjaEnum.eIzvjestavanjeNacinPlacanjaGotovina, eIzvjestavanjeNacinPlacanjaEnum.eIzvjestavanjeNacinPlacanjaTransakcijskiRacun).</param>
        /// <param name="certificate">The X509 certificate used for signing the XML for security</param>
        /// <param name="isSoapEnvelopeNeeded">Specifies if the document sholud have a SOAP envelope. Test channel expects envelope to be part of the document.</param>
        /// <returns>An XmlDocument representing the generated XML, or null/throws if a error occurs during generation for logical or technical reasons.</returns>
        public XmlDocument GenerateEvidentirajNaplatuZahtjev(List<ObraRix.Ubl.Documents.V1.OASIS.UBL.v21.CreditNoteType> creditNotes, DateTime receivedPaymentDate, decimal receivedPaymentAmount, eIzvjestavanjeNacinPlacanjaEnum receivedPaymentType, X509Certificate2 certificate, bool isSoapEnvelopeNeeded = true)
        {
            try
            {
                // A certificate with an RSA private key is required before anything is generated,
                // as in the invoice overloads.
                if (certificate == null)
                    throw new Exception("Certifikat je obvezan za uspješan potpis.");
                if (!certificate.HasPrivateKey)
                    throw new InvalidOperationException("Certifikat nema privatni ključ.");
                // This is only a check: the RSA object is disposed right away and the generator
                // fetches the key again when it signs.
                using (RSA rsa = certificate.GetRSAPrivateKey())
                {
                    if (rsa == null)
                        throw new InvalidOperationException("RSA privatni ključ nije dostupan u certifikatu.");
                }

                return EvidentirajNaplatuZahtjevGenerator(creditNotes, receivedPaymentDate, receivedPaymentAmount, receivedPaymentType, certificate, isSoapEnvelopeNeeded);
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
        /// <param name="creditNotes">List of CreditNoteType objects, which are essential for obtaining issuer and recipient information.</param>
        /// <param name="receivedPaymentDate">The date when the payment was received.</param>
        /// <param name="receivedPaymentAmount">The amount of the received payment.</param>
        /// <param name="receivedPaymentType">The payment method used (eIzvjestavanjeNacinPlacanjaEnum.eIzvjestavanjeNacinPlacanjaGotovina, eIzvjestavanjeNacinPlacanjaEnum.eIzvjestavanjeNacinPlacanjaTransakcijskiRacun).</param>
        /// <param name="certificate">The X509 certificate used for signing the XML for security</param>
        /// <param name="environmentEnum">Specifies the working environment. Test or Production environment</param>
        /// <param name="isSoapEnvelopeNeeded">Specifies if the document sholud have a SOAP envelope. Test channel expects envelope to be part of the document.</param>
        /// <returns>Response from the Porezna uprava</returns>
        public async Task<EvidentirajNaplatuOdgovor> GenerateAndIzvjestiEvidentirajNaplatuZahtjev(List<ObraRix.Ubl.Documents.V1.OASIS.UBL.v21.CreditNoteType> creditNotes, DateTime receivedPaymentDate, decimal receivedPaymentAmount, eIzvjestavanjeNacinPlacanjaEnum receivedPaymentType, X509Certificate2 certificate, Common.Enums.EnvironmentEnum environmentEnum, bool isSoapEnvelopeNeeded = true)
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

                XmlDocument xmlDocument = EvidentirajNaplatuZahtjevGenerator(creditNotes, receivedPaymentDate, receivedPaymentAmount, receivedPaymentType, certificate, isSoapEnvelopeNeeded);

                if (xmlDocument != null)
                {
                    // The signing certificate also goes to the ePorezna handler for sending, so
                    // both steps always use the same certificate.
                    Providers.ePorezna.V1.ePoreznaHandler ePorezna = new Providers.ePorezna.V1.ePoreznaHandler(environmentEnum, certificate);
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
        /// <param name="creditNotes">List of CreditNoteType objects, which are essential for obtaining issuer and recipient information.</param>
        /// <param name="rejectionDate">The date when the invoice was rejected.</param>
        /// <param name="rejectionReasonCode">The rejection reason code as per Porezna Uprava standards.</param>
        /// <param name="rejectionDescription">The rejection desciprtion.</param>
        /// <param name="isSoapEnvelopeNeeded">Specifies if the document sholud have a SOAP envelope. Test channel expects envelope to be part of the document.</param>
        /// <returns>An XmlDocument representing the generated XML, or null/throws if a error occurs during generation for logical or technical reasons.</returns>
        public XmlDocument GenerateEvidentirajOdbijanjeZahtjev(List<ObraRix.Ubl.Documents.V1.OASIS.UBL.v21.CreditNoteType> creditNotes, DateTime rejectionDate, razlogOdbijanja rejectionReasonCode, string rejectionDescription, bool isSoapEnvelopeNeeded = true)
        {
            try
            {
                // A null certificate skips signing, so the returned rejection document is
                // unsigned.
                return EvidentirajOdbijanjeZahtjevGenerator(creditNotes, rejectionDate, rejectionReasonCode, rejectionDescription, null, isSoapEnvelopeNeeded);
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
        /// <param name="creditNotes">List of CreditNoteType objects, which are essential for obtaining issuer and recipient information.</param>
        /// <param name="rejectionDate">The date when the invoice was rejected.</param>
        /// <param name="rejectionReasonCode">The rejection reason code as per Porezna Uprava standards.</param>
        /// <param name="rejectionDescription">The rejection desciprtion.</param>
        /// <param name="certificate">The X509 certificate used for signing the XML for security</param>
        /// <param name="isSoapEnvelopeNeeded">Specifies if the document sholud have a SOAP envelope. Test channel expects envelope to be part of the document.</param>
        /// <returns>An XmlDocument representing the generated XML, or null/throws if a error occurs during generation for logical or technical reasons.</returns>
        public XmlDocument GenerateEvidentirajOdbijanjeZahtjev(List<ObraRix.Ubl.Documents.V1.OASIS.UBL.v21.CreditNoteType> creditNotes, DateTime rejectionDate, razlogOdbijanja rejectionReasonCode, string rejectionDescription, X509Certificate2 certificate, bool isSoapEnvelopeNeeded = true)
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

                return EvidentirajOdbijanjeZahtjevGenerator(creditNotes, rejectionDate, rejectionReasonCode, rejectionDescription, certificate, isSoapEnvelopeNeeded);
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
        /// <param name="creditNotes">List of CreditNoteType objects, which are essential for obtaining issuer and recipient information.</param>
        /// <param name="rejectionDate">The date when the invoice was rejected.</param>
        /// <param name="rejectionReasonCode">The rejection reason code as per Porezna Uprava standards.</param>
        /// <param name="rejectionDescription">The rejection desciprtion.</param>
        /// <param name="certificate">The X509 certificate used for signing the XML for security</param>
        /// <param name="environmentEnum">Specifies the working environment. Test or Production environment</param>
        /// <param name="isSoapEnvelopeNeeded">Specifies if the document sholud have a SOAP envelope. Test channel expects envelope to be part of the document.</param>
        /// <returns>Response from the Porezna uprava</returns>
        public async Task<EvidentirajOdbijanjeOdgovor> GenerateEvidentirajOdbijanjeZahtjev(List<ObraRix.Ubl.Documents.V1.OASIS.UBL.v21.CreditNoteType> creditNotes, DateTime rejectionDate, razlogOdbijanja rejectionReasonCode, string rejectionDescription, X509Certificate2 certificate, Common.Enums.EnvironmentEnum environmentEnum, bool isSoapEnvelopeNeeded = true)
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

                XmlDocument xmlDocument = EvidentirajOdbijanjeZahtjevGenerator(creditNotes, rejectionDate, rejectionReasonCode, rejectionDescription, certificate, isSoapEnvelopeNeeded);

                if (xmlDocument != null)
                {
                    Providers.ePorezna.V1.ePoreznaHandler ePorezna = new Providers.ePorezna.V1.ePoreznaHandler(environmentEnum, certificate);
                    // The rejection is sent to the environment given by environmentEnum and the
                    // service's response is returned unchanged.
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
        /// <param name="creditNotes">List of CreditNoteType objects, which are essential for obtaining issuer and recipient information.</param>
        /// <param name="isInvoiceCopy">Specifies if the report copyes original documents (0) or not (1).</param>
        /// <param name="isSoapEnvelopeNeeded">Specifies if the document sholud have a SOAP envelope. Test channel expects envelope to be part of the document.</param>
        /// <returns>An XmlDocument representing the generated XML, or null/throws if a error occurs during generation for logical or technical reasons.</returns>
        public XmlDocument GenerateEvidentirajIsporukuZaKojuNijeIzdanERacunZahtjev(List<ObraRix.Ubl.Documents.V1.OASIS.UBL.v21.CreditNoteType> creditNotes, bool isInvoiceCopy, bool isSoapEnvelopeNeeded = true)
        {
            try
            {
                return EvidentirajIsporukuZaKojuNijeIzdanERacunZahtjevGenerator(creditNotes, isInvoiceCopy, null, isSoapEnvelopeNeeded);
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
        /// <param name="creditNotes">List of CreditNoteType objects, which are essential for obtaining issuer and recipient information.</param>
        /// <param name="isInvoiceCopy">Specifies if the report copyes original documents (0) or not (1).</param>
        /// <param name="certificate">The X509 certificate used for signing the XML for security</param>
        /// <param name="isSoapEnvelopeNeeded">Specifies if the document sholud have a SOAP envelope. Test channel expects envelope to be part of the document.</param>
        /// <returns>An XmlDocument representing the generated XML, or null/throws if a error occurs during generation for logical or technical reasons.</returns>
        public XmlDocument GenerateEvidentirajIsporukuZaKojuNijeIzdanERacunZahtjev(List<ObraRix.Ubl.Documents.V1.OASIS.UBL.v21.CreditNoteType> creditNotes, bool isInvoiceCopy, X509Certificate2 certificate, bool isSoapEnvelopeNeeded = true)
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

                return EvidentirajIsporukuZaKojuNijeIzdanERacunZahtjevGenerator(creditNotes, isInvoiceCopy, certificate, isSoapEnvelopeNeeded);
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
        /// <param name="creditNotes">List of CreditNoteType objects, which are essential for obtaining issuer and recipient information.</param>
        /// <param name="isInvoiceCopy">Specifies if the report copyes original documents (0) or not (1).</param>
        /// <param name="certificate">The X509 certificate used for signing the XML for security</param>
        /// <param name="environmentEnum">Specifies the working environment. Test or Production environment</param>
        /// <param name="isSoapEnvelopeNeeded">Specifies if the document sholud have a SOAP envelope. Test channel expects envelope to be part of the document.</param>
        /// <returns>Response from the Porezna uprava</returns>
        public async Task<EvidentirajIsporukuZaKojuNijeIzdanERacunOdgovor> GenerateEvidentirajIsporukuZaKojuNijeIzdanERacunZahtjev(List<ObraRix.Ubl.Documents.V1.OASIS.UBL.v21.CreditNoteType> creditNotes, bool isInvoiceCopy, X509Certificate2 certificate, Common.Enums.EnvironmentEnum environmentEnum, bool isSoapEnvelopeNeeded = true)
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

                XmlDocument xmlDocument = EvidentirajIsporukuZaKojuNijeIzdanERacunZahtjevGenerator(creditNotes, isInvoiceCopy, certificate, isSoapEnvelopeNeeded);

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
        /// <param name="creditNotes">List of CreditNoteType objects, which are essential for obtaining issuer and recipient information.</param>
        /// <param name="receivedPaymentDate">The date when the payment was received.</param>
        /// <param name="receivedPaymentAmount">The amount of the received payment.</param>
        /// <param name="receivedPaymentType">The payment method used (eIzvjestavanjeNacinPlacanjaEnum.eIzvjestavanjeNacinPlacanjaGotovina, eIzvjestavanjeNacinPlacanjaEnum.eIzvjestavanjeNacinPlacanjaTransakcijskiRacun).</param>
        /// <param name="certificate">The X509 certificate used for signing the XML for security</param>
        /// <param name="isSoapEnvelopeNeeded">Specifies if the document sholud have a SOAP envelope. Test channel expects envelope to be part of the document.</param>
        /// <returns>An XmlDocument representing the generated XML, or null/throws if a error occurs during generation for logical or technical reasons.</returns>
        internal XmlDocument EvidentirajNaplatuZahtjevGenerator(List<ObraRix.Ubl.Documents.V1.OASIS.UBL.v21.CreditNoteType> creditNotes, DateTime receivedPaymentDate, decimal receivedPaymentAmount, eIzvjestavanjeNacinPlacanjaEnum receivedPaymentType, X509Certificate2 certificate, bool isSoapEnvelopeNeeded)
        {
            try
            {
                // The credit-note payment generator mirrors the invoice version; only the source
                // document type differs.
                Common.Handlers.StringHandler stringHandler = new();

                #region XmlSerializerNamespaces
                XmlSerializerNamespaces xmlSerializerNamespaces = new();
                xmlSerializerNamespaces.Add("eiz", "http://www.porezna-uprava.gov.hr/fin/2024/types/eIzvjestavanje");
                #endregion

                EvidentirajNaplatuZahtjev evidentirajNaplatuZahtjev = new();

                string id = Guid.NewGuid().ToString();

                evidentirajNaplatuZahtjev.id = id;

                // The send timestamp is local time taken before serializing.
                Zaglavlje zaglavlje = new()
                {
                    datumVrijemeSlanja = DateTime.Now,
                };

                List<Naplata> naplate = new();

                // Each credit note becomes one Naplata entry with the same payment date, amount
                // and method; the amount is not split between them.
                foreach (var creditNote in creditNotes)
                {
                    Naplata naplata = new()
                    {
                        brojDokumenta = creditNote.ID.Value.TrimStart('0'),
                        datumIzdavanja = creditNote.IssueDate.Value
                    };

                    if (creditNote.AccountingSupplierParty.Party != null)
                    {
                        if (creditNote.AccountingSupplierParty.Party.PartyTaxScheme != null)
                            naplata.oibPorezniBrojIzdavatelja = stringHandler.RemoveSubstringFromString("HR", creditNote.AccountingSupplierParty.Party.PartyTaxScheme[0].CompanyID.Value);
                    }
                    if (creditNote.AccountingCustomerParty.Party != null)
                    {
                        if (creditNote.AccountingCustomerParty.Party.PartyIdentification != null)
                            naplata.oibPorezniBrojPrimatelja = stringHandler.GetSubstringAfterLastOccurrenceOfCharacter(':', creditNote.AccountingCustomerParty.Party.PartyIdentification[0].ID.Value);     //HR:OIB
                    }

                    naplata.datumNaplate = receivedPaymentDate;
                    naplata.naplaceniIznos = receivedPaymentAmount;
                    // The enum member name is what gets sent, so enum renames change the XML.
                    naplata.nacinPlacanja = receivedPaymentType.ToString();

                    naplate.Add(naplata);
                }

                evidentirajNaplatuZahtjev.Zaglavlje = zaglavlje;
                evidentirajNaplatuZahtjev.Naplata = naplate.ToArray();

                XmlDocument xmlDocument = new();

                if (isSoapEnvelopeNeeded)
                {
                    xmlDocument = Common.Handlers.XmlHandler.AddF2SoapEnvelopeToXml(evidentirajNaplatuZahtjev, xmlSerializerNamespaces, Enums.ReportBranchEnum.eIzvjestavanje, false);
                }
                else
                {
                    xmlDocument = Common.Handlers.XmlHandler.SerializeObjectIntoXmlDocument(evidentirajNaplatuZahtjev, xmlSerializerNamespaces, false);
                }

                #region signing of an xml is done right before sending to the service

                // Signing follows serialization and must stay last, since any change to the
                // document after it invalidates the signature.
                if (certificate != null)
                {
                    // Sign the XML
                    var signedXml = new Common.Handlers.ETSISignedXml(certificate.GetRSAPrivateKey(), HashAlgorithmName.SHA256);
                    var signedNode = signedXml.Sign(xmlDocument, certificate);

                    // Place the signature in the appropriate location - after <Naplata> element
                    var root = xmlDocument.DocumentElement;
                    // The search ignores namespaces so it finds Naplata with or without a SOAP
                    // envelope.
                    var naplataElement = root.SelectSingleNode("//*[local-name()='Naplata']");

                    if (naplataElement != null && naplataElement.ParentNode != null)
                    {
                        var importedSignature = xmlDocument.ImportNode(signedNode, true);
                        // The signature is placed after the first Naplata, even when there are
                        // several.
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
                // Rethrowing with throw ex loses the original stack trace.
                throw ex;
            }
        }

        /// <summary>
        /// Generates an XML document for the "EvidentirajOdbijanjeZahtjev" (Request for recording rejection) action
        /// within the Porezna Uprava e-izvještavanje system.
        /// </summary>
        /// <param name="creditNotes">List of CreditNoteType objects, which are essential for obtaining issuer and recipient information.</param>
        /// <param name="rejectionDate">The date when the invoice was rejected.</param>
        /// <param name="rejectionReasonCode">The rejection reason code as per Porezna Uprava standards.</param>
        /// <param name="rejectionDescription">The rejection desciprtion.</param>
        /// <param name="certificate">The X509 certificate used for signing the XML for security</param>
        /// <param name="isSoapEnvelopeNeeded">Specifies if the document sholud have a SOAP envelope. Test channel expects envelope to be part of the document.</param>
        /// <returns>An XmlDocument representing the generated XML, or null/throws if a error occurs during generation for logical or technical reasons.</returns>
        internal XmlDocument EvidentirajOdbijanjeZahtjevGenerator(List<ObraRix.Ubl.Documents.V1.OASIS.UBL.v21.CreditNoteType> creditNotes, DateTime rejectionDate, razlogOdbijanja rejectionReasonCode, string rejectionDescription, X509Certificate2 certificate, bool isSoapEnvelopeNeeded)
        {
            try
            {
                Common.Handlers.StringHandler stringHandler = new();

                #region XmlSerializerNamespaces
                XmlSerializerNamespaces xmlSerializerNamespaces = new();
                xmlSerializerNamespaces.Add("eiz", "http://www.porezna-uprava.gov.hr/fin/2024/types/eIzvjestavanje");
                #endregion

                EvidentirajOdbijanjeZahtjev evidentirajOdbijanjeZahtjev = new();

                // Each request gets a fresh GUID as its id.
                string id = Guid.NewGuid().ToString();

                evidentirajOdbijanjeZahtjev.id = id;

                Zaglavlje zaglavlje = new()
                {
                    datumVrijemeSlanja = DateTime.Now,
                };

                List<Odbijanje> odbijanja = new();

                foreach (var creditNote in creditNotes)
                {
                    Odbijanje odbijanje = new()
                    {
                        brojDokumenta = creditNote.ID.Value.TrimStart('0'),
                        datumIzdavanja = creditNote.IssueDate.Value
                    };

                    if (creditNote.AccountingSupplierParty.Party != null)
                    {
                        if (creditNote.AccountingSupplierParty.Party.PartyTaxScheme != null)
                            odbijanje.oibPorezniBrojIzdavatelja = stringHandler.RemoveSubstringFromString("HR", creditNote.AccountingSupplierParty.Party.PartyTaxScheme[0].CompanyID.Value);
                    }
                    if (creditNote.AccountingCustomerParty.Party != null)
                    {
                        if (creditNote.AccountingCustomerParty.Party.PartyIdentification != null)
                            odbijanje.oibPorezniBrojPrimatelja = stringHandler.GetSubstringAfterLastOccurrenceOfCharacter(':', creditNote.AccountingCustomerParty.Party.PartyIdentification[0].ID.Value);     //HR:OIB
                    }

                    // The rejection date, code and description are the same for all entries.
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
                    // The first Odbijanje anywhere in the document is found, whether or not it is
                    // wrapped in an envelope.
                    var odbijanjeElement = root.SelectSingleNode("//*[local-name()='Odbijanje']");

                    if (odbijanjeElement != null && odbijanjeElement.ParentNode != null)
                    {
                        var importedSignature = xmlDocument.ImportNode(signedNode, true);
                        // The signature is imported into this document before it is inserted after
                        // the first Odbijanje.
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
        /// <param name="creditNotes">List of CreditNoteType objects, which are essential for obtaining issuer and recipient information.</param>
        /// <param name="isInvoiceCopy">Specifies if the report copyes original documents (0) or not (1).</param>
        /// <param name="certificate">The X509 certificate used for signing the XML for security</param>
        /// <param name="isSoapEnvelopeNeeded">Specifies if the document sholud have a SOAP envelope. Test channel expects envelope to be part of the document.</param>
        /// <returns>An XmlDocument representing the generated XML, or null/throws if a error occurs during generation for logical or technical reasons.</returns>
        internal XmlDocument EvidentirajIsporukuZaKojuNijeIzdanERacunZahtjevGenerator(List<ObraRix.Ubl.Documents.V1.OASIS.UBL.v21.CreditNoteType> creditNotes, bool isInvoiceCopy, X509Certificate2 certificate, bool isSoapEnvelopeNeeded)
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

                // The credit-note delivery report also declares vrstaRacuna IR; nothing here
                // changes it for credit notes.
                ZaglavljeIsporuka zaglavlje = new()
                {
                    datumVrijemeSlanja = DateTime.Now,
                    vrstaRacuna = vrstaERacuna.IR
                };

                List<Racun> racuni = new();

                foreach (var creditNote in creditNotes)
                {
                    // The HRFISK20 extension is looked up the same way as for invoices and is used
                    // only when TaxTotal is missing.
                    var ublExtensionHRElement = creditNote.UBLExtensions?.Select(e => e.ExtensionContent?.Item).OfType<ObraRix.Ubl.Documents.V1.OASIS.UBL.v21.HRFISK20DataType>().FirstOrDefault();

                    Racun racun = new()
                    {
                        brojDokumenta = creditNote.ID.Value.TrimStart('0'),
                        datumIzdavanja = creditNote.IssueDate.Value,
                        vrstaDokumenta = creditNote.CreditNoteTypeCode.Value,
                        valutaRacuna = creditNote.DocumentCurrencyCode.Value,
                        vrstaPoslovnogProcesa = creditNote.ProfileID.Value,
                    };

                    // Unlike the invoice generator, no due date is copied for credit notes.
                    List<PrethodniRacun> prethodniRacuni = new();
                    if (creditNote.BillingReference != null)
                    {
                        foreach (var billingReference in creditNote.BillingReference)
                        {
                            PrethodniRacun prethodniRacun = new()
                            {
                                brojDokumenta = billingReference.InvoiceDocumentReference.ID.Value.TrimStart('0'),
                                datumIzdavanja = billingReference.InvoiceDocumentReference.IssueDate.Value,
                            };

                            prethodniRacuni.Add(prethodniRacun);
                        }

                        if (prethodniRacuni.Count > 0)
                            racun.PrethodniRacun = prethodniRacuni.ToArray();
                    }

                    #region Izdavatelj
                    Izdavatelj izdavatelj = new();

                    if (creditNote.AccountingSupplierParty.Party != null)
                    {
                        // PartyLegalEntity must exist with at least one element; a null first
                        // entry falls back to PartyName[0].
                        if (creditNote.AccountingSupplierParty.Party.PartyLegalEntity[0] != null)
                            izdavatelj.ime = creditNote.AccountingSupplierParty.Party.PartyLegalEntity[0].RegistrationName.Value;
                        else if (creditNote.AccountingSupplierParty.Party.PartyName[0] != null)
                            izdavatelj.ime = creditNote.AccountingSupplierParty.Party.PartyName[0].Name.Value;

                        izdavatelj.oibPorezniBroj = stringHandler.RemoveSubstringFromString("HR", creditNote.AccountingSupplierParty.Party.PartyTaxScheme[0].CompanyID.Value);

                        // SellerContact must be present; its ID, when set, becomes the operator
                        // OIB.
                        if (creditNote.AccountingSupplierParty.SellerContact.ID != null)
                            izdavatelj.oibOperatera = creditNote.AccountingSupplierParty.SellerContact.ID.Value;
                    }

                    #endregion

                    #region Primatelj

                    Primatelj primatelj = new();

                    if (creditNote.AccountingCustomerParty.Party != null)
                    {
                        // The recipient requires PartyLegalEntity[0] and PartyTaxScheme[0], with
                        // no fallback.
                        primatelj.ime = creditNote.AccountingCustomerParty.Party.PartyLegalEntity[0].RegistrationName.Value;
                        primatelj.oibPorezniBroj = stringHandler.RemoveSubstringFromString("HR", creditNote.AccountingCustomerParty.Party.PartyTaxScheme[0].CompanyID.Value);
                    }

                    #endregion

                    #region PrijenosSredstava

                    List<PrijenosSredstava> prijenosSredstava = new();

                    if (creditNote.PaymentMeans != null)
                    {
                        foreach (var paymentMeans in creditNote.PaymentMeans)
                        {
                            if (paymentMeans.PayeeFinancialAccount != null)
                            {
                                PrijenosSredstava pr = new()
                                {
                                    identifikatorRacunaZaPlacanje = paymentMeans.PayeeFinancialAccount.ID.Value
                                };

                                // A missing or empty account Name is not written.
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

                    DokumentUkupanIznos dokumentUkupanIznos = new()
                    {
                        neto = creditNote.LegalMonetaryTotal.LineExtensionAmount.Value
                    };

                    if (creditNote.LegalMonetaryTotal.AllowanceTotalAmount != null)
                        dokumentUkupanIznos.popust = creditNote.LegalMonetaryTotal.AllowanceTotalAmount.Value;
                    dokumentUkupanIznos.popustSpecified = creditNote.LegalMonetaryTotal.AllowanceTotalAmount != null;

                    if (creditNote.LegalMonetaryTotal.ChargeTotalAmount != null)
                        dokumentUkupanIznos.trosak = creditNote.LegalMonetaryTotal.ChargeTotalAmount.Value;
                    dokumentUkupanIznos.trosakSpecified = creditNote.LegalMonetaryTotal.ChargeTotalAmount != null;

                    dokumentUkupanIznos.iznosBezPdv = creditNote.LegalMonetaryTotal.TaxExclusiveAmount.Value;
                    // VAT is summed over the TaxTotal blocks in the document currency: amounts of
                    // 10.00 and 2.50 give 12.50, and no blocks give 0.
                    dokumentUkupanIznos.pdv = decimal.Zero;
                    if (creditNote.TaxTotal != null)
                    {
                        foreach (var taxTotal in creditNote.TaxTotal.Where(t => t.TaxAmount.currencyID == creditNote.DocumentCurrencyCode.Value))
                            dokumentUkupanIznos.pdv += taxTotal.TaxAmount.Value;
                    }

                    dokumentUkupanIznos.iznosSPdv = creditNote.LegalMonetaryTotal.TaxInclusiveAmount.Value;

                    if (creditNote.LegalMonetaryTotal.PrepaidAmount != null)
                        dokumentUkupanIznos.placeniIznos = creditNote.LegalMonetaryTotal.PrepaidAmount.Value;
                    dokumentUkupanIznos.placeniIznosSpecified = creditNote.LegalMonetaryTotal.PrepaidAmount != null;

                    dokumentUkupanIznos.iznosKojiDospijevaZaPlacanje = creditNote.LegalMonetaryTotal.PayableAmount.Value;

                    #endregion

                    #region RaspodjelaPdv

                    List<RaspodjelaPdv> raspodjelaPdv = new();

                    // When TaxTotal is present, the HR extension subtotals are ignored even if
                    // TaxTotal has no subtotals.
                    if (creditNote.TaxTotal != null)
                    {
                        foreach (var taxTotal in creditNote.TaxTotal)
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

                                // Only subtotals from the HR extension carry the HR category
                                // label.
                                pdv.hrOznakaKategorijaPdv = hRTaxSubtotal.HRTaxCategory.Name.Value;

                                raspodjelaPdv.Add(pdv);
                            }
                        }
                    }


                    #endregion

                    #region DokumentPopust i DokumentTrosak
                    List<DokumentPopust> dokumentPopusti = new();
                    List<DokumentTrosak> dokumentTroskovi = new();

                    if (creditNote.AllowanceCharge != null)
                    {
                        foreach (var allowanceCharge in creditNote.AllowanceCharge)
                        {
                            // Allowances go into DokumentPopust and charges into DokumentTrosak,
                            // decided by ChargeIndicator.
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

                                    if (allowanceCharge.TaxCategory[0].Name != null)
                                        dokumentTrosak.hrOznakaPorezneKategorije = allowanceCharge.TaxCategory[0].Name.Value;

                                    if (allowanceCharge.TaxCategory[0].Percent != null)
                                        dokumentTrosak.stopaPdv = allowanceCharge.TaxCategory[0].Percent.Value;
                                    dokumentTrosak.stopaPdvSpecified = allowanceCharge.TaxCategory[0].Percent != null;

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

                    // CreditNoteLine must be non-null, and CreditedQuantity supplies the quantity
                    // and unit.
                    foreach (var creditNoteLine in creditNote.CreditNoteLine)
                    {
                        StavkaRacuna sr = new()
                        {
                            kolicina = creditNoteLine.CreditedQuantity.Value,
                            jedinicaMjere = creditNoteLine.CreditedQuantity.unitCode,
                            neto = creditNoteLine.LineExtensionAmount.Value,
                            artiklNetoCijena = creditNoteLine.Price.PriceAmount.Value,
                        };

                        if (creditNoteLine.Price.BaseQuantity != null)
                        {
                            sr.artiklOsnovnaKolicina = creditNoteLine.Price.BaseQuantity.Value;
                            sr.artiklOsnovnaKolicinaSpecified = true;
                            sr.artiklJedinicaMjereZaOsnovnuKolicinu = creditNoteLine.Price.BaseQuantity.unitCode;
                        }

                        if (creditNoteLine.Item.ClassifiedTaxCategory != null)
                        {
                            sr.artiklKategorijaPdv = creditNoteLine.Item.ClassifiedTaxCategory[0].ID.Value;
                            if (creditNoteLine.Item.ClassifiedTaxCategory[0].Percent != null)
                                sr.artiklStopaPdv = creditNoteLine.Item.ClassifiedTaxCategory[0].Percent.Value;
                        }

                        sr.artiklNaziv = creditNoteLine.Item.Name.Value;

                        if (creditNoteLine.Item.Description != null)
                            sr.artiklOpis = creditNoteLine.Item.Description[0].Value;

                        // The HR category name comes from the first ClassifiedTaxCategory and
                        // stays unset when it has no Name.
                        if (creditNoteLine.Item.ClassifiedTaxCategory != null)
                            sr.artiklHrOznakaKategorijaPdv = creditNoteLine.Item.ClassifiedTaxCategory[0].Name?.Value;

                        #region ArtiklIdentifikatorKlasifikacija

                        List<ArtiklIdentifikatorKlasifikacija> artiklIdentifikatorKlasifikacija = new();

                        if (creditNoteLine.Item.CommodityClassification != null)
                        {
                            foreach (var commodityClassification in creditNoteLine.Item.CommodityClassification)
                            {
                                ArtiklIdentifikatorKlasifikacija aik = new()
                                {
                                    identifikatorKlasifikacije = commodityClassification.ItemClassificationCode.Value,
                                    identifikatorSheme = commodityClassification.ItemClassificationCode.listID
                                };

                                // The scheme version is written only when it is non-empty.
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

                    // Empty groups are left null rather than serialized as empty arrays.
                    if (stavkaRacuna.Count > 0)
                        racun.StavkaRacuna = stavkaRacuna.ToArray();

                    // The copy indicator applies to every Racun in the request.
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
                    // The signature goes after the first Racun; a request with no Racun cannot be
                    // signed and throws below.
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
