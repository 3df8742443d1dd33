/*
 * Collects a message to the application's maker, prefilled from the current user, and posts it
 * through the legacy communicator API. The constructor fills the name, email and a timestamped
 * title, and Shown moves focus to the message box. The two attachment buttons set or clear one
 * file path in a read-only box. The send handler then validates the fields, builds an
 * InAppCommunicator from the boxes and global settings, and awaits the post. The attachment box's
 * text is the only state shared between the attachment buttons and the send handler.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalnotec.Extensions;
using Zalnotec.mxControls;

namespace Zalnotec.MainForms.Misc
{
    /// <summary>
    /// Obrazac za kontaktiranja proizvođača aplikacija
    /// </summary>
    public partial class frmContact : XtraForm
    {
        /// <summary>
        /// Konstruktor forme
        /// </summary>
        public frmContact()
        {
            InitializeComponent();

            // Default popuna
            if (Zalnotec.Settings.Global.GlobalSettings.currentUser != null)
            {
                // Name and email are prefilled only when a user is logged in; otherwise they start
                // empty, and sending is refused until an email is typed.
                mxtbFullName.Text = Zalnotec.Settings.Global.GlobalSettings.currentUser.fullName;
                mxtbEmail.Text = Zalnotec.Settings.Global.GlobalSettings.currentUser.Email;
            }
            // The title always gets a value: the localized query word in brackets, " - ", the app
            // name, ": " and the local time as yyyy-MM-dd HH:mm:ss, so it passes the
            // mandatory-title check unless cleared.
            mxtbTitle.Text = "[" + Localization.AppStringGlobal.query + "] - " + Zalnotec.Settings.Global.GlobalSettings.AppName + ": " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// Prikaz forme
        /// </summary>
        private void frmContact_Shown(object sender, EventArgs e)
        {
            // Focus is set here because a control can take focus only once the form is visible.
            mxmemoMessage.Focus();
        }

        /// <summary>
        /// [ADD FILE]
        /// </summary>
        private void mxbtnAddAttachment_Click(object sender, EventArgs e)
        {
            // Prvo upozorenje u slučaju prethodno izabranog fajla
            if (!string.IsNullOrEmpty(mxtbAttachment.Text) && DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, this, Localization.AppStringGlobal.confirmReplaceSelectedFile, Localization.AppStringGlobal.generalWaringTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                // Declining the prompt keeps the current path; an empty box skips the prompt.
                return;
            }

            OpenFileDialog fileDialog = new OpenFileDialog
            {
                Title = Localization.AppStringGlobal.chooseFile,
                CheckFileExists = true,
                CheckPathExists = false,
                Filter = $"{Localization.AppStringGlobal.images} (*.BMP;*.JPG;*.GIF,*.PNG,*.TIFF)|*.BMP;*.JPG;*.GIF;*.PNG;*.TIFF|{Localization.AppStringGlobal.documents} (*.DOC;*.DOCX;*.XLS,*.XLSX,*.PDF,*.ZIP,*.7Z)|*.DOC;*.DOCX;*.XLS;*.XLSX;*.PDF;*.ZIP;*.7Z|{Localization.AppStringGlobal.allFiles} (*.*)|*.*",
                FilterIndex = 0,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = false
            };
            // A file over 2 after conversion to megabytes is refused: a file reported as 2.5 is
            // rejected and the previous path stays, while exactly 2 is accepted.
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // Provera max file size
                if (Handlers.ConversionHandler.ConvertBytesToMegaBytes(new FileInfo(fileDialog.FileName).Length) > 2)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, this, Localization.AppStringGlobal.maxFileSizeExceeded + "\n" + Localization.AppStringGlobal.pleaseTryAgain, Localization.AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Only the path is stored; the file itself is read at send time.
                mxtbAttachment.EditValue = fileDialog.FileName;
            }
        }

        /// <summary>
        /// [REMOVE FILE]
        /// </summary>
        private void mxbtnRemoveAttachment_Click(object sender, EventArgs e)
        {
            // An empty path makes the send handler post null Attachments and an empty
            // AttachmentName.
            mxtbAttachment.EditValue = string.Empty;
        }

        /// <summary>
        /// [SEND EMAIL]
        /// </summary>
        private async void mxbtnSendEmail_Click(object sender, EventArgs e)
        {
            try
            {
                // Validiraju se mandatory polja
                if (string.IsNullOrEmpty(mxmemoMessage.Text) || string.IsNullOrEmpty(mxtbEmail.Text) || string.IsNullOrEmpty(mxtbTitle.Text))
                {
                    // Message, email and title are required; name and phone may be empty.
                    DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, this, Localization.Validations.AppStringValidations.MailMessageAndTitleAreMandatory + "\n" + Localization.AppStringGlobal.pleaseTryAgain, Localization.AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Validiraju se email email koji ostali upisuju
                if (!Handlers.ValidationHandler.CheckEmail(mxtbEmail.Text.Trim()))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, this, Localization.Validations.AppStringValidations.emailWrong + "\n" + Localization.AppStringGlobal.pleaseTryAgain, Localization.AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                mxlblNotice.Visible = true;
                // Disabling the whole form blocks further clicks and edits while the post is
                // awaited; every path below, including the catch, re-enables it and hides the
                // notice.
                Enabled = false;

                // For an attachment such as C:\docs\a.pdf the full path goes to
                // Base64EncodeFileFromFS and only a.pdf becomes AttachmentName; a
                // LegacyNorriNexCode that Convert.ToInt32 can't convert throws and ends in the
                // catch.
                Models.Custom.Metastats.InAppCommunicator data = new()
                {
                    AppId = Convert.ToInt32(Zalnotec.Settings.Global.GlobalSettings.LegacyNorriNexCode),
                    CompanyName = Zalnotec.Settings.Global.GlobalSettings.currentCompany != null ? Zalnotec.Settings.Global.GlobalSettings.currentCompany.Naziv : string.Empty,
                    UserName = mxtbFullName.Text.Trim(),
                    ContactTel = mxtbPhone.Text.Trim(),
                    ContactMail = mxtbEmail.Text.Trim(),
                    Title = mxtbTitle.Text.Trim(),
                    Message = mxmemoMessage.Text.Trim(),
                    Attachments = !string.IsNullOrEmpty(mxtbAttachment.Text) ? mxtbAttachment.Text.Base64EncodeFileFromFS() : null,
                    AttachmentName = !string.IsNullOrEmpty(mxtbAttachment.Text) ? Path.GetFileName(mxtbAttachment.Text) : string.Empty,
                    isSolved = 0
                };

                Handlers.ApiHandler.LegacyKomunikatorApi api = new(15);
                // True shows success and closes the form; false shows an error and keeps the
                // entries for a retry.
                if (await api.PostInAppCommunication(data))
                {
                    // Poruka o uspesnom slanju
                    DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, this, Localization.AppStringGlobal.contactManufacturerMessageSendSuccesfully, Localization.AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    Enabled = true;
                    mxlblNotice.Visible = false;
                    Close();
                }
                else
                {
                    // Poruka o neuspesnom slanju
                    DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, this, Localization.AppStringGlobal.contactManufacturerMessageSendFailed, Localization.AppStringGlobal.generalErrorMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    Enabled = true;
                    mxlblNotice.Visible = false;
                }
            }
            catch
            {
                // Any exception re-enables the form without showing a message.
                Enabled = true;
                mxlblNotice.Visible = false;
            }
        }
    }
}
