/*
 * Serves a fixed HNB-style answer from a local HttpListener, points the handler at it through
 * ZALNOTEC_HNB_SERVER, and runs the sync once under Croatian and once under English localization.
 * Each run uses its own in-memory database. The stored buying, middle and selling rates must come
 * out as the same decimals both times, so reading "1,7470" as 1.7470 must not depend on the
 * current culture. The finally block puts back the environment variable and the cultures the test
 * found.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Xunit;
using Zalnotec.Handlers;
using Zalnotec.Models.ZalnotecData;

namespace Zalnotec.Tests
{
    public class DeviznoHandlerTests
    {
        /// <summary>An HNB answer of two currencies, its rates written with a decimal comma as HNB writes them.</summary>
        private const string HnbAnswer = "[" +
            "{\"broj_tecajnice\":\"238\",\"datum_primjene\":\"2026-12-13\",\"drzava\":\"Australija\",\"drzava_iso\":\"AUS\",\"kupovni_tecaj\":\"1,7470\",\"prodajni_tecaj\":\"1,7418\",\"sifra_valute\":\"036\",\"srednji_tecaj\":\"1,7444\",\"valuta\":\"AUD\"}," +
            "{\"broj_tecajnice\":\"238\",\"datum_primjene\":\"2026-12-13\",\"drzava\":\"SAD\",\"drzava_iso\":\"USA\",\"kupovni_tecaj\":\"1,0929\",\"prodajni_tecaj\":\"1,0897\",\"sifra_valute\":\"840\",\"srednji_tecaj\":\"1,0913\",\"valuta\":\"USD\"}]";

        [Fact]
        public async Task Sync_StoresTheSameRates_WhateverTheProgramsLanguage()
        {
            // Port 0 asks the system for a free port. The listener is stopped right away so
            // HttpListener can bind that port.
            var port = new TcpListener(IPAddress.Loopback, 0);
            port.Start();
            string hnbServer = "http://127.0.0.1:" + ((IPEndPoint)port.LocalEndpoint).Port;
            port.Stop();
            using var hnb = new HttpListener();
            hnb.Prefixes.Add(hnbServer + "/");
            hnb.Start();
            // Answers every request, whatever its path or query, with the same two-currency body.
            _ = Task.Run(async () =>
            {
                while (hnb.IsListening)
                {
                    HttpListenerContext request = await hnb.GetContextAsync();
                    byte[] body = Encoding.UTF8.GetBytes(HnbAnswer);
                    request.Response.ContentType = "application/json";
                    request.Response.OutputStream.Write(body, 0, body.Length);
                    request.Response.Close();
                }
            });
            // The handler under test reaches the local server through this variable instead of the
            // real HNB address.
            Environment.SetEnvironmentVariable("ZALNOTEC_HNB_SERVER", hnbServer);
            CultureInfo culture = CultureInfo.CurrentCulture, uiCulture = CultureInfo.CurrentUICulture;
            try
            {
                foreach (string language in new[] { "hr-HR", "en-US" })
                {
                    // Switches the application's language. The cultures this may change are saved
                    // above and restored in finally.
                    SystemHandler.SetAppLocalization(language);
                    // A database name per language makes each run start from an empty store.
                    var options = new DbContextOptionsBuilder<ZalnotecDataContext>().UseInMemoryDatabase("HNB " + language).Options;
                    var handler = new DeviznoHandler { OpenDatabase = () => new ZalnotecDataContext(options) };
                    Assert.True(await handler.SetHrvatskaNarodnaBankaAsDefaultBank());
                    await handler.SyncDefaultBankTecajneListeInDateRange();

                    using var db = new ZalnotecDataContext(options);
                    // The rows are sorted in memory by currency code, so the comparison order is
                    // AUD then USD. Each tuple is buying, middle, selling, and the values are
                    // stored exactly as given, for example "1,7470" as 1.7470m.
                    var rates = db.TecajnaLista.Include(x => x.Valuta).ToList().OrderBy(x => x.Valuta.Oznaka).Select(x => (x.Valuta.Oznaka, x.KupovniTecaj, x.SrednjiTecaj, x.ProdajniTecaj));
                    Assert.Equal(new[] { ("AUD", 1.7470m, 1.7444m, 1.7418m), ("USD", 1.0929m, 1.0913m, 1.0897m) }, rates);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("ZALNOTEC_HNB_SERVER", null);
                // Both the current and the default-thread cultures get the saved values back, so
                // later tests start from the cultures in place before this one.
                CultureInfo.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture = culture;
                CultureInfo.CurrentUICulture = CultureInfo.DefaultThreadCurrentUICulture = uiCulture;
            }
        }
    }
}
