/*
 * Dialog that sets a new password for the one Korisnik record given to the constructor and writes
 * it to the master database. In normal mode the old password must verify against the stored hash
 * and salt; in reset mode the old-password field is disabled and that check is skipped. On success
 * it saves a freshly generated hash and salt, refreshes GlobalSettings.currentUser when the edited
 * record is the logged-in user, raises PasswordUpdatedKorisnik with the saved entity and closes.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.ZalnotecMaster;
using Zalnotec.Settings.Global;

namespace Zalnotec.MainForms.Settings
{
    public partial class frmSettingsChangePassword : DevExpress.XtraEditors.XtraForm
    {
        public Korisnik korisnik { get; }
        /// <summary>
        /// Fixed at construction; decides both whether the old-password box is usable and whether
        /// mxbtnConfirm_Click verifies it.
        /// </summary>
        private readonly bool isPasswordReset;

        public event EventHandler<Korisnik> PasswordUpdatedKorisnik;

        public frmSettingsChangePassword(Korisnik korisnik, bool isPasswordReset)
        {
            InitializeComponent();
            this.korisnik = korisnik;
            this.isPasswordReset = isPasswordReset;
            // korisnik is dereferenced here, so the constructor needs a non-null record.
            mxlblCurrentUser.Text = korisnik.fullNameWithOib;
            if (isPasswordReset)
            {
                mxtbOldPassword.Enabled = false;
                mxlblOldPassword.Enabled = false;
            }
        }

        private void mxbtnShowHidePass_Click(object sender, System.EventArgs e)
        {
            // The old-password box's mask state drives all three boxes, which are always switched
            // together, so one click unmasks them all (true to false) and the next masks them all
            // again.
            if (mxtbOldPassword.Properties.UseSystemPasswordChar)
            {
                mxtbOldPassword.Properties.UseSystemPasswordChar = false;
                mxtbNewPassword.Properties.UseSystemPasswordChar = false;
                mxtbNewPasswordConfirmed.Properties.UseSystemPasswordChar = false;
            }
            else
            {
                mxtbOldPassword.Properties.UseSystemPasswordChar = true;
                mxtbNewPassword.Properties.UseSystemPasswordChar = true;
                mxtbNewPasswordConfirmed.Properties.UseSystemPasswordChar = true;
            }
        }

        private void mxbtnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void mxbtnConfirm_Click(object sender, System.EventArgs e)
        {
            // Both warnings are hidden first so a message from an earlier failed attempt does not
            // linger.
            mxlblOldPasswordWarning.Visible = mxlblNewPasswordWarning.Visible = false;

            if (!isPasswordReset)
            {
                if (!Zalnotec.Handlers.LoginHandler.VerifyUserPasswordHashString(mxtbOldPassword.Text.Trim(), korisnik.PasswordHash, korisnik.PasswordSalt))
                {
                    mxlblOldPasswordWarning.Visible = true;
                    return;
                }
            }

            // Both entries are compared after trimming, so "abc " and "abc" count as matching.
            if (mxtbNewPassword.Text.Trim() != mxtbNewPasswordConfirmed.Text.Trim())
            {
                mxlblNewPasswordWarning.Visible = true;
                return;
            }
            if (mxtbNewPassword.Text.Length < 1)
            {
                XtraMessageBox.Show(LookAndFeel, this, AppStringValidations.passwordLenghtTooShort, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Item1 is stored as the hash and Item2 as the salt; a null result leaves the form
            // open with nothing saved.
            var hashes = Zalnotec.Handlers.LoginHandler.GenerateUserPasswordHashString(mxtbNewPassword.Text.Trim());
            if (hashes != null)
            {
                using (ZalnotecMasterContext _context = new ZalnotecMasterContext())
                {
                    // The row is reloaded by Id in its own context, and only its hash and salt are
                    // changed before saving.
                    var korisnikToEdit = _context.Korisnik.Where(x => x.Id == korisnik.Id).FirstOrDefault();
                    korisnikToEdit.PasswordHash = hashes.Item1;
                    korisnikToEdit.PasswordSalt = hashes.Item2;
                    _context.SaveChanges();

                    // Swapping in the saved entity keeps later checks of the logged-in user, such
                    // as the old-password check in this dialog, on the new hash.
                    if (GlobalSettings.currentUser != null && GlobalSettings.currentUser.Id == korisnik.Id)
                    {
                        GlobalSettings.currentUser = korisnikToEdit;
                    }

                    // Raised after SaveChanges, so subscribers see the password already stored.
                    OnPasswordUpdatedKorisnik(korisnikToEdit);

                    this.Close();
                }
            }
        }

        private void OnPasswordUpdatedKorisnik(Korisnik korisnik)
        {
            PasswordUpdatedKorisnik?.Invoke(this, korisnik);
        }
    }
}
