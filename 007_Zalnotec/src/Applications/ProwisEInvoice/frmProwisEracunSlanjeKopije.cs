using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalnotec.Enums.Mail;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.ProwisEInvoice;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.Mail;
using Zalnotec.Models.ZalnotecInvoices;
using Zalnotec.Models.ZalnotecMaster;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.ProwisEInvoice
{
    /// <summary>
    /// Sends a copy of a sent e-invoice, its PDF visualisation, by e-mail through the program's mail
    /// settings. Nothing in the database changes, so IsRefreshNeeded stays false.
    /// </summary>
    public partial class frmProwisEracunSlanjeKopije : XtraForm
    {
        private readonly EraSent header;
        private readonly EracuniDatabase database;

        public bool IsRefreshNeeded { get; private set; }

        public frmProwisEracunSlanjeKopije(EraSent header, EracuniDatabase database)
        {
            InitializeComponent();
            this.header = header;
            this.database = database;
            mxtbDocument.Text = header.InterniBrojDokumenta + " - " + header.PartnerNaziv;
        }

        /// <summary>
        /// Field checks before sending; an empty string means the copy can be sent.
        /// </summary>
        private string ValidateData()
        {
            StringBuilder mMsg = new StringBuilder();
            if (string.IsNullOrWhiteSpace(mxtbEmail.Text))
                mMsg.AppendLine(AppStringValidations.emailNeeded);
            else if (!ValidationHandler.CheckEmail(mxtbEmail.Text.Trim()))
                mMsg.AppendLine(AppStringValidations.emailWrong);
            if (mMsg.Length > 0)
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + mMsg.ToString();
            return string.Empty;
        }

        private async void mxbtnConfirm_Click(object sender, EventArgs e)
        {
            string mMsg = ValidateData();
            if (mMsg != string.Empty)
            {
                XtraMessageBox.Show(this.LookAndFeel, this, mMsg, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (string.IsNullOrEmpty(header.Vizualizacija))
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.documentNoAttachmentsFound, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            MailSettings mailSettings = new MailSettings
            {
                mailServerAddress = GlobalSettings.emailServer,
                mailServerUsername = GlobalSettings.emailServerUsername,
                mailServerPassword = GlobalSettings.emailServerPassword,
                mailServerPort = GlobalSettings.emailServerPort,
                fromMailAddress = GlobalSettings.emailFromAddress,
                fromEmailAddressFrendlyDescription = GlobalSettings.emailFromDescription,
                mailServerSSL = GlobalSettings.emailServerSslType
            };
            var attachments = new List<FileAttachment> { new FileAttachment { base64EncodedFile = header.Vizualizacija, mimeType = MailMimeTypeEnum.application, mimeSubtype = MailMimeSubtypeEnum.pdf } };

            Enabled = false;
            bool isSent = await new MailHandler().SendMailAsync(mailSettings, mxtbName.Text.Trim(), mxtbEmail.Text.Trim(),
                GlobalSettings.AppName + ": " + header.InterniBrojDokumenta, MailMimeTextPartEnum.plain, header.InterniBrojDokumenta + " - " + header.PartnerNaziv, attachments);
            Enabled = true;

            if (!isSent)
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalErrorMessage, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Close();
        }

        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
