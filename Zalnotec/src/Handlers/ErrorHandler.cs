/*
 * Shows modal error dialogs that wrap a user message and an exception in the error message
 * control, always under the general error caption with a single OK button; whether the control
 * logs or treats the error as a crash depends on the flags each method passes.
 */
using System;

namespace Zalnotec.Handlers
{
    public class ErrorHandler
    {
        /// <summary>
        /// logError defaults to false, so nothing is logged unless the caller asks.
        /// </summary>
        public static void ShowErrorDialog(string userErrorMessage, Exception ex, bool logError = false)
        {
            // All three dialogs reuse the same error control; only the text and the crash flag
            // differ.
            DevExpress.XtraEditors.XtraDialog.Show(new MainForms.uControls.ErrorMessage.ucErrorMessageBox(userErrorMessage, ex, logError, false), Localization.AppStringGlobal.generalErrorMessage, System.Windows.Forms.MessageBoxButtons.OK);
        }

        public static void ShowErrorDialogGenericDatabase(Exception ex, bool logError = false)
        {
            // The user text is fixed here: the database save error and the support hint, separated
            // by a newline.
            DevExpress.XtraEditors.XtraDialog.Show(new MainForms.uControls.ErrorMessage.ucErrorMessageBox(Localization.AppStringGlobal.databaseSaveError + "\n" + Localization.AppStringGlobal.contactSupportSoft, ex, logError, false), Localization.AppStringGlobal.generalErrorMessage, System.Windows.Forms.MessageBoxButtons.OK);
        }

        public static void ShowCrashErrorDialog(string userErrorMessage, Exception ex)
        {
            // Crash dialogs never log here.
            DevExpress.XtraEditors.XtraDialog.Show(new MainForms.uControls.ErrorMessage.ucErrorMessageBox(userErrorMessage, ex, isLogError: false, isCrashDetected: true), Localization.AppStringGlobal.generalErrorMessage, System.Windows.Forms.MessageBoxButtons.OK);
        }
    }
}
