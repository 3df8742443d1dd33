using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Enums.Mail;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Models.Custom.Mail;
using Zalnotec.Models.ZalnotecMaster;
using Zalnotec.Settings.Global;

namespace Zalnotec.MainForms.Misc
{
    public partial class frmForgottenPassword : XtraForm
    {
        // Konstruktor
        /// <summary>
        /// Osnovni konstruktor forme za zaboravljenu zaporku
        /// </summary>
        /// <param name="email">Email korisnika koji se prikazuje u polju</param>
        public frmForgottenPassword(string email)
        {
            InitializeComponent();
            this.mxtbEmail.Text = email;
            this.mxlblSenderName.Text = GlobalSettings.emailFromDescription;
            this.mxlblSenderEmail.Text = GlobalSettings.emailFromAddress;
        }


        //Metode

        /// <summary>
        /// Metoda služi za generaciju drugog passworda
        /// </summary>
        /// <param name="length">Količina znakova katia sadrži random password</param>
        /// <returns></returns>
        private static string RandomString(int length)
        {
            return new string(Enumerable.Repeat("ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789", length)
                  .Select(s => s[RandomNumberGenerator.GetInt32(s.Length)]).ToArray());
        }

        /// <summary>
        /// Metoda koja svodi sva kontrolna polja na istovremeno enable/disable
        /// </summary>
        /// <param name="isEnabled"></param>
        /// <returns></returns>
        private async Task<bool> HandleControls(bool isEnabled)
        {
            this.mxbtnConfirm.Enabled = isEnabled;
            this.mxtbEmail.Enabled = isEnabled;
            this.mxtbEmail.Enabled = isEnabled;
            this.mxlblMessage.Visible = !isEnabled;
            await Task.Run(() =>
            {
                Task.Delay(10).Wait();
            });
            return true;
        }


        //Eventi

        /// <summary>
        /// Event ktji pokreće close na formi
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Event ktji šalje nopvu zaporku na email
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void mxbtnConfirm_Click(object sender, EventArgs e)
        {
            using (ZalnotecMasterContext dbMaster = new ZalnotecMasterContext())
            {

                //Informativna poruka za ispravak podataka
                Korisnik korisnik = dbMaster.Korisnik.Where(x => x.Email.ToLower().Trim() == this.mxtbEmail.Text.ToLower().Trim() && x.Aktivan == true).FirstOrDefault();
                if (korisnik == null)
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.userEmailNotFound + "\n" + AppStringGlobal.pleaseTryAgain, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //Kontrole se stavljaju disable za vrijeme slanja maila kako bi izbjegle ishodi dupliranja maila
                await HandleControls(false);

                #region MailSettings
                MailSettings mailSettings = new MailSettings();
                mailSettings.mailServerAddress = GlobalSettings.emailServer;
                mailSettings.mailServerUsername = GlobalSettings.emailServerUsername;
                mailSettings.mailServerPassword = GlobalSettings.emailServerPassword;
                mailSettings.mailServerPort = GlobalSettings.emailServerPort;
                mailSettings.fromMailAddress = GlobalSettings.emailFromAddress;
                mailSettings.fromEmailAddressFrendlyDescription = GlobalSettings.emailFromDescription;
                mailSettings.mailServerSSL = GlobalSettings.emailServerSslType;
                #endregion MailSettings

                //Generira random password koji se sprema u aktivnog korisnika i šalje na njegov email
                string newPassword = RandomString(8);

                //Tijelo emaila koji se agira
                string Body = AppStringGlobal.passwordResetMailBody1 + "\n\n" +
                              AppStringGlobal.passwordResetMailBody2 + " " + newPassword + "\n\n" +
                              AppStringGlobal.passwordResetDisclamerLine1 + "\"" + GlobalSettings.AppName + "\"\n" +
                              AppStringGlobal.passwordResetDisclamerLine2 + "\n\n" +
                              AppStringGlobal.passwordResetMailFooter1 + "\n" + AppStringGlobal.passwordResetMailFooter2;

                //Handler koji send agirani mail
                MailHandler mailHandler = new MailHandler();
                if (!await mailHandler.SendMailAsync(mailSettings, korisnik.fullName, korisnik.Email, AppStringGlobal.passwordResetMailTitle, MailMimeTextPartEnum.plain, Body))
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.passwordResetMailSendFailed + "\n" + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    await HandleControls(true);
                    return;
                }

                //Ako je mail poslan na aktivnog korisnika stavlja se nova password hash vrijednost koja se sprema
                try
                {
                    Tuple<string, string> newPasswordHash = LoginHandler.GenerateUserPasswordHashString(newPassword);
                    if (newPasswordHash != null)
                    {
                        korisnik.PasswordHash = newPasswordHash.Item1;
                        korisnik.PasswordSalt = newPasswordHash.Item2;

                        dbMaster.SaveChanges();

                        XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.passwordResetMailSendSuccess, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        await HandleControls(true);
                        this.Close();
                    }
                    else
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.passwordResetMailSendFailed + "\n" + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        await HandleControls(true);
                        return;
                    }
                }
                catch
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.passwordResetMailSendFailed + "\n" + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    await HandleControls(true);
                    return;
                }               

            }
        }

    }
}
