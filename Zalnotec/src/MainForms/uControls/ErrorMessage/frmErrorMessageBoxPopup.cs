/*
 * Shows the collected error details in a read-only memo and lets the user email them as an error
 * report. The constructor copies the given text into the memo once. The send button later reads
 * that memo text back and puts a header of application, company, user and machine data in front of
 * it. It then sends the result through MailHandler, using mail settings taken from GlobalSettings.
 * Only a successful send sets isCloseAll and closes the form, and the opener checks that flag
 * after ShowDialog returns.
 */
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Models.Custom.Mail;
using Zalnotec.Settings.Global;
using DevExpress.XtraEditors;
using System;
using System.Text;
using System.Windows.Forms;
using Zalnotec.Enums.Mail;

namespace Zalnotec.MainForms.uControls.ErrorMessage {
    public partial class frmErrorMessageBoxPopup : XtraForm {
        #region Variables

        /// <summary>
        /// Read by the opener after the modal dialog returns; it is true only when the report was
        /// sent, and stays false when the window is closed any other way.
        /// </summary>
        internal bool isCloseAll = false;

        #endregion Variables

        #region Class Events & Methods

        public frmErrorMessageBoxPopup(StringBuilder sbMessage) {
            InitializeComponent();

            // The builder is turned into text here, so later changes to it do not reach the memo;
            // the report below is built from the memo text, not from the builder.
            mxmemoDetails.Text = sbMessage.ToString();
        }

        #endregion Class Events & Methods

        #region Objects Events & Methods

        private void frmErrorMessageBoxPopup_Shown(object sender, EventArgs e) {
            // Moving focus on Shown rather than in the constructor lets the button actually take
            // focus, since the form is visible by then.
            mxbtnSendReport.Focus();
        }

        private async void mxbtnSendReport_Click(object sender, EventArgs e) {
            MailHandler mailHandler = new MailHandler();
            MailSettings mailSettings = new MailSettings() {
                mailServerAddress = GlobalSettings.emailServer,
                mailServerUsername = GlobalSettings.emailServerUsername,
                mailServerPassword = GlobalSettings.emailServerPassword,
                mailServerPort = GlobalSettings.emailServerPort,
                fromMailAddress = GlobalSettings.emailFromAddress,
                fromEmailAddressFrendlyDescription = $"{GlobalSettings.AppName} - Programska greška",
                mailServerSSL = GlobalSettings.emailServerSslType
            };

            StringBuilder sbMessage = new StringBuilder();
            // Placeholders are used when no company or user is set, so both the report header and
            // the mail subject are still filled.
            string strFullCompanyInfo = GlobalSettings.currentCompany != null ? $"{GlobalSettings.currentCompany.Naziv} ({GlobalSettings.currentCompany.OIB})" : AppStringGlobal.unknownCompany;
            string strCurrentUser = GlobalSettings.currentUser != null ? GlobalSettings.currentUser.fullName : AppStringGlobal.unknownUser;
            sbMessage.AppendLine($"==================================================================");
            sbMessage.AppendLine($"Aplikacija: {GlobalSettings.AppName}");
            sbMessage.AppendLine($"Tvrtka: {strFullCompanyInfo}");
            sbMessage.AppendLine($"Korisnik: {strCurrentUser}");
            sbMessage.AppendLine($"Računalo (korisnik): {SystemHandler.GetUsername()}");
            sbMessage.AppendLine($"Operativni sustav: {SystemHandler.GetOSVersion()}");
            sbMessage.AppendLine($"Računalo (naziv): {SystemHandler.GetMachineName()}");
            sbMessage.AppendLine($"Lokalna domena: {SystemHandler.GetUserDomainName()}");
            sbMessage.AppendLine($"==================================================================");
            sbMessage.AppendLine($"");
            sbMessage.AppendLine($"{mxmemoDetails.Text}");

            // The result is a plain success flag; on false the form stays open with its details,
            // so the user can press the button again.
            bool isSended = await mailHandler.SendMailAsync(mailSettings,
                                                            GlobalSettings.errorEmailReceiverName,
                                                            GlobalSettings.errorEmailReceiverEmail,
                                                            $"{strFullCompanyInfo} - Izvještaj o grešci",
                                                            MailMimeTextPartEnum.plain,
                                                            $"{sbMessage}",
                                                            null);
            if (!isSended) {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.errorMessageMailSendFailed, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            } else {
                isCloseAll = true;
                this.Close();
            }
        }

        #endregion Objects Events & Methods
    }
}
