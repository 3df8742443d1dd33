/*
 * Exercises the static validators, the sector lookup, the MD5 helpers and HUB3 slip generation by
 * feeding known inputs and checking the expected outputs. Each test builds its own input, so the
 * tests share no state. The only file they touch is a temporary one in the MD5 test, which that
 * test deletes at its end.
 */
using System;
using System.IO;
using System.Xml;
using ObraRix.Common.Enums;
using Xunit;
using Zalnotec.Handlers;

namespace Zalnotec.Tests
{
    public class HandlerTests
    {
        [Fact]
        public void CheckOib_UsesMod11_10CheckDigit()
        {
            // The first number passes the check. Changing only its last digit to 1 must fail,
            // which shows the final digit is compared with the computed check digit.
            Assert.True(ValidationHandler.CheckOib("69435151530"));
            Assert.False(ValidationHandler.CheckOib("69435151531"));
            Assert.False(ValidationHandler.CheckOib(""));
            // A letter in place of a digit is refused, just like the empty string above.
            Assert.False(ValidationHandler.CheckOib("6943515153A"));
        }

        [Fact]
        public void CheckIbanNumber_UsesMod97()
        {
            Assert.True(ValidationHandler.CheckIbanNumber("HR1210010051863000160"));
            // Spaces inside the IBAN are accepted, so grouping is removed before the mod-97 check.
            // Changing the check digits from 12 to 13 must fail.
            Assert.True(ValidationHandler.CheckIbanNumber("HR12 1001 0051 8630 0016 0"));
            Assert.False(ValidationHandler.CheckIbanNumber("HR1310010051863000160"));
            Assert.False(ValidationHandler.CheckIbanNumber(""));
        }

        [Fact]
        public void CheckEmail_AcceptsOnlyAPlainAddress()
        {
            Assert.True(ValidationHandler.CheckEmail("ana.horvat@primjer.hr"));
            Assert.False(ValidationHandler.CheckEmail("ana.horvat@"));
            // An address wrapped in a display name with angle brackets is rejected, so only a bare
            // local@domain form counts.
            Assert.False(ValidationHandler.CheckEmail("Ana <ana@primjer.hr>"));
            Assert.False(ValidationHandler.CheckEmail(""));
        }

        [Fact]
        public void SectorLookup_PreselectsTheSectorAtTheGivenPlace()
        {
            using (var lookup = new DevExpress.XtraEditors.LookUpEdit())
            {
                // The second argument is a position in the sector list. Position 2 must make the
                // call report success and leave the edit value set to code C.
                Assert.True(new LookUpEditHandler().GetPodrucjeDjelatnosti(lookup, 2));
                Assert.Equal("C", lookup.EditValue);
            }
        }

        [Fact]
        public void Md5_OfStringAndOfFileAgree()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "abc");
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", ChecksumHandler.CalculateStringMD5Sum("abc"));
            // Hashing the string and hashing a file holding the same ASCII text must give the same
            // lowercase hex digest.
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", ChecksumHandler.CalculateFileMD5Sum(path));
            File.Delete(path);
        }

        [Fact]
        public void GenerateHUB3_AttachesTheSlipAsPdf()
        {
            var xml = new XmlDocument();
            xml.LoadXml(@"<Invoice xmlns='urn:oasis:names:specification:ubl:schema:xsd:Invoice-2'
 xmlns:cac='urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2' xmlns:cbc='urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2'>
 <cbc:ID>123-1-1</cbc:ID><cbc:DocumentCurrencyCode>EUR</cbc:DocumentCurrencyCode>
 <cac:AccountingSupplierParty><cac:Party><cac:PostalAddress><cbc:StreetName>Vukovarska 2</cbc:StreetName><cbc:CityName>Split</cbc:CityName><cbc:PostalZone>21000</cbc:PostalZone></cac:PostalAddress>
  <cac:PartyLegalEntity><cbc:RegistrationName>Tvrtka d.o.o.</cbc:RegistrationName></cac:PartyLegalEntity></cac:Party></cac:AccountingSupplierParty>
 <cac:AccountingCustomerParty><cac:Party><cac:PartyName><cbc:Name>Kupac d.o.o.</cbc:Name></cac:PartyName></cac:Party></cac:AccountingCustomerParty>
 <cac:PaymentMeans><cbc:PaymentID>HR01 123-2026</cbc:PaymentID><cac:PayeeFinancialAccount><cbc:ID>HR1210010051863000160</cbc:ID></cac:PayeeFinancialAccount></cac:PaymentMeans>
 <cac:LegalMonetaryTotal><cbc:PayableAmount currencyID='EUR'>125.50</cbc:PayableAmount></cac:LegalMonetaryTotal></Invoice>");

            // The invoice holds a supplier address, customer name, payment reference, payee IBAN
            // and payable amount, which are the fields the assertions below look for on the slip.
            XmlDocument result = new HUB3Handler().GenerateHUB3(xml, UblDocumentTypeEnum.INVOICE);

            XmlElement root = result.DocumentElement;
            // The reference is expected as the third child, right after ID and
            // DocumentCurrencyCode. Its last child's first child holds the PDF as Base64.
            Assert.Equal("AdditionalDocumentReference", root.ChildNodes[2].LocalName);
            byte[] pdf = Convert.FromBase64String(root.ChildNodes[2].LastChild.FirstChild.InnerText);
            // PDF text is stored as literal strings in parentheses, so an ASCII decode lets the
            // test find each printed field.
            string text = System.Text.Encoding.ASCII.GetString(pdf);
            Assert.StartsWith("%PDF-", text);
            Assert.Contains("(HR1210010051863000160)", text);
            Assert.Contains("(Kupac d.o.o.)", text);
            // Postal zone and city are joined by a space, and 125.50 is printed with a decimal
            // comma.
            Assert.Contains("(21000 Split)", text);
            Assert.Contains("(125,50)", text);
            // A credit note passed as the type yields null instead of a document.
            Assert.Null(new HUB3Handler().GenerateHUB3(xml, UblDocumentTypeEnum.CREDIT_NOTE));
        }
    }
}
