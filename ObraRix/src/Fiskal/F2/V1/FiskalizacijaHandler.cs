using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using ObraRix.Common.Enums;
using ObraRix.Common.Handlers;
using ObraRix.Fiskal.F2.V1.Enums;
using ObraRix.Fiskal.F2.V1.Models.eFiskalizacija;
using UblV21 = ObraRix.Ubl.Documents.V1.OASIS.UBL.v21;

namespace ObraRix.Fiskal.F2.V1;

/// <summary>
/// Represents a handler for fiscalization.
/// </summary>
public class FiskalizacijaHandler
{
    /// <summary>
    /// Generates an XmlDocument for an EvidentirajERacunZahtjev request, used to generate an XML documents that will be sent to the Porezna uprava evidentirajERacun Web API endpoint.
    /// </summary>
    /// <param name="invoices">List of invoices which will be sent for fiscalization. Passed invoice model must be serialized UBL model named "InvoiceType". The library supports UBL 2.1.</param>
    /// <param name="invoiceClassification">Parameter asking for the invoice classification. E.g. NORMAL invoice</param>
    /// <param name="isInvoiceCopy">Parameter asking to declare whether the invoice is an invoice copy.</param>
    /// <param name="isSoapEnvelopeNeeded">Paramter asking to declare whether the API request requires SOAP structure. The Porezna uprava API accepts only SOAP API requests.</param>
    /// <returns>XmlDocument of the EvidentirajERacunZahtjev request</returns>
    public XmlDocument GenerateEvidentirajRacunZahtjev(List<UblV21.InvoiceType> invoices, vrstaERacuna invoiceClassification, bool isInvoiceCopy, bool isSoapEnvelopeNeeded = true)
    {
        // This unsigned overload does no certificate checks, because it passes null and the
        // generator then skips signing.
        try
        {
            return EvidentirajERacunZahtjevGenerator(invoices, invoiceClassification, isInvoiceCopy, null, isSoapEnvelopeNeeded);
        }
        catch (Exception e)
        {
            throw e;
        }
    }
    /// <summary>
    /// Generates an XmlDocument for an EvidentirajERacunZahtjev request, used to generate an XML documents that will be sent to the Porezna uprava evidentirajERacun Web API endpoint.
    /// </summary>
    /// <param name="invoices">List of invoices which will be sent for fiscalization. Passed invoice model must be serialized UBL model named "InvoiceType". The library supports UBL 2.1.</param>
    /// <param name="invoiceClassification">Parameter asking for the invoice classification. E.g. NORMAL invoice</param>
    /// <param name="isInvoiceCopy">Parameter asking to declare whether the invoice is an invoice copy.</param>
    /// <param name="certificate">Certificate used to fiscalize the invoice. C ertificate instance is a representation of the provided certification file issued by an accredited certification authority - Fina co. Signing is done through the RSA algorithm.</param>
    /// <param name="isSoapEnvelopeNeeded">Paramter asking to declare whether the API request requires SOAP structure. The Porezna uprava API accepts only SOAP API requests.</param>
    /// <returns>Xmldocument of the EvidentirajERacunZahtjev request</returns>
    public XmlDocument GenerateEvidentirajRacunZahtjev(List<UblV21.InvoiceType> invoices, vrstaERacuna invoiceClassification, bool isInvoiceCopy, X509Certificate2 certificate, bool isSoapEnvelopeNeeded = true)
    {
        try
        {
            // The certificate is checked before any XML is built, so a certificate that cannot
            // sign fails here and not after the document has been assembled. It must be non-null,
            // hold a private key, and expose an RSA private key.
            if (certificate == null)
                throw new Exception("Certifikat je obvezan za uspješan potpis.");

            // Ensure the certificate has a private key
            if (!certificate.HasPrivateKey)
                throw new InvalidOperationException("Certifikat nema privatni ključ.");

            // Extract the RSA private key from the certificate
            using (var privateKey = certificate.GetRSAPrivateKey())
            {
                if (privateKey == null)
                    throw new InvalidOperationException("RSA privatni ključ nije dostupan u certifikatu.");
            }

            // Passing the certificate makes the generator sign the document.
            return EvidentirajERacunZahtjevGenerator(invoices, invoiceClassification, isInvoiceCopy, certificate, isSoapEnvelopeNeeded);
        }
        catch (Exception e)
        {
            throw e;
        }
    }


    /// <summary>
    /// Generates an EvidentirajERacunZahtjev request to report a new invoice and sends it to the Porezna uprava API.
    /// </summary>
    /// <param name="invoices">List of invoices which will be sent for fiscalization. Passed invoice model must be serialized UBL model named "InvoiceType". The library supports UBL 2.1.</param>
    /// <param name="invoiceClassification">Parameter asking for the invoice classification. E.g. NORMAL invoice</param>
    /// <param name="isInvoiceCopy">Parameter asking to declare whether the invoice is an invoice copy.</param>
    /// <param name="certificate">Certificate used to fiscalize the invoice. C ertificate instance is a representation of the provided certification file issued by an accredited certification authority - Fina co. Signing is done through the RSA algorithm.</param>
    /// <param name="isSoapEnvelopeNeeded">Paramter asking to declare whether the API request requires SOAP structure. The Porezna uprava API accepts only SOAP API requests.</param>
    /// <returns>EvidentirajERacunOdgovor instance returned by the Porezna uprava API</returns>
    /// <exception cref="Exception">Certificate not returning as requested means the error must be thrown to ensure the fiscaaliyation regurality in compliance with the Porezna uprava</exception>
    public async Task<EvidentirajERacunOdgovor> GenerateAndFiskalizirajEvidentirajRacunZahtjev(List<UblV21.InvoiceType> invoices, vrstaERacuna invoiceClassification, bool isInvoiceCopy, X509Certificate2 certificate, EnvironmentEnum environmentEnum, bool isSoapEnvelopeNeeded = true)
    {
        try
        {
            // The certificate is checked up front because it is used both to sign the XML and to
            // build the service handler.
            if (certificate == null)
                throw new Exception("Certifikat je obvezan za uspješan potpis.");

            // Ensure the certificate has a private key
            if (!certificate.HasPrivateKey)
                throw new InvalidOperationException("Certifikat nema privatni ključ.");

            // Extract the RSA private key from the certificate
            using (var rsa = certificate.GetRSAPrivateKey())
            {
                // An RSA key is required. A certificate with a key of another algorithm has
                // HasPrivateKey true but returns null here.
                if (rsa == null)
                    throw new InvalidOperationException("RSA privatni ključ nije dostupan u certifikatu.");
            }

            //Step one, prepare XML
            var xml = EvidentirajERacunZahtjevGenerator(invoices, invoiceClassification, isInvoiceCopy, certificate, isSoapEnvelopeNeeded);

            // The send step runs only with a built document. The generator returns a document or
            // throws, so the else branch guards against a null return.
            if (xml != null)
            {
                //Step two, pass XML to a service
                var ePorezna = new ObraRix.Providers.ePorezna.V1.ePoreznaHandler(environmentEnum, certificate);
                // The caller receives the response as returned by the service handler.
                return await ePorezna.EvidentirajERacun(xml);
            }
            else
            {
                throw new Exception("XmlDocument je null. Fiskalizacija nije moguća.");
            }
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }
    /// <summary>
    /// Builds one EvidentirajERacunZahtjev for the whole list. It has a single header and one
    /// ERacun per invoice, in list order. The classification and the copy flag are shared by every
    /// invoice in the call. A null certificate leaves the document unsigned, and any other value
    /// signs it after serialization. An empty list still produces a request with a header and an
    /// empty ERacun array. In that case, when signing is requested, no ERacun node exists and the
    /// method throws.
    /// </summary>
    internal XmlDocument EvidentirajERacunZahtjevGenerator(List<UblV21.InvoiceType> invoices, vrstaERacuna invoiceClassification, bool isInvoiceCopy, X509Certificate2 certificate, bool isSoapEnvelopeNeeded)
    {
        try
        {
            var stringHandler = new StringHandler();
            var ns = new XmlSerializerNamespaces();
            ns.Add("fis", "http://www.porezna-uprava.gov.hr/fin/2024/types/eFiskalizacija");
            var evidentirajERacunZahtjev = new EvidentirajERacunZahtjev();

            // A fresh GUID is used per call, so two calls with identical input still get different
            // request ids.
            evidentirajERacunZahtjev.id = Guid.NewGuid().ToString();

            Zaglavlje zaglavlje = new Zaglavlje();
            // The send time is taken from the local clock of the machine at generation time, not
            // at the moment of sending.
            zaglavlje.datumVrijemeSlanja = DateTime.Now;
            zaglavlje.vrstaERacuna = invoiceClassification;

            List<ERacun> _eRacuni = new List<ERacun>();

            foreach (var invoice in invoices)
            {
                // This takes the first extension whose content is an HRFISK20DataType. If
                // UBLExtensions is null, the result is null and no extension data is used.
                var hrFiskExt = invoice.UBLExtensions?.Select(e => e.ExtensionContent?.Item).OfType<UblV21.HRFISK20DataType>().FirstOrDefault();

                ERacun _eRacun = new ERacun();
                // Leading zeros are dropped from the document number, so "000123" becomes "123".
                // An ID made only of zeros, such as "000", becomes an empty string.
                _eRacun.brojDokumenta = invoice.ID.Value.TrimStart('0');
                _eRacun.datumIzdavanja = invoice.IssueDate.Value;
                _eRacun.vrstaDokumenta = invoice.InvoiceTypeCode.Value;
                _eRacun.valutaERacuna = invoice.DocumentCurrencyCode.Value;
                // Without a due date the field stays at its default and is not taken from the
                // invoice.
                if (invoice.DueDate != null)
                    _eRacun.datumDospijecaPlacanja = invoice.DueDate.Value; //Optional, not set if no DueDate is available
                _eRacun.datumDospijecaPlacanjaSpecified = invoice.DueDate != null;
                _eRacun.vrstaPoslovnogProcesa = invoice.ProfileID.Value;

                List<PrethodniERacun> _prethodniERacuns = new List<PrethodniERacun>();

                // Every billing reference becomes one PrethodniERacun. The array is assigned only
                // when at least one exists, so without references the element is left unset.
                if (invoice.BillingReference != null)
                {
                    foreach (var billingReference in invoice.BillingReference)
                    {
                        PrethodniERacun _prethodniERacun = new PrethodniERacun();

                        // Referenced document numbers lose their leading zeros the same way as the
                        // main number, so both are written in one form.
                        _prethodniERacun.brojDokumenta = billingReference.InvoiceDocumentReference.ID.Value.TrimStart('0');
                        _prethodniERacun.datumIzdavanja = billingReference.InvoiceDocumentReference.IssueDate.Value;

                        _prethodniERacuns.Add(_prethodniERacun);
                    }

                    if (_prethodniERacuns.Count > 0)
                        _eRacun.PrethodniERacun = _prethodniERacuns.ToArray();
                }


                Izdavatelj _izdavatelj = new Izdavatelj();
                if (invoice.AccountingSupplierParty.Party != null)
                {
                    // The registered legal name is preferred over the trading party name. Both
                    // branches index element 0, so the arrays must be non-empty. The else branch
                    // runs only when the first legal entity entry is null.
                    if (invoice.AccountingSupplierParty.Party.PartyLegalEntity[0] != null)
                        _izdavatelj.ime = invoice.AccountingSupplierParty.Party.PartyLegalEntity[0].RegistrationName.Value;
                    else if (invoice.AccountingSupplierParty.Party.PartyName[0] != null)
                        _izdavatelj.ime = invoice.AccountingSupplierParty.Party.PartyName[0].Name.Value;

                    // "HR" is passed for removal from the supplier's tax scheme CompanyID before
                    // it is stored as the tax number. This reads PartyTaxScheme[0], so the
                    // supplier needs at least one tax scheme.
                    _izdavatelj.oibPorezniBroj = stringHandler.RemoveSubstringFromString("HR", invoice.AccountingSupplierParty.Party.PartyTaxScheme[0].CompanyID.Value);

                    // The operator identifier is copied only when SellerContact has an ID. This
                    // line reads SellerContact directly, so SellerContact itself must be present.
                    if (invoice.AccountingSupplierParty.SellerContact.ID != null)
                        _izdavatelj.oibOperatera = invoice.AccountingSupplierParty.SellerContact.ID.Value;
                }

                Primatelj _primatelj = new Primatelj();
                if (invoice.AccountingCustomerParty.Party != null)
                {
                    // The customer name is read only from the first legal entity entry, with no
                    // fallback to PartyName as the supplier has.
                    _primatelj.ime = invoice.AccountingCustomerParty.Party.PartyLegalEntity[0].RegistrationName.Value;
                    // The same "HR" removal as for the supplier is applied to the customer's tax
                    // scheme CompanyID.
                    _primatelj.oibPorezniBroj = stringHandler.RemoveSubstringFromString("HR", invoice.AccountingCustomerParty.Party.PartyTaxScheme[0].CompanyID.Value);
                }

                List<PrijenosSredstava> prijenosSredstava = new List<PrijenosSredstava>();
                if (invoice.PaymentMeans != null)
                {
                    foreach (var paymentMeans in invoice.PaymentMeans)
                    {
                        // Payment means without a payee account are skipped, so only account-based
                        // payment means become PrijenosSredstava entries.
                        if (paymentMeans.PayeeFinancialAccount != null)
                        {
                            PrijenosSredstava _prijenosSredstava = new PrijenosSredstava();
                            _prijenosSredstava.identifikatorRacunaZaPlacanje = paymentMeans.PayeeFinancialAccount.ID.Value;
                            // The account name and provider identifier are copied only when
                            // non-empty, so an empty value leaves the field unset instead of
                            // writing an empty string.
                            if (!String.IsNullOrEmpty(paymentMeans.PayeeFinancialAccount.Name?.Value))
                                _prijenosSredstava.nazivRacunaZaPlacanje = paymentMeans.PayeeFinancialAccount.Name.Value;
                            if (paymentMeans.PayeeFinancialAccount.FinancialInstitutionBranch != null)
                            {
                                if (!string.IsNullOrEmpty(paymentMeans.PayeeFinancialAccount.FinancialInstitutionBranch.ID.Value))
                                    _prijenosSredstava.identifikatorPruzateljaPlatnihUsluga = paymentMeans.PayeeFinancialAccount.FinancialInstitutionBranch.ID.Value;
                            }

                            prijenosSredstava.Add(_prijenosSredstava);
                        }
                    }
                }

                DokumentUkupanIznos _dokumentUkupanIznos = new DokumentUkupanIznos();
                // The totals are copied from LegalMonetaryTotal as given and are not recomputed.
                // Allowance, charge and prepaid amounts are set only when present. Net,
                // tax-exclusive, tax-inclusive and payable amounts must always be present.
                _dokumentUkupanIznos.neto = invoice.LegalMonetaryTotal.LineExtensionAmount.Value;
                if (invoice.LegalMonetaryTotal.AllowanceTotalAmount != null)
                    _dokumentUkupanIznos.popust = invoice.LegalMonetaryTotal.AllowanceTotalAmount.Value;
                _dokumentUkupanIznos.popustSpecified = invoice.LegalMonetaryTotal.AllowanceTotalAmount != null;
                if (invoice.LegalMonetaryTotal.ChargeTotalAmount != null)
                    _dokumentUkupanIznos.trosak = invoice.LegalMonetaryTotal.ChargeTotalAmount.Value;
                _dokumentUkupanIznos.trosakSpecified = invoice.LegalMonetaryTotal.ChargeTotalAmount != null;
                _dokumentUkupanIznos.iznosBezPdv = invoice.LegalMonetaryTotal.TaxExclusiveAmount.Value;
                // The document VAT total starts at zero and adds the TaxAmount of every TaxTotal
                // entry in the document currency, for example 25.00 + 5.00 = 30.00; a TaxTotal in
                // the accounting currency is left out. Without any TaxTotal it stays 0, even
                // when the extension supplies the breakdown.
                _dokumentUkupanIznos.pdv = Decimal.Zero;
                if (invoice.TaxTotal != null)
                {
                    foreach (var taxTotal in invoice.TaxTotal.Where(t => t.TaxAmount.currencyID == invoice.DocumentCurrencyCode.Value))
                    {
                        _dokumentUkupanIznos.pdv = _dokumentUkupanIznos.pdv + taxTotal.TaxAmount.Value;
                    }
                }
                _dokumentUkupanIznos.iznosSPdv = invoice.LegalMonetaryTotal.TaxInclusiveAmount.Value;
                if (invoice.LegalMonetaryTotal.PrepaidAmount != null)
                    _dokumentUkupanIznos.placeniIznos = invoice.LegalMonetaryTotal.PrepaidAmount.Value;
                _dokumentUkupanIznos.placeniIznosSpecified = invoice.LegalMonetaryTotal.PrepaidAmount != null;
                _dokumentUkupanIznos.iznosKojiDospijevaZaPlacanje = invoice.LegalMonetaryTotal.PayableAmount.Value;

                List<RaspodjelaPdv> raspodjelaPdvList = new List<RaspodjelaPdv>();
                // The VAT breakdown comes from the standard UBL TaxTotal whenever TaxTotal is
                // present. Only a null TaxTotal falls back to the HRFISK20 extension. A non-null
                // TaxTotal whose entries have no subtotals yields no breakdown, and the extension
                // is then not consulted.
                if (invoice.TaxTotal != null)
                {
                    foreach (var taxTotal in invoice.TaxTotal)
                    {
                        if (taxTotal.TaxSubtotal != null)
                        {
                            foreach (var taxSubtotal in taxTotal.TaxSubtotal)
                            {
                                RaspodjelaPdv _raspodjelaPdv = new RaspodjelaPdv();
                                _raspodjelaPdv.kategorijaPdv = taxSubtotal.TaxCategory.ID.Value;
                                _raspodjelaPdv.oporeziviIznos = taxSubtotal.TaxableAmount.Value;
                                _raspodjelaPdv.iznosPoreza = taxSubtotal.TaxAmount.Value;
                                if (taxSubtotal.TaxCategory.Percent != null)
                                    _raspodjelaPdv.stopa = taxSubtotal.TaxCategory.Percent.Value;
                                _raspodjelaPdv.stopaSpecified = taxSubtotal.TaxCategory.Percent != null;
                                if (taxSubtotal.TaxCategory.TaxExemptionReasonCode != null)
                                    _raspodjelaPdv.razlogOslobodenja = taxSubtotal.TaxCategory.TaxExemptionReasonCode.Value;
                                if (taxSubtotal.TaxCategory.TaxExemptionReason != null)
                                    _raspodjelaPdv.tekstRazlogaOslobodenja = taxSubtotal.TaxCategory.TaxExemptionReason[0].Value;

                                raspodjelaPdvList.Add(_raspodjelaPdv);
                            }
                        }
                    }
                }
                else if (hrFiskExt != null)
                {
                    if (hrFiskExt.HRTaxTotal != null)
                    {
                        foreach (var hrTaxSubtotal in hrFiskExt.HRTaxTotal.HRTaxSubtotal)
                        {
                            RaspodjelaPdv _raspodjelaPdv = new RaspodjelaPdv();
                            _raspodjelaPdv.kategorijaPdv = hrTaxSubtotal.HRTaxCategory.ID.Value;
                            _raspodjelaPdv.oporeziviIznos = hrTaxSubtotal.TaxableAmount.Value;
                            _raspodjelaPdv.iznosPoreza = hrTaxSubtotal.TaxAmount.Value;
                            _raspodjelaPdv.stopa = hrTaxSubtotal.HRTaxCategory.Percent.Value;
                            _raspodjelaPdv.stopaSpecified = true;
                            if (hrTaxSubtotal.HRTaxCategory.TaxExemptionReasonCode != null)
                                _raspodjelaPdv.razlogOslobodenja = hrTaxSubtotal.HRTaxCategory.TaxExemptionReasonCode.Value;
                            if (hrTaxSubtotal.HRTaxCategory.TaxExemptionReason != null)
                                _raspodjelaPdv.tekstRazlogaOslobodenja = hrTaxSubtotal.HRTaxCategory.TaxExemptionReason[0].Value;
                            // The HR category label is filled only from the extension. Breakdowns
                            // built from the standard TaxTotal leave it unset.
                            _raspodjelaPdv.hrOznakaKategorijaPdv = hrTaxSubtotal.HRTaxCategory.Name.Value;
                            raspodjelaPdvList.Add(_raspodjelaPdv);
                        }
                    }
                }

                List<DokumentPopust> dokumentPopusti = new List<DokumentPopust>();
                List<DokumentTrosak> dokumentTroskovi = new List<DokumentTrosak>();
                if (invoice.AllowanceCharge != null)
                {
                    foreach (var altCharge in invoice.AllowanceCharge)
                    {
                        // ChargeIndicator false marks an allowance, which maps to DokumentPopust,
                        // and true marks a charge, which maps to DokumentTrosak. Each entry lands
                        // in exactly one of the two lists.
                        if (!altCharge.ChargeIndicator.Value)
                        {
                            DokumentPopust _dokumentPopust = new DokumentPopust();
                            _dokumentPopust.iznosPopust = altCharge.Amount.Value;
                            if (altCharge.TaxCategory != null)
                            {
                                // Only the first tax category of an allowance or charge is mapped.
                                // Any further categories are ignored.
                                _dokumentPopust.kategorijaPdv = altCharge.TaxCategory[0].ID.Value;
                                if (altCharge.TaxCategory[0].Percent != null)
                                    _dokumentPopust.stopaPdv = altCharge.TaxCategory[0].Percent.Value;
                                _dokumentPopust.stopaPdvSpecified = altCharge.TaxCategory[0].Percent != null;
                            }
                            if (altCharge.AllowanceChargeReason != null)
                            {
                                if (!string.IsNullOrEmpty(altCharge.AllowanceChargeReason[0].Value))
                                    _dokumentPopust.tekstRazlogaPopusta = altCharge.AllowanceChargeReason[0].Value;
                            }
                            // The reason code is read on its own, so a code or a text alone is kept.
                            if (!string.IsNullOrEmpty(altCharge.AllowanceChargeReasonCode?.Value))
                                _dokumentPopust.razlogPopusta = altCharge.AllowanceChargeReasonCode.Value;
                            dokumentPopusti.Add(_dokumentPopust);
                        }
                        if (altCharge.ChargeIndicator.Value)
                        {
                            DokumentTrosak _dokumentTrosak = new DokumentTrosak();
                            _dokumentTrosak.iznosTrosak = altCharge.Amount.Value;
                            if (altCharge.TaxCategory != null)
                            {
                                _dokumentTrosak.kategorijaPdv = altCharge.TaxCategory[0].ID.Value;
                                if (altCharge.TaxCategory[0].Name != null)
                                    _dokumentTrosak.hrOznakaPorezneKategorije = altCharge.TaxCategory[0].Name.Value;
                                if (altCharge.TaxCategory[0].Percent != null)
                                    _dokumentTrosak.stopaPdv = altCharge.TaxCategory[0].Percent.Value;
                                _dokumentTrosak.stopaPdvSpecified = altCharge.TaxCategory[0].Percent != null;
                                // For a charge, the exemption text and the exemption code are
                                // each copied when present.
                                if (altCharge.TaxCategory[0].TaxExemptionReason != null)
                                    _dokumentTrosak.tekstRazlogaOslobodenjaPdv = altCharge.TaxCategory[0].TaxExemptionReason[0].Value;
                                if (altCharge.TaxCategory[0].TaxExemptionReasonCode != null)
                                    _dokumentTrosak.razlogOslobodenjaPdv = altCharge.TaxCategory[0].TaxExemptionReasonCode.Value;
                            }
                            dokumentTroskovi.Add(_dokumentTrosak);
                        }
                    }
                }

                List<StavkaERacuna> stavkaERacunList = new List<StavkaERacuna>();
                // InvoiceLine is iterated without a null check, so every invoice must carry a line
                // list.
                foreach (var line in invoice.InvoiceLine)
                {
                    StavkaERacuna stavkaERacuna = new StavkaERacuna();
                    stavkaERacuna.kolicina = line.InvoicedQuantity.Value;
                    stavkaERacuna.jedinicaMjere = line.InvoicedQuantity.unitCode;
                    stavkaERacuna.neto = line.LineExtensionAmount.Value;
                    stavkaERacuna.artiklNetoCijena = line.Price.PriceAmount.Value;
                    // The base quantity and its unit are copied as a pair, and only when the price
                    // states a base quantity.
                    if (line.Price.BaseQuantity != null)
                    {
                        stavkaERacuna.artiklOsnovnaKolicina = line.Price.BaseQuantity.Value;
                        stavkaERacuna.artiklOsnovnaKolicinaSpecified = true;
                        stavkaERacuna.artiklJedinicaMjereZaOsnovnuKolicinu = line.Price.BaseQuantity.unitCode;
                    }
                    // Only the first classified tax category of a line is mapped, giving its ID
                    // and percent (0 when it states none) here and its name further down.
                    if (line.Item.ClassifiedTaxCategory != null)
                    {
                        stavkaERacuna.artiklKategorijaPdv = line.Item.ClassifiedTaxCategory[0].ID.Value;
                        if (line.Item.ClassifiedTaxCategory[0].Percent != null)
                            stavkaERacuna.artiklStopaPdv = line.Item.ClassifiedTaxCategory[0].Percent.Value;
                    }
                    stavkaERacuna.artiklNaziv = line.Item.Name.Value;
                    if (line.Item.Description != null)
                        stavkaERacuna.artiklOpis = line.Item.Description[0].Value;
                    if (line.Item.ClassifiedTaxCategory != null)
                        stavkaERacuna.artiklHrOznakaKategorijaPdv = line.Item.ClassifiedTaxCategory[0].Name?.Value;

                    List<ArtiklIdentifikatorKlasifikacija> artiklIdentifikatorKlasifikacijas = new List<ArtiklIdentifikatorKlasifikacija>();

                    if (line.Item.CommodityClassification != null)
                    {
                        foreach (var commodityClassification in line.Item.CommodityClassification)
                        {
                            ArtiklIdentifikatorKlasifikacija _artiklIdentifikatorKlasifikacija = new ArtiklIdentifikatorKlasifikacija();
                            _artiklIdentifikatorKlasifikacija.identifikatorKlasifikacije = commodityClassification.ItemClassificationCode.Value;
                            _artiklIdentifikatorKlasifikacija.identifikatorSheme = commodityClassification.ItemClassificationCode.listID;
                            // The scheme version is copied only when it is non-empty. The scheme
                            // ID and the code are always copied.
                            if (!string.IsNullOrEmpty(commodityClassification.ItemClassificationCode.listVersionID))
                                _artiklIdentifikatorKlasifikacija.verzijaSheme = commodityClassification.ItemClassificationCode.listVersionID;

                            artiklIdentifikatorKlasifikacijas.Add(_artiklIdentifikatorKlasifikacija);
                        }
                    }

                    // The classification array is assigned only when non-empty, so a line without
                    // classifications carries no such array.
                    if (artiklIdentifikatorKlasifikacijas.Count > 0)
                        stavkaERacuna.ArtiklIdentifikatorKlasifikacija = artiklIdentifikatorKlasifikacijas.ToArray();

                    stavkaERacunList.Add(stavkaERacuna);
                }

                _eRacun.Primatelj = _primatelj;
                _eRacun.Izdavatelj = _izdavatelj;
                // Collections are assigned only when they hold items. Empty ones stay unset
                // instead of becoming empty arrays.
                if (prijenosSredstava.Count > 0)
                    _eRacun.PrijenosSredstava = prijenosSredstava.ToArray();
                _eRacun.DokumentUkupanIznos = _dokumentUkupanIznos;
                if (raspodjelaPdvList.Count > 0)
                    _eRacun.RaspodjelaPdv = raspodjelaPdvList.ToArray();
                if (dokumentPopusti.Count > 0)
                    _eRacun.DokumentPopust = dokumentPopusti.ToArray();
                if (dokumentTroskovi.Count > 0)
                    _eRacun.DokumentTrosak = dokumentTroskovi.ToArray();
                if (stavkaERacunList.Count > 0)
                    _eRacun.StavkaERacuna = stavkaERacunList.ToArray();
                // Every document in the request gets the same copy flag that was passed to the
                // call.
                _eRacun.indikatorKopije = isInvoiceCopy;

                _eRacuni.Add(_eRacun);
            }
            evidentirajERacunZahtjev.Zaglavlje = zaglavlje;
            evidentirajERacunZahtjev.ERacun = _eRacuni.ToArray();

            var xmlDoc = new XmlDocument();
            // With an envelope, the request is wrapped for the eFiskalizacija branch. Without one,
            // only the bare request is serialized. In both cases the "fis" prefix set above is
            // used.
            if (isSoapEnvelopeNeeded)
            {
                xmlDoc = XmlHandler.AddF2SoapEnvelopeToXml(evidentirajERacunZahtjev, ns, ReportBranchEnum.eFiskalizacija, false);
            }
            else
            {
                xmlDoc = XmlHandler.SerializeObjectIntoXmlDocument(evidentirajERacunZahtjev, ns, false);
            }


            // The unsigned public overloads pass null here, so their output is never signed.
            if (certificate != null)
            {
                // The RSA private key is fetched again here rather than reused, because the key
                // obtained during validation in the public overloads was disposed by its using
                // block. The signature uses SHA-256.
                var signedXml = new ETSISignedXml(certificate.GetRSAPrivateKey(), HashAlgorithmName.SHA256);

                // The signature is computed over the finished document, before it is inserted. It
                // must be inserted after signing, and the document must not change between these
                // steps, or the digest no longer matches the content.
                XmlElement signature = signedXml.Sign(xmlDoc, certificate);

                XmlElement root = xmlDoc.DocumentElement;
                // local-name() matches the element whatever its namespace prefix, so the same
                // lookup works with and without the SOAP envelope. The "//" search returns the
                // first ERacun in document order. When the request carries several invoices, the
                // signature goes right after the first ERacun only.
                XmlNode eRacunNode = root.SelectSingleNode("//*[local-name()='ERacun']");

                if (eRacunNode != null && eRacunNode.ParentNode != null)
                {
                    // The signature element is imported into xmlDoc before insertion because
                    // InsertAfter accepts only nodes owned by the same document.
                    XmlNode importedSignature = xmlDoc.ImportNode(signature, true);
                    // The signature becomes a sibling that follows ERacun inside the same parent,
                    // not a child of ERacun and not part of the envelope header.
                    eRacunNode.ParentNode.InsertAfter(importedSignature, eRacunNode);
                    return xmlDoc;
                }
                else
                {
                    // This is reached only when signing was requested and the serialized output
                    // holds no ERacun, for example when the input list was empty.
                    throw new Exception("\"ERacun\" čvor nije pronađen u generiranom XML dokumentu. Potpisivanje nije moguće");
                }
            }

            return xmlDoc;
        }
        catch (Exception e)
        {
            throw e;
        }
    }

    /// <summary>
    /// Generates an XmlDocument for an EvidentirajERacunZahtjev request, used to generate an XML documents that will be sent to the Porezna uprava evidentirajERacun Web API endpoint.
    /// </summary>
    /// <param name="creditNotes">List of creditnotes which will be sent for fiscalization. Passed creditnote model must be serialized UBL model named "CreditNoteType". The library supports UBL 2.1.</param>
    /// <param name="creditNoteClassification">Parameter asking for the creditnote classification. E.g. NORMAL creditnote</param>
    /// <param name="isCreditNoteCopy">Parameter asking to declare whether the creditnote is an creditnote copy.</param>
    /// <param name="isSoapEnvelopeNeeded">Paramter asking to declare whether the API request requires SOAP structure. The Porezna uprava API accepts only SOAP API requests.</param>
    /// <returns>XmlDocument of the EvidentirajERacunZahtjev request</returns>
    public XmlDocument GenerateEvidentirajRacunZahtjev(List<UblV21.CreditNoteType> creditNotes, vrstaERacuna creditNoteClassification, bool isCreditNoteCopy, bool isSoapEnvelopeNeeded = true)
    {
        // This unsigned credit note overload does no certificate checks and produces no signature.
        try
        {
            return EvidentirajERacunZahtjevGenerator(creditNotes, creditNoteClassification, isCreditNoteCopy, null, isSoapEnvelopeNeeded);
        }
        catch (Exception e)
        {
            throw e;
        }
    }

    /// <summary>
    /// Generates an XmlDocument for an EvidentirajERacunZahtjev request, used to generate an XML documents that will be sent to the Porezna uprava evidentirajERacun Web API endpoint.
    /// </summary>
    /// <param name="creditNotes">List of creditnotes which will be sent for fiscalization. Passed creditnote model must be serialized UBL model named "CreditNoteType". The library supports UBL 2.1.</param>
    /// <param name="creditNoteClassification">Parameter asking for the creditnote classification. E.g. NORMAL creditnote</param>
    /// <param name="isCreditNoteCopy">Parameter asking to declare whether the creditnote is an creditnote copy.</param>
    /// <param name="certificate">Certificate used to fiscalize the creditnote. C ertificate instance is a representation of the provided certification file issued by an accredited certification authority - Fina co. Signing is done through the RSA algorithm.</param>
    /// <param name="isSoapEnvelopeNeeded">Paramter asking to declare whether the API request requires SOAP structure. The Porezna uprava API accepts only SOAP API requests.</param>
    /// <returns>Xmldocument of the EvidentirajERacunZahtjev request</returns>
    public XmlDocument GenerateEvidentirajRacunZahtjev(List<UblV21.CreditNoteType> creditNotes, vrstaERacuna creditNoteClassification, bool isCreditNoteCopy, X509Certificate2 certificate, bool isSoapEnvelopeNeeded = true)
    {
        try
        {
            // This is the same certificate validation as in the invoice overloads, run before any
            // XML is built.
            if (certificate == null)
                throw new Exception("Certifikat je obvezan za uspješan potpis.");

            // Ensure the certificate has a private key
            if (!certificate.HasPrivateKey)
                throw new InvalidOperationException("Certifikat nema privatni ključ.");

            // Extract the RSA private key from the certificate
            using (var privateKey = certificate.GetRSAPrivateKey())
            {
                // An RSA key is required. The probe key is disposed at once, and signing fetches a
                // new one.
                if (privateKey == null)
                    throw new InvalidOperationException("RSA privatni ključ nije dostupan u certifikatu.");
            }

            return EvidentirajERacunZahtjevGenerator(creditNotes, creditNoteClassification, isCreditNoteCopy, certificate, isSoapEnvelopeNeeded);
        }
        catch (Exception e)
        {
            throw e;
        }
    }


    /// <summary>
    /// Generates an EvidentirajERacunZahtjev request to report a new creditnote and sends it to the Porezna uprava API.
    /// </summary>
    /// <param name="creditNotes">List of creditnotes which will be sent for fiscalization. Passed creditnote model must be serialized UBL model named "CreditNoteType". The library supports UBL 2.1.</param>
    /// <param name="creditNoteClassification">Parameter asking for the creditnote classification. E.g. NORMAL creditnote</param>
    /// <param name="isCreditNoteCopy">Parameter asking to declare whether the creditnote is an creditnote copy.</param>
    /// <param name="certificate">Certificate used to fiscalize the creditnote. C ertificate instance is a representation of the provided certification file issued by an accredited certification authority - Fina co. Signing is done through the RSA algorithm.</param>
    /// <param name="isSoapEnvelopeNeeded">Paramter asking to declare whether the API request requires SOAP structure. The Porezna uprava API accepts only SOAP API requests.</param>
    /// <returns>EvidentirajERacunOdgovor instance returned by the Porezna uprava API</returns>
    /// <exception cref="Exception">Certificate not returning as requested means the error must be thrown to ensure the fiscaaliyation regurality in compliance with the Porezna uprava</exception>
    public async Task<EvidentirajERacunOdgovor> GenerateAndFiskalizirajEvidentirajRacunZahtjev(List<UblV21.CreditNoteType> creditNotes, vrstaERacuna creditNoteClassification, bool isCreditNoteCopy, X509Certificate2 certificate, EnvironmentEnum environmentEnum, bool isSoapEnvelopeNeeded = true)
    {
        try
        {
            // The certificate is checked up front because it both signs the request and is given
            // to the service handler.
            if (certificate == null)
                throw new Exception("Certifikat je obvezan za uspješan potpis.");

            // Ensure the certificate has a private key
            if (!certificate.HasPrivateKey)
                throw new InvalidOperationException("Certifikat nema privatni ključ.");

            // Extract the RSA private key from the certificate
            using (var rsa = certificate.GetRSAPrivateKey())
            {
                if (rsa == null)
                    throw new InvalidOperationException("RSA privatni ključ nije dostupan u certifikatu.");
            }

            //Step one, prepare XML
            var xml = EvidentirajERacunZahtjevGenerator(creditNotes, creditNoteClassification, isCreditNoteCopy, certificate, isSoapEnvelopeNeeded);

            // Only a built document is sent. A null result throws instead of calling the service.
            if (xml != null)
            {
                //Step two, pass XML to a service
                var ePorezna = new ObraRix.Providers.ePorezna.V1.ePoreznaHandler(environmentEnum, certificate);
                return await ePorezna.EvidentirajERacun(xml);
            }
            else
            {
                throw new Exception("XmlDocument je null. Fiskalizacija nije moguća.");
            }
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }
    /// <summary>
    /// This is the credit note counterpart of the invoice generator. It differs in reading
    /// CreditNoteTypeCode and CreditNoteLine and in mapping no due date. The rest of the mapping
    /// and the signing follow the same rules. An empty list makes signing throw, because no ERacun
    /// node exists.
    /// </summary>
    internal XmlDocument EvidentirajERacunZahtjevGenerator(List<UblV21.CreditNoteType> creditNotes, vrstaERacuna creditNoteClassification, bool isCreditNoteCopy, X509Certificate2 certificate, bool isSoapEnvelopeNeeded)
    {
        try
        {
            var stringHandler = new StringHandler();
            var ns = new XmlSerializerNamespaces();
            ns.Add("fis", "http://www.porezna-uprava.gov.hr/fin/2024/types/eFiskalizacija");
            var evidentirajERacunZahtjev = new EvidentirajERacunZahtjev();

            // A fresh GUID is used per call, so repeated calls never share a request id.
            evidentirajERacunZahtjev.id = Guid.NewGuid().ToString();

            Zaglavlje zaglavlje = new Zaglavlje();
            // The send time is the local machine time when the request is generated.
            zaglavlje.datumVrijemeSlanja = DateTime.Now;
            zaglavlje.vrstaERacuna = creditNoteClassification;

            List<ERacun> _eRacuni = new List<ERacun>();

            foreach (var creditNote in creditNotes)
            {
                // This takes the first HRFISK20 extension. It is null when there are no extensions
                // or no matching content.
                var hrFiskExt = creditNote.UBLExtensions?.Select(e => e.ExtensionContent?.Item).OfType<UblV21.HRFISK20DataType>().FirstOrDefault();

                ERacun _eRacun = new ERacun();
                // Leading zeros are stripped, so "000045" becomes "45", and an all-zero ID becomes
                // an empty string.
                _eRacun.brojDokumenta = creditNote.ID.Value.TrimStart('0');
                _eRacun.datumIzdavanja = creditNote.IssueDate.Value;
                _eRacun.vrstaDokumenta = creditNote.CreditNoteTypeCode.Value;
                _eRacun.valutaERacuna = creditNote.DocumentCurrencyCode.Value;
                // A credit note has no due date mapping, so that field is always left unset for
                // credit notes.
                _eRacun.vrstaPoslovnogProcesa = creditNote.ProfileID.Value;

                List<PrethodniERacun> _prethodniERacuns = new List<PrethodniERacun>();

                if (creditNote.BillingReference != null)
                {
                    foreach (var billingReference in creditNote.BillingReference)
                    {
                        PrethodniERacun _prethodniERacun = new PrethodniERacun();

                        // Referenced invoice numbers lose their leading zeros like the credit note
                        // number.
                        _prethodniERacun.brojDokumenta = billingReference.InvoiceDocumentReference.ID.Value.TrimStart('0');
                        _prethodniERacun.datumIzdavanja = billingReference.InvoiceDocumentReference.IssueDate.Value;

                        _prethodniERacuns.Add(_prethodniERacun);
                    }

                    if (_prethodniERacuns.Count > 0)
                        _eRacun.PrethodniERacun = _prethodniERacuns.ToArray();
                }


                Izdavatelj _izdavatelj = new Izdavatelj();
                if (creditNote.AccountingSupplierParty.Party != null)
                {
                    // The legal name is preferred over the party name, and both read element 0, so
                    // the arrays must be non-empty.
                    if (creditNote.AccountingSupplierParty.Party.PartyLegalEntity[0] != null)
                        _izdavatelj.ime = creditNote.AccountingSupplierParty.Party.PartyLegalEntity[0].RegistrationName.Value;
                    else if (creditNote.AccountingSupplierParty.Party.PartyName[0] != null)
                        _izdavatelj.ime = creditNote.AccountingSupplierParty.Party.PartyName[0].Name.Value;

                    // "HR" is passed for removal from the supplier's first tax scheme CompanyID.
                    _izdavatelj.oibPorezniBroj = stringHandler.RemoveSubstringFromString("HR", creditNote.AccountingSupplierParty.Party.PartyTaxScheme[0].CompanyID.Value);

                    // SellerContact must exist, and its ID is copied only when present.
                    if (creditNote.AccountingSupplierParty.SellerContact.ID != null)
                        _izdavatelj.oibOperatera = creditNote.AccountingSupplierParty.SellerContact.ID.Value;
                }

                Primatelj _primatelj = new Primatelj();
                if (creditNote.AccountingCustomerParty.Party != null)
                {
                    // The customer name comes only from the first legal entity, with no fallback
                    // to PartyName.
                    _primatelj.ime = creditNote.AccountingCustomerParty.Party.PartyLegalEntity[0].RegistrationName.Value;
                    _primatelj.oibPorezniBroj = stringHandler.RemoveSubstringFromString("HR", creditNote.AccountingCustomerParty.Party.PartyTaxScheme[0].CompanyID.Value);
                }

                List<PrijenosSredstava> prijenosSredstava = new List<PrijenosSredstava>();
                if (creditNote.PaymentMeans != null)
                {
                    foreach (var paymentMeans in creditNote.PaymentMeans)
                    {
                        // Payment means without a payee account are skipped.
                        if (paymentMeans.PayeeFinancialAccount != null)
                        {
                            PrijenosSredstava _prijenosSredstava = new PrijenosSredstava();
                            _prijenosSredstava.identifikatorRacunaZaPlacanje = paymentMeans.PayeeFinancialAccount.ID.Value;
                            if (!String.IsNullOrEmpty(paymentMeans.PayeeFinancialAccount.Name?.Value))
                                _prijenosSredstava.nazivRacunaZaPlacanje = paymentMeans.PayeeFinancialAccount.Name.Value;
                            if (paymentMeans.PayeeFinancialAccount.FinancialInstitutionBranch != null)
                            {
                                if (!string.IsNullOrEmpty(paymentMeans.PayeeFinancialAccount.FinancialInstitutionBranch.ID.Value))
                                    _prijenosSredstava.identifikatorPruzateljaPlatnihUsluga = paymentMeans.PayeeFinancialAccount.FinancialInstitutionBranch.ID.Value;
                            }

                            prijenosSredstava.Add(_prijenosSredstava);
                        }
                    }
                }

                DokumentUkupanIznos _dokumentUkupanIznos = new DokumentUkupanIznos();
                _dokumentUkupanIznos.neto = creditNote.LegalMonetaryTotal.LineExtensionAmount.Value;
                if (creditNote.LegalMonetaryTotal.AllowanceTotalAmount != null)
                    _dokumentUkupanIznos.popust = creditNote.LegalMonetaryTotal.AllowanceTotalAmount.Value;
                _dokumentUkupanIznos.popustSpecified = creditNote.LegalMonetaryTotal.AllowanceTotalAmount != null;
                if (creditNote.LegalMonetaryTotal.ChargeTotalAmount != null)
                    _dokumentUkupanIznos.trosak = creditNote.LegalMonetaryTotal.ChargeTotalAmount.Value;
                _dokumentUkupanIznos.trosakSpecified = creditNote.LegalMonetaryTotal.ChargeTotalAmount != null;
                _dokumentUkupanIznos.iznosBezPdv = creditNote.LegalMonetaryTotal.TaxExclusiveAmount.Value;
                // VAT is summed over the TaxTotal entries in the document currency, for example
                // 12.50 + 2.50 = 15.00. Without any TaxTotal the total stays 0.
                _dokumentUkupanIznos.pdv = Decimal.Zero;
                if (creditNote.TaxTotal != null)
                {
                    foreach (var taxTotal in creditNote.TaxTotal.Where(t => t.TaxAmount.currencyID == creditNote.DocumentCurrencyCode.Value))
                    {
                        _dokumentUkupanIznos.pdv = _dokumentUkupanIznos.pdv + taxTotal.TaxAmount.Value;
                    }
                }
                _dokumentUkupanIznos.iznosSPdv = creditNote.LegalMonetaryTotal.TaxInclusiveAmount.Value;
                if (creditNote.LegalMonetaryTotal.PrepaidAmount != null)
                    _dokumentUkupanIznos.placeniIznos = creditNote.LegalMonetaryTotal.PrepaidAmount.Value;
                _dokumentUkupanIznos.placeniIznosSpecified = creditNote.LegalMonetaryTotal.PrepaidAmount != null;
                _dokumentUkupanIznos.iznosKojiDospijevaZaPlacanje = creditNote.LegalMonetaryTotal.PayableAmount.Value;

                List<RaspodjelaPdv> raspodjelaPdvList = new List<RaspodjelaPdv>();
                // A present TaxTotal always takes priority. The HRFISK20 extension is used only
                // when TaxTotal is null.
                if (creditNote.TaxTotal != null)
                {
                    foreach (var taxTotal in creditNote.TaxTotal)
                    {
                        if (taxTotal.TaxSubtotal != null)
                        {
                            foreach (var taxSubtotal in taxTotal.TaxSubtotal)
                            {
                                RaspodjelaPdv _raspodjelaPdv = new RaspodjelaPdv();
                                _raspodjelaPdv.kategorijaPdv = taxSubtotal.TaxCategory.ID.Value;
                                _raspodjelaPdv.oporeziviIznos = taxSubtotal.TaxableAmount.Value;
                                _raspodjelaPdv.iznosPoreza = taxSubtotal.TaxAmount.Value;
                                if (taxSubtotal.TaxCategory.Percent != null)
                                    _raspodjelaPdv.stopa = taxSubtotal.TaxCategory.Percent.Value;
                                _raspodjelaPdv.stopaSpecified = taxSubtotal.TaxCategory.Percent != null;
                                if (taxSubtotal.TaxCategory.TaxExemptionReasonCode != null)
                                    _raspodjelaPdv.razlogOslobodenja = taxSubtotal.TaxCategory.TaxExemptionReasonCode.Value;
                                if (taxSubtotal.TaxCategory.TaxExemptionReason != null)
                                    _raspodjelaPdv.tekstRazlogaOslobodenja = taxSubtotal.TaxCategory.TaxExemptionReason[0].Value;

                                raspodjelaPdvList.Add(_raspodjelaPdv);
                            }
                        }
                    }
                }
                else if (hrFiskExt != null)
                {
                    if (hrFiskExt.HRTaxTotal != null)
                    {
                        foreach (var hrTaxSubtotal in hrFiskExt.HRTaxTotal.HRTaxSubtotal)
                        {
                            RaspodjelaPdv _raspodjelaPdv = new RaspodjelaPdv();
                            _raspodjelaPdv.kategorijaPdv = hrTaxSubtotal.HRTaxCategory.ID.Value;
                            _raspodjelaPdv.oporeziviIznos = hrTaxSubtotal.TaxableAmount.Value;
                            _raspodjelaPdv.iznosPoreza = hrTaxSubtotal.TaxAmount.Value;
                            _raspodjelaPdv.stopa = hrTaxSubtotal.HRTaxCategory.Percent.Value;
                            _raspodjelaPdv.stopaSpecified = true;
                            if (hrTaxSubtotal.HRTaxCategory.TaxExemptionReasonCode != null)
                                _raspodjelaPdv.razlogOslobodenja = hrTaxSubtotal.HRTaxCategory.TaxExemptionReasonCode.Value;
                            if (hrTaxSubtotal.HRTaxCategory.TaxExemptionReason != null)
                                _raspodjelaPdv.tekstRazlogaOslobodenja = hrTaxSubtotal.HRTaxCategory.TaxExemptionReason[0].Value;
                            // The HR category label is set only on breakdowns taken from the
                            // extension.
                            _raspodjelaPdv.hrOznakaKategorijaPdv = hrTaxSubtotal.HRTaxCategory.Name.Value;

                            raspodjelaPdvList.Add(_raspodjelaPdv);
                        }
                    }
                }

                List<DokumentPopust> dokumentPopusti = new List<DokumentPopust>();
                List<DokumentTrosak> dokumentTroskovi = new List<DokumentTrosak>();
                if (creditNote.AllowanceCharge != null)
                {
                    foreach (var altCharge in creditNote.AllowanceCharge)
                    {
                        // ChargeIndicator false maps to DokumentPopust and true maps to
                        // DokumentTrosak, so each entry goes to one list.
                        if (!altCharge.ChargeIndicator.Value)
                        {
                            DokumentPopust _dokumentPopust = new DokumentPopust();
                            _dokumentPopust.iznosPopust = altCharge.Amount.Value;
                            if (altCharge.TaxCategory != null)
                            {
                                // Only the first tax category of an allowance or charge is mapped.
                                _dokumentPopust.kategorijaPdv = altCharge.TaxCategory[0].ID.Value;
                                if (altCharge.TaxCategory[0].Percent != null)
                                    _dokumentPopust.stopaPdv = altCharge.TaxCategory[0].Percent.Value;
                                _dokumentPopust.stopaPdvSpecified = altCharge.TaxCategory[0].Percent != null;
                            }
                            if (altCharge.AllowanceChargeReason != null)
                            {
                                if (!string.IsNullOrEmpty(altCharge.AllowanceChargeReason[0].Value))
                                    _dokumentPopust.tekstRazlogaPopusta = altCharge.AllowanceChargeReason[0].Value;
                            }
                            // The reason code is read on its own, so a code or a text alone is kept.
                            if (!string.IsNullOrEmpty(altCharge.AllowanceChargeReasonCode?.Value))
                                _dokumentPopust.razlogPopusta = altCharge.AllowanceChargeReasonCode.Value;
                            dokumentPopusti.Add(_dokumentPopust);
                        }
                        if (altCharge.ChargeIndicator.Value)
                        {
                            DokumentTrosak _dokumentTrosak = new DokumentTrosak();
                            _dokumentTrosak.iznosTrosak = altCharge.Amount.Value;
                            if (altCharge.TaxCategory != null)
                            {
                                _dokumentTrosak.kategorijaPdv = altCharge.TaxCategory[0].ID.Value;
                                if (altCharge.TaxCategory[0].Name != null)
                                    _dokumentTrosak.hrOznakaPorezneKategorije = altCharge.TaxCategory[0].Name.Value;
                                if (altCharge.TaxCategory[0].Percent != null)
                                    _dokumentTrosak.stopaPdv = altCharge.TaxCategory[0].Percent.Value;
                                _dokumentTrosak.stopaPdvSpecified = altCharge.TaxCategory[0].Percent != null;
                                if (altCharge.TaxCategory[0].TaxExemptionReason != null)
                                    _dokumentTrosak.tekstRazlogaOslobodenjaPdv = altCharge.TaxCategory[0].TaxExemptionReason[0].Value;
                                if (altCharge.TaxCategory[0].TaxExemptionReasonCode != null)
                                    _dokumentTrosak.razlogOslobodenjaPdv = altCharge.TaxCategory[0].TaxExemptionReasonCode.Value;
                            }
                            dokumentTroskovi.Add(_dokumentTrosak);
                        }
                    }
                }

                List<StavkaERacuna> stavkaERacunList = new List<StavkaERacuna>();
                // CreditNoteLine is iterated without a null check, so every credit note must have
                // lines.
                foreach (var line in creditNote.CreditNoteLine)
                {
                    StavkaERacuna stavkaERacuna = new StavkaERacuna();
                    stavkaERacuna.kolicina = line.CreditedQuantity.Value;
                    stavkaERacuna.jedinicaMjere = line.CreditedQuantity.unitCode;
                    stavkaERacuna.neto = line.LineExtensionAmount.Value;
                    stavkaERacuna.artiklNetoCijena = line.Price.PriceAmount.Value;
                    if (line.Price.BaseQuantity != null)
                    {
                        stavkaERacuna.artiklOsnovnaKolicina = line.Price.BaseQuantity.Value;
                        stavkaERacuna.artiklOsnovnaKolicinaSpecified = true;
                        stavkaERacuna.artiklJedinicaMjereZaOsnovnuKolicinu = line.Price.BaseQuantity.unitCode;
                    }
                    // Only the first classified tax category of a line is used.
                    if (line.Item.ClassifiedTaxCategory != null)
                    {
                        stavkaERacuna.artiklKategorijaPdv = line.Item.ClassifiedTaxCategory[0].ID.Value;
                        if (line.Item.ClassifiedTaxCategory[0].Percent != null)
                            stavkaERacuna.artiklStopaPdv = line.Item.ClassifiedTaxCategory[0].Percent.Value;
                    }
                    stavkaERacuna.artiklNaziv = line.Item.Name.Value;
                    if (line.Item.Description != null)
                        stavkaERacuna.artiklOpis = line.Item.Description[0].Value;
                    if (line.Item.ClassifiedTaxCategory != null)
                        stavkaERacuna.artiklHrOznakaKategorijaPdv = line.Item.ClassifiedTaxCategory[0].Name?.Value;

                    List<ArtiklIdentifikatorKlasifikacija> artiklIdentifikatorKlasifikacijas = new List<ArtiklIdentifikatorKlasifikacija>();

                    if (line.Item.CommodityClassification != null)
                    {
                        foreach (var commodityClassification in line.Item.CommodityClassification)
                        {
                            ArtiklIdentifikatorKlasifikacija _artiklIdentifikatorKlasifikacija = new ArtiklIdentifikatorKlasifikacija();
                            _artiklIdentifikatorKlasifikacija.identifikatorKlasifikacije = commodityClassification.ItemClassificationCode.Value;
                            _artiklIdentifikatorKlasifikacija.identifikatorSheme = commodityClassification.ItemClassificationCode.listID;
                            if (!string.IsNullOrEmpty(commodityClassification.ItemClassificationCode.listVersionID))
                                _artiklIdentifikatorKlasifikacija.verzijaSheme = commodityClassification.ItemClassificationCode.listVersionID;

                            artiklIdentifikatorKlasifikacijas.Add(_artiklIdentifikatorKlasifikacija);
                        }
                    }

                    if (artiklIdentifikatorKlasifikacijas.Count > 0)
                        stavkaERacuna.ArtiklIdentifikatorKlasifikacija = artiklIdentifikatorKlasifikacijas.ToArray();

                    stavkaERacunList.Add(stavkaERacuna);
                }

                _eRacun.Primatelj = _primatelj;
                _eRacun.Izdavatelj = _izdavatelj;
                // Collections are assigned only when non-empty and otherwise stay unset.
                if (prijenosSredstava.Count > 0)
                    _eRacun.PrijenosSredstava = prijenosSredstava.ToArray();
                _eRacun.DokumentUkupanIznos = _dokumentUkupanIznos;
                if (raspodjelaPdvList.Count > 0)
                    _eRacun.RaspodjelaPdv = raspodjelaPdvList.ToArray();
                if (dokumentPopusti.Count > 0)
                    _eRacun.DokumentPopust = dokumentPopusti.ToArray();
                if (dokumentTroskovi.Count > 0)
                    _eRacun.DokumentTrosak = dokumentTroskovi.ToArray();
                if (stavkaERacunList.Count > 0)
                    _eRacun.StavkaERacuna = stavkaERacunList.ToArray();
                // The same copy flag applies to every credit note in the request.
                _eRacun.indikatorKopije = isCreditNoteCopy;

                _eRacuni.Add(_eRacun);
            }
            evidentirajERacunZahtjev.Zaglavlje = zaglavlje;
            evidentirajERacunZahtjev.ERacun = _eRacuni.ToArray();

            var xmlDoc = new XmlDocument();
            // The envelope is added only on request. Otherwise the bare request is serialized with
            // the "fis" prefix.
            if (isSoapEnvelopeNeeded)
            {
                xmlDoc = XmlHandler.AddF2SoapEnvelopeToXml(evidentirajERacunZahtjev, ns, ReportBranchEnum.eFiskalizacija, false);
            }
            else
            {
                xmlDoc = XmlHandler.SerializeObjectIntoXmlDocument(evidentirajERacunZahtjev, ns, false);
            }


            // The document is signed only when a certificate was passed.
            if (certificate != null)
            {
                // The RSA key is fetched anew because the validation key was disposed. The
                // signature uses SHA-256.
                var signedXml = new ETSISignedXml(certificate.GetRSAPrivateKey(), HashAlgorithmName.SHA256);

                // The signature is computed before insertion, and the document must not change
                // afterwards or the digest breaks.
                XmlElement signature = signedXml.Sign(xmlDoc, certificate);

                XmlElement root = xmlDoc.DocumentElement;
                // local-name() finds the first ERacun with or without the envelope. With several
                // credit notes, the signature follows only the first.
                XmlNode eRacunNode = root.SelectSingleNode("//*[local-name()='ERacun']");

                if (eRacunNode != null && eRacunNode.ParentNode != null)
                {
                    // The signature is imported so that it belongs to xmlDoc before it is
                    // inserted.
                    XmlNode importedSignature = xmlDoc.ImportNode(signature, true);
                    eRacunNode.ParentNode.InsertAfter(importedSignature, eRacunNode);
                    return xmlDoc;
                }
                else
                {
                    // This is reached when signing was requested but no ERacun was serialized, for
                    // example when the list was empty.
                    throw new Exception("\"ERacun\" čvor nije pronađen u generiranom XML dokumentu. Potpisivanje nije moguće");
                }
            }

            return xmlDoc;
        }
        catch (Exception e)
        {
            throw e;
        }
    }
}
