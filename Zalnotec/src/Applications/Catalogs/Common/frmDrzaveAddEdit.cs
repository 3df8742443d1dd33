/*
 * A dialog for adding a new country record or editing an existing one; a null record passed to the
 * constructor means add mode. The Shown handler reads the user's rights, fills the controls and
 * lines up the category toggles. The Confirm button, the Confirm-and-new button and Ctrl+Enter all
 * call SaveData. SaveData runs ValidateData, which includes a duplicate-name query against the
 * database, then inserts or updates the row in its own data context. It then raises
 * DataUpdatedDrzava with the saved entity, and either closes the form or clears it for the next
 * entry.
 */
using System;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Linq;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.Common
{
    public partial class frmDrzaveAddEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Raised after every successful insert or update, with the saved entity. In save-and-new
        /// mode it fires once for each added record.
        /// </summary>
        public event EventHandler<Drzava> DataUpdatedDrzava;
        /// <summary>
        /// A null value selects add mode. Shown reads this property, and ValidateData and SaveData
        /// read it again.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Drzava selDrzava { set; get; } = null;

        /// <summary>
        /// Set in Shown. SaveData uses it to choose between the insert branch and the update
        /// branch.
        /// </summary>
        private bool isEdit;

        /// <summary>
        /// Replaced in Shown by the rights for this form. KeyDown and the buttons' enabled state
        /// depend on that result.
        /// </summary>
        UserRights userRights = new UserRights();

        public frmDrzaveAddEdit(Drzava drzava)
        {

            InitializeComponent();
            selDrzava = drzava;
        }

        private void frmDrzavaAddEdit_Shown(object sender, EventArgs e)
        {
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");

            // Only Confirm is disabled here. Save-and-new gets its state at the end of this
            // method.
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }

            if (selDrzava != null)
            {
                isEdit = true;
                mxtbNaziv.Text = selDrzava.Naziv?.Trim() ?? string.Empty;
                mxtbKod.Text = selDrzava.Kod?.Trim() ?? string.Empty;
                mxnePozivniBroj.EditValue = selDrzava.PozivniBroj;
                mxtsEU.IsOn = selDrzava.EU;
                // Each of these ternaries yields the flag unchanged.
                mxtsOstalo.IsOn = (selDrzava.OSTALO ? true : false);
                mxtsAktivna.IsOn = (selDrzava.Aktivan ? true : false);
               
            }
            else
            {
                isEdit = false;
                mxtsEU.IsOn = false;
                mxtsOstalo.IsOn = false;
                // New records start active, with neither EU nor Other set.
                mxtsAktivna.IsOn = true;
            }
            // Called with the form as sender, so the sender test in the domestic handler passes. A
            // saved record with neither flag set is then shown as domestic. The EU handler runs
            // afterwards so that an EU record leaves Other off.
            mxtsTuzemstvo_Toggled(sender, e);
            mxtsEU_Toggled(sender, e);

            // Save-and-new is offered only when adding, and only with write rights outside
            // read-only mode.
            mxbtnConfirmAndNew.Enabled = !isEdit && userRights.isWriteAllowed && !userRights.isProgramInReadOnlyMode;
        }

        private void frmDrzaveAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // This shortcut reaches the form because the designer sets KeyPreview to true. It
            // ignores whether the Confirm-and-new button is enabled. In edit mode, SaveData still
            // takes the update branch and closes the form.
            if (e.KeyData == (Keys.Control | Keys.Enter) && userRights.isWriteAllowed && !userRights.isProgramInReadOnlyMode)
                SaveData(isSaveAndNew: true);
        }
        
        /// <summary>
        /// Returns an empty string when the input is valid. Otherwise it returns a header followed
        /// by one line per failed rule.
        /// </summary>
        private string ValidateData()
        {
            StringBuilder mMsg = new StringBuilder();

            // A name made only of spaces fails this check.
            if (string.IsNullOrEmpty(mxtbNaziv.Text.Trim()))
            {
                mMsg.AppendLine(AppStringValidations.generalNameNeeded);
            }

            // At least one of domestic, EU or Other must be on.
            if (!mxtsTuzemstvo.IsOn && !mxtsEU.IsOn && !mxtsOstalo.IsOn)
            {
                mMsg.AppendLine(AppStringValidations.countryTypeSelectionNeeded);
            }

            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                int mCount = 0;

                // In add mode, any row whose name matches counts, ignoring case and surrounding
                // spaces.
                if (selDrzava == null)
                {
                    mCount = db.Drzava
                                .Count(x => x.Naziv.ToUpper().Trim() == mxtbNaziv.Text.ToUpper().Trim());
                }
                else
                {
                    // In edit mode, rows whose name matches the original name are skipped.
                    // Renaming "Abc" to " abc " therefore passes, because it matches only its own
                    // row.
                    mCount = db.Drzava
                                .Count(x => x.Naziv.ToUpper().Trim() == mxtbNaziv.Text.ToUpper().Trim()
                                       && x.Naziv.ToUpper().Trim() != selDrzava.Naziv.ToUpper().Trim());
                }

                if (mCount > 0)
                {
                    mMsg.AppendLine(AppStringValidations.duplicateCountyName);
                }
              
            }

            if (mMsg.ToString().Length > 0)
            {
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + mMsg.ToString();
            }

            return string.Empty;
        }

        private void ClearControls()
        {
            mxtbNaziv.Text = string.Empty;
            mxtbKod.Text = string.Empty;
            mxnePozivniBroj.EditValue = null;
            mxtsEU.IsOn = false;
            mxtsOstalo.IsOn = false;
            mxtsAktivna.IsOn = true;
        }

        private void SaveData(bool isSaveAndNew)
        {
            // When validation fails, the message box is shown and the form stays open with the
            // entered values.
            string mMsg = ValidateData();
            if (mMsg != string.Empty)
            {
                XtraMessageBox.Show(this.LookAndFeel, this, mMsg, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!isEdit)
            {
                Drzava mDrzava = new Drzava();
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    mDrzava.Naziv = mxtbNaziv.Text.Trim();
                    mDrzava.Kod = mxtbKod.Text.Trim();
                    // An empty editor stores null. Otherwise the value is converted to a short.
                    // The designer limits the field to three digits, so a value such as 123 fits.
                    mDrzava.PozivniBroj = (mxnePozivniBroj.EditValue != null ? Convert.ToInt16(mxnePozivniBroj.EditValue) : (short?)null);
                    mDrzava.Aktivan = mxtsAktivna.IsOn;
                    mDrzava.EU = mxtsEU.IsOn;
                    mDrzava.OSTALO = mxtsOstalo.IsOn;
                    mDrzava.ISOnumber = string.Empty;
                    db.Drzava.Add(mDrzava);
                    db.SaveChanges();
                }

                OnDataUpdatedDrzava(mDrzava);

                // The domestic toggle is not reset by ClearControls, so it keeps its state for the
                // next entry.
                if (isSaveAndNew)
                {
                    ClearControls();
                    mxtbNaziv.Focus();
                }
                else
                {
                    Close();
                }
            }
            else
            {
                Drzava mDrzava = new Drzava();
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    // The row is reloaded by Id in a fresh context, so the update applies to the
                    // row currently in the database.
                    mDrzava = db.Drzava
                                .Where(x => x.Id == selDrzava.Id)
                                .FirstOrDefault();
                    // When no row has that Id, an error is shown, nothing is saved and the form
                    // stays open.
                    if (mDrzava == null)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    mDrzava.Naziv = mxtbNaziv.Text.Trim();
                    mDrzava.Kod = mxtbKod.Text.Trim();
                    mDrzava.PozivniBroj = (mxnePozivniBroj.EditValue != null ? Convert.ToInt16(mxnePozivniBroj.EditValue) : (short?)null);
                    mDrzava.EU = mxtsEU.IsOn;
                    mDrzava.OSTALO = mxtsOstalo.IsOn;
                    mDrzava.Aktivan = mxtsAktivna.IsOn;
                    db.SaveChanges();
                }

                // Editing always closes the form afterwards, even when the call came from the
                // Ctrl+Enter shortcut.
                OnDataUpdatedDrzava(mDrzava);

                Close();
            }
        }

        private void mxbtnConfirm_Click(object sender, EventArgs e)
        {
            SaveData(isSaveAndNew: false);
        }

        private void mxbtnConfirmAndNew_Click(object sender, EventArgs e)
        {
            SaveData(isSaveAndNew: true);
        }
        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mxtsTuzemstvo_Toggled(object sender, EventArgs e)
        {

            // Domestic is exclusive. Turning it on clears EU and Other and locks those toggles and
            // their labels.
            if (mxtsTuzemstvo.IsOn)
            {
                mxtsEU.IsOn = false;
                mxtsOstalo.IsOn = false;
                mxtsEU.Enabled = mxlblEU.Enabled = false;
                mxtsOstalo.Enabled = mxlblOstalo.Enabled = false;
            }
            else
            {
                // Domestic is not stored on the record. A country with neither EU nor OSTALO set
                // is shown as domestic, so switching domestic off restores the saved flags, and
                // when the form loads it is turned back on if neither flag is set.
                if (selDrzava != null)
                {
                    mxtsEU.IsOn = selDrzava.EU;
                    mxtsOstalo.IsOn = (selDrzava.OSTALO ? true : false);

                    // When the user switches domestic off, the sender is the toggle itself, so it
                    // stays off. During load the sender is the form.
                    if (sender != mxtsTuzemstvo && !mxtsOstalo.IsOn && !mxtsEU.IsOn)
                        mxtsTuzemstvo.IsOn = true;
                }
                mxtsEU.Enabled = mxlblEU.Enabled = true;
                mxtsOstalo.Enabled = mxlblOstalo.Enabled = true;
            }
        }

        private void mxtsOstalo_Toggled(object sender, EventArgs e)
        {
            // Other and EU exclude each other only while domestic is off.
            if (!mxtsTuzemstvo.IsOn && mxtsOstalo.IsOn)
                mxtsEU.IsOn = false;
        }

        private void mxtsEU_Toggled(object sender, EventArgs e)
        {
            if (!mxtsTuzemstvo.IsOn && mxtsEU.IsOn)
                mxtsOstalo.IsOn = false;
        }

        private void OnDataUpdatedDrzava(Drzava mDrzava)
        {
            // The null-conditional call lets the form save records even when nothing subscribes to
            // the event.
            DataUpdatedDrzava?.Invoke(this, mDrzava);
        }
    }
}
