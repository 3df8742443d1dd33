/*
 * Tests that the FINA operation classes build the expected B2B and B2G send and receive messages
 * without contacting any service. MakeCertificate makes a self-signed certificate, which signs a
 * minimal UBL invoice, and the test checks that signature. The signed bytes then go to every send
 * builder, and the assertions read back header fields, identifiers and envelope choices, and
 * confirm the document is carried by reference. The receive test does the same for list filters,
 * fetch-by-ID, status changes and receiver lookups. Each message comes from a fresh operation
 * object, so the calls share no state.
 */
using System;
using System.IO;
using X509Certificate2 = System.Security.Cryptography.X509Certificates.X509Certificate2;
using X509KeyStorageFlags = System.Security.Cryptography.X509Certificates.X509KeyStorageFlags;
using System.Security.Cryptography.Xml;
using System.Xml;
using Fina.UBLSignerXAdES;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Xunit;
using B2BSend = FinaCommunicator.FINA.B2B.B2BSend.Operations;
using B2GSend = FinaCommunicator.FINA.B2G.B2GSend.Operations;
using B2BRecv = FinaCommunicator.FINA.B2B.B2BReceive.Operations;
using B2GRecv = FinaCommunicator.FINA.B2G.B2GReceive.Operations;
using B2BS = FinaCommunicator.FinaB2BSendService;
using B2GS = FinaCommunicator.FinaB2GSendService;
using B2BR = FinaCommunicator.FinaB2BReceiveService;
using B2GR = FinaCommunicator.FinaB2GReceiveService;

namespace FinaCommunicator.Tests
{
    public class OperationTests
    {
        /// <summary>A self-signed RSA test certificate as a PFX (Mono lacks CertificateRequest).</summary>
        internal static X509Certificate2 MakeCertificate(string pfxPath = null, string password = "test")
        {
            // The certificate is built entirely with BouncyCastle. A 2048-bit RSA key pair gets a
            // version 3 certificate whose issuer and subject are the same name and which is signed
            // with its own private key. The result is packed into a password-protected PKCS#12
            // blob and reloaded as an X509Certificate2.
            var keys = new RsaKeyPairGenerator();
            keys.Init(new KeyGenerationParameters(new SecureRandom(), 2048));
            AsymmetricCipherKeyPair pair = keys.GenerateKeyPair();
            var generator = new X509V3CertificateGenerator();
            var name = new X509Name("CN=Test Client");
            // The serial number comes from the current tick count, so certificates made in
            // separate calls normally get different serials.
            generator.SetSerialNumber(BigInteger.ValueOf(DateTime.UtcNow.Ticks));
            generator.SetIssuerDN(name);
            generator.SetSubjectDN(name);
            // Validity starts one day back and runs thirty days ahead, so the certificate is
            // already valid when used, even with a small clock difference.
            generator.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            generator.SetNotAfter(DateTime.UtcNow.AddDays(30));
            generator.SetPublicKey(pair.Public);
            var store = new Pkcs12StoreBuilder().Build();
            // The private key is stored under the alias "client" with a one-certificate chain: the
            // certificate itself, signed with SHA-256 and RSA.
            store.SetKeyEntry("client", new AsymmetricKeyEntry(pair.Private), new[] { new X509CertificateEntry(generator.Generate(new Asn1SignatureFactory("SHA256WITHRSA", pair.Private))) });
            var pfx = new MemoryStream();
            store.Save(pfx, password.ToCharArray(), new SecureRandom());
            // When a path is given, the same PKCS#12 bytes are also written to that file; the
            // returned certificate is built from those bytes either way.
            if (pfxPath != null) File.WriteAllBytes(pfxPath, pfx.ToArray());
            // Exportable lets the private key be exported again from the loaded certificate.
            return new X509Certificate2(pfx.ToArray(), password, X509KeyStorageFlags.Exportable);
        }

        [Fact]
        public void SendOperations_BuildHeadersAndCarryTheSignedDocument()
        {
            X509Certificate2 certificate = MakeCertificate();
            var invoice = new XmlDocument();
            invoice.LoadXml("<Invoice xmlns=\"urn:oasis:names:specification:ubl:schema:xsd:Invoice-2\"><ID xmlns=\"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2\">1-1-1</ID></Invoice>");
            // The signer returns the signed document as bytes, and this same array is later passed
            // to every send builder.
            byte[] signed = new UBLSignerXAdES().SignUBLDocument(invoice, certificate);

            // PreserveWhitespace keeps the bytes exactly as signed; normalising whitespace on load
            // could change the digested content and make the check fail.
            var signedDocument = new XmlDocument { PreserveWhitespace = true };
            signedDocument.Load(new MemoryStream(signed));
            var signedXml = new SignedXml(signedDocument);
            signedXml.LoadXml((XmlElement)signedDocument.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0]);
            // Passing true verifies only the signature value and skips chain building, which a
            // self-signed certificate would not pass.
            Assert.True(signedXml.CheckSignature(certificate, true));

            // The assertions below read back each argument in turn: supplier ID, buyer ID,
            // supplier invoice ID, signed bytes, document type, additional supplier ID, additional
            // buyer ID and ERP ID.
            B2BS.SendB2BOutgoingInvoiceMsg b2b = new B2BSend.SendInvoiceOperation().GetSendInvoiceMsg("9934:1", "9934:2", "R-1", signed, "credit_note", "HR99:A", null, "ERP");
            Assert.Equal(("9001", "9934:1", "HR99:A", "ERP"), (b2b.HeaderSupplier.MessageType, b2b.HeaderSupplier.SupplierID, b2b.HeaderSupplier.AdditionalSupplierID, b2b.HeaderSupplier.ERPID));
            // No message ID is passed in, so the builder must create one, and it has to parse as a
            // GUID.
            Assert.True(Guid.TryParse(b2b.HeaderSupplier.MessageID, out _));
            var envelope = b2b.Data.B2BOutgoingInvoiceEnvelope;
            // The lower-case type "credit_note" selects the credit note envelope; the B2G call
            // below passes upper-case "INVOICE" and gets the invoice envelope.
            Assert.Equal(("9934:2", null, "R-1", B2BS.ItemChoiceType.CreditNoteEnvelope), (envelope.BuyerID, envelope.AdditionalBuyerID, envelope.SupplierInvoiceID, envelope.ItemElementName));
            // Assert.Same checks reference identity: the envelope must hold the very array passed
            // in.
            Assert.Same(signed, envelope.Item);

            // The B2G builder takes no ERP ID. Its last two arguments fill the additional supplier
            // and buyer IDs, here null and "HR99:B".
            B2GS.SendB2GOutgoingInvoiceMsg b2g = new B2GSend.SendInvoiceOperation().GetSendInvoiceMsg("9934:1", "9934:2", "R-1", signed, "INVOICE", null, "HR99:B");
            Assert.Equal(("9001", null), (b2g.HeaderSupplier.MessageType, b2g.HeaderSupplier.AdditionalSupplierID));
            Assert.Equal(("HR99:B", B2GS.ItemChoiceType.InvoiceEnvelope, B2GS.SendB2GOutgoingInvoiceMsgDataB2GOutgoingInvoiceEnvelopeXMLStandard.UBL),
                (b2g.Data.B2GOutgoingInvoiceEnvelope.AdditionalBuyerID, b2g.Data.B2GOutgoingInvoiceEnvelope.ItemElementName, b2g.Data.B2GOutgoingInvoiceEnvelope.XMLStandard));
            Assert.Same(signed, b2g.Data.B2GOutgoingInvoiceEnvelope.Item);

            // Both report builders are expected to give message type "9113". The type string again
            // picks the envelope element: invoice for B2B and credit note for B2G.
            var report = new B2BSend.SendNonEinvoiceOperation().GetSendReportMsg("9934:1", "9934:2", "R-1", signed, "INVOICE", null, null, "ERP");
            var b2gReport = new B2GSend.SendNonEinvoiceOperation().GetSendReportMsg("9934:1", "9934:2", "R-1", signed, "CREDIT_NOTE", null, null);
            Assert.Equal(("9113", B2BS.ItemChoiceType1.InvoiceEnvelope), (report.HeaderSupplier.MessageType, report.Data.B2BOutgoingInvoiceEnvelope.ItemElementName));
            Assert.Equal(("9113", B2GS.ItemChoiceType1.CreditNoteEnvelope), (b2gReport.HeaderSupplier.MessageType, b2gReport.Data.B2GOutgoingInvoiceEnvelope.ItemElementName));

            // The boolean argument ends up in DocumentCurrencyCode, which the assertions read back
            // as true for B2B and false for B2G.
            var status = new B2BSend.SendInvoiceStatusOperation().GetSendInvoiceStatusMsg("9934:1", "R-1", "2026", true, null, "ERP").Data.B2BOutgoingInvoiceStatus;
            var b2gStatus = new B2GSend.SendInvoiceStatusOperation().GetSendInvoiceStatusMsg("9934:1", "R-1", "2026", false, null);
            Assert.Equal(("R-1", "2026", true), (status.SupplierInvoiceID, status.InvoiceYear, status.DocumentCurrencyCode));
            Assert.Equal(("9011", false), (b2gStatus.HeaderSupplier.MessageType, b2gStatus.Data.B2GOutgoingInvoiceStatus.DocumentCurrencyCode));

            // Checks the B2B echo header type and that the B2G echo message carries the text
            // "ping" unchanged.
            Assert.Equal(("9999", "ping"), (new B2BSend.SendEchoOperation().GetEchoMsg("9934:1", "ping", null, "ERP").HeaderSupplier.MessageType, new B2GSend.SendEchoOperation().GetEchoMsg("9934:1", "ping", null).Data.EchoData.Echo));
        }

        [Fact]
        public void ReceiveOperations_BuildHeadersFiltersAndStatuses()
        {
            // The same two dates feed both list builders, and the assertions compare them with the
            // DateRangeType each builder puts first among the filter items.
            DateTime from = new DateTime(2026, 3, 1), to = new DateTime(2026, 3, 6);
            var b2bList = new B2BRecv.Received.ReceivedInvoiceListGetOperation().GetReceivedInvoiceList("9934:2", from, to, "HR99:B", true);
            // The filter's Items array is not typed per range, so the entry has to be cast to the
            // B2B DateRangeType; the B2G list below needs its own DateRangeType.
            var range = (B2BR.DateRangeType)b2bList.Data.B2BIncomingInvoiceList.Item.Items[0];
            Assert.Equal(("9101", "9934:2", "HR99:B", from, to, true), (b2bList.HeaderBuyer.MessageType, b2bList.HeaderBuyer.BuyerID, b2bList.HeaderBuyer.AdditionalBuyerID, range.From, range.To, b2bList.Data.B2BIncomingInvoiceList.DocumentCurrencyCode));
            var b2gSent = new B2GRecv.Sent.SentInvoiceListGetOperation().GetSentInvoiceList("9934:1", from, to, null);
            Assert.Equal(("9105", to), (b2gSent.HeaderSupplier.MessageType, ((B2GR.DateRangeType)b2gSent.Data.B2GOutgoingInvoiceList.Item.Items[0]).To));

            // Each fetch-by-ID and fiscal status builder sets its own header message type and
            // copies the document ID "77" into the data part.
            Assert.Equal("9103", new B2BRecv.Received.ReceivedInvoiceGetOperation().GetReceivedInvoiceById("9934:2", "77", null).HeaderBuyer.MessageType);
            var sentById = new B2GRecv.Sent.SentInvoiceGetOperation().GetSentInvoiceById("9934:1", "77", null);
            Assert.Equal(("9107", "77"), (sentById.HeaderSupplier.MessageType, sentById.Data.B2GOutgoingInvoice.InvoiceID));
            Assert.Equal("9109", new B2GRecv.FiscalStatus.ReceivedInvoiceGetFiscalStatusOperation().GetReceivedInvoiceFiscalStatusById("9934:2", "77", null).HeaderBuyer.MessageType);
            Assert.Equal("77", new B2BRecv.FiscalStatus.SentInvoiceGetFiscalStatusOperation().GetSentInvoiceFiscalStatusById("9934:1", "77", null).Data.B2BOutgoingInvoiceFiskStatus.InvoiceID);

            // A note travels only with a reason code.
            var withReason = new B2BRecv.Received.ChangeReceivedDocumentStatusOperation().ChangeReceivedInvoiceStatusById("9934:2", "77", B2BR.InvoiceStatusTypeStatusCode.REJECTED, B2BR.InvoiceStatusTypeCodeReason.VAT_REASON, "why", null).Data.B2BIncomingInvoiceStatus.InvoiceStatus;
            // This B2G call passes a null reason together with the note "why", and the assertion
            // expects CodeReasonSpecified false and a null note.
            var noReason = new B2GRecv.Received.ChangeReceivedDocumentStatusOperation().ChangeReceivedInvoiceStatusById("9934:2", "77", B2GR.InvoiceStatusTypeStatusCode.APPROVED, null, "why", null);
            Assert.Equal((true, B2BR.InvoiceStatusTypeCodeReason.VAT_REASON, "why"), (withReason.CodeReasonSpecified, withReason.CodeReason, withReason.Note));
            Assert.Equal(("107", false, null), (noReason.HeaderBuyer.MessageType, noReason.Data.B2GIncomingInvoiceStatus.InvoiceStatus.CodeReasonSpecified, noReason.Data.B2GIncomingInvoiceStatus.InvoiceStatus.Note));

            // The assertions expect status PAYMENT_RECEIVED and PayedAmount 12.5. The invoice ID
            // and year sit inside Item, which holds the SupplierInvoice variant and must be cast
            // to read them.
            var paid = new B2BRecv.Sent.ChangeSentDocumentStatusOperation().ChangeSentInvoiceStatus("9934:1", "R-1", "2026", "T", 12.5m, from, null);
            var paidStatus = paid.Data.B2BOutgoingInvoiceStatus;
            Assert.Equal(("109", B2BR.OutgoingInvoiceStatusTypeStatusCode.PAYMENT_RECEIVED, 12.5m, "R-1", "2026"),
                (paid.HeaderSupplier.MessageType, paidStatus.OutgoingInvoiceStatus.StatusCode, paidStatus.OutgoingInvoiceStatus.PayedAmount,
                 ((B2BR.ChangeB2BOutgoingInvoiceStatusMsgDataB2BOutgoingInvoiceStatusSupplierInvoice)paidStatus.Item).SupplierInvoiceID,
                 ((B2BR.ChangeB2BOutgoingInvoiceStatusMsgDataB2BOutgoingInvoiceStatusSupplierInvoice)paidStatus.Item).InvoiceYear));

            // A receiver lookup puts a single TextSearchType in the filter, with search field
            // "OIB" and the given number as its value.
            var receiver = new B2GRecv.Additional.CheckReceiverStatusByOibOperation().GetReceiverStatus("9934:1", "98765432109", null);
            var search = (B2GR.TextSearchType)receiver.Data.ReceiverList.Filter.Items[0];
            Assert.Equal(("50041", "OIB", "98765432109"), (receiver.HeaderSupplier.MessageType, search.SearchField, search.SearchValue));
            Assert.Equal("9999", new B2BRecv.ReceivedEchoOperation().GetEchoMsg("9934:2", "ping", null).HeaderBuyer.MessageType);
        }
    }
}
