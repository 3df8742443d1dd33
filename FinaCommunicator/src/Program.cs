/*
 * Command-line front end that turns one set of arguments into either one call to an e-invoice
 * web-service client or help text. Main sets the console to UTF-8 and parses the arguments into
 * Options with CommandLineParser. A successful parse goes to RunApp and anything else goes to
 * DisplayHelp. RunApp first hands the environment name and certificate settings to
 * MyEnvironmentHandler. It then compares Options.Command with a fixed list of command strings and
 * calls the matching static B2B or B2G client method with the Options fields that method takes. A
 * command that matches none of them produces an XML message through DisplayMessage instead.
 */
using CommandLine;
using CommandLine.Text;
using FinaCommunicator.Cmd;
using FinaCommunicator.FINA.B2B.B2BReceive.Clients;
using FinaCommunicator.FINA.B2B.B2BReceive.WebAdresses;
using FinaCommunicator.FINA.B2B.B2BSend.Clients;
using FinaCommunicator.FINA.B2B.B2BSend.WebAdresses;
using FinaCommunicator.FINA.B2G.B2GReceive.WebAdresses;
using FinaCommunicator.FINA.B2G.B2GSend.WebAdresses;
using FinaCommunicator.Handlers;
using FinaCommunicator.Model.Responses;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace FinaCommunicator
{
    /// <summary>
    /// Holds only static methods and no fields; all per-run input travels in the Options instance
    /// passed to RunApp.
    /// </summary>
    internal class Program
    {
        /// <summary>
        /// Main returns void, so the process exit code stays 0 unless an exception escapes; whether
        /// a command succeeded shows only in what is printed.
        /// </summary>
        static void Main(string[] args)
        {
            // Console output and input are set to UTF-8 so the serialized XML, which declares
            // utf-8, and any non-ASCII names print and read unchanged.
            Console.OutputEncoding = new System.Text.UTF8Encoding(false);
            // The output encoding above is built with no byte-order mark, so nothing comes before
            // the first character written; input uses Encoding.UTF8, which is only read from.
            Console.InputEncoding = System.Text.Encoding.UTF8;

            // Only HelpWriter is changed; all other parser settings keep the library defaults.
            var parser = new Parser(settings =>
            {
                // With HelpWriter null the parser prints nothing by itself; help and errors are
                // written only through DisplayHelp.
                settings.HelpWriter = null;
            });

            // Help and version requests come back as a failed parse with their own error entries,
            // so they reach DisplayHelp the same way wrong arguments do.
            var result = parser.ParseArguments<Options>(args);

            // Exactly one branch runs: RunApp on a successful parse, DisplayHelp otherwise.
            result.WithParsed(RunApp)
                  .WithNotParsed((errors) =>
                  {
                      // The parse result is passed along because HelpText.AutoBuild reads the
                      // option definitions and errors from it.
                      DisplayHelp(result, errors);
                  });
        }

        /// <summary>
        /// Runs the one command named by Options.Command. Environment and certificates are applied
        /// first because every client reads them from MyEnvironmentSettings. Command matching is
        /// exact and case-sensitive; the first matching branch runs and returns.
        /// </summary>
        private static void RunApp(Options o)
        {
            // This must precede any client call, or the clients would use the demo B2B endpoints
            // and null certificate paths.
            MyEnvironmentHandler.SetEnvironmentVariables(o.Environment, o.ServiceCertificatePath, o.ClientCertificatePath, o.ClientCertificatePassword);

            #region B2B SEND ECHO

            // Each branch compares the whole string with ==, so a command in lower case or with
            // extra spaces falls through to the unknown-command message.
            if (o.Command == "B2B_SEND_ECHO")
            {
                // The B2B send calls, unlike the B2G ones, also take an ErpId.
                SendClient.Echo(o.SupplierId, o.SupplierBusinessUnitId, o.ErpId);
                // Returning right after the call keeps the later branches and the final
                // unknown-command message from running.
                return;
            }

            #endregion B2B SEND ECHO

            #region B2B SEND INVOICE

            if (o.Command == "B2B_SEND_INVOICE")
            {
                // The XML file is passed on as a path, and opening and reading it is left to the
                // client method; business-unit and ERP values go through as parsed, whether or not
                // they were supplied.
                SendClient.SendInvoice(o.UblMessageType, o.SupplierId, o.BuyerId, o.SupplierInvoiceNumber, o.UnsignedXmlPath, o.SupplierBusinessUnitId, o.BuyerBusinessUnitId, o.ErpId);
                return;
            }

            #endregion B2B SEND INVOICE

            #region B2B SEND SENT INVOICE STATUS

            if (o.Command == "B2B_SEND_INVOICE_STATUS")
            {
                // This status query identifies the invoice by supplier, invoice number and year
                // plus the message type, not by the service's document identifier.
                SendClient.GetSentInvoiceStatus(o.UblMessageType, o.SupplierId, o.SupplierInvoiceNumber, o.SupplierInvoiceYear, o.GetDocumentCurrencyCode, o.SupplierBusinessUnitId, o.ErpId);
                return;
            }

            #endregion B2B SEND SENT INVOICE STATUS

            #region B2B SEND SEND INVOICE REPORT

            if (o.Command == "B2B_SEND_REPORT_WO_INVOICE")
            {
                // Takes the same arguments in the same order as B2B_SEND_INVOICE; only the client
                // method differs.
                SendClient.SendReportForNonEinvoice(o.UblMessageType, o.SupplierId, o.BuyerId, o.SupplierInvoiceNumber, o.UnsignedXmlPath, o.SupplierBusinessUnitId, o.BuyerBusinessUnitId, o.ErpId);
                return;
            }

            #endregion B2B SEND SEND INVOICE REPORT

            #region B2B RECEIVE ECHO

            if (o.Command == "B2B_RECEIVE_ECHO")
            {
                // The receive echo identifies the caller by buyer and buyer business unit, where
                // the send echo uses the supplier side.
                ReceiveClient.Echo(o.BuyerId, o.BuyerBusinessUnitId);
                return;
            }

            #endregion B2B RECEIVE ECHO

            #region B2B RECEIVE RECEIVE INVOICE LIST BY DATE RANGE

            if (o.Command == "B2B_RECEIVE_INVOICE_LIST_BY_DATE_RANGE")
            {
                // The B2B list queries pass GetDocumentCurrencyCode; the B2G versions of the same
                // queries do not.
                ReceiveClient.GetReceivedInvoiceListByDate(o.BuyerId, o.DateFrom, o.DateTo, o.BuyerBusinessUnitId, o.GetDocumentCurrencyCode);
                return;
            }

            #endregion B2B RECEIVE RECEIVE INVOICE LIST BY DATE RANGE

            #region B2B RECEIVE GET INVOICE BY FINA ID

            if (o.Command == "B2B_RECEIVE_INVOICE_BY_ID")
            {
                // Lookups of a single received document use FinaDocumentIdentifier together with
                // the buyer ids.
                ReceiveClient.GetReceivedInvoice(o.BuyerId, o.FinaDocumentIdentifier, o.BuyerBusinessUnitId);
                return;
            }

            #endregion B2B RECEIVE GET INVOICE BY FINA ID

            #region B2B RECEIVE CHANGE SENT INVOICE STATUS

            if (o.Command == "B2B_RECEIVE_CHANGE_SENT_INVOICE_STATUS")
            {
                // Changing the status of a sent invoice identifies it by supplier, invoice number
                // and year, not by the service's document identifier.
                ReceiveClient.ChangeSentDocumentStatus(o.SupplierId, o.SupplierInvoiceNumber, o.SupplierInvoiceYear, o.PaymentMeansCode,
                                                       o.PayedAmount, o.PayedDate, o.SupplierBusinessUnitId);
                return;
            }

            #endregion B2B RECEIVE CHANGE SENT INVOICE STATUS

            #region B2B RECEIVE CHANGE RECEIVED INVOICE STATUS

            if (o.Command == "B2B_RECEIVE_CHANGE_RECEIVED_INVOICE_STATUS")
            {
                // The reject reason code and note are passed for every status code; any check that
                // they fit the chosen status is left to the client.
                ReceiveClient.ChangeReceivedDocumentStatus(o.BuyerId, o.FinaDocumentIdentifier, o.InvoiceStatusCode, o.InvoiceRejectReasonCode,
                                                           o.InvoiceRejectReasonNote, o.BuyerBusinessUnitId);
                return;
            }

            #endregion B2B RECEIVE CHANGE RECEIVED INVOICE STATUS

            #region B2B RECEIVE GET SENT INVOICE BY ID

            if (o.Command == "B2B_RECEIVE_SENT_INVOICE_BY_ID")
            {
                // Although it runs through ReceiveClient, this lookup acts on the supplier side
                // and passes supplier ids.
                ReceiveClient.GetSentInvoice(o.SupplierId, o.FinaDocumentIdentifier, o.SupplierBusinessUnitId);
                return;
            }

            #endregion B2B RECEIVE GET SENT INVOICE BY ID

            #region B2B RECEIVE GET SENT INVOICE LIST BY DATE RANGE

            if (o.Command == "B2B_RECEIVE_SENT_INVOICE_LIST_BY_DATE_RANGE")
            {
                // Same date-range query as the received list, but keyed by supplier and supplier
                // business unit.
                ReceiveClient.GetSentInvoiceListByDate(o.SupplierId, o.DateFrom, o.DateTo, o.SupplierBusinessUnitId, o.GetDocumentCurrencyCode);
                return;
            }

            #endregion B2B RECEIVE GET SENT INVOICE LIST BY DATE RANGE

            #region B2B RECEIVE GET INVOICE RECEIVER STATUS BY OIB

            if (o.Command == "B2B_RECEIVE_INVOICE_RECEIVER_STATUS_BY_OIB")
            {
                // Both supplier and buyer identifiers are passed, but only the supplier's business
                // unit.
                ReceiveClient.GetInvoiceReceiverByOib(o.SupplierId, o.BuyerId, o.SupplierBusinessUnitId);
                return;
            }

            #endregion B2B RECEIVE GET INVOICE RECEIVER STATUS BY OIB

            #region B2B RECEIVE GET RECEIVED INVOICE FISCAL STATUS

            if (o.Command == "B2B_RECEIVE_RECEIVED_INVOICE_FISCAL_STATUS")
            {
                // Fiscal-status queries take the same three arguments as the matching get-by-id
                // commands.
                ReceiveClient.ReceivedInvoiceGetFiscalStatus(o.BuyerId, o.FinaDocumentIdentifier, o.BuyerBusinessUnitId);
                return;
            }

            #endregion B2B RECEIVE GET RECEIVED INVOICE FISCAL STATUS

            #region B2B RECEIVE GET SENT INVOICE FISCAL STATUS

            if (o.Command == "B2B_RECEIVE_SENT_INVOICE_FISCAL_STATUS")
            {
                ReceiveClient.SentInvoiceGetFiscalStatus(o.SupplierId, o.FinaDocumentIdentifier, o.SupplierBusinessUnitId);
                return;
            }

            #endregion B2B RECEIVE GET SENT INVOICE FISCAL STATUS

            #region B2G SEND ECHO

            // The B2G calls go through fully qualified classes because the B2B SendClient and
            // ReceiveClient with the same names are imported.
            if (o.Command == "B2G_SEND_ECHO")
            {
                // The B2G echo takes no ErpId, unlike B2B_SEND_ECHO.
                FINA.B2G.B2GSend.Clients.SendClient.Echo(o.SupplierId, o.SupplierBusinessUnitId);
                return;
            }

            #endregion B2G SEND ECHO

            #region B2G SEND INVOICE

            if (o.Command == "B2G_SEND_INVOICE")
            {
                // Same arguments as the B2B send call without the trailing ErpId.
                FINA.B2G.B2GSend.Clients.SendClient.SendInvoice(o.UblMessageType, o.SupplierId, o.BuyerId, o.SupplierInvoiceNumber, o.UnsignedXmlPath, o.SupplierBusinessUnitId, o.BuyerBusinessUnitId);
                return;
            }

            #endregion B2G SEND INVOICE

            #region B2G SEND SENT INVOICE STATUS

            if (o.Command == "B2G_SEND_INVOICE_STATUS")
            {
                // Matches its B2B counterpart, including GetDocumentCurrencyCode, but without
                // ErpId.
                FINA.B2G.B2GSend.Clients.SendClient.GetSentInvoiceStatus(o.UblMessageType, o.SupplierId, o.SupplierInvoiceNumber, o.SupplierInvoiceYear, o.GetDocumentCurrencyCode, o.SupplierBusinessUnitId);
                return;
            }

            #endregion B2G SEND SENT INVOICE STATUS

            #region B2G SEND SEND INVOICE REPORT

            if (o.Command == "B2G_SEND_REPORT_WO_INVOICE")
            {
                FINA.B2G.B2GSend.Clients.SendClient.SendReportForNonEinvoice(o.UblMessageType, o.SupplierId, o.BuyerId, o.SupplierInvoiceNumber, o.UnsignedXmlPath, o.SupplierBusinessUnitId, o.BuyerBusinessUnitId);
                return;
            }

            #endregion B2G SEND SEND INVOICE REPORT

            #region B2G RECEIVE ECHO

            if (o.Command == "B2G_RECEIVE_ECHO")
            {
                // Same buyer-side arguments as B2B_RECEIVE_ECHO.
                FINA.B2G.B2GReceive.Clients.ReceiveClient.Echo(o.BuyerId, o.BuyerBusinessUnitId);
                return;
            }

            #endregion B2G RECEIVE ECHO

            #region B2G RECEIVE RECEIVE INVOICE LIST BY DATE RANGE

            if (o.Command == "B2G_RECEIVE_INVOICE_LIST_BY_DATE_RANGE")
            {
                FINA.B2G.B2GReceive.Clients.ReceiveClient.GetReceivedInvoiceListByDate(o.BuyerId, o.DateFrom, o.DateTo, o.BuyerBusinessUnitId);
                return;
            }

            #endregion B2G RECEIVE RECEIVE INVOICE LIST BY DATE RANGE

            #region B2G RECEIVE GET INVOICE BY FINA ID

            if (o.Command == "B2G_RECEIVE_INVOICE_BY_ID")
            {
                FINA.B2G.B2GReceive.Clients.ReceiveClient.GetReceivedInvoice(o.BuyerId, o.FinaDocumentIdentifier, o.BuyerBusinessUnitId);
                return;
            }

            #endregion B2G RECEIVE GET INVOICE BY FINA ID

            #region B2G RECEIVE CHANGE SENT INVOICE STATUS

            if (o.Command == "B2G_RECEIVE_CHANGE_SENT_INVOICE_STATUS")
            {
                // Arguments match B2B_RECEIVE_CHANGE_SENT_INVOICE_STATUS exactly; only the target
                // client differs.
                FINA.B2G.B2GReceive.Clients.ReceiveClient.ChangeSentDocumentStatus(o.SupplierId, o.SupplierInvoiceNumber, o.SupplierInvoiceYear, o.PaymentMeansCode,
                                                       o.PayedAmount, o.PayedDate, o.SupplierBusinessUnitId);
                return;
            }

            #endregion B2G RECEIVE CHANGE SENT INVOICE STATUS

            #region B2G RECEIVE CHANGE RECEIVED INVOICE STATUS

            if (o.Command == "B2G_RECEIVE_CHANGE_RECEIVED_INVOICE_STATUS")
            {
                FINA.B2G.B2GReceive.Clients.ReceiveClient.ChangeReceivedDocumentStatus(o.BuyerId, o.FinaDocumentIdentifier, o.InvoiceStatusCode, o.InvoiceRejectReasonCode,
                                                           o.InvoiceRejectReasonNote, o.BuyerBusinessUnitId);
                return;
            }

            #endregion B2G RECEIVE CHANGE RECEIVED INVOICE STATUS

            #region B2G RECEIVE GET SENT INVOICE BY ID

            if (o.Command == "B2G_RECEIVE_SENT_INVOICE_BY_ID")
            {
                FINA.B2G.B2GReceive.Clients.ReceiveClient.GetSentInvoice(o.SupplierId, o.FinaDocumentIdentifier, o.SupplierBusinessUnitId);
                return;
            }

            #endregion B2G RECEIVE GET SENT INVOICE BY ID

            #region B2G RECEIVE GET SENT INVOICE LIST BY DATE RANGE

            if (o.Command == "B2G_RECEIVE_SENT_INVOICE_LIST_BY_DATE_RANGE")
            {
                FINA.B2G.B2GReceive.Clients.ReceiveClient.GetSentInvoiceListByDate(o.SupplierId, o.DateFrom, o.DateTo, o.SupplierBusinessUnitId);
                return;
            }

            #endregion B2G RECEIVE GET SENT INVOICE LIST BY DATE RANGE

            #region B2G RECEIVE GET INVOICE RECEIVER STATUS BY OIB

            if (o.Command == "B2G_RECEIVE_INVOICE_RECEIVER_STATUS_BY_OIB")
            {
                FINA.B2G.B2GReceive.Clients.ReceiveClient.GetInvoiceReceiverByOib(o.SupplierId, o.BuyerId, o.SupplierBusinessUnitId);
                return;
            }

            #endregion B2G RECEIVE GET INVOICE RECEIVER STATUS BY OIB

            #region B2G RECEIVE GET RECEIVED INVOICE FISCAL STATUS

            if (o.Command == "B2G_RECEIVE_RECEIVED_INVOICE_FISCAL_STATUS")
            {
                FINA.B2G.B2GReceive.Clients.ReceiveClient.ReceivedInvoiceGetFiscalStatus(o.BuyerId, o.FinaDocumentIdentifier, o.BuyerBusinessUnitId);
                return;
            }

            #endregion B2G RECEIVE GET RECEIVED INVOICE FISCAL STATUS

            #region B2G RECEIVE GET SENT INVOICE FISCAL STATUS

            if (o.Command == "B2G_RECEIVE_SENT_INVOICE_FISCAL_STATUS")
            {
                // This is the last known command; anything not matched above continues to the
                // message below.
                FINA.B2G.B2GReceive.Clients.ReceiveClient.SentInvoiceGetFiscalStatus(o.SupplierId, o.FinaDocumentIdentifier, o.SupplierBusinessUnitId);
                return;
            }

            #endregion B2G RECEIVE GET SENT INVOICE FISCAL STATUS

            // Reached only when no command string matched. The message goes out as XML like other
            // results, so callers parse one format.
            DisplayMessage("Unknown COMMAND received. Please check input your parameters.");
        }

        /// <summary>
        /// Builds help from the parse result and always writes it to standard output, whether help
        /// was requested or the arguments were wrong.
        /// </summary>
        private static void DisplayHelp(ParserResult<Options> result, IEnumerable<Error> errors)
        {
            // Stays empty if the version lookup below fails.
            string assemblyVersion = string.Empty;

            // If the version cannot be read, the heading shows an empty version rather than the
            // help failing.
            try
            {
                // If Version is null, ToString throws and the empty catch keeps the empty string.
                assemblyVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
            catch
            {
            }

            // AutoBuild takes the parse result, a callback that adjusts the generated text, and a
            // callback for example entries, which here returns each one unchanged.
            var helpText = HelpText.AutoBuild(result, h =>
            {
                // Lists the options without a blank line between them.
                h.AdditionalNewLineAfterOption = false;
                h.Heading = $"Almenix Fina Communicator {assemblyVersion}";
                h.AddPreOptionsLine("Usage:");
                // This usage line is fixed text, not generated from Options, so it has to be
                // edited by hand when option names change.
                h.AddPreOptionsLine($"  FinaCommunicator --env <ENV> --command <CMD> --supplier <ID> [...]");
                // Adds an empty line after the option list.
                h.AddPostOptionsLine("");
                return h;
            }, e => e);

            // Help goes out as plain text, not XML, unlike the DisplayMessage output.
            Console.WriteLine(helpText);
        }

        /// <summary>
        /// Wraps a plain message in DisplayMessageResponse so it prints as a UTF-8 XML document.
        /// </summary>
        private static void DisplayMessage(string msg)
        {
            DisplayMessageResponse response = new DisplayMessageResponse();
            response.Message = msg;
            Console.WriteLine(XmlHandler.SerializeObjectToUtf8Xml(response));
        }
    }
}
