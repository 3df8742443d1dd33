/*
 * Holds the main form's event handlers for timers, the settings form, the status bar and the MDI
 * tab manager. On each session-timer tick, the server's session record is compared with the
 * locally held session id, and the user is logged off when they differ or the check throws. The
 * cloud-link and upgrade timers, the status-bar double-click and the settings-form events each
 * forward to a matching main-form method; a language change restarts the whole application. The
 * remaining handlers show or hide sync labels from a bool flag and bring the background image
 * forward only when no MDI page is open.
 */
using DevExpress.XtraEditors;
using ObraRix;
using Microsoft.EntityFrameworkCore;
using System;
using System.Drawing.Text;
using System.Timers;
using System.Windows.Forms;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Models.Custom;
using Zalnotec.Models.Custom.Session;
using Zalnotec.Settings.Global;

namespace Zalnotec.MainForms
{
    public partial class frmMain : XtraForm
    {
        #region User Interface

        #region Main Application Load and Close

        #region Main Application Session and Cloud Sync Check

        /// <summary>
        /// Remote support sessions are never logged off here; every other session must match the
        /// locally stored session id exactly.
        /// </summary>
        private void tSessionCheck_Tick(object sender, EventArgs e)
        {
            try
            {
                // A null result is not an error: the next check treats it as an expired session.
                SessionData session = Zalnotec.Handlers.LicenceHandler.CheckUserSessionState(GlobalSettings.currentUser);

                // ISKLJUČI PROVJERU ZA REMOTE SUPPORT SESIJE
                if (session != null && session.isSupportSession)
                {
                    return; // remote session je aktivna i ne treba logoff
                }

                // USPOREDI SESSIONID
                if (session == null || session.sessionId == null || session.sessionId != GlobalSettings.currentUserSessionId.sessionId)
                {
                    // When the server record carries a sessionId other than the local one, the
                    // dialog shows that record's machine name and IP; when no record came back,
                    // both are shown as empty strings.
                    string mName = session != null ? session.machineName : string.Empty;
                    string mIP = session != null ? session.machineIp : string.Empty;

                    // The timer is stopped before the modal dialog, so a later tick cannot show a
                    // second dialog and start another logoff.
                    tSessionCheck.Stop();
                    XtraMessageBox.Show(this.LookAndFeel, this,
                        AppStringGlobal.generalUserSessionExpired + "\n\n" +
                        AppStringGlobal.generalUserSessionExpiredComputer + " " + mName + "\n" + AppStringGlobal.generalUserSessionExpiredIp + " " + mIP,
                        AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ApplicationLogoff(true);
                }
            }
            catch
            {
                // Any exception during the lookup or comparison is handled like a lost session:
                // the timer is stopped, the user is told, and the application logs off.
                tSessionCheck.Stop();
                XtraMessageBox.Show(this.LookAndFeel, this,
                        AppStringGlobal.generalUserSessionInterupted,
                        AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ApplicationLogoff(true);
                return;
            }
        }

        private void tCloudLinkCheck_Tick(object sender, EventArgs e)
        {
            CheckMainCloudAvaliability();
        }

        private void tUpgradeCheck_Tick(object sender, EventArgs e)
        {
            CheckForUpgradesAfterLogin(false);
        }

        private void sbarLblPrimaryCloudState_ItemDoubleClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The icon is switched to the warning image before the check runs; any later change of
            // icon is left to CheckMainCloudAvaliability.
            sbarLblPrimaryCloudState.ImageOptions.SvgImage = svgImageCollection["security_warning"];
            CheckMainCloudAvaliability();
        }

        #endregion

        #region Open/Close Forms

        private void frmSettings_LicenceRefreshRequested(object sender, EventArgs e)
        {
            LoadApplication();
        }

        private void frmSettings_ProgramUpgradeCheckRequested(object sender, bool isManualUpgradeCheckRequested)
        {
            CheckForUpgradesAfterLogin(isManualUpgradeCheckRequested);
        }

        private void frmSettings_ProgramUpgradeForceRequested(object sender, EventArgs e)
        {
            StartForceUpgrade();
        }

        private void frmSettings_ReportsSyncRequested(object sender, bool isManualSyncRequested)
        {
            SyncReportsFromCloud(isManualSyncRequested);
        }

        private void frmSettings_ThemeChanged(object sender, EventArgs e)
        {
            SetXtraTabbedMdiManagerBackColor();
        }

        private void frmSettings_LanguageChanged(object sender, EventArgs e)
        {
            // The flag is set before Restart, so it already reads true while the running instance
            // shuts down.
            isApplicationRestartInitialized = true;
            System.Windows.Forms.Application.Restart();
        }

        #endregion

        #region Status Bar Handlers

        private void ReportHandler_CloudSyncState(object sender, bool e)
        {
            // The back colour is reset to the information colour on every call, whether the label
            // is then shown or hidden.
            this.sbarLabelReports.ItemAppearance.Normal.BackColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Information;
            if (e)
            {
                this.sbarLabelReports.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else
            {
                this.sbarLabelReports.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        private void DeviznoHandler_ExchangeListSyncState(object sender, bool e)
        {
            this.sbarLabelExchangeRates.ItemAppearance.Normal.BackColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Information;
            if (e)
            {
                this.sbarLabelExchangeRates.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else
            {
                this.sbarLabelExchangeRates.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        #endregion

        #endregion

        #region Main Application Tab Manager

        private void xTMM_SelectedPageChanged(object sender, EventArgs e)
        {
        }

        private void xTMM_PageRemoved(object sender, DevExpress.XtraTabbedMdi.MdiTabPageEventArgs e)
        {
            // This fires after a tab closes; a count of zero means the last document is gone, so
            // the background image is brought in front again.
            if ((sender as DevExpress.XtraTabbedMdi.XtraTabbedMdiManager).Pages.Count == 0)
            {
                this.mxpbBackground.BringToFront();
            }
        }

        private void xTMM_PageAdded(object sender, DevExpress.XtraTabbedMdi.MdiTabPageEventArgs e)
        {
            if ((sender as DevExpress.XtraTabbedMdi.XtraTabbedMdiManager).Pages.Count > 0)
            {
                // Any added page hides the background behind the open documents.
                this.mxpbBackground.SendToBack();
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// The designer's component container is disposed only when disposing is true; in every
        /// case the base form's Dispose runs last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
