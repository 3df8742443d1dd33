/*
 * Tests FinaHandler and its callers in a setup where no call can succeed: the settings hold an
 * embedded demo client certificate but no service certificate. One test reads that certificate's
 * expiry through ucFinaSettings' private GetCertValidity. The others expect FinaHandler to flag
 * the error on the channel its environment selects. They also expect DigitalizacijaHandler to turn
 * the failure into a not-registered AMS answer with the general API error text. Settings() builds
 * a new object on every call, so no test shares state with another.
 */
using System.Reflection;
using System.Threading.Tasks;
using System.Xml;
using ObraRix.Common.Enums;
using Xunit;
using Zalnotec.Enums.eInvoice;
using Zalnotec.Externals.FinaCommunicator.Enums;
using Zalnotec.Externals.FinaCommunicator.Handlers;
using Zalnotec.Handlers;
using Zalnotec.Localization.ProwisEInvoice;
using Zalnotec.MainForms.Administration.UserControls;
using Zalnotec.Models.ZalnotecData;

namespace Zalnotec.Tests
{
    public class FinaHandlerTests
    {
        /// <summary>A self-signed demo client certificate (PKCS#12, password "x", valid to 2036) and no FINA service
        /// certificate, so every call fails before anything leaves the machine.</summary>
        private static EraPristupnaTockaPostavke Settings() =>
            new EraPristupnaTockaPostavke { DemoKanal = (int)FinaChannelEnum.B2B, Kanal = (int)FinaChannelEnum.B2G, DemoCertifikat = DemoPfx, DemoCertifikatLozinka = "x" };

        /// <summary>
        /// PKCS#12 content in Base64, passed as DemoCertifikat; GetCertValidity receives it
        /// together with DemoCertifikatLozinka.
        /// </summary>
        private const string DemoPfx = "MIIGUQIBAzCCBhcGCSqGSIb3DQEHAaCCBggEggYEMIIGADCCAv8GCSqGSIb3DQEHBqCCAvAwggLsAgEAMIIC5QYJKoZIhvcNAQcBMBwGCiqGSIb3DQEMAQMwDgQIEWWyQ4T8Ti0CAggAgIICuAqp1rQwaJOalWfL7JQ0pg4L7tIWeyf+pXxiDxQpF/J66xGj3Vt70M3PbTD4lfea7YeeqC9nemi1lEAzV7r0QsXf02e3/fowf2H9SBWhZ2zBnuJ/L/rWjQG+IyCVqB6jQhMMNrzqsd9zsiDwTrbjm2I7H/stMHGhyv+5p5HmmttyICx15C9PFio9GHrsC4N07BKvYxjJ4oxQOlpWx3q8Q26t5ReqgY6ukMw1ImlYCXpcBQ6xSwHjNYAdtphBhNSUub3px8Qp7XxRFaz+i9L+hI1/Vdk/nhai7cFmNgWHAdYqagJPEhFAQqtUw6eH0zyHiuaIQeF0K9eQNhgKOLeH6mdAphNtaJUtSJ039meCpjWuvFm7TkMc14o+V7xLRyyPelXgjxtQ5I3c3UhjY5/vzW4QN/8XNtmgf5q4TsBaxrxWTfAki/k5W7AnCDM4uQHF26lFa9aYzkvps1xkiUdnZzx5Yjx/LoU2HKzKPh3quBDPrHMzB926VC7sjsP9CzWD8td7qOFGPPslgz7eN+fPP3rZnBH4/32COl4pc6jKn/ZD6e9ht1D3W1qsHylvXOnVtqh1Ekqlchh4FZFjwiCOBGCNZLifX6V9vHRsRuGuPP6sFZ9S9ult5VbkDjNAuaDYXgDVELaO1pxOaBWaHRwXK6CDhsebemT/HXEXA0zKl8dzVna1lDkBfnkZIYjTxzH1rRmp31dxEDrFENE+1ibQeqbbPK2GecX8wGCwW3SfuEKtXHR7wqyH23NT85KUObHljFak7NgzLJTMsRQaozP5GdwU0BXKiewri4hSKy9DvxKqmJIEqQf6t22lnIM/QsGyPoAH93NP6FngIDvVLM+hYej8SDyD5ie9YgAIPU4iThY6hHh//eR5+kQ8j6YB/UMvxwUqKmqtIxee3bi6LgbEIPcSPfKm0R+1RzCCAvkGCSqGSIb3DQEHAaCCAuoEggLmMIIC4jCCAt4GCyqGSIb3DQEMCgECoIICpjCCAqIwHAYKKoZIhvcNAQwBAzAOBAjvUDm5Ihhg9QICCAAEggKARFWfmjcn9CTP7fGkifpF/TEIhMFFkPb31nF7OM5mUIPbI/o3GJhA9PNp1uf2aI1bQrJ6D0dvq8GedpngGxX3cgr6SaOHatG+KDKn3+cJda4hClSvecNystHaHXLSd9PxW6v9c4ECZ04uTpIyAJX9H+8arYMK2TooQmImMq8iEgWlFmKTN7+H5qyYLDIeN58NuVux+3T7fJgBZuWbA+Hgkqj74lexre//guO3Hc2d/yA6OVWfI0Fxoi63DT4gElgNfxLZeGnKuy3I6TG94EBJE/YdXG1fAU1bSl+dC6k0EoORt2bJyQ374XWbJ6P+wmoW8KUWQwXBTBRwR2i6/RgLrjGKnX6c5Qr5xcEzR9q1yHS6jiuRqALAhMGvyEg+8kq/CALNyRKr8y3qloKTU5TlgH3sckDbeh2+K9+Rvhk/a1IBuWdJcZ62/riZenv2uXuvXbFgqxsk3SDRed7vx9bIdlnAof/kiZr3L17/caTZ+QoKwblNmS/KgN9ADYiJxcesyWcc1q4k3AsVxldq3JSp2BpE0jQNwMHQ/cM428t1AgdLW0QNDuNjjOiyCe88ieeG5OzJYC0VpLsCT2gCfGqOhjhytEVAZzQa+AtsKTHUS34Wc/Vzi+JmnDjr9Wnh+Sp00sJouLEYyF6IQKQX7CoKrhzkmeDR+aoZJGfsQKHSIRDyFBDeerTIzvgPefc9FpC3v0217qNvI2787Lrz2X4B891KGF1uFnrnXOOAn2UpQv/OfXdVSI61JRjSeMUcERWMDmdYIw9oWtCbq9W6gUQmfconiv77mIKxhOE1k1rBRPhIy+ZTEGuXjEg2rm5ogWr5myJCLmBOofvDLi8nn5ITjTElMCMGCSqGSIb3DQEJFTEWBBSBn3W7DTb0VNJV6vMv78TFE2j/yjAxMCEwCQYFKw4DAhoFAAQU2oSCDBM+ABFLTnXxUkcRqL2ogMEECD6QDgwkSvRUAgIIAA==";

        [Fact]
        public void FinaSettings_ShowTheStoredClientCertificatesExpiry()
        {
            // The settings control is created but never shown; disposing it through using releases
            // its designer components.
            using (var settings = new ucFinaSettings(true, true))
            {
                // Fills the demo status and validity labels from the certificate string and
                // password, the same pair the Demo settings hold.
                typeof(ucFinaSettings).GetMethod("GetCertValidity", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(settings, new object[] { Settings().DemoCertifikat, Settings().DemoCertifikatLozinka, settings.mxlblCertDemoStatus, settings.mxlblCertDemoStatusValidity });
                // Only the validity label is checked, and only for the certificate's expiry year.
                Assert.Contains("2036", settings.mxlblCertDemoStatusValidity.Text);
            }
        }

        [Fact]
        public async Task FailedCall_SetsIsErrorDetected_OnTheEnvironmentsChannel()
        {
            // DEMO selects DemoKanal, which is B2B here, so the error is reported on B2B and the
            // B2B acknowledgement stays null.
            var received = await new FinaHandler(EnvironmentEnum.DEMO, Settings()).GetReceivedDocumentByFinaId("69435151530", "77");
            Assert.Equal((true, FinaChannelEnum.B2B), (received.IsErrorDetected, received.Channel));
            Assert.Null(received.B2BGetB2BIncomingInvoiceAckMsg);

            // PRODUCTION selects Kanal, which is B2G here. The empty XmlDocument is enough because
            // the call fails, leaving the B2G acknowledgement null.
            var sent = await new FinaHandler(EnvironmentEnum.PRODUCTION, Settings()).SendUblDocument(FinaUblMessageTypeEnum.INVOICE, "69435151530", "12345678903", "R-1", new XmlDocument());
            Assert.Equal((true, FinaChannelEnum.B2G), (sent.IsErrorDetected, sent.Channel));
            Assert.Null(sent.B2GSendB2GOutgoingInvoiceAckMsg);
        }

        [Fact]
        public async Task AmsCheck_FailedFinaCall_ReadsAsNotRegisteredWithTheApiError()
        {
            // With the FINA provider, the AMS check must turn the failed call into false plus
            // generalExceptionApiMethods rather than throw.
            var result = await new DigitalizacijaHandler().CheckAmsStatus(eInvoiceProvidersEnum.FINA, EnvironmentEnum.DEMO, "69435151530", "12345678903",
                new EraPristupnaTocka(), Settings(), new EraPristupnaTockaOvlasti());
            Assert.Equal((false, AppStringProwisEInvoice.generalExceptionApiMethods), (result.Item1, result.Item2));
        }
    }
}
