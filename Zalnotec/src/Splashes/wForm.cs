/*
 * Serves as the DevExpress wait form and shows a localized status line for each
 * wForm.WaitFormCommand under a title with the application name. Commands go to the base WaitForm
 * first. Only WaitFormCommand values change the text, and each of the four members has its own
 * string.
 */
using System;
using DevExpress.XtraSplashScreen;
using Zalnotec.Localization;
using Zalnotec.Settings.Global;

namespace Zalnotec.Splashes
{
    /// <summary>
    /// Wait form of the SplashScreenManager components (report panel, scanner); each command shows what is running.
    /// </summary>
    public partial class wForm : WaitForm
    {
        public wForm()
        {
            // Must come before the title is set, because InitializeComponent creates the labels.
            InitializeComponent();
            mxlblTitle.Text = GlobalSettings.AppName;
        }

        public override void ProcessCommand(Enum cmd, object arg)
        {
            // The base wait form gets every command, whatever its type.
            base.ProcessCommand(cmd, arg);
            // Commands of any other enum type return here and leave the status text unchanged, and
            // arg is never read.
            if (!(cmd is WaitFormCommand command)) return;
            switch (command)
            {
                case WaitFormCommand.SyncingReportFromCloud: mxlblStatus.Text = AppStringGlobal.reportCloudSyncInProgress; break;
                case WaitFormCommand.SearchingForScanners: mxlblStatus.Text = AppStringGlobal.searchingForAvaliableScanners; break;
                case WaitFormCommand.ScanInProgress: mxlblStatus.Text = AppStringGlobal.scanInProgressPleaseWait; break;
                case WaitFormCommand.SaveInProgress: mxlblStatus.Text = AppStringGlobal.savingDocumentPleaseWait; break;
            }
        }

        /// <summary>
        /// A member added here without a case in the switch above leaves the previous status on
        /// screen when it is sent.
        /// </summary>
        public enum WaitFormCommand
        {
            SyncingReportFromCloud,
            SearchingForScanners,
            ScanInProgress,
            SaveInProgress
        }
    }
}
