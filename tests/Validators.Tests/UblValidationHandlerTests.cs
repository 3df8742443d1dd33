/*
 * Checks the UBL validator against one small HR invoice and a credit note derived from it by text
 * substitution. Each test edits the valid XML with Replace or Regex.Replace so that one rule
 * breaks or holds, then calls ValidateUblXml. With its second argument true, the HR-specific rules
 * are expected to apply; with false, the IssueTime rule must not fire. Errors are matched by a
 * leading bracketed code, as exact strings, or by prefix families such as "[TC02". Blank input and
 * an unrecognised root give an exception result instead of rule errors.
 */
using System.Text.RegularExpressions;
using System.Xml;
using Validators.UBL.V21;
using Xunit;

namespace Validators.Tests
{
    public class UblValidationHandlerTests
    {
        // A small HR-CIUS invoice (VAT exempt line, HR extension) that passes every registered rule.
        internal const string Invoice = "<Invoice xmlns=\"urn:oasis:names:specification:ubl:schema:xsd:Invoice-2\" xmlns:cac=\"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2\" xmlns:cbc=\"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2\" xmlns:ext=\"urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2\" xmlns:hrextac=\"urn:mfin.gov.hr:schema:xsd:HRExtensionAggregateComponents-1\"> <ext:UBLExtensions><ext:UBLExtension><ext:ExtensionContent><hrextac:HRFISK20Data> <hrextac:HRTaxTotal><cbc:TaxAmount currencyID=\"EUR\">0.00</cbc:TaxAmount><hrextac:HRTaxSubtotal><cbc:TaxableAmount currencyID=\"EUR\">100.00</cbc:TaxableAmount><cbc:TaxAmount currencyID=\"EUR\">0.00</cbc:TaxAmount><hrextac:HRTaxCategory><cbc:ID>E</cbc:ID><cbc:Name>HR:E</cbc:Name><cbc:Percent>0</cbc:Percent><hrextac:HRTaxScheme><cbc:ID>VAT</cbc:ID></hrextac:HRTaxScheme></hrextac:HRTaxCategory></hrextac:HRTaxSubtotal></hrextac:HRTaxTotal> <hrextac:HRInvoiceTypeCode>T_HEADER</hrextac:HRInvoiceTypeCode><hrextac:NaslovKategorija>11</hrextac:NaslovKategorija> </hrextac:HRFISK20Data></ext:ExtensionContent></ext:UBLExtension></ext:UBLExtensions> <cbc:CustomizationID>urn:cen.eu:en16931:2017#compliant#urn:mfin.gov.hr:cius-2025:1.0#conformant#urn:mfin.gov.hr:ext-2025:1.0</cbc:CustomizationID> <cbc:ProfileID>P1</cbc:ProfileID> <cbc:ID>1-1-1</cbc:ID> <cbc:IssueDate>2026-01-15</cbc:IssueDate> <cbc:IssueTime>10:00:00</cbc:IssueTime> <cbc:DueDate>2026-02-15</cbc:DueDate> <cbc:InvoiceTypeCode>380</cbc:InvoiceTypeCode> <cbc:DocumentCurrencyCode>EUR</cbc:DocumentCurrencyCode> <cac:AccountingSupplierParty><cac:Party><cac:PartyIdentification><cbc:ID schemeID=\"0201\">12345678901</cbc:ID></cac:PartyIdentification><cac:PostalAddress><cac:Country><cbc:IdentificationCode>HR</cbc:IdentificationCode></cac:Country></cac:PostalAddress><cac:PartyTaxScheme><cbc:CompanyID>HR12345678901</cbc:CompanyID><cac:TaxScheme><cbc:ID>VAT</cbc:ID></cac:TaxScheme></cac:PartyTaxScheme><cac:PartyLegalEntity><cbc:RegistrationName>Prodavatelj d.o.o.</cbc:RegistrationName><cbc:CompanyID>12345678901</cbc:CompanyID></cac:PartyLegalEntity></cac:Party></cac:AccountingSupplierParty> <cac:AccountingCustomerParty><cac:Party><cac:PartyIdentification><cbc:ID schemeID=\"0201\">10987654321</cbc:ID></cac:PartyIdentification><cac:PartyTaxScheme><cbc:CompanyID>HR10987654321</cbc:CompanyID><cac:TaxScheme><cbc:ID>VAT</cbc:ID></cac:TaxScheme></cac:PartyTaxScheme><cac:PartyLegalEntity><cbc:RegistrationName>Kupac d.o.o.</cbc:RegistrationName><cbc:CompanyID>10987654321</cbc:CompanyID></cac:PartyLegalEntity></cac:Party></cac:AccountingCustomerParty> <cac:TaxTotal><cbc:TaxAmount currencyID=\"EUR\">0.00</cbc:TaxAmount></cac:TaxTotal> <cac:LegalMonetaryTotal><cbc:LineExtensionAmount currencyID=\"EUR\">100.00</cbc:LineExtensionAmount><cbc:TaxExclusiveAmount currencyID=\"EUR\">100.00</cbc:TaxExclusiveAmount><cbc:TaxInclusiveAmount currencyID=\"EUR\">100.00</cbc:TaxInclusiveAmount><cbc:PayableAmount currencyID=\"EUR\">100.00</cbc:PayableAmount></cac:LegalMonetaryTotal> <cac:InvoiceLine><cbc:ID>1</cbc:ID><cbc:InvoicedQuantity unitCode=\"H87\">1</cbc:InvoicedQuantity><cbc:LineExtensionAmount currencyID=\"EUR\">100.00</cbc:LineExtensionAmount><cac:Item><cbc:Name>Usluga</cbc:Name><cac:CommodityClassification><cbc:ItemClassificationCode listID=\"CG\">62.01.11</cbc:ItemClassificationCode></cac:CommodityClassification><cac:ClassifiedTaxCategory><cbc:ID>E</cbc:ID><cbc:Name>HR:E</cbc:Name><cbc:Percent>0</cbc:Percent><cac:TaxScheme><cbc:ID>VAT</cbc:ID></cac:TaxScheme></cac:ClassifiedTaxCategory></cac:Item><cac:Price><cbc:PriceAmount currencyID=\"EUR\">100.00</cbc:PriceAmount><cbc:BaseQuantity unitCode=\"H87\">1</cbc:BaseQuantity></cac:Price></cac:InvoiceLine> </Invoice>";

        /// <summary>
        /// Builds the credit note from the invoice: it renames the root and its namespace, turns
        /// type code 380 into credit note code 381, and renames lines and quantities. Matching
        /// "InvoiceLine&gt;" and "InvoicedQuantity" catches both opening and closing tags.
        /// "&lt;Invoice " with its trailing space matches only the root tag. HRInvoiceTypeCode in
        /// the extension matches none of these patterns and stays as it is.
        /// </summary>
        internal static string CreditNote => Invoice
            .Replace("<Invoice ", "<CreditNote ").Replace("</Invoice>", "</CreditNote>").Replace("xsd:Invoice-2", "xsd:CreditNote-2")
            .Replace("<cbc:InvoiceTypeCode>380</cbc:InvoiceTypeCode>", "<cbc:CreditNoteTypeCode>381</cbc:CreditNoteTypeCode>")
            .Replace("InvoiceLine>", "CreditNoteLine>").Replace("InvoicedQuantity", "CreditedQuantity");

        [Fact]
        public void ValidInvoiceAndCreditNotePass()
        {
            var handler = new UblValidationHandler();
            var document = new XmlDocument();
            // The invoice goes in as an XmlDocument and the credit note as a string, so both
            // ValidateUblXml overloads are covered.
            document.LoadXml(Invoice);

            foreach (var result in new[] { handler.ValidateUblXml(document, true), handler.ValidateUblXml(CreditNote, true) })
            {
                // If an exception was detected, its text becomes the failure message.
                Assert.False(result.isExceptionDetected, result.exception?.ToString());
                Assert.Empty(result.errors);
                Assert.True(result.isValid);
            }
        }

        /// <summary>
        /// Each row gives the text to find, its broken replacement, and the code one error must
        /// start with. For example, an IssueTime with a "Z" suffix must give [HR-BR-2], and USD as
        /// document currency must give [BR-HR-04].
        /// </summary>
        [Theory]
        [InlineData("<cbc:IssueTime>10:00:00</cbc:IssueTime>", "<cbc:IssueTime>10:00:00Z</cbc:IssueTime>", "[HR-BR-2]")]
        [InlineData("<cbc:ProfileID>P1</cbc:ProfileID>", "<cbc:ProfileID />", "[HR-BR-33]")]
        [InlineData("<cbc:DueDate>2026-02-15</cbc:DueDate>", "<cbc:DueDate />", "[HR-BR-33]")]
        [InlineData("<cbc:DocumentCurrencyCode>EUR</cbc:DocumentCurrencyCode>", "<cbc:DocumentCurrencyCode>USD</cbc:DocumentCurrencyCode>", "[BR-HR-04]")]
        public void BrokenRuleFailsWithItsCode(string valid, string broken, string code)
        {
            var handler = new UblValidationHandler();

            foreach (string xml in new[] { Invoice, CreditNote })
            {
                // If a row's valid text is not in the XML, Replace returns it unchanged and the
                // isValid assertion fails, which exposes a stale row.
                var result = handler.ValidateUblXml(xml.Replace(valid, broken), true);

                Assert.False(result.isValid);
                // A broken rule must show up as an error, not as a detected exception.
                Assert.False(result.isExceptionDetected);
                // Errors begin with their bracketed code followed by the message, so a prefix
                // match is enough.
                Assert.Contains(result.errors, e => e.StartsWith(code));
            }
        }

        [Fact]
        public void SchemeStartDateAndNonAeCustomerWithoutVatIdPassTheirRules()
        {
            var handler = new UblValidationHandler();

            foreach (string xml in new[] { Invoice, CreditNote })
            {
                // An issue date moved back to the first of the month, which the test treats as the
                // scheme's start date, must still produce no errors at all.
                Assert.Empty(handler.ValidateUblXml(xml.Replace("2026-01-15</cbc:IssueDate>", "2026-01-01</cbc:IssueDate>"), true).errors);
                // Deleting only the customer's PartyTaxScheme CompanyID leaves its TaxScheme in
                // place. BR-HR-27 must not fire, because the test document's category is E, not
                // AE.
                Assert.DoesNotContain(handler.ValidateUblXml(xml.Replace("<cbc:CompanyID>HR10987654321</cbc:CompanyID>", ""), true).errors, e => e.StartsWith("[BR-HR-27]"));
            }
        }

        /// <summary>
        /// These patterns are regular expressions. In the third row ".*" spans the whole
        /// LegalMonetaryTotal, since the invoice has no line breaks and only one such element. The
        /// codes are compared as whole error strings. The second pattern needs "&lt;cac:Item&gt;"
        /// after the amount, so only the line's LineExtensionAmount becomes 110.00. That no longer
        /// equals quantity 1 times price 100.00.
        /// </summary>
        [Theory]
        [InlineData(">100.00</cbc:PayableAmount>", ">999.99</cbc:PayableAmount>", "[PayableAmount]")]
        [InlineData(">100.00</cbc:LineExtensionAmount><cac:Item>", ">110.00</cbc:LineExtensionAmount><cac:Item>", "[LineExtensionAmountNotCorrectInClassInvoice]")]
        [InlineData("<cac:LegalMonetaryTotal>.*</cac:LegalMonetaryTotal>", "", "[PayableAmountDoesnTExist]")]
        public void BrokenInvoiceFailsWithItsRuleCode(string valid, string broken, string code)
        {
            // Only the invoice is checked here; the codes name invoice-specific rules.
            var result = new UblValidationHandler().ValidateUblXml(Regex.Replace(Invoice, valid, broken), true);

            Assert.False(result.isValid);
            // Contains with a value needs an error exactly equal to the code, unlike the prefix
            // matches elsewhere.
            Assert.Contains(code, result.errors);
        }

        [Fact]
        public void KChargeWithEveryPartyVatIdPassesTheTcPartyRules()
        {
            // Adds a tax representative with an HR VAT id after the customer, and a zero-amount
            // document charge in tax category K before TaxTotal. This brings the TC party rules
            // into play.
            string kCharge = Invoice.Replace("</cac:AccountingCustomerParty>", "</cac:AccountingCustomerParty><cac:TaxRepresentativeParty><cac:PartyName><cbc:Name>Zastupnik d.o.o.</cbc:Name></cac:PartyName><cac:PostalAddress><cac:Country><cbc:IdentificationCode>HR</cbc:IdentificationCode></cac:Country></cac:PostalAddress><cac:PartyTaxScheme><cbc:CompanyID>HR11111111119</cbc:CompanyID><cac:TaxScheme><cbc:ID>VAT</cbc:ID></cac:TaxScheme></cac:PartyTaxScheme></cac:TaxRepresentativeParty>")
                .Replace("<cac:TaxTotal>", "<cac:AllowanceCharge><cbc:ChargeIndicator>true</cbc:ChargeIndicator><cbc:Amount currencyID=\"EUR\">0.00</cbc:Amount><cac:TaxCategory><cbc:ID>K</cbc:ID><cbc:Percent>0</cbc:Percent><cac:TaxScheme><cbc:ID>VAT</cbc:ID></cac:TaxScheme></cac:TaxCategory></cac:AllowanceCharge><cac:TaxTotal>");
            var handler = new UblValidationHandler();

            // "[TC02" as a prefix covers every rule code of that family. None may fire while all
            // parties carry a VAT id.
            Assert.DoesNotContain(handler.ValidateUblXml(kCharge, true).errors, e => e.StartsWith("[TC02"));
            // Removing only the customer's VAT id must trigger some code starting "[TC022_".
            Assert.Contains(handler.ValidateUblXml(kCharge.Replace("<cbc:CompanyID>HR10987654321</cbc:CompanyID>", ""), true).errors, e => e.StartsWith("[TC022_"));
        }

        [Fact]
        public void CreditNoteLineRuleChecksEveryLine()
        {
            // A negative price on the credit note's line must give the exact message naming the
            // CreditNoteLine path.
            var result = new UblValidationHandler().ValidateUblXml(CreditNote.Replace("<cbc:PriceAmount currencyID=\"EUR\">100.00", "<cbc:PriceAmount currencyID=\"EUR\">-1"), true);

            Assert.Contains("CreditNoteLine/Price/PriceAmount mora biti pozitivan", result.errors);
        }

        [Fact]
        public void HrChecksRunOnlyWithHrRules()
        {
            // The same "Z" IssueTime that fails [HR-BR-2] with HR rules on is accepted when the
            // flag is false.
            var result = new UblValidationHandler().ValidateUblXml(Invoice.Replace("<cbc:IssueTime>10:00:00</cbc:IssueTime>", "<cbc:IssueTime>10:00:00Z</cbc:IssueTime>"), false);

            Assert.True(result.isValid);
        }

        [Fact]
        public void BlankAndUnknownRootGiveExceptionResult()
        {
            var handler = new UblValidationHandler();

            // Blank text and a root the validator does not handle both end as exception results,
            // but they differ in errors. Blank gives an empty list, while an unknown root leaves
            // errors null and names the root in the exception message, so callers must allow for
            // null.
            var blank = handler.ValidateUblXml("  ");
            var unknown = handler.ValidateUblXml("<Order xmlns=\"urn:x\"><ID>1</ID></Order>");

            Assert.True(blank.isExceptionDetected);
            Assert.Empty(blank.errors);
            Assert.True(unknown.isExceptionDetected);
            Assert.Null(unknown.errors);
            Assert.Contains("Order", unknown.exception.Message);
        }
    }
}
