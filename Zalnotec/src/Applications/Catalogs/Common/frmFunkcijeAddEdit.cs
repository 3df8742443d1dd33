/*
 * Add/edit dialog for a Funkcija record with a single Naziv field. A null constructor argument
 * means add; otherwise the stored name is shown when the form first appears. A save validates the
 * name, then either inserts a new Funkcija or reloads the existing one by Id in a short-lived
 * ZalnotecDataContext and copies the trimmed name onto it. After SaveChanges, DataUpdatedFunkcija
 * passes the saved entity to subscribers, and the form then clears for another entry or closes.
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

namespace Zalnotec.Applications.Catalogs.Common
{
    public partial class frmFunkcijeAddEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Fired only on a completed save, carrying the entity from that save's context.
        /// </summary>
        public event EventHandler<Funkcija> DataUpdatedFunkcija;
        /// <summary>
        /// Null means add mode; isEdit is set from this once, in the Shown handler.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Funkcija selFunkcija { set; get; } = null;

        private bool isEdit;

        UserRights userRights = new UserRights();

        public frmFunkcijeAddEdit(Funkcija funkcija)
        {
            InitializeComponent();
            selFunkcija = funkcija;
        }

        private void frmFunkcijeAddEdit_Shown(object sender, EventArgs e)
        {
            // A user without write rights, or a program in read-only mode, gets a disabled Confirm
            // button, which also blocks the Ctrl+Enter path.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");

            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }

            isEdit = selFunkcija != null;
            if (isEdit)
            {
                // A null stored name shows as an empty editor.
                mxtbNaziv.Text = selFunkcija.Naziv?.Trim() ?? string.Empty;
            }
            else
            {
                ClearControls();
            }

            // Save-and-new is offered only when adding; editing always closes after saving.
            mxbtnConfirmAndNew.Enabled = !isEdit && mxbtnConfirm.Enabled;
        }

        private void frmFunkcijeAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // When editing, this shortcut still saves, and then closes, because clearing happens
            // only in add mode.
            if (e.KeyData == (Keys.Control | Keys.Enter) && mxbtnConfirm.Enabled)
                SaveData(isSaveAndNew: true);
        }

        /// <summary>
        /// Field checks before saving; an empty string means the data can be saved.
        /// </summary>
        private string ValidateData()
        {
            StringBuilder mMsg = new StringBuilder();

            // A blank or whitespace-only name is rejected, since SetData would trim it to empty.
            if (string.IsNullOrWhiteSpace(mxtbNaziv.Text))
                mMsg.AppendLine(AppStringValidations.functionNameNeeded);

            // One failed rule yields the general fix-errors line followed by the function-name
            // message.
            if (mMsg.Length > 0)
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + mMsg.ToString();

            return string.Empty;
        }

        private void ClearControls()
        {
            mxtbNaziv.Text = string.Empty;
        }

        private void SetData(Funkcija m)
        {
            m.Naziv = mxtbNaziv.Text.Trim();
        }

        private void SaveData(bool isSaveAndNew)
        {
            string mMsg = ValidateData();
            // Validation failure returns before any database work.
            if (mMsg != string.Empty)
            {
                XtraMessageBox.Show(this.LookAndFeel, this, mMsg, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Funkcija m;
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                if (!isEdit)
                {
                    m = new Funkcija();
                    SetData(m);
                    db.Funkcija.Add(m);
                }
                else
                {
                    // The update goes through the reloaded row, so only Naziv is changed by
                    // SetData.
                    m = db.Funkcija.Where(x => x.Id == selFunkcija.Id).FirstOrDefault();
                    // The record could not be found by Id: an error is shown and the form stays
                    // open without raising the event.
                    if (m == null)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    SetData(m);
                }
                db.SaveChanges();
            }

            DataUpdatedFunkcija?.Invoke(this, m);

            // In add mode with save-and-new, the editor is emptied and the form stays open for the
            // next insert.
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
            // The Esc key reaches this too, through the form's CancelButton.
            Close();
        }
    }
}
