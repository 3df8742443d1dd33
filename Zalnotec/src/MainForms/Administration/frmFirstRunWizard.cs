/*
 * Runs the first-run setup as a series of steps, each hosted as a maximized MDI child form inside
 * this form. A step button's Tag ("0" to "3") picks the child form to open and the marker picture
 * with the same Tag to show. Each child form returns its result through events; the handlers store
 * the object, swap the step's button icon to a check image, and open the next step if its data is
 * still missing. Once the type, user, company and e-invoice steps have all reported data, the
 * execute button appears. Pressing it passes every collected object to the execute form, and this
 * form closes when that form reports success.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Zalnotec.DB.Connections;
using Zalnotec.Localization;
using Zalnotec.Models.Custom.NXWizard;
using Zalnotec.Models.ZalnotecMaster;
using Zalnotec.mxControls;
using Zalnotec.Settings.Global;

namespace Zalnotec.MainForms.Administration
{
    public partial class frmFirstRunWizard : XtraForm
    {
        /// <summary>
        /// Results collected from the step forms; each is passed back into its step's form when
        /// that step is reopened, together with whether it is non-null.
        /// </summary>
        private TipInstalacije tipInstalacije { get; set; }
        private Korisnik initKorisnik { get; set; }
        private KorisnikPostavke initKorisnikPostavke { get; set; }
        private FullTvrtka initTvrtka { get; set; }
        private eRacunPostavke initEracunPostavke { get; set; }
        private PostavkeFileManagement initFileManagementPostavke { get; set; }

        /// <summary>
        /// Stays null until the execute form reports a result; hidden from designer serialization
        /// so the designer never writes it into InitializeComponent.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool? isWizardCompleted { get; set; }

        /// <summary>
        /// Set by the step data handlers and read by IsWizardCompleted; no handler shown here
        /// clears them, so cancelling a step later does not hide the execute button again.
        /// </summary>
        private bool isTypeSelected;
        private bool isUserAdded;
        private bool isCompanyAdded;
        private bool isEracunAdded;
        private bool isFileManagementAdded;

        /// <summary>
        /// Kept so the cloud-offline suffix is always appended to the base title and never stacks
        /// on itself.
        /// </summary>
        private string originalTitle;

        public frmFirstRunWizard()
        {
            InitializeComponent();

            // Read after InitializeComponent so it holds the title applied from resources.
            originalTitle = Text;
            try
            {
                // A throwaway file-management form is built only to borrow its size: the wizard
                // becomes wide enough for the step panel plus a hosted form, with 45 extra pixels
                // of height. Any failure is swallowed and the designer size stays.
                frmAdminCenterFileManagement f = new(false, true, null);
                Width = mxpanMain.Width + f.Width;
                Height = f.Height + 45;
                f.Dispose();
            }
            catch { }

            // Shows the SQL server of the main connection in the status bar.
            sbarServer.Caption = ConnectionStrings.Zalnotec.SqlServer;

            // Opens the installation-type step at once, as if its button had been clicked.
            mxbtnInstallationType_Click(mxbtnInstallationType, null);
        }

        private void mxbtnInstallationType_Click(object sender, EventArgs e)
        {
            Wizard(sender);
        }

        private void mxbtnAddUser_Click(object sender, EventArgs e)
        {
            Wizard(sender);
        }

        private void mxbtnAddCompany_Click(object sender, EventArgs e)
        {
            Wizard(sender);
        }

        private void mxbtnEinvoiceSettings_Click(object sender, EventArgs e)
        {
            Wizard(sender);
        }

        private void mxbtnFileManagementSettings_Click(object sender, EventArgs e)
        {
            Wizard(sender);
        }

        private void mxbtnExecuteFirstRun_Click(object sender, EventArgs e)
        {
            // An empty tag matches no marker picture, so all markers are hidden; disabling the
            // panel stops steps being reopened while the execute form runs.
            HandleArrows("");
            mxpanMain.Enabled = false;

            frmFirstRunWizardExecute f = new(tipInstalacije,
                                             initKorisnik,
                                             initKorisnikPostavke,
                                             initTvrtka,
                                             initEracunPostavke,
                                             initFileManagementPostavke);

            // Closes the open step form before the execute form becomes the MDI child.
            MdiFormHandler(f);

            f.MdiParent = this;
            f.WindowState = FormWindowState.Maximized;
            // The wizard only closes from this handler, when the execute form reports true.
            f.OperationCompleted += FrmExec_OperationCompleted;
            f.Show();
        }

        /// <summary>
        /// Dispatches on the button's Tag; a sender that is not an mxSimpleButton is ignored, and a
        /// Tag outside "0" to "3" only hides the markers and recomputes the execute button.
        /// </summary>
        private void Wizard(object sender)
        {
            if (sender is mxSimpleButton)
            {
                mxSimpleButton stepButton = (mxSimpleButton)sender;

                switch (stepButton.Tag)
                {
                    case "0":
                        {
                            // string.Concat turns the object Tag into the string HandleArrows
                            // compares against marker Tags.
                            HandleArrows(string.Concat(stepButton.Tag));

                            // The first argument is true when a type was already chosen, and the
                            // existing type is passed so the step opens with it.
                            frmAdminCenterInstallationType f = new(tipInstalacije != null,
                                                                   true,
                                                                   tipInstalacije);
                            MdiFormHandler(f);

                            f.MdiParent = this;
                            f.WindowState = FormWindowState.Maximized;
                            f.DataUpdated += frmInstallationType_DataUpdated;
                            f.OperationCanceled += FrmInstallationType_OperationCanceled;
                            f.Show();
                        }

                        break;
                    case "1":
                        {
                            HandleArrows(string.Concat(stepButton.Tag));

                            frmAdminCenterAddEditUser f = new(initKorisnik != null,
                                                              true,
                                                              initKorisnik,
                                                              initKorisnikPostavke);

                            MdiFormHandler(f);

                            f.MdiParent = this;
                            f.WindowState = FormWindowState.Maximized;
                            f.DataUpdatedKorisnik += frmAddUser_DataUpdatedKorisnik;
                            f.DataUpdatedKorisnikPostavke += frmAddUser_DataUpdatedKorisnikPostavke;
                            f.OperationCanceled += frmAddUser_OperationCanceled;
                            f.Show();
                        }

                        break;
                    case "2":
                        {
                            HandleArrows(string.Concat(stepButton.Tag));

                            frmAdminCenterAddCompany f = new(initTvrtka != null,
                                                             true,
                                                             initTvrtka,
                                                             initKorisnik);

                            MdiFormHandler(f);

                            f.MdiParent = this;
                            f.WindowState = FormWindowState.Maximized;
                            f.DataUpdatedTvrtka += frmAddCompany_DataUpdatedTvrtka;
                            f.OperationCanceled += frmAddCompany_OperationCanceled;
                            f.HandleParentStateIsEnabled += frmAddCompany_HandleParentStateIsEnabled;
                            f.Show();
                        }

                        break;
                    // The e-invoice step needs a company, because the company object is handed to
                    // its form.
                    case "3":
                        {
                            // Without a company the step is refused with a warning, leaving
                            // markers and any open child form unchanged.
                            if (initTvrtka == null)
                            {
                                XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.cannotInitalSetupEInvoice + Environment.NewLine +
                                                                       AppStringGlobal.cannotInitalSetupEInvoicePleaseTryAgain,
                                                                       AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK);
                                return;
                            }

                            HandleArrows(string.Concat(stepButton.Tag));

                            frmAdminCenterAddEditElectronicInvoice f = new(initEracunPostavke != null,
                                                                           true,
                                                                           initEracunPostavke,
                                                                           initTvrtka);

                            MdiFormHandler(f);

                            f.MdiParent = this;
                            f.WindowState = FormWindowState.Maximized;
                            f.EinvoiceDataUpdated += frmAddEinvoice_EinvoiceDataUpdated;
                            f.OperationCanceled += frmAddEinvoice_OperationCanceled;
                            f.Show();
                        }

                        break;
                    default:
                        {
                            HandleArrows("");
                            IsWizardCompleted();
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// Shows only the marker picture in the panel whose Tag text equals the given tag; for
        /// example "2" shows the company marker and hides the other three, and "" hides all of
        /// them.
        /// </summary>
        private void HandleArrows(string tag)
        {
            foreach (object item in mxpanMain.Controls)
            {
                if (item is mxPictureEdit)
                {
                    mxPictureEdit pbItem = (mxPictureEdit)item;

                    if (pbItem.Tag.ToString() == tag)
                    {
                        pbItem.Visible = true;
                    }
                    else
                    {
                        pbItem.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Closes every MDI child in the application, first those that are XtraForms and then any
        /// other Form. The form passed in has not been shown yet, so it is not in OpenForms; only
        /// its type T is used. Any exception is swallowed, so a failed cleanup still lets the
        /// caller show the new form.
        /// </summary>
        private void MdiFormHandler<T>(T mForm) where T : XtraForm
        {
            try
            {
                foreach (XtraForm item in Application.OpenForms.Cast<XtraForm>().Where(x => x.IsMdiChild).ToList())
                {
                    item.Close();
                }

                foreach (Form item in Application.OpenForms.Cast<Form>().Where(x => x.IsMdiChild).ToList())
                {
                    item.Close();
                }

                // If a form of the same type is still open, it is activated and the method returns
                // early.
                if (Application.OpenForms.OfType<T>().Any())
                {
                    Application.OpenForms.OfType<T>().ElementAt(0).Activate();
                    return;
                }

                if (Application.OpenForms.OfType<T>().Count() == 1)
                {
                    Application.OpenForms.OfType<T>().First().Close();
                }
            }
            catch { }
        }

        /// <summary>
        /// The execute button appears only when all four step flags are set; the file-management
        /// flag is not part of this check.
        /// </summary>
        private void IsWizardCompleted()
        {
            if (isTypeSelected && isUserAdded && isCompanyAdded && isEracunAdded)
            {
                mxbtnExecuteFirstRun.Visible = true;
                return;
            }

            mxbtnExecuteFirstRun.Visible = false;
        }

        private void FrmExec_OperationCompleted(object sender, bool e)
        {
            // A false result is stored as well, so callers can tell a failed run (false) from one
            // never finished (null).
            isWizardCompleted = e;

            if (isWizardCompleted.GetValueOrDefault())
            {
                Close();
            }
        }

        /// <summary>
        /// The user step is opened before the flag is set, and the execute button is recomputed
        /// last, after the user step has opened.
        /// </summary>
        private void frmInstallationType_DataUpdated(object sender, TipInstalacije e)
        {
            tipInstalacije = e;
            mxbtnInstallationType.ImageOptions.SvgImage = svgImageCollection["bo_validation"];
            // Moves on to the user step only the first time; re-saving the type after a user
            // exists does not jump ahead.
            if (initKorisnik == null)
            {
                mxbtnAddUser_Click(mxbtnAddUser, null);
            }
            isTypeSelected = true;
            IsWizardCompleted();
        }

        /// <summary>
        /// The cancelled child form closes itself; this handler only hides the markers and
        /// recomputes the execute button.
        /// </summary>
        private void FrmInstallationType_OperationCanceled(object sender, EventArgs e)
        {
            HandleArrows("");
            IsWizardCompleted();
        }

        private void frmAddUser_DataUpdatedKorisnik(object sender, Korisnik e)
        {
            initKorisnik = e;
            mxbtnAddUser.ImageOptions.SvgImage = svgImageCollection["bo_validation"];
            if (initTvrtka == null)
            {
                mxbtnAddCompany_Click(mxbtnAddCompany, null);
            }
            isUserAdded = true;
            IsWizardCompleted();
        }

        /// <summary>
        /// User settings are stored for the execute form but do not count toward completion.
        /// </summary>
        private void frmAddUser_DataUpdatedKorisnikPostavke(object sender, KorisnikPostavke e)
        {
            initKorisnikPostavke = e;
            IsWizardCompleted();
        }

        private void frmAddUser_OperationCanceled(object sender, EventArgs e)
        {
            HandleArrows("");
            IsWizardCompleted();
        }

        /// <summary>
        /// The company is stored before the e-invoice step is opened, so the company check in
        /// Wizard's step "3" passes. If these were swapped, the user would see the missing-company
        /// warning.
        /// </summary>
        private void frmAddCompany_DataUpdatedTvrtka(object sender, FullTvrtka e)
        {
            initTvrtka = e;
            mxbtnAddCompany.ImageOptions.SvgImage = svgImageCollection["bo_validation"];
            if (initEracunPostavke == null)
            {
                mxbtnEinvoiceSettings_Click(mxbtnEinvoiceSettings, null);
            }
            isCompanyAdded = true;
            IsWizardCompleted();
        }

        private void frmAddCompany_OperationCanceled(object sender, EventArgs e)
        {
            HandleArrows("");
            IsWizardCompleted();
        }

        /// <summary>
        /// Lets the company form disable the whole wizard while it works and enable it again
        /// afterwards.
        /// </summary>
        private void frmAddCompany_HandleParentStateIsEnabled(object sender, bool e)
        {
            if (e)
            {
                Enabled = true;
                // On re-enabling, the title is marked offline when the main cloud is not
                // available; it is not reset here when the cloud is available.
                if (!GlobalSettings.isMainCloudAvaliable)
                {
                    Text = originalTitle + " (" + AppStringGlobal.cloudOffline + ")";
                }
            }
            else
            {
                Enabled = false;
            }
        }

        /// <summary>
        /// Last step in the chain, so nothing opens automatically; recomputing may now reveal the
        /// execute button.
        /// </summary>
        private void frmAddEinvoice_EinvoiceDataUpdated(object sender, eRacunPostavke e)
        {
            initEracunPostavke = e;
            mxbtnEinvoiceSettings.ImageOptions.SvgImage = svgImageCollection["bo_validation"];
            isEracunAdded = true;
            IsWizardCompleted();
        }

        private void frmAddEinvoice_OperationCanceled(object sender, EventArgs e)
        {
            HandleArrows("");
            IsWizardCompleted();
        }

        private void frmFileManagement_OperationCanceled(object sender, EventArgs e)
        {
            HandleArrows("");
            IsWizardCompleted();
        }
    }
}
