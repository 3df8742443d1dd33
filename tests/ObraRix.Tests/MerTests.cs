/*
 * Exercises the MeR handler against the shared local server from Providers. The tests cover a full
 * send, receive, reject and outbox-status cycle, an error answer for a wrong password, a host
 * switch through the OBRARIX_MER_SERVER environment variable, and the API key header on a KPD
 * search. Each test first touches Providers.Server, so the server exists and the environment
 * variables point at it before any handler is built. Tests that repoint the variable restore it in
 * a finally block, because later tests in the same serial run read it again.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using ObraRix.Common.Enums;
using ObraRix.Providers.MeR.V1;
using ObraRix.Providers.MeR.V1.Enums;
using ObraRix.Providers.MeR.V1.Models;
using Xunit;

namespace ObraRix.Tests
{
    public class MerTests
    {
        [Fact]
        public async Task Mer_SendThenRecipientRejects_SenderSeesStatus()
        {
            // Reading the field forces the Providers static initializer to have run; the discard
            // throws the value away.
            _ = Providers.Server;
            var sender = new MerHandler(EnvironmentEnum.TEST, "supplier", "secret", Providers.Supplier, null, "SW-1");
            var sent = await sender.Send(Providers.Invoice("R-1/1/1"));
            Assert.False(sent.isResponseException, sent.exception?.Message);
            Assert.Equal(MerStatusEnum.Sent, sent.sendResponse.StatusExp);
            // The electronic ID returned by the send is the key that both the recipient and the
            // later outbox query use.
            int id = sent.sendResponse.ElectronicId;

            var recipient = new MerHandler(EnvironmentEnum.TEST, "customer", "secret2", Providers.Customer, null, "SW-1");
            // The customer account fetches the same document by ID, and the document text must
            // contain the invoice number.
            Assert.Contains("R-1/1/1", (await recipient.Receive(id)).receiveResponse.document);
            var update = await recipient.UpdateDokumentProcessStatus(id, MerProcessStatusEnum.Rejected, "Kriva cijena");
            Assert.Equal(MerProcessStatusEnum.REJECTED, update.updateDokumentProcessStatus.DokumentProcessStatusExp);

            sender = new MerHandler(EnvironmentEnum.TEST, "supplier", "secret", Providers.Supplier, null, "SW-1");
            // Only the electronic ID filters this query; the other filters are null. Exactly one
            // row is expected back, carrying the recipient's rejection.
            var status = await sender.QueryDocumentProcessStatusOutbox(startDate: null, endDate: null, electronicId: id,
                statusId: MerProcessStatusEnum.UNKNOWN, documentHasErrorAppResponse: null, documentId: null, processReceipt: null, businessUnitOib: null);
            var row = Assert.Single(status.queryDocumentProcessStatusOutboxResponses);
            Assert.Equal(MerStatusEnum.Delivered, row.StatusExp);
            Assert.Equal((int)MerProcessStatusEnum.REJECTED, row.DocumentProcessStatusId);
            Assert.Equal("Kriva cijena", row.RejectReason);
            // 180.30 is the Racun total: 150.00 net plus 22.50 and 7.80 VAT.
            Assert.Equal(180.30m, row.Amount);
        }

        [Fact]
        public async Task Mer_WrongPassword_GivesErrorAnswer()
        {
            _ = Providers.Server;
            var mer = new MerHandler(EnvironmentEnum.TEST, "supplier", "wrong", Providers.Supplier, null, "SW-1");
            var sent = await mer.Send(Providers.Invoice("R-2/1/1"));
            // A rejected login is not reported as an exception. sendResponse stays null, and
            // errorResponse holds the HTTP 400 answer with an error keyed "Username".
            Assert.False(sent.isResponseException);
            Assert.Null(sent.sendResponse);
            Assert.Equal(400, sent.errorResponse.status);
            Assert.Contains("Username", sent.errorResponse.errors.Keys);
        }

        [Fact]
        public async Task Mer_HostChangedAfterFirstUse_SendGoesToTheNewHost()
        {
            _ = Providers.Server;
            // One send goes through the shared server first, so the handler below is created after
            // MeR has already been used once.
            await new MerHandler(EnvironmentEnum.TEST, "supplier", "secret", Providers.Supplier, null, "SW-1").Send(Providers.Invoice("R-5/1/1"));
            using (var live = new ProviderServer.ProviderServer())
            {
                live.AddMerAccount("live", "secret3", Providers.Supplier);
                Environment.SetEnvironmentVariable("OBRARIX_MER_SERVER", live.BaseUrl);
                try
                {
                    // This PRODUCTION handler must follow the variable to the second server, the
                    // only one that has the "live" account; a null errorResponse shows that it
                    // did.
                    var sent = await new MerHandler(EnvironmentEnum.PRODUCTION, "live", "secret3", Providers.Supplier, null, "SW-1").Send(Providers.Invoice("R-5/1/2"));
                    Assert.Null(sent.errorResponse);
                    Assert.Equal(MerStatusEnum.Sent, sent.sendResponse.StatusExp);
                }
                finally { Environment.SetEnvironmentVariable("OBRARIX_MER_SERVER", Providers.Server.BaseUrl); }
            }
        }

        [Fact]
        public async Task Mer_SearchByKpd_SendsTheApiKey()
        {
            _ = Providers.Server;
            // Binding to port 0 lets the OS pick a free port; the probe is stopped at once so the
            // HttpListener can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            using var listener = new HttpListener();
            listener.Prefixes.Add(url + "/");
            listener.Start();
            // The background task answers one request with an empty JSON object and returns the
            // X-API-KEY header it received.
            Task<string> key = Task.Run(async () =>
            {
                HttpListenerContext context = await listener.GetContextAsync();
                context.Response.OutputStream.Write(Encoding.UTF8.GetBytes("{}"));
                context.Response.Close();
                return context.Request.Headers["X-API-KEY"];
            });
            Environment.SetEnvironmentVariable("OBRARIX_MER_SERVER", url);
            try
            {
                var found = await new MerHandler(EnvironmentEnum.TEST, "supplier", "secret", Providers.Supplier, "KEY-1", "SW-1").SearchByKpd("62.01");
                Assert.False(found.isResponseException, found.exception?.Message);
                // Awaiting the task after the call confirms the request actually arrived and that
                // its header matches the key given to the handler.
                Assert.Equal("KEY-1", await key);
            }
            finally { Environment.SetEnvironmentVariable("OBRARIX_MER_SERVER", Providers.Server.BaseUrl); }
        }

        [Fact]
        public void Mer_UnknownFiscalizationStatus_IsWaiting()
        {
            // Value 3 is expected to read back as Waiting through the Exp properties on both inbox
            // and outbox responses.
            Assert.Equal(MerStatusFiskalizacijaEnum.Waiting, new QueryDocumentProcessStatusInboxResponse { InboundFiscalizationStatus = 3 }.InboundFiscalizationStatusExp);
            Assert.Equal(MerStatusFiskalizacijaEnum.Waiting, new QueryDocumentProcessStatusOutboxResponse { OutboundFiscalizationStatus = 3 }.OutboundFiscalizationStatusExp);
        }
    }
}
