/*
 * Adds or edits one exchange-rate row under a given master list. The constructor stores the row to
 * edit (null means add) and the master. The Shown handler reads the user's rights, loads the
 * currency lookup, and either fills the controls from the row or clears them. SaveData validates,
 * inserts a new row or re-reads the existing one by Id in a fresh context, copies the controls
 * into it through SetData, and saves. It then raises DataUpdatedTecajnaLista and either clears the
 * form for another entry or closes.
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
    public partial class frmValuteTecajeviAddEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Raised after every successful save with the saved entity, so the caller can refresh.
        /// With save-and-new it fires once per row added.
        /// </summary>
        public event EventHandler<TecajnaLista> DataUpdatedTecajnaLista;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TecajnaLista selTecajnaLista { set; get; } = null;
        /// <summary>
        /// Its Id is stamped on new rows; it is not read in edit mode.
        /// </summary>
        private readonly TecajnaListaMaster tecajnaListaMaster;

        /// <summary>
        /// Set in the Shown handler. It chooses insert or update and whether the form stays open
        /// after saving.
        /// </summary>
        private bool isEdit;

        UserRights userRights = new UserRights();

        public frmValuteTecajeviAddEdit(TecajnaLista tecajnaLista, TecajnaListaMaster tecajnaListaMaster)
        {
            InitializeComponent();
            selTecajnaLista = tecajnaLista;
            this.tecajnaListaMaster = tecajnaListaMaster;
        }

        private void frmValuteTecajeviAddEdit_Shown(object sender, EventArgs e)
        {
            // Rights are read only when the form is shown, so until then userRights is a default
            // instance.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");

            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }

            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                // ToList runs the query before the context is disposed. The anonymous Id and Naziv
                // properties are what ValueMember and DisplayMember refer to below.
                mxlueValuta_Id.Properties.DataSource = db.Valuta.OrderBy(x => x.Naziv).Select(x => new { x.Id, x.Naziv }).ToList();
            }
            mxlueValuta_Id.Properties.ValueMember = "Id";
            mxlueValuta_Id.Properties.DisplayMember = "Naziv";

            isEdit = selTecajnaLista != null;
            if (isEdit)
            {
                mxlueValuta_Id.EditValue = selTecajnaLista.Valuta_Id;
                mxseFaktor.EditValue = selTecajnaLista.Faktor;
                mxseIznosObracun.EditValue = selTecajnaLista.IznosObracun;
                mxseKupovniTecaj.EditValue = selTecajnaLista.KupovniTecaj;
                mxseSrednjiTecaj.EditValue = selTecajnaLista.SrednjiTecaj;
                mxseProdajniTecaj.EditValue = selTecajnaLista.ProdajniTecaj;
                mxmeNapomena.Text = selTecajnaLista.Napomena?.Trim() ?? string.Empty;
                mxtsAktivan.IsOn = selTecajnaLista.Aktivan;
            }
            else
            {
                ClearControls();
            }

            // Save-and-new is offered only when adding; editing always closes after saving.
            mxbtnConfirmAndNew.Enabled = !isEdit && mxbtnConfirm.Enabled;
        }

        private void frmValuteTecajeviAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // This fires for the whole form only because the designer sets KeyPreview. It checks
            // mxbtnConfirm rather than the save-and-new button. In edit mode it still closes the
            // form, because SaveData keeps the form open only when isEdit is false.
            if (e.KeyData == (Keys.Control | Keys.Enter) && mxbtnConfirm.Enabled)
                SaveData(isSaveAndNew: true);
        }

        /// <summary>
        /// Field checks before saving; an empty string means the data can be saved.
        /// </summary>
        private string ValidateData()
        {
            StringBuilder mMsg = new StringBuilder();

            // Only the currency and the middle rate are required. Other empty numbers are saved as
            // 0 by SetData.
            if (mxlueValuta_Id.EditValue == null)
                mMsg.AppendLine(AppStringValidations.valutaNameNeeded);
            if (mxseSrednjiTecaj.EditValue == null)
                mMsg.AppendLine(AppStringValidations.vrijednostTecajaNeeded);

            // If both checks fail, the message is the general header, a newline, and then both
            // field messages on separate lines.
            if (mMsg.Length > 0)
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + mMsg.ToString();

            return string.Empty;
        }

        private void ClearControls()
        {
            mxlueValuta_Id.EditValue = null;
            mxseFaktor.EditValue = null;
            mxseIznosObracun.EditValue = null;
            mxseKupovniTecaj.EditValue = null;
            mxseSrednjiTecaj.EditValue = null;
            mxseProdajniTecaj.EditValue = null;
            mxmeNapomena.Text = string.Empty;
            // New rows start as active.
            mxtsAktivan.IsOn = true;
        }

        private void SetData(TecajnaLista m)
        {
            // An empty control is stored as 0. The lookup Id is narrowed to a short by
            // Convert.ToInt16.
            m.Valuta_Id = Convert.ToInt16(mxlueValuta_Id.EditValue ?? 0);
            m.Faktor = Convert.ToDecimal(mxseFaktor.EditValue ?? 0);
            m.IznosObracun = Convert.ToDecimal(mxseIznosObracun.EditValue ?? 0);
            m.KupovniTecaj = Convert.ToDecimal(mxseKupovniTecaj.EditValue ?? 0);
            m.SrednjiTecaj = Convert.ToDecimal(mxseSrednjiTecaj.EditValue ?? 0);
            m.ProdajniTecaj = Convert.ToDecimal(mxseProdajniTecaj.EditValue ?? 0);
            m.Napomena = mxmeNapomena.Text.Trim();
            m.Aktivan = mxtsAktivan.IsOn;
        }

        private void SaveData(bool isSaveAndNew)
        {
            string mMsg = ValidateData();
            // Invalid input leaves the form open and writes nothing.
            if (mMsg != string.Empty)
            {
                XtraMessageBox.Show(this.LookAndFeel, this, mMsg, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            TecajnaLista m;
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                if (!isEdit)
                {
                    m = new TecajnaLista();
                    m.TecajnaListaMaster_ID = tecajnaListaMaster.Id;
                    SetData(m);
                    db.TecajnaLista.Add(m);
                }
                else
                {
                    // The row is fetched by Id so that this new context tracks the changes. If the
                    // row no longer exists, an error is shown and nothing is saved or raised.
                    m = db.TecajnaLista.Where(x => x.Id == selTecajnaLista.Id).FirstOrDefault();
                    if (m == null)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    SetData(m);
                }
                db.SaveChanges();
            }

            // This is reached only after SaveChanges succeeds. An exception there skips the event
            // and leaves the form open.
            DataUpdatedTecajnaLista?.Invoke(this, m);

            // isEdit stays false after clearing, so the next save inserts another row under the
            // same master.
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
