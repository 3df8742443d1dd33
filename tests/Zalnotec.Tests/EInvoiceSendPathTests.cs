using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;
using System.Xml;
using ObraRix.Common.Enums;
using ObraRix.Providers.MeR.V1;
using ObraRix.Ubl.Evvaren.V1;
using ObraRix.Ubl.Evvaren.V1.Enums;
using ObraRix.Ubl.Evvaren.V1.Models.eRacun;
using Validators.UBL.V21;
using Xunit;
using Zalnotec.Enums.eInvoice;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Models.ZalnotecData;

namespace Zalnotec.Tests
{
    public class EInvoiceSendPathTests
    {
        private const string Supplier = "69435151530", Customer = "12345678903";

        /// <summary>One line, 2 x 50.00 at 25 %.</summary>
        private static RacunZaSlanje Racun(string number) => new RacunZaSlanje
        {
            zaglavlje = new RacunZaSlanjeZaglavlje
            {
                ProfileID = "P1", ID = number, IssueDate = new DateTime(2026, 1, 15), IssueTime = new DateTime(2026, 1, 15, 10, 30, 0), DueDate = new DateTime(2026, 2, 14),
                InvoiceTypeCode = "380", DocumentCurrencyCode = "EUR", TaxPointDate = new DateTime(2026, 1, 15), Delivery_ActualDeliveryDate = new DateTime(2026, 1, 15),
                PaymentMeans_PaymentMeansCode = "30", PaymentMeans_PaymentID = "HR00 1", PaymentMeans_PayeeFinancialAccount_ID = "HR1210010051863000160",
                AccountingSupplierParty_SellerContact_ID = Supplier, AccountingSupplierParty_SellerContact_Name = "Operater", AccountingCustomerParty_Party_PartyIdentification_ID = Customer,
            },
            posiljatelj = new RacunZaSlanjeSender
            {
                AccountingSupplierParty_Party_EndpointID = Supplier, AccountingSupplierParty_Party_PartyIdentification_ID = Supplier, AccountingSupplierParty_Party_PartyName_Name = "Dobavljač", AccountingSupplierParty_Party_PostalAddress_StreetName = "Ilica 1",
                AccountingSupplierParty_Party_PostalAddress_CityName = "Zagreb", AccountingSupplierParty_Party_PostalAddress_PostalZone = "10000", AccountingSupplierParty_Party_PostalAddress_Country_IdentificationCode = "HR",
                AccountingSupplierParty_Party_PartyTaxScheme_CompanyID = "HR" + Supplier, AccountingSupplierParty_Party_PartyTaxScheme_TaxScheme_ID = "VAT",
                AccountingSupplierParty_Party_PartyLegalEntity_RegistrationName = "Dobavljač d.o.o.", AccountingSupplierParty_Party_Contact_ElectronicMail = "racuni@dobavljac.hr",
            },
            primatelj = new RacunZaSlanjeReceiver
            {
                AccountingCustomerParty_Party_EndpointID = Customer, AccountingCustomerParty_Party_PostalAddress_StreetName = "Riva 2", AccountingCustomerParty_Party_PostalAddress_CityName = "Split",
                AccountingCustomerParty_Party_PostalAddress_PostalZone = "21000", AccountingCustomerParty_Party_PostalAddress_Country_IdentificationCode = "HR",
                AccountingCustomerParty_Party_PartyTaxScheme_CompanyID = "HR" + Customer, AccountingCustomerParty_Party_PartyTaxScheme_TaxScheme_ID = "VAT", AccountingCustomerParty_Party_PartyLegalEntity_RegistrationName = "Kupac d.o.o.",
            },
            stavke = new List<RacunZaSlanjeStavke>
            {
                new RacunZaSlanjeStavke
                {
                    StavkaBroj = 1, InvoiceLine_InvoicedQuantity = 2, InvoiceLine_unitCode = "H87", InvoiceLine_LineExtensionAmount = 100.00m, InvoiceLine_Item_Name = "Usluga A",
                    InvoiceLine_Item_ClassifiedTaxCategory_ID = "S", InvoiceLine_Item_ClassifiedTaxCategory_Name = "HR:PDV25", InvoiceLine_Item_ClassifiedTaxCategory_Percent = 25,
                    InvoiceLine_Item_ClassifiedTaxCategory_TaxScheme_ID = "VAT", InvoiceLine_Price_BaseQuantity = 1, InvoiceLine_Price_PriceAmount = 50.00m, InvoiceLine_SellersItemIdentification_ID = "ART-1",
                    KpdOznake = new List<RacunZaSlanjeStavkeKpd> { new RacunZaSlanjeStavkeKpd { InvoiceLine_Item_CommodityClassification_ItemClassificationCode = "62.01.11", InvoiceLine_Item_CommodityClassification_listID = "CG" } },
                },
            },
            porezi = new List<RacunZaSlanjePorez>
            {
                new RacunZaSlanjePorez { TaxTotal_TaxSubtotal_TaxableAmount = 100.00m, TaxTotal_TaxSubtotal_TaxAmount = 25.00m, TaxTotal_TaxSubtotal_TaxCategory_ID = "S", TaxTotal_TaxSubtotal_TaxCategory_Percent = 25, TaxTotal_TaxSubtotal_TaxCategory_TaxScheme_ID = "VAT" },
            },
            total = new RacunZaSlanjeTotal
            {
                LegalMonetaryTotal_LineExtensionAmount = 100.00m, LegalMonetaryTotal_TaxExclusiveAmount = 100.00m, TaxTotal_TaxAmount = 25.00m,
                LegalMonetaryTotal_TaxInclusiveAmount = 125.00m, LegalMonetaryTotal_PayableAmount = 125.00m,
            },
        };

        /// <summary>
        /// As frmProwisEracunSlanje sends: the UBL from 003, 006's check, the buyer's AMS check and the send on the MeR client
        /// DigitalizacijaHandler builds from the access point's demo settings. SendUblDocument itself stops first without the
        /// e-invoice database (SQL Server), before any provider is contacted. The check runs with the Croatian rules, as the form's.
        /// </summary>
        [Fact]
        public async Task Invoice_IsBuiltValidatedCheckedAndSentToMeR()
        {
            using var server = new ProviderServer.ProviderServer();
            server.AddMerAccount("supplier", "secret", Supplier);
            server.AddMerAccount("customer", "secret2", Customer);
            Environment.SetEnvironmentVariable("OBRARIX_MER_SERVER", server.BaseUrl);
            var pt = new EraPristupnaTocka();
            var settings = new EraPristupnaTockaPostavke { DemoKorisnickoIme = "supplier", DemoLozinka = "secret", DemoApiKljuc = "key" };
            var rights = new EraPristupnaTockaOvlasti { OvlastenjeZaSlanjeUblDokumenata = true };

            XmlDocument xml = new InvoiceHandler().GenerateEInvoice(Racun("R-7/1/1"), SignOptionEnum.EmbedIfNeeded);
            var validation = new UblValidationHandler().ValidateUblXml(xml, true);
            Assert.True(validation.isValid, string.Join("; ", validation.errors ?? new List<string>()));

            var handler = new DigitalizacijaHandler();
            var unsent = await handler.SendUblDocument(eInvoiceProvidersEnum.MeR, EnvironmentEnum.TEST, Supplier, pt, settings, rights, xml, UblDocumentTypeEnum.INVOICE, Racun("R-7/1/1"), false);
            Assert.Equal((false, AppStringGlobal.prowisConnectionDataNotFound), (unsent.IsSuccess, unsent.ErrorMessages[0]));

            var ams = await handler.CheckAmsStatus(eInvoiceProvidersEnum.MeR, EnvironmentEnum.TEST, Supplier, Customer, pt, settings, rights);
            Assert.Equal((true, ""), (ams.Item1, ams.Item2));

            var mer = (MerHandler)typeof(DigitalizacijaHandler).GetMethod("InitializeProvider", BindingFlags.NonPublic | BindingFlags.Instance).MakeGenericMethod(typeof(MerHandler))
                .Invoke(handler, new object[] { eInvoiceProvidersEnum.MeR, EnvironmentEnum.TEST, Supplier, pt, settings, rights });
            var sent = await mer.Send(xml);
            Assert.Null(sent.errorResponse);
            Assert.Equal(("R-7/1/1", Customer), (sent.sendResponse.DocumentNr, sent.sendResponse.RecipientBusinessNumber));
        }
    }
}
