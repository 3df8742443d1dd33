/*
 * Dialog that inserts one posting-settings row for a given posting rule, built from the chosen
 * variable, debit or credit side, account, cost centre and note. The Shown handler reads user
 * rights and fills the three lookups. Confirm, Confirm-and-new and Ctrl+Enter all lead into
 * SaveData, which builds the row in one of two ways depending on isPostavkeKontiranja, saves it
 * and raises DataUpdatedPostavkeKontiranja for the caller. The account and cost-centre helper
 * buttons open other catalog forms, and the events of those forms reload the matching lookup with
 * the received item's Id.
 */
using DevExpress.XtraEditors;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Zalnotec.Applications.Catalogs.Common;
using Zalnotec.Handlers;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.Financial
{
    public partial class frmRazradaPorezaStavkeAddEdit : XtraForm
    {
        private LookUpEditHandler lookUpEditHandler;
        private readonly KnjizenjePravilo selKnjizenjePravilo;
        /// <summary>
        /// Hidden from designer serialization so the designer never writes this runtime value into
        /// InitializeComponent. When isPostavkeKontiranja is false, SaveData reads the tax
        /// category, VAT position and Id from this object, so it must be non-null then.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PravilaKnjizenja_PostavkeKontiranja selPostavkeKontiranja { get; set; }

        /// <summary>
        /// Picks SaveData's branch and is set once, in the constructor.
        /// </summary>
        private readonly bool isPostavkeKontiranja;
        private bool isEdit;
        /// <summary>
        /// Raised after each successful insert with the new row, before the form closes or clears
        /// its inputs.
        /// </summary>
        public event EventHandler<PravilaKnjizenja_PostavkeKontiranja> DataUpdatedPostavkeKontiranja;

        /// <summary>
        /// Replaced in the Shown handler; SaveData checks this instance, so the rights used are the
        /// ones read when the form was shown.
        /// </summary>
        private Models.Custom.BelveRen.UserRights userRights = new Models.Custom.BelveRen.UserRights();
        private Models.Custom.BelveRen.UserRights userRightsFinancial = new Models.Custom.BelveRen.UserRights();

        public frmRazradaPorezaStavkeAddEdit(PravilaKnjizenja_PostavkeKontiranja postavkeKontiranja, KnjizenjePravilo knjizenjePravilo,
            bool isPostavkeKontiranja)
        {
            InitializeComponent();
            this.selPostavkeKontiranja= postavkeKontiranja;
            this.selKnjizenjePravilo = knjizenjePravilo;
            this.isPostavkeKontiranja = isPostavkeKontiranja;

            // Created after InitializeComponent; the Shown handler and the selection callbacks use
            // it to fill the lookups.
            lookUpEditHandler = new LookUpEditHandler();
        }

        private async void frmRazradaPorezaStavkeAddEdit_Shown(object sender, EventArgs e)
        {
            this.userRights =
                GlobalSettings.userAccessControl.CheckUserRights(
                    GlobalSettings.currentUserRightsLevel, "XMF001");
            // The Confirm button is disabled on missing write rights or read-only mode, and
            // SaveData refuses to save in that case.
            if (this.userRights.isWriteAllowed == false || this.userRights.isProgramInReadOnlyMode == true)
            {
                mxbtnConfirm.Enabled = false;
            }

            // The three loads run one after another, each awaited before the next starts.
            await lookUpEditHandler.GetKnjizenjePraviloVarijabla(mxlueVarijabla, -1);
            await lookUpEditHandler.GetMjestaTroska(mxlueMjestoTroska, -1, isEdit);
            await lookUpEditHandler.GetKontniPlan(mxlueKonto, -1);

            // Repeats the designer default, so Duguje is the selected side when a parent row was
            // passed in.
            if (selPostavkeKontiranja != null)
            {
                mxchkDuguje.Checked = true;
            }
        }

        /// <summary>
        /// KeyPreview lets the form see Ctrl+Enter before the focused editor does. This handler
        /// calls SaveData directly, so SaveData's own rights check is the only gate on this path.
        /// Plain Enter and Esc go through AcceptButton and CancelButton instead.
        /// </summary>
        private void frmRazradaPorezaStavkeAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.Enter))
            {
                SaveData(true);
            }
        }

        string ValidateData()
        {
            return "";
        }
        private void SaveData(bool isSaveAndNew)
        {
            if (this.userRights.isWriteAllowed == false || this.userRights.isProgramInReadOnlyMode == true)
                return;
            // Any non-empty text from ValidateData stops the save and is shown as the error
            // message. The method is called a second time to get that text.
            if (ValidateData() != string.Empty)
            {
                XtraMessageBox.Show(this.LookAndFeel,
                    this,
                    ValidateData(),
                    AppStringValidations.generalValidation,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                return;
            }

            else
            {
                // This branch ties the row to the rule only, with no tax category, no VAT position
                // and no parent row.
                if (isPostavkeKontiranja == true)
                {
                    PravilaKnjizenja_PostavkeKontiranja mPostavkeKontiranja = new PravilaKnjizenja_PostavkeKontiranja();

                    using (ZalnotecDataContext db = new ZalnotecDataContext())
                    {
                        mPostavkeKontiranja.PraviloKnjizenjaId = selKnjizenjePravilo.Id;
                        mPostavkeKontiranja.KategorijaPoreza = null;
                        mPostavkeKontiranja.Aktivan = true;
                        mPostavkeKontiranja.PozicijaPDVId = null;
                        //Ako je Duguje oznacenda, Duguje prima vrijednost Tačno (true) dok u drugom slucaju, true se dodjeljuje Potražuje 
                        mPostavkeKontiranja.Duguje = mxchkDuguje.Checked == true ? true : false;
                        mPostavkeKontiranja.StavkaRazradePoreza = false;
                        // Convert.ToInt16 throws OverflowException for Ids above 32767. An empty
                        // lookup gives a null Id.
                        mPostavkeKontiranja.MjestoTroskaId = mxlueMjestoTroska.EditValue != null ? Convert.ToInt16(mxlueMjestoTroska.EditValue) : (short?)null;

                        if (mxlueVarijabla.EditValue != null)
                        {
                            // Assumes the lookup's data rows are KnjizenjePraviloVarijabla
                            // objects. The variable's Opis becomes the start of the row's
                            // description.
                            KnjizenjePraviloVarijabla mVarijabla = mxlueVarijabla.GetSelectedDataRow() as KnjizenjePraviloVarijabla;
                            mPostavkeKontiranja.VarijablaSifra = mxlueVarijabla.EditValue.ToString();
                            mPostavkeKontiranja.KnjizenjePraviloVarijabla_Id = mVarijabla.Id;
                            mPostavkeKontiranja.Opis = mVarijabla.Opis;
                        }

                        mPostavkeKontiranja.VirtualLocal_Id = null;
                        // Joins the variable's description and the trimmed note. For example, Opis
                        // "A" with the note " b " gives "A / b"; with no variable chosen, only the
                        // note is kept.
                        if (string.IsNullOrEmpty(mPostavkeKontiranja.Opis))
                            mPostavkeKontiranja.Opis = mxtbNapomena.Text.Trim().ToString();
                        else
                            mPostavkeKontiranja.Opis = mPostavkeKontiranja.Opis + " / " + mxtbNapomena.Text.Trim().ToString();
                        mPostavkeKontiranja.KontniPlanId = mxlueKonto.EditValue != null ? Convert.ToInt16(mxlueKonto.EditValue) : (short?)null;
                        // Always inserts a new row; nothing here updates an existing one.
                        db.PravilaKnjizenja_PostavkeKontiranja.Add(mPostavkeKontiranja);
                        db.SaveChanges();
                    }
                    // Raised after the using block, so the context is already disposed when
                    // listeners receive the entity.
                    OnDataUpdatedPostavkeKontiranja(mPostavkeKontiranja);
                    if (isSaveAndNew == true)
                    {
                        ClearControls();

                        mxlueVarijabla.Focus();
                    }
                    else
                        Close();
                }
                else
                {
                    // This branch copies the tax category and VAT position from the selected row.
                    // It also stores that row's Id in VirtualLocal_Id, which links the new row
                    // under it.
                    PravilaKnjizenja_PostavkeKontiranja mPostavkeKontiranja = new PravilaKnjizenja_PostavkeKontiranja();

                    using (ZalnotecDataContext db = new ZalnotecDataContext())
                    {
                        mPostavkeKontiranja.PraviloKnjizenjaId = selKnjizenjePravilo.Id;
                        mPostavkeKontiranja.KategorijaPorezaId= selPostavkeKontiranja.KategorijaPorezaId;
                        mPostavkeKontiranja.Aktivan = true;
                        mPostavkeKontiranja.PozicijaPDVId = selPostavkeKontiranja.PozicijaPDVId;
                        //Ako je Duguje oznacenda, Duguje prima vrijednost Tačno (true) dok u drugom slucaju, true se dodjeljuje Potražuje 
                        mPostavkeKontiranja.Duguje = mxchkDuguje.Checked == true ? true : false;
                        mPostavkeKontiranja.StavkaRazradePoreza = false;
                        mPostavkeKontiranja.MjestoTroskaId = mxlueMjestoTroska.EditValue != null ? Convert.ToInt16(mxlueMjestoTroska.EditValue) : (short?)null;
                        mPostavkeKontiranja.KontniPlanId = mxlueKonto.EditValue != null ? Convert.ToInt16(mxlueKonto.EditValue) : (short?)null;
                        // Stores the lookup's displayed text, whereas the other branch stores
                        // EditValue.
                        mPostavkeKontiranja.VarijablaSifra = mxlueVarijabla.Text.ToString();
                        // Here the Id comes from EditValue rather than from the selected data row.
                        mPostavkeKontiranja.KnjizenjePraviloVarijabla_Id = mxlueVarijabla.EditValue != null ? Convert.ToInt16(mxlueVarijabla.EditValue) : (int?)null;
                        mPostavkeKontiranja.Opis = mxtbNapomena.Text.Trim().ToString();
                        mPostavkeKontiranja.VirtualLocal_Id = selPostavkeKontiranja.Id;

                        db.PravilaKnjizenja_PostavkeKontiranja.Add(mPostavkeKontiranja);
                        db.SaveChanges();
                    }
                    OnDataUpdatedPostavkeKontiranja(mPostavkeKontiranja);
                    if (isSaveAndNew == true)
                    {
                        ClearControls();

                        mxlueVarijabla.Focus();
                    }
                    else
                        Close();
                }
            }
        }

        /// <summary>
        /// Resets every input to the designer's starting state, so Confirm-and-new begins the next
        /// row with Duguje checked and the lookups empty.
        /// </summary>
        void ClearControls()
        {
            mxlueVarijabla.EditValue=null;
            mxchkDuguje.Checked = true;
            mxchkPotražuje.Checked = false;           
            mxlueKonto.EditValue=null;
            mxlueMjestoTroska.EditValue=null;
            mxtbNapomena.Text = string.Empty;
        }

        private void mxbtnConfirm_Click(object sender, EventArgs e)
        {
            SaveData(false);
        }

        private void mxbtnConfirmAndNew_Click(object sender, EventArgs e)
        {
            SaveData(true);
        }

        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void OnDataUpdatedPostavkeKontiranja(PravilaKnjizenja_PostavkeKontiranja mPostavkeKontiranja)
        {
            DataUpdatedPostavkeKontiranja?.Invoke(this, mPostavkeKontiranja);
        }

        private void mxbtnClearKonta_Click(object sender, EventArgs e)
        {
            mxlueKonto.EditValue = null;
        }

        /// <summary>
        /// Passing null opens the account form for a new entry. Its update event reuses the
        /// selection handler, so the new account's Id is passed to the lookup reload.
        /// </summary>
        private void mxbtnAddKonta_Click(object sender, EventArgs e)
        {
            frmKontniPlanAddEdit frm = new frmKontniPlanAddEdit(null);
            frm.DataUpdatedKontniPlan += frm_DataSelectedKonto;
            frm.ShowDialog();

        }

        private void mxbtnKonta_Click(object sender, EventArgs e)
        {
            frmKontniPlan frm = new frmKontniPlan(false);
            frm.DataSelectedKontniPlan += frm_DataSelectedKonto;
            frm.ShowDialog();
        }

        /// <summary>
        /// Declared async void because it is an event handler. It reloads the account lookup with
        /// the received account's Id.
        /// </summary>
        private async void frm_DataSelectedKonto(object sender, KontniPlan e)
        {
            await lookUpEditHandler.GetKontniPlan(mxlueKonto, e.Id);
        }

        private void mxbtnClear_Click(object sender, EventArgs e)
        {
            mxlueMjestoTroska.EditValue = null;
        }

        /// <summary>
        /// Null arguments open the cost-centre form for a new entry. Its update event reloads the
        /// lookup the same way a selection does.
        /// </summary>
        private void mxbtnAddMjestoTroska_Click(object sender, EventArgs e)
        {
            frmMjestoTroskaAddEdit frm = new frmMjestoTroskaAddEdit(null, null);
            frm.DataUpdatedMjestoTroska += frm_DataSelectedMjestoTroska;
            frm.ShowDialog();
        }

        private void mxbtnMjestaTroska_Click(object sender, EventArgs e)
        {
            frmMjestaTroska frm = new frmMjestaTroska(false, null);
            frm.DataSelectedMjestoTroska += frm_DataSelectedMjestoTroska;
            frm.ShowDialog();
        }

        /// <summary>
        /// Shared by the add and pick dialogs; it reloads the cost-centre lookup with the received
        /// Id.
        /// </summary>
        private async void frm_DataSelectedMjestoTroska(object sender, MjestoTroska e)
        {
            await lookUpEditHandler.GetMjestaTroska(mxlueMjestoTroska, e.Id, isEdit);
        }       
    }
}
