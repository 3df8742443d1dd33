/*
 * Checks generation, reading back and validation of UBL invoices and credit notes, and the F2
 * fiscalization and reporting requests built from the deserialized documents. Racun supplies one
 * fixed two-line document; its sign and type code turn it into a credit note, and the same totals
 * are asserted throughout. The flow is: generate XML, optionally edit the XML or the deserialized
 * objects, then hand the typed document to FiskalizacijaHandler or IzvjestavanjeHandler. The
 * request tests collect element texts by local name and compare the joined lists, so the number
 * and order of values matter as well as the values themselves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using ObraRix.Fiskal.F2.V1;
using ObraRix.Fiskal.F2.V1.Models.eFiskalizacija;
using ObraRix.Ubl.Evvaren.V1;
using ObraRix.Ubl.Evvaren.V1.Enums;
using ObraRix.Ubl.Evvaren.V1.Models.eRacun;
using Validators.UBL.V21;
using Xunit;

namespace ObraRix.Tests
{
    public class UblTests
    {
        /// <summary>
        /// Two lines: 2 x 50.00 at 25 % with a 10 % line discount (90.00 net), 3 x 20.00 at 13 % (60.00 net).
        /// sign -1 gives the credit note's negative amounts.
        /// </summary>
        internal static RacunZaSlanje Racun(string number, int sign = 1, string typeCode = "380")
        {
            RacunZaSlanjeStavke Line(int no, string name, decimal qty, decimal price, decimal net, decimal percent, decimal discount) => new RacunZaSlanjeStavke
            {
                StavkaBroj = no, InvoiceLine_InvoicedQuantity = sign * qty, InvoiceLine_unitCode = "H87", InvoiceLine_LineExtensionAmount = sign * net,
                InvoiceLine_Item_Name = name, InvoiceLine_Item_ClassifiedTaxCategory_ID = "S", InvoiceLine_Item_ClassifiedTaxCategory_Name = "HR:PDV" + (int)percent,
                InvoiceLine_Item_ClassifiedTaxCategory_Percent = percent, InvoiceLine_Item_ClassifiedTaxCategory_TaxScheme_ID = "VAT",
                InvoiceLine_Price_BaseQuantity = 1, InvoiceLine_Price_PriceAmount = price, InvoiceLine_SellersItemIdentification_ID = "ART-" + no,
                InvoiceLine_AllowanceCharge_ChargeIndicator = discount != 0 ? "false" : null, InvoiceLine_AllowanceCharge_AllowanceChargeReasonCode = "95",
                InvoiceLine_AllowanceCharge_AllowanceChargeReason = "Popust", InvoiceLine_AllowanceCharge_MultiplierFactorNumeric = 10,
                InvoiceLine_AllowanceCharge_Amount = sign * discount, InvoiceLine_AllowanceCharge_BaseAmount = sign * qty * price,
                KpdOznake = new List<RacunZaSlanjeStavkeKpd> { new RacunZaSlanjeStavkeKpd { InvoiceLine_Item_CommodityClassification_ItemClassificationCode = "62.01.11", InvoiceLine_Item_CommodityClassification_listID = "CG" } },
            };
            // Vat builds one tax subtotal: the taxable amount and the tax are signed, the rate is
            // not. The two subtotals are 90.00 × 25 % = 22.50 and 60.00 × 13 % = 7.80.
            RacunZaSlanjePorez Vat(decimal basis, decimal percent, decimal tax) => new RacunZaSlanjePorez
            {
                TaxTotal_TaxSubtotal_TaxableAmount = sign * basis, TaxTotal_TaxSubtotal_TaxAmount = sign * tax, TaxTotal_TaxSubtotal_TaxCategory_ID = "S",
                TaxTotal_TaxSubtotal_TaxCategory_Percent = percent, TaxTotal_TaxSubtotal_TaxCategory_TaxScheme_ID = "VAT",
            };
            // The totals follow from the lines, each multiplied by sign: 90.00 + 60.00 = 150.00
            // net, 22.50 + 7.80 = 30.30 VAT, and 150.00 + 30.30 = 180.30 payable. Supplier and
            // customer use the Providers identifiers, so sent documents reach the accounts
            // registered on the shared server.
            return new RacunZaSlanje
            {
                zaglavlje = new RacunZaSlanjeZaglavlje
                {
                    ProfileID = "P1", ID = number, IssueDate = new DateTime(2026, 1, 15), IssueTime = new DateTime(2026, 1, 15, 10, 30, 0), DueDate = new DateTime(2026, 2, 14),
                    InvoiceTypeCode = typeCode, DocumentCurrencyCode = "EUR", TaxPointDate = new DateTime(2026, 1, 15), Delivery_ActualDeliveryDate = new DateTime(2026, 1, 15),
                    PaymentMeans_PaymentMeansCode = "30", PaymentMeans_PaymentID = "HR00 " + number, PaymentMeans_PayeeFinancialAccount_ID = "HR1210010051863000160",
                    AccountingSupplierParty_SellerContact_ID = Providers.Supplier, AccountingSupplierParty_SellerContact_Name = "Operater",
                    AccountingCustomerParty_Party_PartyIdentification_ID = Providers.Customer,
                },
                posiljatelj = new RacunZaSlanjeSender
                {
                    AccountingSupplierParty_Party_EndpointID = Providers.Supplier, AccountingSupplierParty_Party_PartyIdentification_ID = Providers.Supplier,
                    AccountingSupplierParty_Party_PartyName_Name = "Dobavljač",
                    AccountingSupplierParty_Party_PostalAddress_StreetName = "Ilica 1", AccountingSupplierParty_Party_PostalAddress_CityName = "Zagreb",
                    AccountingSupplierParty_Party_PostalAddress_PostalZone = "10000", AccountingSupplierParty_Party_PostalAddress_Country_IdentificationCode = "HR",
                    AccountingSupplierParty_Party_PartyTaxScheme_CompanyID = "HR" + Providers.Supplier, AccountingSupplierParty_Party_PartyTaxScheme_TaxScheme_ID = "VAT",
                    AccountingSupplierParty_Party_PartyLegalEntity_RegistrationName = "Dobavljač d.o.o.", AccountingSupplierParty_Party_Contact_ElectronicMail = "racuni@dobavljac.hr",
                },
                primatelj = new RacunZaSlanjeReceiver
                {
                    AccountingCustomerParty_Party_EndpointID = Providers.Customer, AccountingCustomerParty_Party_PostalAddress_StreetName = "Riva 2",
                    AccountingCustomerParty_Party_PostalAddress_CityName = "Split", AccountingCustomerParty_Party_PostalAddress_PostalZone = "21000",
                    AccountingCustomerParty_Party_PostalAddress_Country_IdentificationCode = "HR", AccountingCustomerParty_Party_PartyTaxScheme_CompanyID = "HR" + Providers.Customer,
                    AccountingCustomerParty_Party_PartyTaxScheme_TaxScheme_ID = "VAT", AccountingCustomerParty_Party_PartyLegalEntity_RegistrationName = "Kupac d.o.o.",
                },
                stavke = new List<RacunZaSlanjeStavke> { Line(1, "Usluga A", 2, 50.00m, 90.00m, 25, 10.00m), Line(2, "Roba B", 3, 20.00m, 60.00m, 13, 0) },
                porezi = new List<RacunZaSlanjePorez> { Vat(90.00m, 25, 22.50m), Vat(60.00m, 13, 7.80m) },
                total = new RacunZaSlanjeTotal
                {
                    LegalMonetaryTotal_LineExtensionAmount = sign * 150.00m, LegalMonetaryTotal_TaxExclusiveAmount = sign * 150.00m, TaxTotal_TaxAmount = sign * 30.30m,
                    LegalMonetaryTotal_TaxInclusiveAmount = sign * 180.30m, LegalMonetaryTotal_PayableAmount = sign * 180.30m,
                },
            };
        }

        [Fact]
        public void Invoice_TwoVatRatesAndDiscount_ReadsBackAndValidates()
        {
            var handler = new InvoiceHandler();
            // With EmbedIfNeeded the output here is signed, as the single SignatureInformation
            // element asserted below requires.
            XmlDocument xml = handler.GenerateEInvoice(Racun("1-1-1"), SignOptionEnum.EmbedIfNeeded);
            var invoice = handler.DeserializeEInvoice(xml);

            Assert.Equal("1-1-1", invoice.ID.Value);
            Assert.Equal(150.00m, invoice.LegalMonetaryTotal.TaxExclusiveAmount.Value);
            Assert.Equal(180.30m, invoice.LegalMonetaryTotal.PayableAmount.Value);
            Assert.Equal(30.30m, invoice.TaxTotal[0].TaxAmount.Value);
            // Subtotals are sorted by rate, highest first, so the comparison does not depend on
            // the order in which the handler writes them.
            Assert.Equal(new[] { (90.00m, 25m, 22.50m), (60.00m, 13m, 7.80m) },
                invoice.TaxTotal[0].TaxSubtotal.Select(s => (s.TaxableAmount.Value, s.TaxCategory.Percent.Value, s.TaxAmount.Value)).OrderByDescending(s => s.Item2));
            Assert.Equal(10.00m, invoice.InvoiceLine[0].AllowanceCharge[0].Amount.Value);
            Assert.False(invoice.InvoiceLine[0].AllowanceCharge[0].ChargeIndicator.Value);
            Assert.Equal(Providers.Supplier, invoice.AccountingSupplierParty.Party.EndpointID.Value);
            Assert.Equal("Kupac d.o.o.", invoice.AccountingCustomerParty.Party.PartyLegalEntity[0].RegistrationName.Value);
            Assert.Single(xml.GetElementsByTagName("SignatureInformation", "urn:oasis:names:specification:ubl:schema:xsd:SignatureAggregateComponents-2"));

            // The failure message joins the validator's exception message with its error list,
            // using an empty list when errors is null.
            var result = new UblValidationHandler().ValidateUblXml(xml, true);
            Assert.True(result.isValid, result.exception?.Message + string.Join("; ", result.errors ?? new List<string>()));
        }

        [Fact]
        public void CreditNote_NegativeAmountsWrittenAsAbsolute_ReadsBackAndValidates()
        {
            var handler = new CreditNoteHandler();
            // Sign -1 makes the source amounts negative, type code 381 marks a credit note, and
            // SkipSigning leaves out the signature.
            XmlDocument xml = handler.GenerateCreditNote(Racun("2-1-1", -1, "381"), SignOptionEnum.SkipSigning);
            var creditNote = handler.DeserializeCreditNote(xml);

            Assert.Equal("381", creditNote.CreditNoteTypeCode.Value);
            // Amounts are read back positive: -180.30 in the source becomes 180.30, and quantity
            // -2 becomes 2.
            Assert.Equal(180.30m, creditNote.LegalMonetaryTotal.PayableAmount.Value);
            Assert.Equal(new[] { 22.50m, 7.80m }, creditNote.TaxTotal[0].TaxSubtotal.Select(s => s.TaxAmount.Value).OrderByDescending(v => v));
            Assert.Equal(2m, creditNote.CreditNoteLine[0].CreditedQuantity.Value);
            Assert.Equal(Providers.Customer, creditNote.AccountingCustomerParty.Party.EndpointID.Value);
            // No SignatureInformation element may exist when signing is skipped.
            Assert.Empty(xml.GetElementsByTagName("SignatureInformation", "urn:oasis:names:specification:ubl:schema:xsd:SignatureAggregateComponents-2"));

            var result = new UblValidationHandler().ValidateUblXml(xml, true);
            Assert.True(result.isValid, result.exception?.Message + string.Join("; ", result.errors ?? new List<string>()));
        }

        [Fact]
        public void F2Request_SignedWithCertificate_VerifiesWithPublicKeyOnly()
        {
            using RSA rsa = RSA.Create(2048);
            // This test builds its certificate with the .NET CertificateRequest API: RSA 2048 with
            // SHA-256 and PKCS#1 padding, valid from a day ago for thirty days.
            var request = new CertificateRequest("CN=Test Fiskal, O=Dobavljac, C=HR", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            using X509Certificate2 certificate = request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddDays(30));
            var invoice = new InvoiceHandler();
            // The UBL document is generated unsigned (OFF), so the only signature in the request
            // is the one the fiscalization handler adds with the certificate.
            var ubl = invoice.DeserializeEInvoice(invoice.GenerateEInvoice(Racun("3-1-1"), SignOptionEnum.OFF));

            XmlDocument signed = new FiskalizacijaHandler().GenerateEvidentirajRacunZahtjev(new List<Ubl.Documents.V1.OASIS.UBL.v21.InvoiceType> { ubl }, vrstaERacuna.I, false, certificate);

            // Reloading from the serialized text with PreserveWhitespace checks the signature as a
            // receiver would see it, with whitespace kept as signed.
            var reloaded = new XmlDocument { PreserveWhitespace = true };
            reloaded.LoadXml(signed.OuterXml);
            XmlElement eRacun = (XmlElement)reloaded.SelectSingleNode("//*[local-name()='ERacun']");
            Assert.Equal("3-1-1", eRacun.SelectSingleNode("*[local-name()='brojDokumenta']").InnerText);
            // The signature must be the element directly after ERacun; any other position makes
            // the cast or the name check fail.
            var signature = (XmlElement)eRacun.NextSibling;
            Assert.Equal("Signature", signature.LocalName);
            var check = new SignedXml(reloaded);
            check.LoadXml(signature);
            using RSA publicKey = X509CertificateLoader.LoadCertificate(certificate.Export(X509ContentType.Cert)).GetRSAPublicKey();
            Assert.True(check.CheckSignature(publicKey));

            XmlNode amount = eRacun.SelectSingleNode(".//*[local-name()='iznosKojiDospijevaZaPlacanje']");
            // Changing the amount inside ERacun must break verification, which shows that this
            // element's content is covered by the signature.
            amount.InnerText = "1.00";
            Assert.False(check.CheckSignature(publicKey));
        }

        [Fact]
        public void F2Requests_KeepAllowanceReasonsRatesAndDocumentCurrencyVat()
        {
            // A USD invoice and credit note with an allowance giving only a reason text, one giving only a
            // reason code, a charge giving only an exemption text, and a second TaxTotal stating the VAT
            // (30.30 USD) in the accounting currency.
            XmlDocument Edit(XmlDocument ubl)
            {
                // Each added entry has amount 0.00, so the Racun totals stay valid. The string
                // ends with the TaxTotal opening tag it replaces, so the entries land just before
                // it.
                const string allowances = "<cac:AllowanceCharge><cbc:ChargeIndicator>false</cbc:ChargeIndicator><cbc:AllowanceChargeReason>Popust</cbc:AllowanceChargeReason><cbc:Amount currencyID=\"USD\">0.00</cbc:Amount></cac:AllowanceCharge>"
                    + "<cac:AllowanceCharge><cbc:ChargeIndicator>false</cbc:ChargeIndicator><cbc:AllowanceChargeReasonCode>95</cbc:AllowanceChargeReasonCode><cbc:Amount currencyID=\"USD\">0.00</cbc:Amount></cac:AllowanceCharge>"
                    + "<cac:AllowanceCharge><cbc:ChargeIndicator>true</cbc:ChargeIndicator><cbc:Amount currencyID=\"USD\">0.00</cbc:Amount><cac:TaxCategory><cbc:ID>E</cbc:ID><cbc:TaxExemptionReason>Izvoz</cbc:TaxExemptionReason><cac:TaxScheme><cbc:ID>VAT</cbc:ID></cac:TaxScheme></cac:TaxCategory></cac:AllowanceCharge><cac:TaxTotal>";
                var edited = new XmlDocument();
                // The first Replace puts the entries before each cac:TaxTotal opening tag; the
                // second adds a EUR TaxTotal before LegalMonetaryTotal. In this order the added
                // TaxTotal gets no copy of the entries. Both rely on the generated XML using the
                // cac prefix for these elements.
                edited.LoadXml(ubl.OuterXml.Replace("<cac:TaxTotal>", allowances)
                    .Replace("<cac:LegalMonetaryTotal>", "<cac:TaxTotal><cbc:TaxAmount currencyID=\"EUR\">27.87</cbc:TaxAmount></cac:TaxTotal><cac:LegalMonetaryTotal>"));
                return edited;
            }
            // Usd changes the currency on the Racun object it is given and returns that same
            // object.
            RacunZaSlanje Usd(RacunZaSlanje racun) { racun.zaglavlje.DocumentCurrencyCode = "USD"; return racun; }
            var invoices = new InvoiceHandler();
            var creditNotes = new CreditNoteHandler();
            // Each document is generated, edited as text and only then deserialized, so the
            // request builders receive the edited typed document.
            var invoice = new List<Ubl.Documents.V1.OASIS.UBL.v21.InvoiceType> { invoices.DeserializeEInvoice(Edit(invoices.GenerateEInvoice(Usd(Racun("4-1-1")), SignOptionEnum.OFF))) };
            var creditNote = new List<Ubl.Documents.V1.OASIS.UBL.v21.CreditNoteType> { creditNotes.DeserializeCreditNote(Edit(creditNotes.GenerateCreditNote(Usd(Racun("4-1-2", -1, "381")), SignOptionEnum.OFF))) };

            // Both builders get the same invoice and credit note lists, and all four requests must
            // pass the same checks.
            foreach (XmlDocument request in new[] {
                new FiskalizacijaHandler().GenerateEvidentirajRacunZahtjev(invoice, vrstaERacuna.I, false, false),
                new FiskalizacijaHandler().GenerateEvidentirajRacunZahtjev(creditNote, vrstaERacuna.I, false, false),
                new IzvjestavanjeHandler().GenerateEvidentirajIsporukuZaKojuNijeIzdanERacunZahtjev(invoice, false, false),
                new IzvjestavanjeHandler().GenerateEvidentirajIsporukuZaKojuNijeIzdanERacunZahtjev(creditNote, false, false) })
            {
                // Values joins the text of every element with the given local name, in document
                // order, separated by "|".
                string Values(string name) => string.Join("|", request.SelectNodes("//*[local-name()='" + name + "']").Cast<XmlNode>().Select(n => n.InnerText));
                Assert.Equal("Popust", Values("tekstRazlogaPopusta"));
                Assert.Equal("95", Values("razlogPopusta"));
                Assert.Equal("Izvoz", Values("tekstRazlogaOslobodenjaPdv"));
                // Only one pdv value, 30.30 in the document currency, is expected; the added 27.87
                // EUR total must not show up.
                Assert.Equal("30.30", Values("pdv"));
                Assert.Equal("25|13", Values("stopa"));
            }
        }

        [Fact]
        public void F2Requests_LineAndSubtotalWithoutRateOrCategoryName_AreBuilt()
        {
            // The second line and its VAT subtotal in category O (not subject to VAT), which states no
            // rate; the line's category has no name either.
            void NoRate(params Ubl.Documents.V1.OASIS.UBL.v21.TaxCategoryType[] categories)
            {
                // NoRate sets category O and clears the rate and name on the objects passed in,
                // changing the deserialized document in place.
                foreach (var category in categories) { category.ID.Value = "O"; category.Percent = null; category.Name = null; }
            }
            var invoices = new InvoiceHandler();
            var creditNotes = new CreditNoteHandler();
            var invoice = invoices.DeserializeEInvoice(invoices.GenerateEInvoice(Racun("5-1-1"), SignOptionEnum.OFF));
            var creditNote = creditNotes.DeserializeCreditNote(creditNotes.GenerateCreditNote(Racun("5-1-2", -1, "381"), SignOptionEnum.OFF));
            // Only the second subtotal and the second line change; the first line and subtotal
            // stay at category S and 25 %.
            NoRate(invoice.TaxTotal[0].TaxSubtotal[1].TaxCategory, invoice.InvoiceLine[1].Item.ClassifiedTaxCategory[0]);
            NoRate(creditNote.TaxTotal[0].TaxSubtotal[1].TaxCategory, creditNote.CreditNoteLine[1].Item.ClassifiedTaxCategory[0]);
            var invoiceList = new List<Ubl.Documents.V1.OASIS.UBL.v21.InvoiceType> { invoice };
            var creditNoteList = new List<Ubl.Documents.V1.OASIS.UBL.v21.CreditNoteType> { creditNote };

            foreach (XmlDocument request in new[] {
                new FiskalizacijaHandler().GenerateEvidentirajRacunZahtjev(invoiceList, vrstaERacuna.I, false, false),
                new FiskalizacijaHandler().GenerateEvidentirajRacunZahtjev(creditNoteList, vrstaERacuna.I, false, false),
                new IzvjestavanjeHandler().GenerateEvidentirajIsporukuZaKojuNijeIzdanERacunZahtjev(invoiceList, false, false),
                new IzvjestavanjeHandler().GenerateEvidentirajIsporukuZaKojuNijeIzdanERacunZahtjev(creditNoteList, false, false) })
            {
                string Values(string name) => string.Join("|", request.SelectNodes("//*[local-name()='" + name + "']").Cast<XmlNode>().Select(n => n.InnerText));
                // Expected results: categories S and O; a single stopa of 25 because the O
                // subtotal has no rate; artiklStopaPdv 25 and 0, with 0 for the rateless line; and
                // one category name, because the second line has none.
                Assert.Equal("S|O", Values("kategorijaPdv"));
                Assert.Equal("25", Values("stopa"));
                Assert.Equal("25|0", Values("artiklStopaPdv"));
                Assert.Equal("HR:PDV25", Values("artiklHrOznakaKategorijaPdv"));
            }
        }
    }
}
