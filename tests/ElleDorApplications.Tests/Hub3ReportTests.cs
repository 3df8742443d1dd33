/*
 * Fills a HUB3 payment slip report from a fields object, exports it to PDF and then checks the
 * texts its labels and barcode show, including the order of the barcode's lines.
 */
using System.IO;
using System.Linq;
using DevExpress.XtraReports.UI;
using ElleDor.Applications.EvvarenEInvoice.Objects;
using ElleDor.Applications.ProwisEInvoice;
using Xunit;

namespace ElleDorApplications.Tests
{
    public class Hub3ReportTests
    {
        [Fact]
        public void SlipIsFilledFromItsFieldsObject()
        {
            var fields = new EvvarenERacunHub3ReportFields
            {
                OznakaValute = "EUR", Iznos = "000000000012550", IznosExp = "125,50", NazivPlatitelja = "Ivo Ivić", AdresaPlatitelja1 = "Ilica 1",
                AdresaPlatitelja2 = "10000 Zagreb", NazivPrimatelja = "Tvrtka d.o.o.", AdresaPrimatelja1 = "Vukovarska 2", AdresaPrimatelja2 = "21000 Split",
                IBANPrimatelja = "HR1210010051863000160", Model = "HR01", PozivNaBroj = "123-2026", SifraNamjene = "COST", OpisPlacanja = "Račun 123"
            };
            // The fields object itself is the data source, with no list around it.
            var report = new xrHub3Report { DataSource = fields };
            var pdf = new MemoryStream();

            // The labels are read only after the export, which runs the report over its data
            // source.
            report.ExportToPdf(pdf);

            // Single fails the test when no control, or more than one, has the name.
            string Label(string name) => report.AllControls<XRControl>().Single(c => c.Name == name).Text;
            Assert.Equal("HR1210010051863000160", Label("lblIbanPrimatelj"));
            // Model and reference number are joined by one space on the slip's stub.
            Assert.Equal("HR01 123-2026", Label("lblPozivNaBrojPrimateljOdrezak"));
            // Line endings are normalized and the final newline trimmed, so only the line contents
            // and their order are compared: a fixed first line, then currency, amount, payer,
            // recipient, IBAN, model, reference, purpose code and description.
            Assert.Equal(new[] { "HRVHUB30", "EUR", "000000000012550", "Ivo Ivić", "Ilica 1", "10000 Zagreb", "Tvrtka d.o.o.", "Vukovarska 2", "21000 Split",
                "HR1210010051863000160", "HR01", "123-2026", "COST", "Račun 123" }, Label("barcode").Replace("\r", "").TrimEnd('\n').Split('\n'));
            // A PDF stream starts with the ASCII bytes "%PDF-".
            Assert.StartsWith("%PDF-", System.Text.Encoding.ASCII.GetString(pdf.ToArray(), 0, 5));
        }
    }
}
