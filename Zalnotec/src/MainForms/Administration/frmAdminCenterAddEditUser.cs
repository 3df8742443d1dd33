/*
 * A dialog adds or edits a user record together with its settings row, in one of two modes chosen
 * at construction. In normal mode it reads and writes the ZalnotecMaster database itself. In
 * first-run wizard mode it saves nothing and hands the built objects to its caller through events.
 * The constructor fills and locks controls from the passed objects, the confirm handler calls
 * ValidateData and then builds or updates the entities, and the cancel handler closes the form.
 * The two readonly flags isEdit and isFirstRunWizard, fixed at construction, decide which branch
 * of confirm and validation runs.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Zalnotec.mxControls;
using Zalnotec.Handlers;
using Zalnotec.Models.ZalnotecMaster;
using System.Windows.Forms;

namespace Zalnotec.MainForms.Administration
{
    public partial class frmAdminCenterAddEditUser : XtraForm
    {
        /// <summary>
        /// Hidden from designer serialization, so InitializeComponent never assigns it. The
        /// constructor supplies it, and in wizard edit mode the confirm handler writes into this
        /// same instance before raising events.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Korisnik korisnik { get; set; }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public KorisnikPostavke korisnikPostavke { get; set; }

        /// <summary>
        /// When true, confirm raises events instead of saving, and cancel raises OperationCanceled
        /// before closing.
        /// </summary>
        private readonly bool isFirstRunWizard;

        /// <summary>
        /// When true and not in the wizard, validation checks the database for duplicates and
        /// confirm updates an existing row looked up by korisnik.Id.
        /// </summary>
        private readonly bool isEdit;
        /// <summary>
        /// In the wizard paths this is raised after DataUpdatedKorisnikPostavke, so a subscriber to
        /// both receives the settings object first.
        /// </summary>
        public event EventHandler<Korisnik> DataUpdatedKorisnik;
        public event EventHandler<KorisnikPostavke> DataUpdatedKorisnikPostavke;
        /// <summary>
        /// Raised only from cancel in wizard mode.
        /// </summary>
        public event EventHandler OperationCanceled;
        /// <summary>
        /// korisnik must be non-null when isEdit is true. korisnikPostavke must also be non-null
        /// when isEdit and isFirstRunWizard are both true, because confirm writes into it then.
        /// </summary>
        public frmAdminCenterAddEditUser(bool isEdit, bool isFirstRunWizard, Korisnik korisnik, KorisnikPostavke korisnikPostavke)
        {
            InitializeComponent();
            this.isEdit = isEdit;
            this.isFirstRunWizard = isFirstRunWizard;
            this.korisnik = korisnik;
            this.korisnikPostavke = korisnikPostavke;
            // Edit mode shows the stored values and locks password and OIB, because the normal
            // edit path never rehashes the password and finds the record by its original Id.
            if (isEdit)
            {
                mxtbName.Text = korisnik.Ime;
                mxtbSurname.Text = korisnik.Prezime;
                mxtbEmail.Text = korisnik.Email;
                mxtbOib.Text = korisnik.Id;
                mxchkIsAdmin.Checked = korisnik.MasterAdmin;
                mxchkIsActive.Checked = korisnik.Aktivan ? true : false;
                mxtbPassword.Enabled = false;
                mxtbPasswordConfirm.Enabled = false;
                mxtbOib.Enabled = false;
            }
            else
            {
                mxchkIsActive.Checked = true;
            }
            // Runs after the edit block so it overrides it. The wizard's user is forced active and
            // admin, and password and OIB stay editable even in edit mode.
            if (isFirstRunWizard)
            {
                mxchkIsActive.Checked = true;
                mxchkIsActive.Enabled = false;
                mxchkIsAdmin.Checked = true;
                mxchkIsAdmin.Enabled = false;
                mxtbPassword.Enabled = true;
                mxtbPasswordConfirm.Enabled = true;
                mxtbOib.Enabled = true;
            }
        }

        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            // The event is raised before Close, so a wizard host learns of the cancel before the
            // form starts closing.
            if (isFirstRunWizard)
            {
                OnOperationCanceled();
            }
            this.Close();
        }

        private void mxbtnConfirm_Click(object sender, EventArgs e)
        {
            // Adding a new user: the entities are built only after validation passes.
            if (!isEdit)
            {
                if (!ValidateData())
                    return;

                Korisnik korisnik = new Korisnik();
                korisnik.Ime = mxtbName.Text;
                korisnik.Prezime = mxtbSurname.Text;
                korisnik.Email = mxtbEmail.Text;
                korisnik.Id = mxtbOib.Text;
                // Brojac starts at 0 and PaswordFormat at 1, the same values every edit path
                // writes.
                korisnik.Brojac = 0;
                korisnik.PaswordFormat = 1;
                korisnik.Aktivan = mxchkIsActive.Checked;
                korisnik.MasterAdmin = mxchkIsAdmin.Checked;
     
                // The OIB-derived value is produced only for master admins; all other users store
                // null.
                if (korisnik.MasterAdmin)
                {
                    korisnik.PasswordIDXSaltedHash = LoginHandler.GeneratePasswordIDXSaltedHash(korisnik.Id);
                }
                else
                {
                    korisnik.PasswordIDXSaltedHash = null;
                }
                // The password is trimmed before hashing, so surrounding spaces are not part of
                // it. Item1 is stored as the hash and Item2 as the salt.
                var hashAndSalt = LoginHandler.GenerateUserPasswordHashString(mxtbPassword.Text.Trim());
                korisnik.PasswordHash = hashAndSalt.Item1;
                korisnik.PasswordSalt = hashAndSalt.Item2;

                // The settings row is built after the user fields are set, because it copies the
                // user's Id, email and active flag; the four theme codes start at "0".
                KorisnikPostavke korisnikPostavke = new KorisnikPostavke();
                korisnikPostavke.SifraTeme = "0";
                korisnikPostavke.SifraTemeProtokol = "0";
                korisnikPostavke.SifraTemePutniNalozi = "0";
                korisnikPostavke.SifraTemeERacun = "0";
                korisnikPostavke.KorisnikId = korisnik.Id;
                korisnikPostavke.KorisnikMail = korisnik.Email;
                korisnikPostavke.Aktivan = korisnik.Aktivan;


                // Normal add checks for a duplicate OIB here, because ValidateData queries the
                // database only in edit mode.
                if(isFirstRunWizard == false)
                {
                    using (ZalnotecMasterContext db = new ZalnotecMasterContext())
                    {
                        string noviOib = korisnik.Id;
                        // On a duplicate, the message is shown and the form stays open with
                        // nothing saved.
                        if (db.Korisnik.Any(x => x.Id == noviOib))
                        {
                            XtraMessageBox.Show(this.LookAndFeel, this,
                                Localization.Validations.AppStringValidations.generalFixErrorMessage + "\n\n " + Localization.Validations.AppStringValidations.userWithOibAlreadyExists,
                                Localization.Validations.AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // Both new rows go out in a single SaveChanges call, and the form closes
                        // only after it returns.
                        db.Add(korisnik);
                        db.Add(korisnikPostavke);
                        db.SaveChanges();
                        this.Close();
                    }
                }
                else
                {
                    // Wizard add saves nothing and leaves the form open; the caller decides what
                    // to do with the two objects.
                    OnDataUpdatedKorisnikPostavke(korisnikPostavke);
                    OnDataUpdatedKorisnik(korisnik);
                    return;
                }


            }
            else
            {
                if (!ValidateData())
                    return;
                // Wizard edit updates the passed-in objects in place, including a fresh password
                // hash and the Id typed into the OIB box, which the constructor left enabled.
                if(isFirstRunWizard == true)
                {
                    korisnik.Ime = mxtbName.Text;
                    korisnik.Prezime = mxtbSurname.Text;
                    korisnik.Email = mxtbEmail.Text;
                    korisnik.Brojac = 0;
                    korisnik.PaswordFormat = 1;
                    korisnik.Aktivan = mxchkIsActive.Checked;
                    korisnik.MasterAdmin = mxchkIsAdmin.Checked;
                    if (korisnik.MasterAdmin)
                    {
                        korisnik.PasswordIDXSaltedHash = LoginHandler.GeneratePasswordIDXSaltedHash(mxtbOib.Text);
                    }
                    else
                    {
                        korisnik.PasswordIDXSaltedHash = null;
                    }
                    var hashAndSalt = LoginHandler.GenerateUserPasswordHashString(mxtbPassword.Text.Trim());
                    korisnik.PasswordHash = hashAndSalt.Item1;
                    korisnik.PasswordSalt = hashAndSalt.Item2;
                    // The Id is assigned only after the hash above has been computed straight from
                    // the box text, and before the settings below copy it. The settings lines depend
                    // on this order, because KorisnikId must carry the newly typed value.
                    korisnik.Id = mxtbOib.Text;

                    korisnikPostavke.SifraTeme = "0";
                    korisnikPostavke.SifraTemeProtokol = "0";
                    korisnikPostavke.SifraTemePutniNalozi = "0";
                    korisnikPostavke.SifraTemeERacun = "0";
                    korisnikPostavke.KorisnikId = korisnik.Id;
                    korisnikPostavke.KorisnikMail = korisnik.Email;
                    korisnikPostavke.Aktivan = korisnik.Aktivan;

                    OnDataUpdatedKorisnikPostavke(korisnikPostavke);
                    OnDataUpdatedKorisnik(korisnik);
                    return;
                }
                // Normal edit reloads the row by the original Id and copies the form values onto
                // that tracked entity; the stored password hash and salt are left unchanged.
                using (ZalnotecMasterContext db = new ZalnotecMasterContext())
                {
                    var mKorisnik = new Korisnik();
                    mKorisnik = db.Korisnik.Where(x => x.Id == korisnik.Id).FirstOrDefault();

                    // If no row has that Id, nothing is saved, no event is raised and the form
                    // stays open.
                    if (mKorisnik != null)
                    {
                        mKorisnik.Ime = mxtbName.Text;
                        mKorisnik.Prezime = mxtbSurname.Text;
                        mKorisnik.Email = mxtbEmail.Text;
                        mKorisnik.Brojac = 0;
                        mKorisnik.PaswordFormat = 1;
                        mKorisnik.Aktivan = mxchkIsActive.Checked;
                        mKorisnik.MasterAdmin = mxchkIsAdmin.Checked;
                        if (mKorisnik.MasterAdmin)
                        {
                            mKorisnik.PasswordIDXSaltedHash = LoginHandler.GeneratePasswordIDXSaltedHash(korisnik.Id);
                        }
                        else
                        {
                            mKorisnik.PasswordIDXSaltedHash = null;
                        }

                        // The settings row is found by the user's Id. Only its active flag and
                        // mail are refreshed, so its theme codes keep their stored values.
                        KorisnikPostavke mKorisnikPostavke = new KorisnikPostavke();
                        mKorisnikPostavke = db.KorisnikPostavke.Where(k => k.KorisnikId == mKorisnik.Id).FirstOrDefault();
                        if(mKorisnikPostavke != null)
                        {
                            mKorisnikPostavke.Aktivan = mKorisnik.Aktivan;
                            mKorisnikPostavke.KorisnikMail = mKorisnik.Email;
                        }

                        db.Korisnik.Update(mKorisnik);
                        if (mKorisnikPostavke != null)
                            db.KorisnikPostavke.Update(mKorisnikPostavke);
                        db.SaveChanges();
                        // If the edited user is the signed-in one, the global current user is
                        // replaced with the saved entity, so later reads see the new name, mail
                        // and flags.
                        if (Zalnotec.Settings.Global.GlobalSettings.currentUser != null)
                        {
                            if (mKorisnik.Id == Zalnotec.Settings.Global.GlobalSettings.currentUser.Id)
                            {
                                Zalnotec.Settings.Global.GlobalSettings.currentUser = mKorisnik;
                            }
                        }

                        // Only the user event is raised in this path; settings subscribers are not
                        // notified.
                        OnDataUpdatedKorisnik(mKorisnik);
                        this.Close();
                    }

                }

            }
            
            
        }

        private void OnDataUpdatedKorisnik(Korisnik korisnik)
        {
            DataUpdatedKorisnik?.Invoke(this, korisnik);
        }

        private void OnDataUpdatedKorisnikPostavke(KorisnikPostavke korisnikPostavke)
        {

            DataUpdatedKorisnikPostavke?.Invoke(this, korisnikPostavke);
        }
        /// <summary>
        /// Passes null as EventArgs, so handlers must not read that argument.
        /// </summary>
        private void OnOperationCanceled()
        {
            OperationCanceled?.Invoke(this, null);
        }


        /// <summary>
        /// Collects every failed rule into one message and shows it once, returning false. It
        /// returns true only when no rule added text. Any exception thrown during the checks,
        /// including a database failure, also yields false, but without any message.
        /// </summary>
        public bool ValidateData()
        {
            try
            {
                var cZaGresku = new StringBuilder();
                if (mxtbEmail.Text.Trim() == string.Empty)
                {
                    cZaGresku.AppendLine(Localization.Validations.AppStringValidations.emailNeeded);
                }

                // The format check also runs on an empty email, so both email messages may appear
                // together.
                if(ValidationHandler.CheckEmail(mxtbEmail.Text.Trim()) == false)
                {
                    cZaGresku.AppendLine(Localization.Validations.AppStringValidations.emailWrong);
                }

                if (mxtbName.Text.Trim() == string.Empty)
                {
                    cZaGresku.AppendLine(Localization.Validations.AppStringValidations.nameNeeded);
                }

                if (mxtbSurname.Text.Trim() == string.Empty)
                {
                    cZaGresku.AppendLine(Localization.Validations.AppStringValidations.surnameNeeded);
                }

                // The format check runs only on a non-empty OIB, so an empty box yields just one
                // message.
                if(mxtbOib.Text.Trim() == string.Empty)
                {
                    cZaGresku.AppendLine(Localization.Validations.AppStringValidations.oibNeeded);
                }
                else
                {
                    if (ValidationHandler.CheckOib(mxtbOib.Text.Trim()) == false)
                    {
                        cZaGresku.AppendLine(Localization.Validations.AppStringValidations.oibWrong);
                    }
                }
                
                // Passwords are checked for new users and in every wizard run, which are the cases
                // where the password boxes are enabled. The match test compares untrimmed text, so
                // trailing spaces must agree, while the empty test and the hash use trimmed text.
                if (!isEdit || isFirstRunWizard)
                {
                    if (mxtbPassword.Text.Trim() == string.Empty)
                    {
                        cZaGresku.AppendLine(Localization.Validations.AppStringValidations.passwordNeeded);
                    }
                    else if (mxtbPassword.Text != mxtbPasswordConfirm.Text)
                    {
                        cZaGresku.AppendLine(Localization.Validations.AppStringValidations.passwordDoesNotMatch);
                    }
                }

                // The duplicate checks run only in a normal edit. Example: the original mail is
                // a@x and b@x is typed, and another user already has b@x. The query returns that
                // row, b@x differs from a@x, and the duplicate message is added. If a@x is kept,
                // every returned row equals korisnik.Email and nothing is added.
                if (!isFirstRunWizard && isEdit)
                {
                    using (ZalnotecMasterContext db = new ZalnotecMasterContext())
                    {
                        var rezultat = db.Korisnik.Where(x => x.Email == mxtbEmail.Text.Trim()).ToList();
                        if (rezultat != null)
                        {
                            if (rezultat.Count > 0)
                            {
                                foreach (Korisnik k in rezultat)
                                {
                                    if (k.Email != korisnik.Email)
                                    {
                                        cZaGresku.AppendLine(Localization.Validations.AppStringValidations.userWithMailAddresAlreadyExists);
                                        break;
                                    }
                                }
                            }
                        }
                        // k.Id can differ from korisnik.Id only when the box text differs from the
                        // original Id; the constructor fills and disables the box in this mode, so
                        // the two start equal.
                        var rezultatOib = db.Korisnik.Where(x => x.Id == mxtbOib.Text.Trim()).ToList();
                        if (rezultatOib != null)
                        {
                            if (rezultatOib.Count > 0)
                            {
                                foreach (Korisnik k in rezultatOib)
                                {
                                    if (k.Id != korisnik.Id)
                                    {
                                        cZaGresku.AppendLine(Localization.Validations.AppStringValidations.userWithOibAlreadyExists);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                // The collected lines are shown beneath the general fix message, separated by a
                // blank line.
                if (cZaGresku.Length > 0)
                {
                    XtraMessageBox.Show(this.LookAndFeel, this,
                        Localization.Validations.AppStringValidations.generalFixErrorMessage + "\n\n " + cZaGresku.ToString(),
                        Localization.Validations.AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return false;
                }
                else
                    return true;
            }
            catch
            {
                return false;
            }

        }
    }
}
