/*
 * Turns each splProwisEracun.SplashScreenCommand into a localized e-invoice status line under a
 * title that shows the application name. The layout matches splMain: a bold title, a status label
 * and a marquee bar, all built by InitializeComponent before the constructor sets the title. Every
 * command reaches the base splash first. Only members of the nested enum change the status text,
 * and the text for each one comes from AppStringProwisEInvoice and not from the global string
 * table that splMain uses.
 */
using System;
using DevExpress.XtraSplashScreen;
using Zalnotec.Localization.ProwisEInvoice;
using Zalnotec.Settings.Global;

namespace Zalnotec.Splashes
{
    /// <summary>
    /// Splash shown by the e-invoice forms during long operations; each command shows what is running.
    /// </summary>
    public partial class splProwisEracun : SplashScreen
    {
        /// <summary>
        /// Builds the splash and shows the application name as its title, with the status label
        /// left empty until the first command arrives.
        /// </summary>
        public splProwisEracun()
        {
            // Must come first, because it creates the labels and the progress bar that the next
            // line and ProcessCommand write to.
            InitializeComponent();
            mxlblTitle.Text = GlobalSettings.AppName;
        }

        /// <summary>
        /// Takes a command and shows its text in the status label, while the title and the marquee
        /// bar stay as they are.
        /// </summary>
        public override void ProcessCommand(Enum cmd, object arg)
        {
            // The base call runs before the type test, so the base splash still sees commands that
            // this method then ignores.
            base.ProcessCommand(cmd, arg);
            // Values of splMain.SplashScreenCommand are a different type and fail this test, so
            // they leave the status unchanged even when their integer value lines up with a member
            // here.
            if (!(cmd is SplashScreenCommand command)) return;
            // Each of the 19 enum members has exactly one case, and arg is never read by any of
            // them.
            switch (command)
            {
                // Each case replaces the whole status text, so the label shows only the command
                // sent last, not a history of steps.
                case SplashScreenCommand.Opening: mxlblStatus.Text = AppStringProwisEInvoice.opening; break;
                case SplashScreenCommand.SendingEinvoice: mxlblStatus.Text = AppStringProwisEInvoice.sendingEinvoice; break;
                case SplashScreenCommand.Liquidating: mxlblStatus.Text = AppStringProwisEInvoice.liquidating; break;
                case SplashScreenCommand.LoadingInvoicesForSending: mxlblStatus.Text = AppStringProwisEInvoice.loadingInvoicesForSending; break;
                case SplashScreenCommand.LoadingSentInvoicesAndRefreshingData: mxlblStatus.Text = AppStringProwisEInvoice.loadingSentInvoicesAndRefreshingData; break;
                case SplashScreenCommand.LoadingReceivedInvoicesAndRefreshingData: mxlblStatus.Text = AppStringProwisEInvoice.loadingReceivedInvoicesAndRefreshingData; break;
                case SplashScreenCommand.GeneratingXml: mxlblStatus.Text = AppStringProwisEInvoice.generatingXml; break;
                case SplashScreenCommand.ValidatingDocument: mxlblStatus.Text = AppStringProwisEInvoice.validatingDocument; break;
                case SplashScreenCommand.ValidatingPartnerInAmsRegistry: mxlblStatus.Text = AppStringProwisEInvoice.validatingPartnerInAmsRegistry; break;
                case SplashScreenCommand.SendingRepeatedFicalRequest: mxlblStatus.Text = AppStringProwisEInvoice.sendingRepeatedFicalRequest; break;
                case SplashScreenCommand.RestoringResubmissionStatus: mxlblStatus.Text = AppStringProwisEInvoice.restoringResubmissionStatus; break;
                case SplashScreenCommand.OpeningLiquidationLog: mxlblStatus.Text = AppStringProwisEInvoice.openingLiquidationLog; break;
                case SplashScreenCommand.CheckingFiscalStatus: mxlblStatus.Text = AppStringProwisEInvoice.checkingFiscalStatus; break;
                case SplashScreenCommand.CheckingAS4Errors: mxlblStatus.Text = AppStringProwisEInvoice.checkingAS4Errors; break;
                case SplashScreenCommand.ChangingStatus: mxlblStatus.Text = AppStringProwisEInvoice.changingStatus; break;
                case SplashScreenCommand.UpdatingProcessStatus: mxlblStatus.Text = AppStringProwisEInvoice.updatingProcessStatus; break;
                case SplashScreenCommand.Transfering: mxlblStatus.Text = AppStringProwisEInvoice.transfering; break;
                case SplashScreenCommand.ExportingPleaseWait: mxlblStatus.Text = AppStringProwisEInvoice.exportingPleaseWait; break;
                case SplashScreenCommand.EReporting: mxlblStatus.Text = AppStringProwisEInvoice.eReporting; break;
            }
        }

        /// <summary>
        /// A member added here without a matching case passes the type test but matches no case, so
        /// sending it leaves the previous status text on screen.
        /// </summary>
        public enum SplashScreenCommand
        {
            Opening,
            SendingEinvoice,
            Liquidating,
            LoadingInvoicesForSending,
            LoadingSentInvoicesAndRefreshingData,
            LoadingReceivedInvoicesAndRefreshingData,
            GeneratingXml,
            ValidatingDocument,
            ValidatingPartnerInAmsRegistry,
            SendingRepeatedFicalRequest,
            RestoringResubmissionStatus,
            OpeningLiquidationLog,
            CheckingFiscalStatus,
            CheckingAS4Errors,
            ChangingStatus,
            UpdatingProcessStatus,
            Transfering,
            ExportingPleaseWait,
            EReporting
        }
    }
}
