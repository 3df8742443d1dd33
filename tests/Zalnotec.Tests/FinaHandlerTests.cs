using System.Threading.Tasks;
using System.Xml;
using ObraRix.Common.Enums;
using Xunit;
using Zalnotec.Enums.eInvoice;
using Zalnotec.Externals.FinaCommunicator.Enums;
using Zalnotec.Externals.FinaCommunicator.Handlers;
using Zalnotec.Handlers;
using Zalnotec.Localization.ProwisEInvoice;
using Zalnotec.Models.ZalnotecData;

namespace Zalnotec.Tests
{
    public class FinaHandlerTests
    {
        /// <summary>No client certificate is stored, so every call fails before anything leaves the machine.</summary>
        private static EraPristupnaTockaPostavke Settings() =>
            new EraPristupnaTockaPostavke { DemoKanal = (int)FinaChannelEnum.B2B, Kanal = (int)FinaChannelEnum.B2G, DemoCertifikat = "AA==", DemoCertifikatLozinka = "x" };

        [Fact]
        public async Task FailedCall_SetsIsErrorDetected_OnTheEnvironmentsChannel()
        {
            var received = await new FinaHandler(EnvironmentEnum.DEMO, Settings()).GetReceivedDocumentByFinaId("69435151530", "77");
            Assert.Equal((true, FinaChannelEnum.B2B), (received.IsErrorDetected, received.Channel));
            Assert.Null(received.B2BGetB2BIncomingInvoiceAckMsg);

            var sent = await new FinaHandler(EnvironmentEnum.PRODUCTION, Settings()).SendUblDocument(FinaUblMessageTypeEnum.INVOICE, "69435151530", "12345678903", "R-1", new XmlDocument());
            Assert.Equal((true, FinaChannelEnum.B2G), (sent.IsErrorDetected, sent.Channel));
            Assert.Null(sent.B2GSendB2GOutgoingInvoiceAckMsg);
        }

        [Fact]
        public async Task AmsCheck_FailedFinaCall_ReadsAsNotRegisteredWithTheApiError()
        {
            var result = await new DigitalizacijaHandler().CheckAmsStatus(eInvoiceProvidersEnum.FINA, EnvironmentEnum.DEMO, "69435151530", "12345678903",
                new EraPristupnaTocka(), Settings(), new EraPristupnaTockaOvlasti());
            Assert.Equal((false, AppStringProwisEInvoice.generalExceptionApiMethods), (result.Item1, result.Item2));
        }
    }
}
