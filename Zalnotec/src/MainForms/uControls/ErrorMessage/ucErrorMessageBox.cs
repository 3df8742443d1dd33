/*
 * Shows a short error description and composes a detailed exception text that
 * frmErrorMessageBoxPopup displays when the details button is pressed. The constructor fills the
 * label, writes the details into the shared builder and optionally logs. The click handler opens
 * the popup modally and hides the parent when the report was sent.
 */
using Zalnotec.Enums.Logs;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using DevExpress.XtraEditors;
using System;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;

namespace Zalnotec.MainForms.uControls.ErrorMessage {
    public partial class ucErrorMessageBox : XtraUserControl {
        #region Variables

        /// <summary>
        /// Filled once in the constructor and passed to every popup opened from this control.
        /// </summary>
        StringBuilder sb = new StringBuilder();

        #endregion Variables

        #region Class Events & Methods

        public ucErrorMessageBox(string errorDescription, Exception ex, bool isLogError = false, bool isCrashDetected = false) {
            InitializeComponent();

            mxlblSimpleMessage.Text = errorDescription;

            if (ex != null) {
                // Compose all data
                string separatorLine = "\n------------------------------------------------------\n";
                sb.AppendLine("Exception message:");
                try {
                    sb.AppendLine(ex.Message);
                } catch {
                    // Nothing to do
                }
                sb.AppendLine(separatorLine);

                sb.AppendLine("Inner Exception message:");
                try {
                    // When ex has no inner exception this access throws, and the catch leaves the
                    // heading with nothing beneath it.
                    sb.AppendLine(ex.InnerException.Message);
                } catch {
                    // Nothing to do
                }
                sb.AppendLine(separatorLine);

                sb.AppendLine("Stack trace:");
                try {
                    sb.AppendLine(ex.StackTrace);
                } catch {
                    // Nothing to do
                }
            } else {
                sb.AppendLine($"{AppStringGlobal.noDataAvaliable}");
            }

            // The label was already set above, and this replaces a null or empty description with
            // the placeholder.
            if (string.IsNullOrEmpty(errorDescription)) {
                errorDescription = AppStringGlobal.noDataAvaliable;
                mxlblSimpleMessage.Text = errorDescription;
            }

            // LOG
            if (isLogError) {
                // At most one log is written: isLogError wins when both flags are true, and with
                // neither flag nothing is logged.
                LogHandler.ErrorLog(ModuleEnum.MAIN, ex);
            } else if (isCrashDetected) {
                LogHandler.CrashErrorLog(ex);
            }
        }

        #endregion Class Events & Methods

        #region Objects Events & Methods

        private void ucErrorMessageBox_Load(object sender, EventArgs e) {
        }

        private void mxbtnDetails_Click(object sender, EventArgs e) {
            frmErrorMessageBoxPopup frmErrorMessageBoxPopup = new frmErrorMessageBoxPopup(sb);
            frmErrorMessageBoxPopup.ShowDialog();

            if (frmErrorMessageBoxPopup.isCloseAll) {
                // The parent is hidden only after a successful send.
                this.Parent.Hide();
            }
        }

        #endregion Objects Events & Methods
    }
}
