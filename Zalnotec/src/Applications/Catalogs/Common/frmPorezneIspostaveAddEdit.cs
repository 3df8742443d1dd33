/*
 * Dialog that adds or edits one PoreznoMjesto record under the PoreznaIspostava passed to the
 * constructor. The Shown handler applies user rights and fills the Mjesto lookup from the
 * database. It then decides the mode from whether a record was passed and loads or clears the
 * controls. Confirm, confirm-and-new and Ctrl+Enter (caught at form level because KeyPreview is
 * on) all call SaveData. SaveData validates code and name, writes through a new
 * ZalnotecDataContext and raises DataUpdatedPoreznoMjesto, then clears the form or closes it.
 * SaveData reads isEdit and the lookup value, so it depends on Shown having run.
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
    public partial class frmPorezneIspostaveAddEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Raised only after SaveChanges succeeds, carrying the entity from the save's own context
        /// rather than selPoreznoMjesto.
        /// </summary>
        public event EventHandler<PoreznoMjesto> DataUpdatedPoreznoMjesto;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PoreznoMjesto selPoreznoMjesto { set; get; } = null;
        /// <summary>
        /// Parent record, used only when adding. Its Id becomes the new record's
        /// PoreznaIspostava_Id, so it must be non-null in add mode.
        /// </summary>
        private readonly PoreznaIspostava podrucniUred;

        /// <summary>
        /// Set once in the Shown handler; after a save-and-new it stays false, so each further save
        /// adds another record.
        /// </summary>
        private bool isEdit;

        UserRights userRights = new UserRights();

        public frmPorezneIspostaveAddEdit(PoreznoMjesto poreznoMjesto, PoreznaIspostava podrucniUred)
        {
            InitializeComponent();
            selPoreznoMjesto = poreznoMjesto;
            this.podrucniUred = podrucniUred;
        }

        private void frmPorezneIspostaveAddEdit_Shown(object sender, EventArgs e)
        {
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");

            // The save-and-new button copies mxbtnConfirm.Enabled further down, so this check must
            // come first for it to disable both buttons.
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }

            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                // ToList runs the query before the context is disposed; the projection keeps only
                // Id and Naziv, sorted by name.
                mxlueMjesto_Id.Properties.DataSource = db.Mjesto.OrderBy(x => x.Naziv).Select(x => new { x.Id, x.Naziv }).ToList();
            }
            // With Id as the value member, EditValue holds a Mjesto Id, which is what the edit
            // path assigns and SetData converts back.
            mxlueMjesto_Id.Properties.ValueMember = "Id";
            mxlueMjesto_Id.Properties.DisplayMember = "Naziv";

            isEdit = selPoreznoMjesto != null;
            if (isEdit)
            {
                mxtbSifra.Text = selPoreznoMjesto.Sifra?.Trim() ?? string.Empty;
                mxtbNaziv.Text = selPoreznoMjesto.Naziv?.Trim() ?? string.Empty;
                mxtbAdresa.Text = selPoreznoMjesto.Adresa?.Trim() ?? string.Empty;
                // The data source is bound above, so the lookup can show the matching name for
                // this Id.
                mxlueMjesto_Id.EditValue = selPoreznoMjesto.Mjesto_Id;
                mxmeNapomena.Text = selPoreznoMjesto.Napomena?.Trim() ?? string.Empty;
                mxtsAktivan.IsOn = selPoreznoMjesto.Aktivan;
            }
            else
            {
                ClearControls();
            }

            // Save-and-new is offered only when adding; editing always closes after saving.
            mxbtnConfirmAndNew.Enabled = !isEdit && mxbtnConfirm.Enabled;
        }

        private void frmPorezneIspostaveAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Checking mxbtnConfirm.Enabled keeps the shortcut from saving without write rights;
            // in edit mode SaveData ignores the save-and-new flag and closes.
            if (e.KeyData == (Keys.Control | Keys.Enter) && mxbtnConfirm.Enabled)
                SaveData(isSaveAndNew: true);
        }

        /// <summary>
        /// Field checks before saving; an empty string means the data can be saved.
        /// </summary>
        private string ValidateData()
        {
            StringBuilder mMsg = new StringBuilder();

            // Code and name are both required. If both are blank, the message holds
            // generalFixErrorMessage, a newline, then two lines with the code line first.
            if (string.IsNullOrWhiteSpace(mxtbSifra.Text))
                mMsg.AppendLine(AppStringValidations.generalCodeNeeded);
            if (string.IsNullOrWhiteSpace(mxtbNaziv.Text))
                mMsg.AppendLine(AppStringValidations.generalNameNeeded);

            if (mMsg.Length > 0)
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + mMsg.ToString();

            return string.Empty;
        }

        private void ClearControls()
        {
            mxtbSifra.Text = string.Empty;
            mxtbNaziv.Text = string.Empty;
            mxtbAdresa.Text = string.Empty;
            // A null EditValue leaves the lookup empty, and SetData then stores a null Mjesto_Id.
            mxlueMjesto_Id.EditValue = null;
            mxmeNapomena.Text = string.Empty;
            mxtsAktivan.IsOn = true;
        }

        private void SetData(PoreznoMjesto m)
        {
            m.Sifra = mxtbSifra.Text.Trim();
            m.Naziv = mxtbNaziv.Text.Trim();
            m.Adresa = mxtbAdresa.Text.Trim();
            // EditValue arrives as an object. For example, a selected Mjesto with Id 12 is stored
            // as 12, and no selection is stored as null.
            m.Mjesto_Id = mxlueMjesto_Id.EditValue == null ? (int?)null : Convert.ToInt32(mxlueMjesto_Id.EditValue);
            m.Napomena = mxmeNapomena.Text.Trim();
            m.Aktivan = mxtsAktivan.IsOn;
        }

        private void SaveData(bool isSaveAndNew)
        {
            string mMsg = ValidateData();
            if (mMsg != string.Empty)
            {
                XtraMessageBox.Show(this.LookAndFeel, this, mMsg, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            PoreznoMjesto m;
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                if (!isEdit)
                {
                    m = new PoreznoMjesto();
                    // The parent link is set before SetData, which never touches
                    // PoreznaIspostava_Id, so an edit keeps the record under its existing parent.
                    m.PoreznaIspostava_Id = podrucniUred.Id;
                    SetData(m);
                    db.PoreznoMjesto.Add(m);
                }
                else
                {
                    // The record is loaded again in this context so that SetData changes a tracked
                    // entity. If the record is gone, an error is shown and the method returns
                    // without raising the event or closing.
                    m = db.PoreznoMjesto.Where(x => x.Id == selPoreznoMjesto.Id).FirstOrDefault();
                    if (m == null)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    SetData(m);
                }
                db.SaveChanges();
            }

            DataUpdatedPoreznoMjesto?.Invoke(this, m);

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
