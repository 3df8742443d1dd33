/*
 * Exercises the F2 message validator on four message kinds. Each message is checked once as
 * written and once with one part removed or reformatted. ValidateF2Document receives the message
 * wrapped in a SOAP envelope. A second test cuts every message in half and feeds the bare fragment
 * to all four per-kind methods, each of which must report a load error. Results are read through
 * isValid and errors.
 */
using Validators.F2.V1;
using Xunit;

namespace Validators.Tests
{
    public class F2ValidationHandlerTests
    {
        /// <summary>
        /// The first message uses the Fis namespace and the other three use Izv.
        /// </summary>
        private const string Fis = "http://www.porezna-uprava.gov.hr/fin/2024/types/eFiskalizacija";
        private const string Izv = "http://www.porezna-uprava.gov.hr/fin/2024/types/eIzvjestavanje";

        /// <summary>
        /// Wraps a message body in a SOAP 1.1 envelope with an empty header, the form
        /// ValidateF2Document is given here.
        /// </summary>
        private static string Soap(string body) =>
            "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\"><soapenv:Header /><soapenv:Body>" + body + "</soapenv:Body></soapenv:Envelope>";

        // Each message once valid and once broken: the broken part and the error it must give.
        public static TheoryData<string, string, string> Messages => new TheoryData<string, string, string>
        {
            {
                "<EvidentirajERacunZahtjev id=\"1\" xmlns=\"" + Fis + "\"><Zaglavlje><datumVrijemeSlanja>2026-01-15T10:00:00.0000</datumVrijemeSlanja><vrstaERacuna>I</vrstaERacuna></Zaglavlje>" +
                "<ERacun><brojDokumenta>1-1-1</brojDokumenta><datumIzdavanja>2026-01-15</datumIzdavanja><indikatorKopije>false</indikatorKopije></ERacun></EvidentirajERacunZahtjev>",
                "<vrstaERacuna>I</vrstaERacuna>", "IR 3.1.2.2"
            },
            {
                "<EvidentirajNaplatuZahtjev id=\"2\" xmlns=\"" + Izv + "\"><Zaglavlje><datumVrijemeSlanja>2026-01-15T10:00:00.0000</datumVrijemeSlanja></Zaglavlje>" +
                "<Naplata><brojDokumenta>1-1-1</brojDokumenta><naplaceniIznos>100.00</naplaceniIznos></Naplata></EvidentirajNaplatuZahtjev>",
                "100.00", "neispravno formatiran element (naplaceniIznos)"
            },
            {
                "<EvidentirajOdbijanjeZahtjev id=\"3\" xmlns=\"" + Izv + "\"><Zaglavlje><datumVrijemeSlanja>2026-01-15T10:00:00.0000</datumVrijemeSlanja></Zaglavlje>" +
                "<Odbijanje><brojDokumenta>1-1-1</brojDokumenta><vrstaRazlogaOdbijanja>N</vrstaRazlogaOdbijanja></Odbijanje></EvidentirajOdbijanjeZahtjev>",
                "<vrstaRazlogaOdbijanja>N</vrstaRazlogaOdbijanja>", "IR 5.1.2.6"
            },
            {
                "<EvidentirajIsporukuZaKojuNijeIzdanERacunZahtjev id=\"4\" xmlns=\"" + Izv + "\"><Zaglavlje><datumVrijemeSlanja>2026-01-15T10:00:00.0000</datumVrijemeSlanja><vrstaRacuna>I</vrstaRacuna></Zaglavlje>" +
                "<Racun><brojDokumenta>1-1-1</brojDokumenta><indikatorKopije>false</indikatorKopije></Racun></EvidentirajIsporukuZaKojuNijeIzdanERacunZahtjev>",
                "<indikatorKopije>false</indikatorKopije>", "IR 3.1.3.18"
            },
        };

        /// <summary>
        /// Each row holds a valid message, the text to break in it, and a fragment that one of the
        /// broken message's errors must contain.
        /// </summary>
        [Theory]
        [MemberData(nameof(Messages))]
        public void MessageIsValidatedValidAndBroken(string message, string removed, string error)
        {
            var handler = new F2ValidationHandler();

            var valid = handler.ValidateF2Document(Soap(message));
            // A removed part that starts with "<" is a whole element and is deleted. Any other
            // part is a value and is replaced by "sto". For example, naplaceniIznos 100.00 becomes
            // "sto" and must give the formatting error for that element.
            var broken = handler.ValidateF2Document(Soap(message.Replace(removed, removed.StartsWith("<") ? "" : "sto")));

            // On failure, the valid message's errors are joined into the assertion text so the
            // broken rule is visible.
            Assert.True(valid.isValid, string.Join("; ", valid.errors));
            Assert.False(broken.isValid);
            Assert.Contains(broken.errors, e => e.Contains(error));
        }

        [Fact]
        public void TruncatedMessageGivesLoadError()
        {
            var handler = new F2ValidationHandler();

            // Reuses the theory rows as object arrays. Item 0 is the bare message without the SOAP
            // envelope.
            foreach (object[] row in Messages)
            {
                // Keeping the first half of the text leaves elements unclosed, so the XML cannot
                // load.
                string xml = ((string)row[0]).Substring(0, ((string)row[0]).Length / 2);
                // Every fragment goes to all four methods, whatever its message kind, so each
                // method is expected to fail at load before any kind-specific check.
                foreach (var result in new[] { handler.ValidateEvidencijaERacuna(xml), handler.ValidateEvidencijaNaplateERacuna(xml),
                    handler.ValidateEvidencijaOdbijanjeERacuna(xml), handler.ValidateEvidencijaIsporukeZaKojuNijeIzdanERacun(xml) })
                {
                    Assert.False(result.isValid);
                    // There must be exactly one error, and it must be the load error, not load
                    // error plus rule errors.
                    Assert.StartsWith("Greška pri učitavanju dokumenta (", Assert.Single(result.errors));
                }
            }
        }
    }
}
