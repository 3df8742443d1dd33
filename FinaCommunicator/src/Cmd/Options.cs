/*
 * Maps command-line flags onto properties for the CommandLine parser, which fills an Options
 * instance from the Option attribute on each property. Five options are marked Required:
 * environment, command, both certificate paths and the client certificate password. Each value,
 * including dates, amounts and the true/false currency flag, is a string. The attributes do not
 * check it against the allowed values listed in the help text.
 */
using CommandLine;

namespace FinaCommunicator.Cmd {
    public class Options {
        [Option('h', "help", HelpText = "Prikazuje help prozor.")]
        public bool ShowHelp { get; set; }

        /// <summary>
        /// The attribute only requires that a value is present. The four environment names exist
        /// only in the help text, so adding an environment means updating this text too.
        /// </summary>
        [Option('e', "env", Required = true, HelpText = "Postavke okoline. Dozvoljene vrijednosti: B2B_DEMO, B2B_PROD, B2G_DEMO i B2G_PROD.")]
        public string Environment { get; set; }

        /// <summary>
        /// The command name is a free string; keep this help list in step with the commands the
        /// program accepts.
        /// </summary>
        [Option('c', "command", Required = true, HelpText = "Naredba za izvršenje. Dozvoljene vrijednosti: B2B_SEND_ECHO, B2B_SEND_INVOICE, B2B_SEND_INVOICE_STATUS, B2B_SEND_REPORT_WO_INVOICE, B2B_RECEIVE_ECHO, B2B_RECEIVE_INVOICE_LIST_BY_DATE_RANGE, B2B_RECEIVE_INVOICE_BY_ID, B2B_RECEIVE_CHANGE_SENT_INVOICE_STATUS, B2B_RECEIVE_CHANGE_RECEIVED_INVOICE_STATUS, B2B_RECEIVE_SENT_INVOICE_BY_ID, B2B_RECEIVE_SENT_INVOICE_LIST_BY_DATE_RANGE, B2B_RECEIVE_INVOICE_RECEIVER_STATUS_BY_OIB, B2B_RECEIVE_RECEIVED_INVOICE_FISCAL_STATUS, B2B_RECEIVE_SENT_INVOICE_FISCAL_STATUS.")]
        public string Command { get; set; }

        /// <summary>
        /// Optional, and the help text limits its meaning to SEND commands; ECHO is listed
        /// alongside the two document types.
        /// </summary>
        [Option('t', "ubl-type", Required = false, HelpText = "Tip UBL dokumenta kod SEND operacija. Dozvoljene vrijednosti: INVOICE, CREDIT_NOTE, ECHO.")]
        public string UblMessageType { get; set; }

        [Option('s', "supplier", Required = false, HelpText = "OIB pošiljatelja.")]
        public string SupplierId { get; set; }

        [Option('b', "buyer", Required = false, HelpText = "OIB kupca.")]
        public string BuyerId { get; set; }

        /// <summary>
        /// The expected format has a literal dot after the year, then a space before the time. The
        /// same pattern applies to date-to and received-payment-date.
        /// </summary>
        [Option("date-from", Required = false, HelpText = "Početni datum raspona. Format: dd.MM.yyyy. HH:mm:ss")]
        public string DateFrom { get; set; }

        /// <summary>
        /// Unlike the short-letter options above, the business-unit options have only a long name.
        /// </summary>
        [Option("supplier-business-unit", Required = false, HelpText = "Poslovna jedinica pošiljatelja (ako postoji). podržana je u svim metodama - osim ECHO.")]
        public string SupplierBusinessUnitId { get; set; }

        [Option("buyer-business-unit", Required = false, HelpText = "Poslovna jedinica primatelja (ako postoji). podržana je u svim metodama - osim ECHO.")]
        public string BuyerBusinessUnitId { get; set; }

        [Option("date-to", Required = false, HelpText = "Krajni datum raspona. Format: dd.MM.yyyy. HH:mm:ss")]
        public string DateTo { get; set; }

        [Option("service-cert-path", Required = true, HelpText = "Putanja do servisnog certifikata FINA-e.")]
        public string ServiceCertificatePath { get; set; }

        [Option("client-cert-path", Required = true, HelpText = "Putanja do klijentskog certifikata.")]
        public string ClientCertificatePath { get; set; }

        /// <summary>
        /// The password is taken from the command line as a plain string, like every other option
        /// here.
        /// </summary>
        [Option("client-cert-pass", Required = true, HelpText = "Lozinka klijentskog certifikata.")]
        public string ClientCertificatePassword { get; set; }

        [Option("unsigned-xml-path", Required = false, HelpText = "Putanja do nepotpisanog UBL formatiranog XML-a.")]
        public string UnsignedXmlPath { get; set; }

        [Option("supplier-invoice-number", Required = false, HelpText = "Broj računa pošiljatelja.")]
        public string SupplierInvoiceNumber { get; set; }

        [Option("supplier-invoice-year", Required = false, HelpText = "Godina računa pošiljatelja.")]
        public string SupplierInvoiceYear { get; set; }

        [Option("erp-id", Required = false, HelpText = "Opcionalni identifikator ERP-a prema FINA servisu")]
        public string ErpId { get; set; }

        /// <summary>
        /// This is declared as a string rather than a bool switch, so it needs an explicit value
        /// such as true or false instead of being set by presence alone.
        /// </summary>
        [Option("get-currency-code", Required = false, HelpText = "Dozvoljene vrijednosti: true/false. Ispis valute.")]
        public string GetDocumentCurrencyCode { get; set; }

        [Option("fina-invoice-id", Required = false, HelpText = "Identifikator računa u FINA sustavu.")]
        public string FinaDocumentIdentifier { get; set; }

        [Option("received-payment-means-code", Required = false, HelpText = "Dozvoljene vrijednosti: T, O ili Z. Pojašnjenje: T (transkacijski račun), O (obračunsko plaćanje) i Z (ostalo).")]
        public string PaymentMeansCode { get; set; }

        /// <summary>
        /// Kept as text; the help text asks for an integer or decimal string.
        /// </summary>
        [Option("received-payment-amount", Required = false, HelpText = "Iznos primljene uplate za račun. Vrijednost mora biti \"int\" ili \"decimal\" string.")]
        public string PayedAmount { get; set; }

        [Option("received-payment-date", Required = false, HelpText = "Datum primanja uplate za račun. Format: dd.MM.yyyy. HH:mm:ss")]
        public string PayedDate { get; set; }

        /// <summary>
        /// Status codes for a received invoice; the reject reason options that follow belong with
        /// the REJECTED status.
        /// </summary>
        [Option("fina-status-code", Required = false, HelpText = "Kod statusa primljenog računa. Dozvoljene vrijednosti: RECEIVED, RECEIVING_CONFIRMED, APPROVED, REJECTED, PAYMENT_RECEIVED, PAYMENT_FULFILLED, PAYMENT_PARTIALLY_FULFILLED.")]
        public string InvoiceStatusCode { get; set; }

        [Option("fina-reject-reason-code", Required = false, HelpText = "Kod razloga odbijanja računa. Dozvoljene vrijednosti: VAT_REASON, NOT_VAT_REASON, OTHER_REASON. Pojašnjenje: VAT_REASON (Neusklađenost podataka koji utječu na obračun poreza), NOT_VAT_REASON (Neusklađenost podataka koji ne utječu na obračun poreza), OTHER_REASON (Ostalo).")]
        public string InvoiceRejectReasonCode { get; set; }

        [Option("fina-reject-reason-note", Required = false, HelpText = "Poruka koja objašnjava razlog odbijanja računa.")]
        public string InvoiceRejectReasonNote { get; set; }
    }
}
