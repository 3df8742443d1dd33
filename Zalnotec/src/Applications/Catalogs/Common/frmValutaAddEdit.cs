/*
 * Adds a new currency row, or edits the one passed to the constructor when it is not null. Shown
 * reads the user's rights for "XMK001", decides add or edit mode and fills the controls. Confirm,
 * Confirm-and-new and Ctrl+Enter all call SaveData. SaveData first runs ValidateData against the
 * database, then writes through a fresh ZalnotecDataContext. If the saved row carries the booking
 * flag and an active booking currency already exists, it asks the user which one keeps the flag.
 * On success it raises DataUpdatedValuta with the saved entity.
 */
using System.ComponentModel;
using System.Text;
using Zalnotec.Localization.Validations;
using Zalnotec.mxControls;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.Common
{
    public partial class frmValutaAddEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Raised once after each successful add or update, with the entity that was written. It is
        /// not raised when validation fails or the edited row is missing.
        /// </summary>
        public event EventHandler<Valuta> DataUpdatedValuta;
        /// <summary>
        /// Set only in the Shown handler. ValidateData and SaveData branch on it, so before Shown
        /// runs the form behaves as add mode, because the field defaults to false.
        /// </summary>
        private bool isEdit;
        /// <summary>
        /// Starts as a new instance so that KeyDown can read its flags without a null check. Shown
        /// later replaces it with the result of the rights lookup.
        /// </summary>
        private UserRights userRights = new();

        /// <summary>
        /// Hidden from designer serialization, so the designer never writes this runtime-chosen
        /// entity into InitializeComponent.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Valuta selValuta { get; set; }

        /// <summary>
        /// Passing null selects add mode. A non-null currency selects edit mode, and its Id is
        /// later used to reload and update the matching row.
        /// </summary>
        public frmValutaAddEdit(Valuta valuta)
        {
            InitializeComponent();
            selValuta = valuta;
        }

        #region Methods

        #region Event Wiring Methods

        private void frmValuteAddEdit_Shown(object sender, EventArgs e)
        {
            // Rights are read when the form is shown; without write rights, or in read-only mode,
            // Confirm is disabled, and so are Ctrl+Enter and Confirm-and-new.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(
                GlobalSettings.currentUserRightsLevel, "XMK001");

            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }

            if (selValuta != null)
            {
                isEdit = true;

                // Trim is called directly on these properties, so a passed entity with a null
                // Naziv, Oznaka or ZakonskaSifraValute throws here.
                mxtbNazivValute.Text = selValuta.Naziv.Trim();
                mxtbOznakaValute.Text = selValuta.Oznaka.Trim();
                mxtbZakonskaSifraValute.Text = selValuta.ZakonskaSifraValute.Trim();
                mxtsValutaKnjizenja.IsOn = selValuta.ValutaKnjizenja;
                mxtsValutaAktivna.IsOn = selValuta.Aktivan;
            }
            else
            {
                isEdit = false;
                // New currencies start as active. ClearControls resets the controls to the same
                // defaults.
                mxtsValutaAktivna.IsOn = true;
            }

            // In edit mode this button is always disabled, because an edit save closes the form
            // and there is no next entry to start.
            mxbtnConfirmAndNew.Enabled = !isEdit && mxbtnConfirm.Enabled;
        }

        private void frmValutaAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // This works because KeyPreview is set in the designer, so the form sees the key
            // before the focused editor does. It passes true just like Confirm-and-new. In edit
            // mode SaveData ignores that flag and still closes the form.
            if (e.KeyData == (Keys.Control | Keys.Enter) && userRights.isWriteAllowed && !userRights.isProgramInReadOnlyMode)
            {
                SaveData(true);
            }
        }

        #endregion Event Wiring Methods

        #region Normal Methods
        /// <summary>
        /// Returns String.Empty when the input is valid. Otherwise it returns a header line
        /// followed by one line per problem. Codes are compared trimmed and upper-cased, and only
        /// against active rows. For example, typing " eur " matches a stored active "EUR" and is
        /// reported.
        /// </summary>
        private string ValidateData()
        {
            StringBuilder strMessage = new();

            using (var db = new ZalnotecDataContext())
            {
                List<Valuta> possibleDuplicate = new();

                if (isEdit)
                {
                    // The edited row is excluded by Id, so saving a record with its own unchanged
                    // code does not count as a duplicate of itself.
                    possibleDuplicate = (from valuta in db.Valuta
                                         where valuta.Oznaka.ToUpper().Trim() == mxtbOznakaValute.Text.ToUpper().Trim() &&
                                         valuta.Aktivan == true &&
                                         valuta.Id != selValuta.Id
                                         select valuta).ToList();
                }
                else
                {
                    possibleDuplicate = (from valuta in db.Valuta
                                         where valuta.Oznaka.ToUpper().Trim() == mxtbOznakaValute.Text.ToUpper().Trim() &&
                                         valuta.Aktivan == true
                                         select valuta).ToList();
                }

                // The legal code is checked only when no clash on Oznaka was found, and only when
                // it is non-empty. An empty legal code is never compared.
                if (possibleDuplicate.Count <= 0)
                {
                    if (isEdit && !String.IsNullOrEmpty(mxtbZakonskaSifraValute.Text))
                    {
                        possibleDuplicate = (from valuta in db.Valuta
                                             where valuta.ZakonskaSifraValute.ToUpper().Trim() == mxtbZakonskaSifraValute.Text.ToUpper().Trim() &&
                                             valuta.Aktivan == true &&
                                             valuta.Id != selValuta.Id
                                             select valuta).ToList();
                    }
                    else if (!isEdit && !String.IsNullOrEmpty(mxtbZakonskaSifraValute.Text))
                    {
                        possibleDuplicate = (from valuta in db.Valuta
                                             where valuta.ZakonskaSifraValute.ToUpper().Trim() == mxtbZakonskaSifraValute.Text.ToUpper().Trim() &&
                                             valuta.Aktivan == true
                                             select valuta).ToList();
                    }
                }

                // A duplicate message is added only when exactly one row matched. In edit mode the
                // Id test repeats the exclusion already made in the queries.
                if (possibleDuplicate.Count == 1)
                {
                    if (isEdit)
                    {
                        if (possibleDuplicate.First().Id != selValuta.Id)
                        {
                            strMessage.AppendLine(AppStringValidations.valutaPossibleDuplicateError);
                        }
                    }
                    else
                    {
                        strMessage.AppendLine(AppStringValidations.valutaPossibleDuplicateError);
                    }
                }
            }

            // The required-field checks run after the database queries. An empty Oznaka has
            // therefore already been compared against stored codes that trim to empty.
            if (String.IsNullOrEmpty(mxtbNazivValute.Text.Trim()))
            {
                strMessage.AppendLine(AppStringValidations.valutaNameNeeded);
            }

            if (String.IsNullOrEmpty(mxtbOznakaValute.Text.Trim()))
            {
                strMessage.AppendLine(AppStringValidations.valutaLabelNeeded);
            }

            // Example: an empty name with no other problems returns generalFixErrorMessage, a
            // newline, and then the valutaNameNeeded line.
            if (strMessage.ToString().Length > 0)
            {
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + strMessage.ToString();
            }
            else
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Used only after an add, with isEdit still false, so the next save inserts another new
        /// row.
        /// </summary>
        private void ClearControls()
        {
            mxtbNazivValute.Text = string.Empty;
            mxtbOznakaValute.Text = string.Empty;
            mxtbZakonskaSifraValute.Text = string.Empty;
            mxtsValutaKnjizenja.IsOn = false;
            mxtsValutaAktivna.IsOn = true;
        }

        /// <summary>
        /// Validation errors are shown in a message box and nothing is written. isSaveAndNew
        /// matters only in add mode: it clears the form for the next entry instead of closing it.
        /// </summary>
        private void SaveData(bool isSaveAndNew)
        {
            string message = ValidateData();

            if (message != String.Empty)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                       lookAndFeel: this.LookAndFeel,
                       owner: this,
                       text: message,
                       caption: AppStringValidations.generalValidation,
                       buttons: System.Windows.Forms.MessageBoxButtons.OK,
                       icon: MessageBoxIcon.Error);
                return;
            }

            if (!isEdit)
            {
                Valuta newValuta = new();

                using (var db = new ZalnotecDataContext())
                {
                    newValuta.Naziv = mxtbNazivValute.Text.Trim();
                    newValuta.Oznaka = mxtbOznakaValute.Text.Trim();
                    newValuta.ZakonskaSifraValute = mxtbZakonskaSifraValute.Text.Trim();
                    newValuta.ValutaKnjizenja = mxtsValutaKnjizenja.IsOn;
                    newValuta.Aktivan = mxtsValutaAktivna.IsOn;

                    // Looks up the first active row that holds the booking flag. The new row has
                    // not been added yet, so this can never be that row.
                    var selValutaKnjizenja = db.Valuta.Where(x => x.ValutaKnjizenja == true && x.Aktivan == true).FirstOrDefault();

                    // Answering Yes clears the flag on the existing row so the new row takes it
                    // over.
                    if (selValutaKnjizenja != null && newValuta.ValutaKnjizenja)
                    {
                        // No is the default button, so pressing Enter keeps the existing booking
                        // currency; the new row is then saved without the booking flag.
                        if (DevExpress.XtraEditors.XtraMessageBox.Show(
                              lookAndFeel: this.LookAndFeel,
                              owner: this,
                              text: AppStringValidations.valutaPossibleConflictWarning,
                              caption: Localization.AppStringGlobal.generalQuestionTitle,
                              buttons: System.Windows.Forms.MessageBoxButtons.YesNo,
                              icon: MessageBoxIcon.Question,
                              defaultButton: MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            selValutaKnjizenja.ValutaKnjizenja = false;
                        }
                        else
                        {
                            newValuta.ValutaKnjizenja = false;
                        }
                    }

                    db.Valuta.Add(newValuta);

                    // Update is issued for any row found by the lookup, even when its flag was not
                    // changed. The insert and this update are committed together by the single
                    // SaveChanges below.
                    if (selValutaKnjizenja != null)
                    {
                        db.Valuta.Update(selValutaKnjizenja);
                    }

                    db.SaveChanges();
                }

                OnDataUpdatedValuta(newValuta);

                // Focus returns to the name box so the user can type the next currency straight
                // away.
                if (isSaveAndNew)
                {
                    ClearControls();
                    mxtbNazivValute.Focus();
                }
                else
                {
                    this.Close();
                }
            }
            else if (isEdit)
            {
                Valuta updValuta = new();

                using (var db = new ZalnotecDataContext())
                {
                    // The row is read again from the database rather than reusing selValuta. If it
                    // no longer exists, an error is shown and the form stays open with the user's
                    // input intact.
                    updValuta = db.Valuta.Where(x => x.Id == selValuta.Id).FirstOrDefault();
                    if (updValuta == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(
                               lookAndFeel: this.LookAndFeel,
                               owner: this,
                               text: Localization.AppStringGlobal.databaseSaveError,
                               caption: Localization.AppStringGlobal.generalErrorTitle,
                               buttons: System.Windows.Forms.MessageBoxButtons.OK,
                               icon: MessageBoxIcon.Error);
                        return;
                    }

                    updValuta.Naziv = mxtbNazivValute.Text.Trim();
                    updValuta.Oznaka = mxtbOznakaValute.Text.Trim();
                    updValuta.ZakonskaSifraValute = mxtbZakonskaSifraValute.Text.Trim();
                    updValuta.ValutaKnjizenja = mxtsValutaKnjizenja.IsOn;
                    updValuta.Aktivan = mxtsValutaAktivna.IsOn;

                    // This query reads the flag from the database, not from the just-assigned
                    // value. If the edited row already held the booking flag, it is the row
                    // returned here.
                    var selValutaKnjizenja = db.Valuta.Where(x => x.ValutaKnjizenja == true && x.Aktivan == true).FirstOrDefault();

                    if (selValutaKnjizenja != null && updValuta.ValutaKnjizenja)
                    {
                        // Comparing Ids first means there is no prompt when the edited row already
                        // holds the flag. Answering No takes the flag off the edited row instead.
                        if (selValutaKnjizenja.Id != updValuta.Id && (DevExpress.XtraEditors.XtraMessageBox.Show(
                              lookAndFeel: this.LookAndFeel,
                              owner: this,
                              text: AppStringValidations.valutaPossibleConflictWarning,
                              caption: Localization.AppStringGlobal.generalQuestionTitle,
                              buttons: System.Windows.Forms.MessageBoxButtons.YesNo,
                              icon: MessageBoxIcon.Question,
                              defaultButton: MessageBoxDefaultButton.Button2) == DialogResult.Yes))
                        {
                            selValutaKnjizenja.ValutaKnjizenja = false;
                        }
                        else if (selValutaKnjizenja.Id != updValuta.Id)
                        {
                            updValuta.ValutaKnjizenja = false;
                        }
                    }

                    if (selValutaKnjizenja != null)
                    {
                        db.Valuta.Update(selValutaKnjizenja);
                    }

                    db.SaveChanges();
                }

                OnDataUpdatedValuta(updValuta);

                // Edit mode always closes after a successful save, whatever isSaveAndNew says.
                this.Close();
            }
        }

        #endregion Normal Methods
        #region Events
        private void OnDataUpdatedValuta(Valuta mValuta)
        {
            // The null-conditional call means saving works with no subscribers attached.
            DataUpdatedValuta?.Invoke(this, mValuta);
        }

        private void mxbtnConfirm_Click(object sender, EventArgs e)
        {
            SaveData(false);
        }
        private void mxbtnConfirmAndNew_Click(object sender, EventArgs e)
        {
            SaveData(true);
        }
        /// <summary>
        /// Closes without saving. This is also the form's CancelButton, so Esc does the same.
        /// </summary>
        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion Events
        #endregion Methods
    }
}
