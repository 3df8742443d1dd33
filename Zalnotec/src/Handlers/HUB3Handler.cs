/*
 * Builds a HUB-3A payment slip for a UBL invoice and embeds it in the invoice as a PDF attachment.
 * Values are read by XPath from a clone of the invoice, placed into report fields and rendered to
 * PDF by the report. The PDF is then inserted as a Base64 AdditionalDocumentReference. The
 * caller's document is never modified.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml;
using ElleDor.Applications.EvvarenEInvoice.Objects;
using ElleDor.Applications.ProwisEInvoice;
using ObraRix.Common.Enums;
using Zalnotec.Enums.Modules;

namespace Zalnotec.Handlers
{
    public class HUB3Handler
    {
        private const string Cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
        private const string Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";

        /// <summary>
        /// Fills a HUB-3A payment slip (payer the buyer, recipient the seller, the payable amount, the
        /// seller's account and the payment reference of the invoice), exports it as PDF and returns a
        /// copy of the invoice with the PDF as one more attachment. Null when the document is not an
        /// invoice or anything fails, so the caller keeps its own XML.
        /// </summary>
        public XmlDocument GenerateHUB3(XmlDocument xml, UblDocumentTypeEnum ublDocumentType)
        {
            if (xml?.DocumentElement == null || ublDocumentType != UblDocumentTypeEnum.INVOICE)
                return null;

            try
            {
                // Working on a clone keeps the caller's XML unchanged if a later step throws.
                XmlDocument result = (XmlDocument)xml.Clone();
                XmlElement root = result.DocumentElement;
                XmlNamespaceManager ns = new XmlNamespaceManager(result.NameTable);
                ns.AddNamespace("cac", Cac);
                ns.AddNamespace("cbc", Cbc);
                // A missing node yields an empty string rather than null. With a null node the
                // path is evaluated from the invoice root.
                string Text(string path, XmlNode node = null) => (node ?? root).SelectSingleNode(path, ns)?.InnerText.Trim() ?? "";

                // An absent or empty PayableAmount makes Parse throw, and the catch below turns
                // that into a null result.
                decimal amount = decimal.Parse(Text("cac:LegalMonetaryTotal/cbc:PayableAmount"), CultureInfo.InvariantCulture);
                XmlNode payer = root.SelectSingleNode("cac:AccountingCustomerParty/cac:Party", ns);
                XmlNode recipient = root.SelectSingleNode("cac:AccountingSupplierParty/cac:Party", ns);
                // RegistrationName wins when it is non-empty; otherwise PartyName/Name is used.
                string Name(XmlNode party) => Text("cac:PartyLegalEntity/cbc:RegistrationName", party) is string n && n.Length > 0 ? n : Text("cac:PartyName/cbc:Name", party);
                // Gives, for example, "10000 Zagreb"; when either part is missing the Trim drops
                // the stray space.
                string City(XmlNode party) => (Text("cac:PostalAddress/cbc:PostalZone", party) + " " + Text("cac:PostalAddress/cbc:CityName", party)).Trim();

                // The payment ID is the model and the reference, e.g. "HR01 123-2026".
                string paymentId = Text("cac:PaymentMeans/cbc:PaymentID");
                // "HR05 77-1" splits into Model "HR05" and PozivNaBroj "77-1". "77-1" has no model
                // prefix, so it gets "HR99" and is kept whole.
                bool hasModel = paymentId.Length >= 4 && paymentId.StartsWith("HR") && char.IsDigit(paymentId[2]) && char.IsDigit(paymentId[3]);
                string note = Text("cac:PaymentMeans/cbc:InstructionNote");

                // Iznos is the amount in cents, padded to 15 digits: 1234.50 becomes
                // "000000000123450". Math.Round on decimal rounds halves to even. IznosExp in
                // hr-HR is "1.234,50".
                EvvarenERacunHub3ReportFields fields = new EvvarenERacunHub3ReportFields
                {
                    OznakaValute = Text("cbc:DocumentCurrencyCode"),
                    Iznos = ((long)Math.Round(amount * 100)).ToString("D15"),
                    IznosExp = amount.ToString("N2", CultureInfo.GetCultureInfo("hr-HR")),
                    NazivPlatitelja = Name(payer),
                    AdresaPlatitelja1 = Text("cac:PostalAddress/cbc:StreetName", payer),
                    AdresaPlatitelja2 = City(payer),
                    NazivPrimatelja = Name(recipient),
                    AdresaPrimatelja1 = Text("cac:PostalAddress/cbc:StreetName", recipient),
                    AdresaPrimatelja2 = City(recipient),
                    IBANPrimatelja = Text("cac:PaymentMeans/cac:PayeeFinancialAccount/cbc:ID"),
                    Model = hasModel ? paymentId.Substring(0, 4) : "HR99",
                    PozivNaBroj = hasModel ? paymentId.Substring(4).Trim() : paymentId,
                    SifraNamjene = "",
                    OpisPlacanja = note.Length > 0 ? note : "Račun " + Text("cbc:ID")
                };

                byte[] pdf;
                // The stream is read only after the export, inside the using blocks, before both
                // are disposed.
                using (xrHub3Report report = new xrHub3Report { DataSource = fields })
                using (MemoryStream stream = new MemoryStream())
                {
                    report.ExportToPdf(stream);
                    pdf = stream.ToArray();
                }

                // UBL 2.1 keeps AdditionalDocumentReference after the other references and before
                // ProjectReference, Signature and the supplier party.
                XmlElement reference = result.CreateElement("cac", "AdditionalDocumentReference", Cac);
                // The references are counted before the new one is inserted, so two existing
                // references give "pdf-3".
                reference.AppendChild(result.CreateElement("cbc", "ID", Cbc)).InnerText = "pdf-" + (root.SelectNodes("cac:AdditionalDocumentReference", ns).Count + 1);
                XmlElement binary = (XmlElement)reference.AppendChild(result.CreateElement("cac", "Attachment", Cac)).AppendChild(result.CreateElement("cbc", "EmbeddedDocumentBinaryObject", Cbc));
                binary.SetAttribute("mimeCode", "application/pdf");
                binary.SetAttribute("filename", "HUB-3A.pdf");
                binary.InnerText = Convert.ToBase64String(pdf);
                // The union returns the first match in document order. If none of those elements
                // exists, the reference node is null and InsertBefore appends the new reference at
                // the end of the root.
                root.InsertBefore(reference, root.SelectSingleNode("cac:ProjectReference|cac:Signature|cac:AccountingSupplierParty", ns));
                return result;
            }
            catch (Exception ex)
            {
                // The failure is only logged; returning null lets the caller keep its own XML.
                LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, ex, "HUB3Handler - GenerateHUB3()");
                return null;
            }
        }
    }
}
