/*
 * Moves a stepped progress bar one stage through the start sequence each time a
 * splStart.SplashScreenCommand arrives. The title shows the application name and the status label
 * shows the running version, and no command changes either label.
 */
using System;
using DevExpress.XtraSplashScreen;
using Zalnotec.Settings.Global;

namespace Zalnotec.Splashes
{
    /// <summary>
    /// Splash shown by frmLogin while it starts; each command moves the bar one step of the start sequence.
    /// </summary>
    public partial class splStart : SplashScreen
    {
        public splStart()
        {
            InitializeComponent();
            mxlblTitle.Text = GlobalSettings.AppName;
            // This is the only write to the status label, so the version stays on screen for the
            // whole start sequence.
            mxlblStatus.Text = Handlers.SystemHandler.GetRunningAppVersion();
        }

        public override void ProcessCommand(Enum cmd, object arg)
        {
            base.ProcessCommand(cmd, arg);
            if (cmd is SplashScreenCommand step)
            {
                // The position is (step index + 1) × 100 / member count, with integer division.
                // With nine members, SetDistributor gives 100/9 = 11, UpgradeMasterDatabase (index
                // 4) gives 500/9 = 55, and CheckForAvaliableUpgrades gives 900/9 = 100. The bar
                // jumps straight to that value, so a step sent out of order moves it back.
                mxpbProgress.Position = ((int)step + 1) * 100 / Enum.GetValues(typeof(SplashScreenCommand)).Length;
            }
        }

        /// <summary>
        /// The order of the members sets the bar positions, so inserting a member moves every later
        /// step and rescales them all.
        /// </summary>
        public enum SplashScreenCommand
        {
            SetDistributor,
            SetupConnections,
            CheckSqlServerConectivity,
            FirstRunWizardCheck,
            UpgradeMasterDatabase,
            LoadLastThemeAndUser,
            GetUpgradeChannelFromDatabase,
            CheckPrimaryCloudConectivity,
            CheckForAvaliableUpgrades
        }
    }
}
