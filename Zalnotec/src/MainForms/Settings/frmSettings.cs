/*
 * Settings menu form whose buttons either open a sub-dialog or tell the owning code, through
 * events, to do work this form does not do itself. Theme and language clicks show a modal dialog
 * and raise ThemeChanged or LanguageChanged only when that dialog sets isRefreshNeeded. Licence,
 * upgrade and report-sync clicks raise their event and then close this form, so subscribers run
 * before the close. The password button opens the change-password dialog for the logged-in user
 * unless that user is a support user.
 */
using DevExpress.LookAndFeel;
using System.Windows.Forms;
using Zalnotec.Localization;
using Zalnotec.Settings.Global;

namespace Zalnotec.MainForms.Settings
{
    public partial class frmSettings : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Raised with null event args, as are ProgramUpgradeForceRequested, ThemeChanged and
        /// LanguageChanged, so subscribers must not read the args.
        /// </summary>
        public event EventHandler LicenceRefreshRequested;
        /// <summary>
        /// This form always passes true, marking a manual request made from the settings button.
        /// </summary>
        public event EventHandler<bool> ProgramUpgradeCheckRequested;
        public event EventHandler ProgramUpgradeForceRequested;
        /// <summary>
        /// As with upgrade checks, this form only ever passes true here.
        /// </summary>
        public event EventHandler<bool> ReportsSyncRequested;
        public event EventHandler ThemeChanged;
        public event EventHandler LanguageChanged;

        public frmSettings()
        {
            InitializeComponent();
        }

        private void mxbtnThemes_Click(object sender, System.EventArgs e)
        {
            frmSettingsTheme frmSettingsTheme = new frmSettingsTheme();
            frmSettingsTheme.ShowDialog();
            // isRefreshNeeded is read after ShowDialog returns, so the theme dialog has to set it
            // before it closes.
            if (frmSettingsTheme.isRefreshNeeded)
            {
                OnThemeChanged();
            }
        }

        private void mxbtnChangePassword_Click(object sender, System.EventArgs e)
        {
            // Support users get a warning instead of the dialog; other users edit their own record
            // with isPasswordReset false, so the old password is asked for.
            if (!GlobalSettings.currentUser.isSupportUser)
            {
                frmSettingsChangePassword frmSettingsChangePassword = new frmSettingsChangePassword(GlobalSettings.currentUser, false);
                frmSettingsChangePassword.ShowDialog();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.settingsSupportUserChangePasswordMessage, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void mxbtnRefreshLicence_Click(object sender, System.EventArgs e)
        {
            OnLicenceRefreshRequested();
            this.Close();
        }

        private void mxbtnLanguages_Click(object sender, System.EventArgs e)
        {
            frmSettingsLanguage frmSettingsLanguage = new frmSettingsLanguage();
            frmSettingsLanguage.ShowDialog();
            // Declining the restart question leaves the new language chosen but LanguageChanged
            // unraised.
            if (frmSettingsLanguage.isRefreshNeeded)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, this, Localization.AppStringGlobal.languageChangeDetected + "\n\n" + Localization.AppStringGlobal.applicationRestartQuestion,
                    Localization.AppStringGlobal.generalInfoTitle,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    OnLanguageChanged();
                }
            }
        }

        private void mxbtnProgramUpgrade_Click(object sender, System.EventArgs e)
        {
            // ModifierKeys is read at click time: a Ctrl+click forces an upgrade, and a plain
            // click only asks for an upgrade check.
            if (ModifierKeys.HasFlag(Keys.Control))
            {
                OnProgramUpgradeForceRequested();
                this.Close();
            }
            else
            {
                OnProgramUpgradeCheckRequested(true);
                this.Close();
            }
        }

        private void mxbtnSyncReports_Click(object sender, System.EventArgs e)
        {
            OnReportsSyncRequested(true);
            this.Close();
        }

        private void OnLicenceRefreshRequested()
        {
            LicenceRefreshRequested?.Invoke(this, null);
        }

        private void OnProgramUpgradeCheckRequested(bool isManualUpgradeCheckRequested)
        {
            ProgramUpgradeCheckRequested?.Invoke(this, isManualUpgradeCheckRequested);
        }

        private void OnProgramUpgradeForceRequested()
        {
            ProgramUpgradeForceRequested?.Invoke(this, null);
        }

        private void OnReportsSyncRequested(bool isManualSyncRequested)
        {
            ReportsSyncRequested?.Invoke(this, isManualSyncRequested);
        }

        private void OnThemeChanged()
        {
            ThemeChanged?.Invoke(this, null);
        }

        private void OnLanguageChanged()
        {
            LanguageChanged?.Invoke(this, null);
        }
    }
}
