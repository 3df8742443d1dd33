/*
 * Turns each splMain.SplashScreenCommand into a localized status line under a title set once to
 * the application name. The constructor builds the designer layout before it touches the labels.
 * ProcessCommand first passes every command to the base splash, then ignores any command that is
 * not of the nested enum. The progress control is a marquee, so this splash shows which step is
 * running but not how far along it is.
 */
using System;
using DevExpress.XtraSplashScreen;
using Zalnotec.Localization;
using Zalnotec.Settings.Global;

namespace Zalnotec.Splashes
{
    /// <summary>
    /// Splash shown by frmMain while it loads a company (and by the company wizards); each command shows its step.
    /// </summary>
    public partial class splMain : SplashScreen
    {
        public splMain()
        {
            // Must run before the next line, because the labels do not exist until
            // InitializeComponent creates them.
            InitializeComponent();
            // The title is set only here, so each later command changes the status label alone.
            mxlblTitle.Text = GlobalSettings.AppName;
        }

        public override void ProcessCommand(Enum cmd, object arg)
        {
            // The base call runs for every command, including those of other enum types that
            // return on the next line.
            base.ProcessCommand(cmd, arg);
            // The test is on the enum type, so a command from another splash's enum is ignored
            // even if its numeric value matches a member here.
            if (!(cmd is SplashScreenCommand command)) return;
            // arg is never read, and every member of the enum has its own case.
            switch (command)
            {
                case SplashScreenCommand.SetupConnectionAndGlobals: mxlblStatus.Text = AppStringGlobal.splashMainSetupConnectionAndGenerals; break;
                case SplashScreenCommand.SetupEinvoiceDatabase: mxlblStatus.Text = AppStringGlobal.splashEInvoiceDatabaseSetupLabel; break;
                case SplashScreenCommand.UpdateEinvoiceDatabase: mxlblStatus.Text = AppStringGlobal.splashEInvoiceDatabaseUpgradeLabel; break;
                case SplashScreenCommand.SetupDocumentDatabase: mxlblStatus.Text = AppStringGlobal.splashDocumentDatabaseSetupLabel; break;
                case SplashScreenCommand.UpdateDocumentDatabase: mxlblStatus.Text = AppStringGlobal.splashDocumentDatabaseUpgradeLabel; break;
                case SplashScreenCommand.UpdateDatabase: mxlblStatus.Text = AppStringGlobal.splashMainDatabaseUpgradeLabel; break;
                case SplashScreenCommand.SetupLicence: mxlblStatus.Text = AppStringGlobal.splashMainLoadingLicence; break;
                case SplashScreenCommand.SetupUserRights: mxlblStatus.Text = AppStringGlobal.splashMainLoadingUserRights; break;
                case SplashScreenCommand.LoadingCities: mxlblStatus.Text = AppStringGlobal.splashMainLoadingCities; break;
                case SplashScreenCommand.CreatingNewCompany: mxlblStatus.Text = AppStringGlobal.splashMainCreatingNewCompanyPleaseWait; break;
                case SplashScreenCommand.CheckingForUpgrades: mxlblStatus.Text = AppStringGlobal.upgradeCheckingForUpdates; break;
            }
        }

        /// <summary>
        /// Nested in splMain, so this type is separate from the enums of the other splashes that
        /// share the same name.
        /// </summary>
        public enum SplashScreenCommand
        {
            SetupConnectionAndGlobals,
            SetupEinvoiceDatabase,
            UpdateEinvoiceDatabase,
            SetupDocumentDatabase,
            UpdateDocumentDatabase,
            UpdateDatabase,
            SetupLicence,
            SetupUserRights,
            LoadingCities,
            CreatingNewCompany,
            CheckingForUpgrades
        }
    }
}
