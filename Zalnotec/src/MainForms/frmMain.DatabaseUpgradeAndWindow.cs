/*
 * Upgrades the current company's e-invoice and document databases at startup and handles several
 * main-window chores. Each upgrade method reads the company's database rows from the master
 * context. For each row it points the shared ConnectionStrings.Zalnotec connection at that
 * database and runs the upgrade; any failure shows an error and ends the process. Afterwards it
 * points the shared connection back at the row marked IsCurrent. The other methods toggle and
 * collapse the accordion menu, restart the application on logoff, open the settings dialog with
 * its events wired, set skin-based colours, and show the remote support item only when its program
 * file is present.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Zalnotec.DB.Connections;
using Zalnotec.Enums.Database;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Models.ZalnotecMaster;
using Zalnotec.MainForms.Settings;
using Zalnotec.mxControls;
using Zalnotec.Settings.Global;

namespace Zalnotec.MainForms
{
    public partial class frmMain : XtraForm
    {
        /// <summary>
        /// Needs GlobalSettings.currentCompany set; if it is null, the query throws and the
        /// exception is only logged by the outer catch.
        /// </summary>
        private void UpgradeEInvoiceDatabases()
        {
            try
            {
                List<EracuniDatabase> eracuniDatabases = new List<EracuniDatabase>();
                using (var context = new ZalnotecMasterContext())
                {
                    // Every row returned has Tvrtka_Id equal to the current company, so each
                    // lookup in the loop finds that same company.
                    eracuniDatabases = context.EracuniDatabase.Where(x => x.Tvrtka_Id == GlobalSettings.currentCompany.Id).ToList();
                }
                if (eracuniDatabases.Count > 0)
                {
                    foreach (EracuniDatabase database in eracuniDatabases)
                    {
                        Tvrtka item = new Tvrtka();
                        using (var context = new ZalnotecMasterContext())
                        {
                            item = context.Tvrtka.Where(x => x.Id == database.Tvrtka_Id).FirstOrDefault();
                            // If the company row is missing, the database is skipped without an
                            // upgrade or error, and the using block still disposes the context.
                            if (item == null)
                            {
                                continue;
                            }
                        }
                        // This changes shared connection state, so it must run before the two
                        // properties passed to the upgrade are read.
                        ConnectionStrings.Zalnotec.SetupEInvoiceConnectionString(item.OIB, database.RedniBroj);
                        DatabaseHandler databaseHandler = new DatabaseHandler();
                        string databaseUpgradeResult = databaseHandler.ExecuteDatabaseUpgrade(DatabaseEnum.ZalnotecEInvoice, ConnectionStrings.Zalnotec.FullEInvoiceDatabaseName, ConnectionStrings.Zalnotec.DataEInvoiceConnection);
                        // An empty result means success; any other text is the upgrade error and
                        // goes into the message.
                        if (databaseUpgradeResult != string.Empty)
                        {
                            try
                            {
                                // A splash screen may not be open here, so any exception from
                                // closing it is ignored and the message box still appears.
                                SplashScreenManager.CloseForm(false, true);
                            }
                            catch
                            {
                            }
                            XtraMessageBox.Show(this.LookAndFeel, this, ConnectionStrings.Zalnotec.FullEInvoiceDatabaseName + " - " + AppStringGlobal.databaseUpgradeError + " " + databaseUpgradeResult + "\n\n" + AppStringGlobal.contactSupportHard, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // Exits the process at once, so the remaining databases are not
                            // upgraded and the outer catch is never reached.
                            Environment.Exit(0);
                        }
                    }
                    // The loop leaves the shared connection on the last database it processed.
                    // With no IsCurrent row, or a missing company, it stays there.
                    EracuniDatabase defaultDatabase = eracuniDatabases.Where(x => x.IsCurrent == true).FirstOrDefault();
                    if (defaultDatabase != null)
                    {
                        Tvrtka item = new Tvrtka();
                        using (var context = new ZalnotecMasterContext())
                        {
                            item = context.Tvrtka.Where(x => x.Id == defaultDatabase.Tvrtka_Id).FirstOrDefault();
                            if (item != null)
                            {
                                ConnectionStrings.Zalnotec.SetupEInvoiceConnectionString(item.OIB, defaultDatabase.RedniBroj);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Lookup or upgrade exceptions are only logged. The method returns normally, with
                // the shared connection in whatever state it had reached.
                LogHandler.ErrorLog(ModuleEnum.MAIN, ex);
            }
        }

        /// <summary>
        /// Same flow as the e-invoice upgrade, but for the document databases and their connection
        /// string.
        /// </summary>
        private void UpgradeDocumentDatabases()
        {
            try
            {
                List<DokumentiDatabase> dokumentiDatabases = new List<DokumentiDatabase>();
                using (var context = new ZalnotecMasterContext())
                {
                    dokumentiDatabases = context.DokumentiDatabase.Where(x => x.Tvrtka_Id == GlobalSettings.currentCompany.Id).ToList();
                }
                if (dokumentiDatabases.Count > 0)
                {
                    foreach (DokumentiDatabase database in dokumentiDatabases)
                    {
                        Tvrtka item = new Tvrtka();
                        using (var context = new ZalnotecMasterContext())
                        {
                            item = context.Tvrtka.Where(x => x.Id == database.Tvrtka_Id).FirstOrDefault();
                            if (item == null)
                            {
                                continue;
                            }
                        }
                        ConnectionStrings.Zalnotec.SetupDocumentConnectionString(item.OIB, database.RedniBroj);
                        DatabaseHandler databaseHandler = new DatabaseHandler();
                        string databaseUpgradeResult = databaseHandler.ExecuteDatabaseUpgrade(DatabaseEnum.ZalnotecDocuments, ConnectionStrings.Zalnotec.FullDocumentDatabaseName, ConnectionStrings.Zalnotec.DataDocumentConnection);
                        if (databaseUpgradeResult != string.Empty)
                        {
                            try
                            {
                                SplashScreenManager.CloseForm(false, true);
                            }
                            catch
                            {
                            }
                            XtraMessageBox.Show(this.LookAndFeel, this, ConnectionStrings.Zalnotec.FullDocumentDatabaseName + " - " + AppStringGlobal.databaseUpgradeError + " " + databaseUpgradeResult + "\n\n" + AppStringGlobal.contactSupportHard, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Environment.Exit(0);
                        }
                    }
                    // Restores the document connection to the IsCurrent row after the loop has
                    // moved it through every database.
                    DokumentiDatabase defaultDatabase = dokumentiDatabases.Where(x => x.IsCurrent == true).FirstOrDefault();
                    if (defaultDatabase != null)
                    {
                        Tvrtka item = new Tvrtka();
                        using (var context = new ZalnotecMasterContext())
                        {
                            item = context.Tvrtka.Where(x => x.Id == defaultDatabase.Tvrtka_Id).FirstOrDefault();
                            if (item != null)
                            {
                                ConnectionStrings.Zalnotec.SetupDocumentConnectionString(item.OIB, defaultDatabase.RedniBroj);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHandler.ErrorLog(ModuleEnum.MAIN, ex);
            }
        }

        /// <summary>
        /// MdiChildren returns a new array, so closing forms inside the loop does not disturb the
        /// enumeration. A child whose FormClosing handler cancels stays open.
        /// </summary>
        private void CloseAllMdiForms()
        {
            foreach (Form frm in this.MdiChildren)
            {
                frm.Close();
            }
        }

        private void ApplicationLogoff(bool isForced)
        {
            // A forced logoff restarts at once, with no confirmation, no log entry and without
            // setting isApplicationRestartInitialized.
            if (isForced == true)
            {
                Application.Restart();
                return;
            }
            if (XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.logoffMessageQuestion, AppStringGlobal.generalWaringTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The flag is raised before Restart starts closing forms.
                isApplicationRestartInitialized = true;
                LogHandler.InfoLog(ModuleEnum.MAIN, "Odjava korisnika (ID): " + GlobalSettings.currentUser.Id, "Restart aplikacije (logoff tipka)");
                Application.Restart();
            }
        }

        private void OpenApplicationSettings()
        {
            // All six handlers are attached before ShowDialog, because the modal dialog raises its
            // events while it is open.
            frmSettings frm = new frmSettings();
            frm.LicenceRefreshRequested += frmSettings_LicenceRefreshRequested;
            frm.ProgramUpgradeCheckRequested += frmSettings_ProgramUpgradeCheckRequested;
            frm.ProgramUpgradeForceRequested += frmSettings_ProgramUpgradeForceRequested;
            frm.ReportsSyncRequested += frmSettings_ReportsSyncRequested;
            frm.ThemeChanged += frmSettings_ThemeChanged;
            frm.LanguageChanged += frmSettings_LanguageChanged;
            frm.ShowDialog();
        }

        private void SetXtraTabbedMdiManagerBackColor()
        {
            try
            {
                // Takes the skin's Control colour and lightens it for the tabbed MDI background.
                // If this throws before UseBackColor is set, the existing appearance stays
                // unchanged.
                Color backColor = CommonSkins.GetSkin(this.LookAndFeel).Colors["Control"];
                xTMM.Appearance.BackColor = ControlPaint.Light(backColor);
                xTMM.Appearance.Options.UseBackColor = true;
            }
            catch
            {
            }
        }

        private void HandleCurrentUserLabelColor()
        {
            // While impersonation is active, the current-user label uses the skin's critical
            // colour so the borrowed identity stands out.
            if (GlobalSettings.currentUser.isImpersonationActive == true)
            {
                sbarCurrentUser.ItemAppearance.Normal.ForeColor = DXSkinColors.ForeColors.Critical;
            }
            else
            {
                sbarCurrentUser.ItemAppearance.Normal.ForeColor = DXSkinColors.ForeColors.ControlText;
            }
        }

        private void ShowOrHideMainMenu()
        {
            try
            {
                // Toggles between Normal and Minimized; any state other than Normal becomes
                // Normal.
                if (mxaceMainMenu.OptionsMinimizing.State == AccordionControlState.Normal)
                {
                    mxaceMainMenu.OptionsMinimizing.State = AccordionControlState.Minimized;
                }
                else
                {
                    mxaceMainMenu.OptionsMinimizing.State = AccordionControlState.Normal;
                }
            }
            catch
            {
            }
        }

        private void CollapseMainMenu()
        {
            bool expanded = false;
            // Only top-level elements are checked. For example, if one of three groups is open,
            // the loop stops there and CollapseAll runs.
            foreach (AccordionControlElement item in mxaceMainMenu.Elements)
            {
                if (item.Expanded == true)
                {
                    expanded = true;
                    break;
                }
            }
            // ExpandAll runs only when no top-level element is open, so repeated calls alternate
            // between fully open and fully closed.
            if (expanded == false)
            {
                mxaceMainMenu.ExpandAll();
            }
            else
            {
                mxaceMainMenu.CollapseAll();
            }
        }

        private void EnableRemoteSupportFromApplication()
        {
            // The path is the startup folder, then the components folder, then the remote support
            // program name. It is checked once per call, so a file added later shows the item only
            // after another call.
            if (File.Exists(Path.Combine(Application.StartupPath, GlobalSettings.componentsFolder, GlobalSettings.componentsFolderRemoteSupportApp)))
            {
                sbarRemoteSupport.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else
            {
                sbarRemoteSupport.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }
    }
}
