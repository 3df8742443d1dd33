/*
 * Holds the provider server shared by every test in the assembly and tests the ePoslovanje handler
 * against it. Providers starts the server once, registers MeR and ePoslovanje accounts for a
 * supplier and a customer, and points both provider environment variables at it. Its Invoice
 * method builds the UBL document the send tests use. The tests cover a send, status and approval
 * cycle, error answers for a wrong or missing API key, decimal reading of a bank transaction, and
 * a host switch through OBRARIX_EPOSLOVANJE_SERVER.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;
using ObraRix.Common.Enums;
using ObraRix.Providers.ePoslovanje.V1;
using ObraRix.Providers.ePoslovanje.V1.Enums;
using ObraRix.Providers.ePoslovanje.V1.Models;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ObraRix.Tests
{
    /// <summary>
    /// One stand-in for the whole run.
    /// </summary>
    internal static class Providers
    {
        internal const string Supplier = "12345678901", Customer = "98765432109";
        /// <summary>
        /// The field initializer runs Start once, no later than the first read of Server, and that
        /// server then serves the rest of the run.
        /// </summary>
        internal static readonly ProviderServer.ProviderServer Server = Start();

        private static ProviderServer.ProviderServer Start()
        {
            var server = new ProviderServer.ProviderServer();
            server.AddMerAccount("supplier", "secret", Supplier);
            server.AddMerAccount("customer", "secret2", Customer);
            server.AddEPoslovanjeAccount("KEY-SUPPLIER", Supplier);
            server.AddEPoslovanjeAccount("KEY-CUSTOMER", Customer);
            // Both variables get the same base URL, because one server answers for both providers.
            Environment.SetEnvironmentVariable("OBRARIX_MER_SERVER", server.BaseUrl);
            Environment.SetEnvironmentVariable("OBRARIX_EPOSLOVANJE_SERVER", server.BaseUrl);
            return server;
        }

        /// <summary>
        /// Each test passes its own invoice number, which later assertions, such as documentId and
        /// the MeR document text, look for.
        /// </summary>
        internal static XmlDocument Invoice(string number) =>
            new ObraRix.Ubl.Evvaren.V1.InvoiceHandler().GenerateEInvoice(UblTests.Racun(number), ObraRix.Ubl.Evvaren.V1.Enums.SignOptionEnum.EmbedIfNeeded);
    }

    public class ProviderTests
    {
        [Fact]
        public async Task EPoslovanje_SendThenStatus_AndRecipientApproves()
        {
            _ = Providers.Server;
            var sender = new ePoslovanjeHandler(EnvironmentEnum.Demo, "KEY-SUPPLIER", "SOFTWARE-ID-PLACEHOLDER");
            var sent = await sender.PostDocument(Providers.Invoice("R-3/1/1"));
            Assert.False(sent.isResponseException, sent.exception?.Message);
            // The ID from the send answer is the handle for the status query, the recipient's
            // listing and the status change.
            string id = sent.documentSendResponse.id.ToString();

            var status = await sender.GetDocumentStatusById(id);
            Assert.Equal((int)ePoslovanjeStatus.Sent, status.documentStatusResponse.status);
            Assert.Equal("R-3/1/1", status.documentStatusResponse.documentId);
            Assert.Equal(Providers.Customer, status.documentStatusResponse.customerPartyVATId);

            var recipient = new ePoslovanjeHandler(EnvironmentEnum.Demo, "KEY-CUSTOMER", "SOFTWARE-ID-PLACEHOLDER");
            // The incoming list is filtered to five minutes either side of now, which must include
            // the document just sent; the remaining filters are null.
            var incoming = await recipient.GetDocumentIncoming(DateTime.Now.AddMinutes(-5), DateTime.Now.AddMinutes(5), null, null, null, null, null);
            Assert.Contains(incoming.documentIncomingResponse, d => d.id.ToString() == id);
            // The recipient sets ObradjenoPrihvacanje, and the answer is expected to report
            // Approved.
            var changed = await recipient.PostDocumentStatusChangeById(id, ePoslovanjeStatus.ObradjenoPrihvacanje);
            Assert.Equal(ePoslovanjeStatus.Approved, changed.documentChangeStatusResponse.status);

            // A new supplier handler reads the status again and must see the recipient's change.
            sender = new ePoslovanjeHandler(EnvironmentEnum.Demo, "KEY-SUPPLIER", "SOFTWARE-ID-PLACEHOLDER");
            status = await sender.GetDocumentStatusById(id);
            Assert.Equal((int)ePoslovanjeStatus.Approved, status.documentStatusResponse.status);
        }

        [Fact]
        public async Task EPoslovanje_WrongApiKey_GivesErrorAnswer()
        {
            _ = Providers.Server;
            var handler = new ePoslovanjeHandler(EnvironmentEnum.Demo, "KEY-WRONG", "SOFTWARE-ID-PLACEHOLDER");
            var sent = await handler.PostDocument(Providers.Invoice("R-4/1/1"));
            // An authentication failure comes back as an answer, not an exception: the error text
            // is "Unauthorized" and documentSendResponse stays null.
            Assert.False(sent.isResponseException);
            Assert.Null(sent.documentSendResponse);
            Assert.Equal("Unauthorized", sent.errorResponse.error);
        }

        [Fact]
        public async Task EPoslovanje_ValidateWithoutApiKey_ReportsTheFailureOnTheResponse()
        {
            _ = Providers.Server;
            // With a null API key the call still returns; the failure is flagged by
            // isResponseException and carried in exception.
            var validated = await new ePoslovanjeHandler(EnvironmentEnum.Demo, null, "SOFTWARE-ID-PLACEHOLDER").PostValidateDocument(Providers.Invoice("R-7/1/1"));
            Assert.True(validated.isResponseException);
            Assert.NotNull(validated.exception);
        }

        [Fact]
        public void EPoslovanje_BankTransactionWithFractionalExchangeRate_Reads()
        {
            // The exchange rate has four decimal places, and reading it into the model must keep
            // 7.5345 exactly as a decimal.
            var rows = Newtonsoft.Json.JsonConvert.DeserializeObject<List<BankingTransactionsResponse>>("[{\"id\":\"T-1\",\"amount\":100.00,\"currency\":\"EUR\",\"exchangeRate\":7.5345,\"sourceCurrency\":\"HRK\"}]");
            Assert.Equal(7.5345m, Assert.Single(rows).exchangeRate);
        }

        [Fact]
        public async Task EPoslovanje_HostChangedAfterFirstUse_SendGoesToTheNewHost()
        {
            _ = Providers.Server;
            // A first send through the shared server makes the host change happen after
            // ePoslovanje has already been used once.
            await new ePoslovanjeHandler(EnvironmentEnum.Demo, "KEY-SUPPLIER", "SOFTWARE-ID-PLACEHOLDER").PostDocument(Providers.Invoice("R-6/1/1"));
            using (var live = new ProviderServer.ProviderServer())
            {
                live.AddEPoslovanjeAccount("KEY-LIVE", Providers.Supplier);
                // Only the second server knows KEY-LIVE, so a null errorResponse shows the
                // Production handler followed the variable; the finally block restores the shared
                // server's URL.
                Environment.SetEnvironmentVariable("OBRARIX_EPOSLOVANJE_SERVER", live.BaseUrl);
                try
                {
                    var sent = await new ePoslovanjeHandler(EnvironmentEnum.Production, "KEY-LIVE", "SOFTWARE-ID-PLACEHOLDER").PostDocument(Providers.Invoice("R-6/1/2"));
                    Assert.Null(sent.errorResponse);
                    Assert.NotNull(sent.documentSendResponse);
                }
                finally { Environment.SetEnvironmentVariable("OBRARIX_EPOSLOVANJE_SERVER", Providers.Server.BaseUrl); }
            }
        }
    }
}
