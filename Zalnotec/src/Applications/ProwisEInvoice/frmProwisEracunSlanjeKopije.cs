/*
 * Confirm first checks the stored unsigned XML. It then finds the active access point whose
 * SwIdentifikator equals the row's PtOznaka, with its settings and rights, rebuilds the invoice
 * data from the row and awaits the send. On success IsRefreshNeeded is set and the form closes. On
 * any failure a message is shown and the form stays open, so the user can retry or cancel. Cancel
 * only closes and leaves IsRefreshNeeded false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using ObraRix.Common.Enums;
using ObraRix.Ubl.Evvaren.V1.Models.eRacun;
using Zalnotec.Enums.eInvoice;
using Zalnotec.Handlers;
using Zalnotec.Helpers;
using Zalnotec.Localization;
using Zalnotec.Localization.ProwisEInvoice;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Models.ZalnotecInvoices;
using Zalnotec.Models.ZalnotecMaster;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.ProwisEInvoice
{
    /// <summary>
    /// Sends a copy of a sent e-invoice, the stored document, again through the access point it was
    /// sent through (SendUblDocument with isCopy), which saves the copy as a new sent row.
    /// </summary>
    public partial class frmProwisEracunSlanjeKopije : XtraForm
    {
        private readonly EraSent header;
        private readonly EracuniDatabase database;

        public bool IsRefreshNeeded { get; private set; }

        public frmProwisEracunSlanjeKopije(EraSent header, EracuniDatabase database)
        {
            InitializeComponent();
            this.header = header;
            this.database = database;
            // Read-only display such as "number - partner name", so the user sees which document
            // will be sent.
            mxtbDocument.Text = header.InterniBrojDokumenta + " - " + header.PartnerNaziv;
        }

        private async void mxbtnConfirm_Click(object sender, EventArgs e)
        {
            // A null or empty stored XML stops here, before any database access, because there is
            // nothing to resend.
            if (string.IsNullOrEmpty(header.XmlNepotpisani))
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.documentNotFoundInDatabase, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                EraPristupnaTocka pt;
                EraPristupnaTockaPostavke settings = null;
                EraPristupnaTockaOvlasti rights = null;
                using (var db = new ZalnotecDataContext())
                {
                    // Only an active access point matches. If several match, the first is taken,
                    // and if none match, pt stays null.
                    pt = db.EraPristupnaTocka.Where(x => x.IsAktivan == true && x.SwIdentifikator == header.PtOznaka).FirstOrDefault();
                    if (pt != null)
                    {
                        settings = db.EraPristupnaTockaPostavke.Where(x => x.EraPristupnaTocka_Id == pt.Id).FirstOrDefault();
                        rights = db.EraPristupnaTockaOvlasti.Where(x => x.EraPristupnaTocka_Id == pt.Id).FirstOrDefault();
                    }
                }
                // This also covers a missing access point, since settings and rights stay null
                // when pt is null.
                if (settings == null || rights == null)
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.noPtDataSettingsAvaliable, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // What SaveSendEDocumentToDatabase stores of the document, taken from the sent row.
                var racun = new RacunZaSlanje
                {
                    zaglavlje = new RacunZaSlanjeZaglavlje { ID = header.InterniBrojDokumenta, IssueDate = header.DatumDokumenta, TaxPointDate = header.DatumPDV, DocumentCurrencyCode = header.ValutaOznaka, SkladisteOznaka = header.ProwisPPSSKL, DokumentOznaka = header.ProwisPPSVRK, DokumentBroj = header.ProwisPPKBRD },
                    primatelj = new RacunZaSlanjeReceiver { AccountingCustomerParty_Party_EndpointID = header.PartnerOib, AccountingCustomerParty_Party_PartyLegalEntity_RegistrationName = header.PartnerNaziv },
                    total = new RacunZaSlanjeTotal { LegalMonetaryTotal_TaxInclusiveAmount = header.Iznos }
                };
                var document = new XmlDocument();
                // Malformed XML throws here and ends in the catch with the general error, while
                // the form is still enabled.
                document.LoadXml(header.XmlNepotpisani);

                // The form is disabled for the await, so the user cannot click Confirm again
                // during the send.
                Enabled = false;
                // PtOznaka serves both as the provider and as the key the access point was looked
                // up by. The environment comes from that access point's settings.
                var result = await new DigitalizacijaHandler().SendUblDocument((eInvoiceProvidersEnum)header.PtOznaka, (EnvironmentEnum)settings.OkolinaIdentifikator, GlobalSettings.currentCompany.OIB,
                    pt, settings, rights, document, (UblDocumentTypeEnum)header.Tip_Id, racun, isCopy: true, header.PoslovnaJedinicaOznaka, header.PoslovnaJedinicaKupcaOznaka);
                // SendUblDocument works on the current e-invoice database; the caller goes on with the one it shows.
                new GlobalHelper().InitializeEInvoiceZalnotecDatabaseConnectionString(database);
                Enabled = true;

                if (!result.IsSuccess)
                {
                    // A failed result with null ErrorMessages shows an empty message body.
                    XtraMessageBox.Show(this.LookAndFeel, this, string.Join(Environment.NewLine, result.ErrorMessages ?? new List<string>()), AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                IsRefreshNeeded = true;
                Close();
            }
            catch (Exception ex)
            {
                // An exception during the send skips the re-enable after the await, so the form is
                // enabled again here.
                Enabled = true;
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalErrorMessage + Environment.NewLine + ex.Message, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            // No DialogResult is set, so the caller sees IsRefreshNeeded false.
            Close();
        }
    }
}
