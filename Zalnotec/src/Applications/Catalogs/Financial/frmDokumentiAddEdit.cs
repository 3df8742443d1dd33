/*
 * Shows a dialog that adds or edits a Dokument row, including three lookup references and several
 * yes/no switches. On Shown the form checks the user's rights, loads the NalogVrsta, KnjigaVrsta
 * and KnjizenjePravilo lists into the lookups, sets isEdit, and fills or clears the controls.
 * Every save path goes through SaveData. SaveData validates, copies the controls onto an entity in
 * a fresh data context, saves it, raises DataUpdatedDokument, and then clears the form or closes
 * it. The lookups must be filled before a record's Ids are assigned, and isEdit must be set before
 * any save.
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

namespace Zalnotec.Applications.Catalogs.Financial
{
    public partial class frmDokumentiAddEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Raised after each successful save with the entity that was written. For edits this is
        /// the freshly loaded row, and selDokument itself is never modified.
        /// </summary>
        public event EventHandler<Dokument> DataUpdatedDokument;
        /// <summary>
        /// Holds the document to edit, or null to add one. The attribute keeps the designer from
        /// writing the property's value into the form's initialization code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Dokument selDokument { set; get; } = null;

        /// <summary>
        /// Set in Shown and read by SaveData to choose between insert and update, and between
        /// clearing the form and closing it.
        /// </summary>
        private bool isEdit;

        /// <summary>
        /// Replaced by the rights check in Shown, so this default instance holds only until the
        /// form is shown.
        /// </summary>
        UserRights userRights = new UserRights();

        public frmDokumentiAddEdit(Dokument dokument)
        {
            InitializeComponent();
            selDokument = dokument;
        }

        private void frmDokumentiAddEdit_Shown(object sender, EventArgs e)
        {
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMF001");

            // Disabling confirm also disables save-and-new and the Ctrl+Enter shortcut, since both
            // depend on mxbtnConfirm.Enabled.
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }

            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                // Each list is sorted by Naziv and reduced to Id/Naziv pairs. ToList runs the
                // query before the context is disposed, so the lookups do not depend on the
                // context afterward. The lists are reloaded each time the form is shown.
                mxlueNalogVrsta_Id.Properties.DataSource = db.NalogVrsta.OrderBy(x => x.Naziv).Select(x => new { x.Id, x.Naziv }).ToList();
                mxlueKnjigaVrsta_Id.Properties.DataSource = db.KnjigaVrsta.OrderBy(x => x.Naziv).Select(x => new { x.Id, x.Naziv }).ToList();
                mxlueKnjizenjePravilo_Id.Properties.DataSource = db.KnjizenjePravilo.OrderBy(x => x.Naziv).Select(x => new { x.Id, x.Naziv }).ToList();
            }
            // With ValueMember set to Id, a lookup's EditValue is the selected row's Id, which
            // SetData converts to short. DisplayMember shows the Naziv text.
            mxlueNalogVrsta_Id.Properties.ValueMember = "Id";
            mxlueNalogVrsta_Id.Properties.DisplayMember = "Naziv";
            mxlueKnjigaVrsta_Id.Properties.ValueMember = "Id";
            mxlueKnjigaVrsta_Id.Properties.DisplayMember = "Naziv";
            mxlueKnjizenjePravilo_Id.Properties.ValueMember = "Id";
            mxlueKnjizenjePravilo_Id.Properties.DisplayMember = "Naziv";

            isEdit = selDokument != null;
            if (isEdit)
            {
                mxtbNaziv.Text = selDokument.Naziv?.Trim() ?? string.Empty;
                mxtbSifraExt.Text = selDokument.SifraExt?.Trim() ?? string.Empty;
                // The lookup sources are already loaded, so these Ids select existing entries. A
                // null foreign key leaves the lookup empty.
                mxlueNalogVrsta_Id.EditValue = selDokument.NalogVrsta_Id;
                mxlueKnjigaVrsta_Id.EditValue = selDokument.KnjigaVrsta_Id;
                mxlueKnjizenjePravilo_Id.EditValue = selDokument.KnjizenjePravilo_Id;
                mxtsUlazni.IsOn = selDokument.Ulazni;
                mxtsIzlazni.IsOn = selDokument.Izlazni;
                mxtsInterni.IsOn = selDokument.Interni;
                mxtsAnaliticki.IsOn = selDokument.Analiticki;
                mxtsDevizni.IsOn = selDokument.Devizni;
                mxtsAutoKnjizenje.IsOn = selDokument.AutoKnjizenje;
                mxtsSkidanjeOvjere.IsOn = selDokument.SkidanjeOvjere;
                mxtsPocetnoStanje.IsOn = selDokument.PocetnoStanje;
                // Null text fields are shown as empty and saved back as empty strings, because
                // SetData writes the trimmed text.
                mxmeNapomena.Text = selDokument.Napomena?.Trim() ?? string.Empty;
                mxtsAktivan.IsOn = selDokument.Aktivan;
            }
            else
            {
                // New documents start with every switch off except Aktivan.
                ClearControls();
            }

            // Save-and-new is offered only when adding and saving is allowed; editing always
            // closes after saving.
            mxbtnConfirmAndNew.Enabled = !isEdit && mxbtnConfirm.Enabled;
        }

        private void frmDokumentiAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // In edit mode SaveData closes the form anyway, so Ctrl+Enter behaves like plain
            // confirm there.
            if (e.KeyData == (Keys.Control | Keys.Enter) && mxbtnConfirm.Enabled)
                SaveData(isSaveAndNew: true);
        }

        /// <summary>
        /// Field checks before saving; an empty string means the data can be saved.
        /// </summary>
        private string ValidateData()
        {
            // All problems are gathered into one message under the general header, so the user can
            // fix them in a single pass.
            StringBuilder mMsg = new StringBuilder();

            if (string.IsNullOrWhiteSpace(mxtbNaziv.Text))
                mMsg.AppendLine(AppStringValidations.finDokumentNameNeeded);
            // A posting rule is required only when AutoKnjizenje is on. With the switch off, an
            // empty rule passes validation.
            if (mxtsAutoKnjizenje.IsOn && mxlueKnjizenjePravilo_Id.EditValue == null)
                mMsg.AppendLine(AppStringValidations.finDokumentPraviloKnjizenjaNeeded);

            if (mMsg.Length > 0)
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + mMsg.ToString();

            return string.Empty;
        }

        /// <summary>
        /// Restores new-record defaults. It runs on first show when adding and after each
        /// save-and-new, so no values carry over to the next document.
        /// </summary>
        private void ClearControls()
        {
            mxtbNaziv.Text = string.Empty;
            mxtbSifraExt.Text = string.Empty;
            mxlueNalogVrsta_Id.EditValue = null;
            mxlueKnjigaVrsta_Id.EditValue = null;
            mxlueKnjizenjePravilo_Id.EditValue = null;
            mxtsUlazni.IsOn = false;
            mxtsIzlazni.IsOn = false;
            mxtsInterni.IsOn = false;
            mxtsAnaliticki.IsOn = false;
            mxtsDevizni.IsOn = false;
            mxtsAutoKnjizenje.IsOn = false;
            mxtsSkidanjeOvjere.IsOn = false;
            mxtsPocetnoStanje.IsOn = false;
            mxmeNapomena.Text = string.Empty;
            mxtsAktivan.IsOn = true;
        }

        private void SetData(Dokument m)
        {
            m.Naziv = mxtbNaziv.Text.Trim();
            m.SifraExt = mxtbSifraExt.Text.Trim();
            // An empty lookup is stored as null. Otherwise the Id is converted with
            // Convert.ToInt16, so an Id of 7 becomes (short)7, and a value outside the short range
            // would throw OverflowException.
            m.NalogVrsta_Id = mxlueNalogVrsta_Id.EditValue == null ? (short?)null : Convert.ToInt16(mxlueNalogVrsta_Id.EditValue);
            m.KnjigaVrsta_Id = mxlueKnjigaVrsta_Id.EditValue == null ? (short?)null : Convert.ToInt16(mxlueKnjigaVrsta_Id.EditValue);
            m.KnjizenjePravilo_Id = mxlueKnjizenjePravilo_Id.EditValue == null ? (short?)null : Convert.ToInt16(mxlueKnjizenjePravilo_Id.EditValue);
            m.Ulazni = mxtsUlazni.IsOn;
            m.Izlazni = mxtsIzlazni.IsOn;
            m.Interni = mxtsInterni.IsOn;
            m.Analiticki = mxtsAnaliticki.IsOn;
            m.Devizni = mxtsDevizni.IsOn;
            m.AutoKnjizenje = mxtsAutoKnjizenje.IsOn;
            m.SkidanjeOvjere = mxtsSkidanjeOvjere.IsOn;
            m.PocetnoStanje = mxtsPocetnoStanje.IsOn;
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

            Dokument m;
            // A new context is opened for each save. In edit mode the row is reloaded by Id here,
            // so only this context tracks the changes.
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                if (!isEdit)
                {
                    m = new Dokument();
                    SetData(m);
                    db.Dokument.Add(m);
                }
                else
                {
                    // If the row is gone, an error is shown, nothing is saved, no event is raised
                    // and the form stays open with the user's input.
                    m = db.Dokument.Where(x => x.Id == selDokument.Id).FirstOrDefault();
                    if (m == null)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    SetData(m);
                }
                // If this throws, the event, clearing and closing below are skipped.
                db.SaveChanges();
            }

            // Raised only after SaveChanges has completed without an exception.
            DataUpdatedDokument?.Invoke(this, m);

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
