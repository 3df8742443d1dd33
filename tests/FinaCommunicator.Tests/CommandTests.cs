/*
 * Runs the program's private RunApp method with failing commands against a local endpoint that
 * does not answer, and checks that each one prints an XML response with the expected error text.
 * Console output is redirected to a StringWriter for the run and restored in a finally block. Each
 * run uses fresh certificate files in its own temporary directory.
 */
using System;
using System.IO;
using System.Reflection;
using FinaCommunicator.Cmd;
using FinaCommunicator.Settings;
using Xunit;

namespace FinaCommunicator.Tests
{
    public class CommandTests
    {
        /// <summary>
        /// RunApp is invoked through reflection, so an exception escaping it would fail the test;
        /// each case must instead end with a printed XML message.
        /// </summary>
        [Theory]
        [InlineData("B2G_RECEIVE_INVOICE_BY_ID", "<ExceptionResponse")]
        [InlineData("B2G_RECEIVE_INVOICE_LIST_BY_DATE_RANGE", "Error converting \"payedDate\" into DateTime")]
        [InlineData("NO_SUCH_COMMAND", "<Message>Unknown COMMAND received.")]
        public void FailingCommand_PrintsXmlAndEndsNormally(string command, string expected)
        {
            // A new directory per case keeps the certificate files of runs apart.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string pfx = Path.Combine(dir, "client.pfx"), cer = Path.Combine(dir, "service.cer");
            // The service certificate file gets the DER bytes from RawData of the certificate
            // returned for the client PFX path and password.
            File.WriteAllBytes(cer, OperationTests.MakeCertificate(pfx, "pass").RawData);
            // An environment name the program does not know keeps these addresses: nothing leaves this machine.
            MyEnvironmentSettings.sendEndpointAddress = "https://127.0.0.1:9/send";
            MyEnvironmentSettings.receiveEndpointAddress = "https://127.0.0.1:9/receive";

            // The original writer is kept so the finally block can restore it for the tests that
            // follow.
            TextWriter console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                // Main's own parse is left out: it swaps Console.Out for a UTF-8 one on Mono.
                typeof(Program).GetMethod("RunApp", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new Options {
                    // The two dates use different formats, so the list-by-date command has to
                    // parse both.
                    Environment = "LOCAL", Command = command, SupplierId = "12345678901", BuyerId = "98765432109", FinaDocumentIdentifier = "77",
                    DateFrom = "1.3.2026", DateTo = "06.03.2026. 00:00:00",
                    ServiceCertificatePath = cer, ClientCertificatePath = pfx, ClientCertificatePassword = "pass" } });
            }
            finally
            {
                Console.SetOut(console);
            }
            // The output must open with the UTF-8 XML declaration even when the command fails.
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"utf-8\"?>", output.ToString());
            Assert.Contains(expected, output.ToString());
        }
    }
}
