/*
 * Shows a dialog that adds a new StraniJezikRazumijevanje row or edits an existing one. The
 * constructor stores the record, with null meaning a new one. On Shown the form checks the user's
 * rights, sets isEdit and either fills or clears the controls. Confirm, save-and-new and
 * Ctrl+Enter all go through SaveData. SaveData validates, copies the controls onto an entity in a
 * short-lived data context, saves it, raises DataUpdatedStraniJezikRazumijevanje, and then either
 * clears the form for the next entry or closes it. isEdit is set only in Shown, so Shown must run
 * before any save.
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
    public partial class frmStraniJezikRazumijevanjeAddEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Raised after each successful save with the entity that was written. For an edit this is
        /// the row reloaded in SaveData, not the object given to the constructor, which stays
        /// unchanged.
        /// </summary>
        public event EventHandler<StraniJezikRazumijevanje> DataUpdatedStraniJezikRazumijevanje;
        /// <summary>
        /// Holds the record to edit, or null to add one. The attribute keeps the designer from
        /// writing the property's value into the form's initialization code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public StraniJezikRazumijevanje selStraniJezikRazumijevanje { set; get; } = null;

        /// <summary>
        /// Set in Shown from selStraniJezikRazumijevanje. SaveData reads it to choose between
        /// insert and update, and between clearing the form and closing it.
        /// </summary>
        private bool isEdit;

        /// <summary>
        /// Replaced by the result of the rights check in Shown, so this default instance holds only
        /// until the form is shown.
        /// </summary>
        UserRights userRights = new UserRights();

        public frmStraniJezikRazumijevanjeAddEdit(StraniJezikRazumijevanje straniJezikRazumijevanje)
        {
            InitializeComponent();
            selStraniJezikRazumijevanje = straniJezikRazumijevanje;
        }

        private void frmStraniJezikRazumijevanjeAddEdit_Shown(object sender, EventArgs e)
        {
            // When writing is not allowed or the program is read-only, the confirm button is
            // disabled. That also disables save-and-new below and the Ctrl+Enter shortcut, since
            // both depend on mxbtnConfirm.Enabled.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");

            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }

            isEdit = selStraniJezikRazumijevanje != null;
            if (isEdit)
            {
                // Stored values are shown trimmed, and null is shown as empty text. SetData writes
                // the trimmed text back, so a null Opis is saved as an empty string after an edit.
                mxtbOznaka.Text = selStraniJezikRazumijevanje.Oznaka?.Trim() ?? string.Empty;
                mxtbNaziv.Text = selStraniJezikRazumijevanje.Naziv?.Trim() ?? string.Empty;
                mxtbOpis.Text = selStraniJezikRazumijevanje.Opis?.Trim() ?? string.Empty;
                mxmeNapomena.Text = selStraniJezikRazumijevanje.Napomena?.Trim() ?? string.Empty;
                mxtsIsAktivan.IsOn = selStraniJezikRazumijevanje.IsAktivan;
            }
            else
            {
                // New records start with empty text and IsAktivan on.
                ClearControls();
            }

            // Save-and-new is offered only when adding and saving is allowed; editing always
            // closes after saving.
            mxbtnConfirmAndNew.Enabled = !isEdit && mxbtnConfirm.Enabled;
        }

        private void frmStraniJezikRazumijevanjeAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter asks for save-and-new, but SaveData still closes the form in edit mode,
            // so during an edit it acts like plain confirm.
            if (e.KeyData == (Keys.Control | Keys.Enter) && mxbtnConfirm.Enabled)
                SaveData(isSaveAndNew: true);
        }

        /// <summary>
        /// Field checks before saving; an empty string means the data can be saved.
        /// </summary>
        private string ValidateData()
        {
            // Messages are collected so every missing field is reported at once. If both Oznaka
            // and Naziv are blank, the user sees the general header followed by two lines.
            StringBuilder mMsg = new StringBuilder();

            if (string.IsNullOrWhiteSpace(mxtbOznaka.Text))
                mMsg.AppendLine(AppStringValidations.generalOznakaNeeded);
            if (string.IsNullOrWhiteSpace(mxtbNaziv.Text))
                mMsg.AppendLine(AppStringValidations.generalNameNeeded);

            if (mMsg.Length > 0)
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + mMsg.ToString();

            return string.Empty;
        }

        private void ClearControls()
        {
            mxtbOznaka.Text = string.Empty;
            mxtbNaziv.Text = string.Empty;
            mxtbOpis.Text = string.Empty;
            mxmeNapomena.Text = string.Empty;
            mxtsIsAktivan.IsOn = true;
        }

        /// <summary>
        /// Copies trimmed control values onto the entity, so " AB " is stored as "AB". Validation
        /// uses IsNullOrWhiteSpace, which means Oznaka and Naziv are never empty after trimming.
        /// </summary>
        private void SetData(StraniJezikRazumijevanje m)
        {
            m.Oznaka = mxtbOznaka.Text.Trim();
            m.Naziv = mxtbNaziv.Text.Trim();
            m.Opis = mxtbOpis.Text.Trim();
            m.Napomena = mxmeNapomena.Text.Trim();
            m.IsAktivan = mxtsIsAktivan.IsOn;
        }

        private void SaveData(bool isSaveAndNew)
        {
            string mMsg = ValidateData();
            if (mMsg != string.Empty)
            {
                XtraMessageBox.Show(this.LookAndFeel, this, mMsg, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Declared outside the using block so the saved entity can still be passed to
            // listeners after the context is disposed.
            StraniJezikRazumijevanje m;
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                if (!isEdit)
                {
                    m = new StraniJezikRazumijevanje();
                    SetData(m);
                    db.StraniJezikRazumijevanje.Add(m);
                }
                else
                {
                    // The row is reloaded by Id in this context. If it no longer exists, nothing
                    // is saved, no event is raised and the form stays open.
                    m = db.StraniJezikRazumijevanje.Where(x => x.Id == selStraniJezikRazumijevanje.Id).FirstOrDefault();
                    if (m == null)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    SetData(m);
                }
                // If this throws, the event, clearing and closing below are all skipped.
                db.SaveChanges();
            }

            DataUpdatedStraniJezikRazumijevanje?.Invoke(this, m);

            // The form stays open only for an add with save-and-new. Every edit and every plain
            // confirm closes it.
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
