/*
 * Add/edit dialog for a single StraniJezik catalog row, with no owning record. Passing null means
 * adding; otherwise Shown loads the record's texts and active flag into the editors. Every save
 * path goes through SaveData: ValidateData, then insert or reload-and-update in a fresh
 * ZalnotecDataContext, then the DataUpdatedStraniJezik event. Rights checked on Shown can disable
 * saving.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.EmployeeRecords
{
    public partial class frmStraniJezikAddEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Carries the saved entity to the caller after each successful SaveChanges. It does not
        /// fire on validation errors or a missing row.
        /// </summary>
        public event EventHandler<StraniJezik> DataUpdatedStraniJezik;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public StraniJezik selStraniJezik { set; get; } = null;

        /// <summary>
        /// Decided in Shown and never changed, so repeated save-and-new always inserts.
        /// </summary>
        private bool isEdit;

        UserRights userRights = new UserRights();

        public frmStraniJezikAddEdit(StraniJezik straniJezik)
        {
            InitializeComponent();
            selStraniJezik = straniJezik;
        }

        private void frmStraniJezikAddEdit_Shown(object sender, EventArgs e)
        {
            // Only mxbtnConfirm is disabled here. Ctrl+Enter and save-and-new depend on that flag,
            // so none of the save paths can run without write rights.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");

            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }

            isEdit = selStraniJezik != null;
            if (isEdit)
            {
                // Loaded values are trimmed and null fields show as empty text.
                mxtbNaziv.Text = selStraniJezik.Naziv?.Trim() ?? string.Empty;
                mxtbOpis.Text = selStraniJezik.Opis?.Trim() ?? string.Empty;
                mxmeNapomena.Text = selStraniJezik.Napomena?.Trim() ?? string.Empty;
                mxtsIsAktivan.IsOn = selStraniJezik.IsAktivan;
            }
            else
            {
                ClearControls();
            }

            // Save-and-new is offered only when adding and saving is allowed; editing always
            // closes after saving.
            mxbtnConfirmAndNew.Enabled = !isEdit && mxbtnConfirm.Enabled;
        }

        private void frmStraniJezikAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // When editing, Ctrl+Enter saves and closes, since SaveData ignores isSaveAndNew
            // outside add mode.
            if (e.KeyData == (Keys.Control | Keys.Enter) && mxbtnConfirm.Enabled)
                SaveData(isSaveAndNew: true);
        }

        /// <summary>
        /// Field checks before saving; an empty string means the data can be saved.
        /// </summary>
        private string ValidateData()
        {
            StringBuilder mMsg = new StringBuilder();

            if (string.IsNullOrWhiteSpace(mxtbNaziv.Text))
                mMsg.AppendLine(AppStringValidations.languageNeeded);

            if (mMsg.Length > 0)
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + mMsg.ToString();

            return string.Empty;
        }

        private void ClearControls()
        {
            mxtbNaziv.Text = string.Empty;
            mxtbOpis.Text = string.Empty;
            mxmeNapomena.Text = string.Empty;
            // The toggle is reset to on, so each new entry starts active.
            mxtsIsAktivan.IsOn = true;
        }

        private void SetData(StraniJezik m)
        {
            // Trimming matches the whitespace check in ValidateData: a Naziv of spaces only is
            // rejected, and "  Engleski  " is stored as "Engleski".
            m.Naziv = mxtbNaziv.Text.Trim();
            m.Opis = mxtbOpis.Text.Trim();
            m.Napomena = mxmeNapomena.Text.Trim();
            m.IsAktivan = mxtsIsAktivan.IsOn;
        }

        private void SaveData(bool isSaveAndNew)
        {
            // Invalid input stops the save before a context is opened and leaves the form open.
            string mMsg = ValidateData();
            if (mMsg != string.Empty)
            {
                XtraMessageBox.Show(this.LookAndFeel, this, mMsg, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            StraniJezik m;
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                if (!isEdit)
                {
                    m = new StraniJezik();
                    SetData(m);
                    db.StraniJezik.Add(m);
                }
                else
                {
                    // If another user deleted the row, an error is shown and the method returns
                    // without saving or raising the event.
                    m = db.StraniJezik.Where(x => x.Id == selStraniJezik.Id).FirstOrDefault();
                    if (m == null)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    SetData(m);
                }
                db.SaveChanges();
            }

            // Reached only after SaveChanges returns, so an exception there skips the event and
            // leaves the form open.
            DataUpdatedStraniJezik?.Invoke(this, m);

            // Only an add with save-and-new keeps the dialog open with cleared editors.
            if (!isEdit && isSaveAndNew)
            {
                ClearControls();
            }
            else
            {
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
    }
}
