/*
 * Edits the access-point settings for the MeR e-invoice provider. Load reads the first
 * EraPristupnaTocka row whose SwIdentifikator is MeR, plus its permissions row and settings row,
 * and copies them into the toggles and text boxes; if there is no such row it prepares new,
 * unsaved entities. The confirm button writes the controls back in one transaction: it checks for
 * a receive-permission conflict, then saves the access point, then the permissions and settings
 * that point to its Id. The isEdit flag and the three entity fields are shared state that Load
 * must fill before the button is clicked. When the caller is the first-run wizard, both handlers
 * skip all database work.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.EntityFrameworkCore.Storage;
using ObraRix.Common.Enums;
using Zalnotec.Enums.eInvoice;
using Zalnotec.Localization;
using Zalnotec.Models.ZalnotecData;

namespace Zalnotec.MainForms.Administration.UserControls
{
    public partial class ucMerSettings : XtraUserControl
    {
        /// <summary>
        /// When true, Load and the confirm handler do nothing, so isEdit stays false and the three
        /// entity fields stay null.
        /// </summary>
        private readonly bool isCallerFirstRunWizard;
        /// <summary>
        /// Read only in the constructor, where it decides whether the control shows its own confirm
        /// button.
        /// </summary>
        private readonly bool overrideUcSaveButton;

        /// <summary>
        /// True once a MeR row has been loaded or a save has committed; it makes the confirm
        /// handler call Update instead of Add on all three entities.
        /// </summary>
        private bool isEdit;
        /// <summary>
        /// Loaded through a context that is disposed when Load ends; the confirm handler attaches
        /// them to a new context with Update.
        /// </summary>
        private EraPristupnaTocka selPristupnaTocka;
        private EraPristupnaTockaOvlasti selPristupnaTockaOvlasti;
        private EraPristupnaTockaPostavke selPristupnaTockaPostavke;

        public ucMerSettings(bool isCallerFirstRunWizard, bool overrideUcSaveButton)
        {
            InitializeComponent();

            this.isCallerFirstRunWizard = isCallerFirstRunWizard;
            this.overrideUcSaveButton = overrideUcSaveButton;

            if (overrideUcSaveButton == true)
            {
                mxbtnConfirm.Visible = false;
            }
            else
            {
                mxbtnConfirm.Visible = true;
            }
        }

        private void ucMerSettings_Load(object sender, System.EventArgs e)
        {
            if (!isCallerFirstRunWizard)
            {
                using ZalnotecDataContext efZalnotecDataContext = new ZalnotecDataContext();
                // Only the first MeR row is used, so any further MeR rows are never shown or
                // changed here.
                var exPristupnaTocka = efZalnotecDataContext.EraPristupnaTocka.Where(x => x.SwIdentifikator == (short)eInvoiceProvidersEnum.MeR).FirstOrDefault();
                if (exPristupnaTocka != null)
                {
                    isEdit = true;
                    selPristupnaTocka = exPristupnaTocka;
                    selPristupnaTockaOvlasti = efZalnotecDataContext.EraPristupnaTockaOvlasti.Where(x => x.EraPristupnaTocka_Id == selPristupnaTocka.Id).FirstOrDefault();
                    selPristupnaTockaPostavke = efZalnotecDataContext.EraPristupnaTockaPostavke.Where(x => x.EraPristupnaTocka_Id == selPristupnaTocka.Id).FirstOrDefault();

                    mxtsActive.IsOn = selPristupnaTocka.IsAktivan;
                    // The environment toggle is on only for Production; any other stored value
                    // shows it as off, and saving with it off stores Test.
                    if (selPristupnaTockaPostavke.OkolinaIdentifikator == (short)EnvironmentEnum.Production)
                    {
                        mxtsEnvironment.IsOn = true;
                    }
                    else
                    {
                        mxtsEnvironment.IsOn = false;
                    }
                    mxtsPermissionReceive.IsOn = selPristupnaTockaOvlasti.OvlastenjeZaPrimanjeUblDokumenata;
                    mxtsPermissionSend.IsOn = selPristupnaTockaOvlasti.OvlastenjeZaSlanjeUblDokumenata;
                    mxtsPermissionFiscalization.IsOn = selPristupnaTockaOvlasti.OvlastenjeZaFiskalizacijskeUsluge;

                    mxtbUsername.Text = selPristupnaTockaPostavke.KorisnickoIme;
                    mxtbPassword.Text = selPristupnaTockaPostavke.Lozinka;
                    mxtbApiKey.Text = selPristupnaTockaPostavke.ApiKljuc;

                    mxtbDemoUsername.Text = selPristupnaTockaPostavke.DemoKorisnickoIme;
                    mxtbDemoPassword.Text = selPristupnaTockaPostavke.DemoLozinka;
                    mxtbDemoApiKey.Text = selPristupnaTockaPostavke.DemoApiKljuc;
                }
                else
                {
                    // A new access point starts active, with its toggle on to match; its Id keeps
                    // the default value until the first save in the confirm handler.
                    selPristupnaTocka = new EraPristupnaTocka();
                    selPristupnaTocka.SwIdentifikator = (short)eInvoiceProvidersEnum.MeR;
                    selPristupnaTocka.SwIdentifikatorOpis = eInvoiceProvidersEnum.MeR.ToString();
                    selPristupnaTocka.IsAktivan = true;
                    mxtsActive.IsOn = true;
                    selPristupnaTockaOvlasti = new EraPristupnaTockaOvlasti();
                    selPristupnaTockaPostavke = new EraPristupnaTockaPostavke();
                }
            }
        }

        private void mxbtnConfirm_Click(object sender, System.EventArgs e)
        {
            if (!isCallerFirstRunWizard)
            {
                using ZalnotecDataContext efZalnotecDataContext = new ZalnotecDataContext();
                using IDbContextTransaction efTransaction = efZalnotecDataContext.Database.BeginTransaction();
                try
                {
                    // Only one active access point may hold the receive permission. The query
                    // counts permission rows whose access point is active, has receive on and is
                    // not this one. For a new access point the Id is still the default, so every
                    // such row counts; for example, one other active provider with receive on
                    // gives a count of 1, shows the error and rolls back before anything is
                    // written.
                    if (mxtsPermissionReceive.IsOn == true)
                    {
                        if (efZalnotecDataContext.EraPristupnaTockaOvlasti.Where(x => x.EraPristupnaTocka.IsAktivan == true && x.OvlastenjeZaPrimanjeUblDokumenata == true && x.EraPristupnaTocka_Id != selPristupnaTocka.Id).Count() > 0)
                        {
                            XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.duplicateUblAccessPointPermissionReceive + System.Environment.NewLine + AppStringGlobal.duplicateUblAccessPointPermissionReceiveAnotherSet + System.Environment.NewLine + AppStringGlobal.pleaseCheckYourSettings, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            efTransaction.Rollback();
                            return;
                        }
                    }

                    selPristupnaTocka.IsAktivan = mxtsActive.IsOn;
                    selPristupnaTocka.SwIdentifikator = selPristupnaTocka.SwIdentifikator;
                    selPristupnaTocka.SwIdentifikatorOpis = selPristupnaTocka.SwIdentifikatorOpis;
                    if (isEdit == true)
                    {
                        selPristupnaTocka.Id = selPristupnaTocka.Id;
                    }
                    if (isEdit == false)
                    {
                        // SaveChanges runs here, before the child rows are built, so that
                        // selPristupnaTocka.Id holds its stored key when it is copied into
                        // EraPristupnaTocka_Id below.
                        efZalnotecDataContext.Add(selPristupnaTocka);
                        efZalnotecDataContext.SaveChanges();
                    }
                    else
                    {
                        // Update attaches the entity that was loaded by the disposed context and
                        // marks it as modified, so the save writes it back as an update rather
                        // than an insert.
                        efZalnotecDataContext.Update(selPristupnaTocka);
                        efZalnotecDataContext.SaveChanges();
                    }

                    selPristupnaTockaOvlasti.OvlastenjeZaPrimanjeUblDokumenata = mxtsPermissionReceive.IsOn;
                    selPristupnaTockaOvlasti.OvlastenjeZaSlanjeUblDokumenata = mxtsPermissionSend.IsOn;
                    selPristupnaTockaOvlasti.OvlastenjeZaFiskalizacijskeUsluge = mxtsPermissionFiscalization.IsOn;
                    selPristupnaTockaOvlasti.EraPristupnaTocka_Id = selPristupnaTocka.Id;
                    if (isEdit == false)
                    {
                        efZalnotecDataContext.Add(selPristupnaTockaOvlasti);
                        efZalnotecDataContext.SaveChanges();
                    }
                    else
                    {
                        efZalnotecDataContext.Update(selPristupnaTockaOvlasti);
                        efZalnotecDataContext.SaveChanges();
                    }

                    // Credentials are trimmed before they are stored. This form saves no
                    // certificates, so all four certificate columns are set to null on every save.
                    selPristupnaTockaPostavke.KorisnickoIme = this.mxtbUsername.Text.Trim();
                    selPristupnaTockaPostavke.Lozinka = this.mxtbPassword.Text.Trim();
                    selPristupnaTockaPostavke.ApiKljuc = this.mxtbApiKey.Text.Trim();
                    selPristupnaTockaPostavke.Certifikat = null;
                    selPristupnaTockaPostavke.CertifikatLozinka = null;
                    selPristupnaTockaPostavke.DemoKorisnickoIme = this.mxtbDemoUsername.Text.Trim();
                    selPristupnaTockaPostavke.DemoLozinka = this.mxtbDemoPassword.Text.Trim();
                    selPristupnaTockaPostavke.DemoApiKljuc = this.mxtbDemoApiKey.Text.Trim();
                    selPristupnaTockaPostavke.DemoCertifikat = null;
                    selPristupnaTockaPostavke.DemoCertifikatLozinka = null;
                    selPristupnaTockaPostavke.EraPristupnaTocka_Id = selPristupnaTocka.Id;
                    // The toggle maps to two values only, Production when on and Test when off,
                    // and the matching enum name is stored as the description.
                    if (mxtsEnvironment.IsOn == true)
                    {
                        selPristupnaTockaPostavke.OkolinaIdentifikator = (short)EnvironmentEnum.Production;
                        selPristupnaTockaPostavke.OkolinaIdentifikatorOpis = EnvironmentEnum.Production.ToString();

                    }
                    else
                    {
                        selPristupnaTockaPostavke.OkolinaIdentifikator = (short)EnvironmentEnum.Test;
                        selPristupnaTockaPostavke.OkolinaIdentifikatorOpis = EnvironmentEnum.Test.ToString();
                    }
                    if (isEdit == false)
                    {
                        efZalnotecDataContext.Add(selPristupnaTockaPostavke);
                        efZalnotecDataContext.SaveChanges();
                    }
                    else
                    {
                        efZalnotecDataContext.Update(selPristupnaTockaPostavke);
                        efZalnotecDataContext.SaveChanges();
                    }

                    // The three saves become permanent together. Setting isEdit afterwards makes a
                    // second click update the rows that now exist instead of adding new ones.
                    efTransaction.Commit();
                    isEdit = true;
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.settingsSavedSuccessfuly, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch
                {
                    // Any exception from the query or the saves ends up here; the transaction is
                    // rolled back, so none of the three rows from this attempt is kept.
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.saveDataFailed + System.Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    efTransaction.Rollback();
                    return;
                }
            }
        }
    }
}
