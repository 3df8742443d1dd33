/*
 * Adds or edits one foreign-language entry for an employee, made of a required language, optional
 * comprehension, speaking and writing levels, and a note. The Shown handler checks user rights and
 * fills the four lookups through LookUpEditHandler. When a record was passed in, it switches to
 * edit mode and copies that record's values into the controls. SaveData validates the input, then
 * either inserts a new row for the employee Id given to the constructor or re-reads and updates
 * the existing row, and raises DataUpdatedStraniJezik with the saved entity. Add and browse
 * buttons open catalog forms whose events send the chosen item's Id back to the matching lookup
 * loader. Closing in edit mode asks the lock handler to unlock the employee.
 */
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Linq;
using System.Security;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using Zalnotec.Applications.Catalogs.EmployeeRecords;
using Zalnotec.Enums.Lock;
using Zalnotec.Handlers;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.mxControls;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.EmployeeRecords
{
    public partial class frmKadrovskaDjelatnikStraniJezikAddEdit : XtraForm
    {
        /// <summary>
        /// Raised after each successful insert or update with the saved entity, so the caller can
        /// refresh its list; with no subscribers the null-conditional invoke in
        /// OnDataUpdatedStraniJezik does nothing.
        /// </summary>
        public event EventHandler<KadDjelatnikStraniJezik>? DataUpdatedStraniJezik;

        /// <summary>
        /// Hidden from designer serialization so the designer never writes it into
        /// InitializeComponent. Null means add mode; a non-null value is the row to edit, and Shown
        /// uses it to decide which mode applies.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public KadDjelatnikStraniJezik selStraniJezik { get; set; }

        /// <summary>
        /// Replaced in Shown by the rights for "XKD001"; KeyDown and the save-and-new check read
        /// that replaced value.
        /// </summary>
        private UserRights userRights = new UserRights();

        /// <summary>
        /// False until Shown sets it. It is passed to every lookup load, picks insert or update in
        /// SaveData, and decides whether FormClosed unlocks. If any lookup load returns false,
        /// Shown skips the branch that sets it, so it stays false.
        /// </summary>
        private bool isEdit;
        private LockHandler lockHandler;
        private LookUpEditHandler lookUpEditHandler;

        /// <summary>
        /// straniJezik is null for a new entry. kadDjelatnikId is written only into newly inserted
        /// rows; an update leaves the row's own KadDjelatnik_Id as it is.
        /// </summary>
        public frmKadrovskaDjelatnikStraniJezikAddEdit(KadDjelatnikStraniJezik straniJezik,
            int kadDjelatnikId)
        {
            InitializeComponent();
            lockHandler = new LockHandler(this);
            selStraniJezik = straniJezik;
            this.kadDjelatnikId = kadDjelatnikId;
            lookUpEditHandler = new LookUpEditHandler();
        }

        private readonly int kadDjelatnikId;

        private async void frmKadrovskaDjelatnikStraniJezikAddEdit_Shown(object sender, EventArgs e)
        {
            // Without write rights, or when the program is read-only, the confirm button is
            // disabled here. Ctrl+Enter and the save-and-new button are blocked further below.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XKD001");
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode) { mxbtnConfirm.Enabled = false; }

            // Each load is awaited before the next one starts. On the first show isEdit is still
            // false here, because it is set only after all four loads return.
            bool isJezikLoaded = await lookUpEditHandler.GetStraniJezik(mxlueJezik, -1, isEdit);
            bool isRazumijevanjeLoaded = await lookUpEditHandler.GetStraniJezikRazumijevanje(mxlueRazumijevanje, -1, isEdit);
            bool isGovorLoaded = await lookUpEditHandler.GetStraniJezikGovor(mxlueGovor, -1, isEdit);
            bool isPisanjeLoaded = await lookUpEditHandler.GetStraniJezikPisanje(mxluePisanje, -1, isEdit);

            // All four loads must report success before the record's values are copied in;
            // otherwise the controls stay empty.
            if (isJezikLoaded & isRazumijevanjeLoaded & isGovorLoaded & isPisanjeLoaded)
            {
                if (selStraniJezik != null)
                {
                    isEdit = true;

                    mxlueJezik.EditValue = selStraniJezik.StraniJezik_Id;
                    // A null note becomes an empty string, and surrounding whitespace is removed.
                    mxmemoNapomena.Text = selStraniJezik.Napomena?.Trim() ?? string.Empty;

                    mxlueRazumijevanje.EditValue = selStraniJezik.StraniJezikRazumijevanje_Id;
                    mxlueGovor.EditValue = selStraniJezik.StraniJezikGovor_Id;
                    mxluePisanje.EditValue = selStraniJezik.StraniJezikPisanje_Id;
                }
                else
                {
                    isEdit = false;
                }
            }

            // Save-and-new is offered only in add mode with write rights outside read-only mode.
            // In edit mode SaveData always closes the form, so a second entry is not possible
            // there.
            mxbtnConfirmAndNew.Enabled = !isEdit && userRights.isWriteAllowed && !userRights.isProgramInReadOnlyMode;
        }

        private void frmKadrovskaDjelatnikStraniJezikAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview, set in the designer, lets the form see Ctrl+Enter before the focused
            // control does; plain Enter goes to the AcceptButton. In edit mode this path still
            // saves, then closes, because SaveData ignores isSaveAndNew when editing.
            if (e.KeyData == (Keys.Control | Keys.Enter) && userRights.isWriteAllowed && !userRights.isProgramInReadOnlyMode)
            {
                SaveData(true);
            }
        }

        private async void frmKadrovskaDjelatnikStraniJezikAddEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Unlocks with the record's own KadDjelatnik_Id rather than the constructor argument.
            // In add mode no unlock call is made.
            if (isEdit) { await lockHandler.KadrovskaLockManager(selStraniJezik.KadDjelatnik_Id, LockActionEnum.Unlock); }
        }

        /// <summary>
        /// Resets the form for the next entry after save-and-new. isEdit stays false, so the next
        /// save inserts another row, and focus returns to the language lookup.
        /// </summary>
        private void ClearControls()
        {
            mxlueJezik.EditValue = null;
            mxmemoNapomena.Text = string.Empty;

            mxlueRazumijevanje.EditValue = null;
            mxlueGovor.EditValue = null;
            mxluePisanje.EditValue = null;

            mxlueJezik.Focus();
        }

        /// <summary>
        /// Only the language is required. A valid form returns an empty string; otherwise the
        /// result is the general header, a newline, and one line per problem. For example, an empty
        /// language lookup yields the header followed by languageNeeded.
        /// </summary>
        private string ValidateData()
        {
            StringBuilder messageString = new StringBuilder();

            if (mxlueJezik.EditValue == null) { messageString.AppendLine(AppStringValidations.languageNeeded); }

            if (messageString.ToString().Length > 0) { return AppStringValidations.generalFixErrorMessage + Environment.NewLine + messageString.ToString(); }

            return string.Empty;
        }

        private void SaveData(bool isSaveAndNew)
        {
            string evalString = ValidateData();
            // Any non-empty validation text is shown as an error, and nothing is written to the
            // database.
            if (evalString != string.Empty) { XtraMessageBox.Show(LookAndFeel, this, evalString, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

            if (!isEdit)
            {
                KadDjelatnikStraniJezik straniJezik = new KadDjelatnikStraniJezik();
                using (var db = new ZalnotecDataContext())
                {
                    // Lookup EditValues are converted to int. An empty level lookup stores null,
                    // so a form with no speaking level saves StraniJezikGovor_Id as null.
                    straniJezik.StraniJezik_Id = Convert.ToInt32(mxlueJezik.EditValue ?? throw new Exception(AppStringValidations.languageNeeded));
                    straniJezik.Napomena = mxmemoNapomena.Text.Trim();

                    straniJezik.StraniJezikRazumijevanje_Id = mxlueRazumijevanje.EditValue == null ? null : Convert.ToInt32(mxlueRazumijevanje.EditValue);
                    straniJezik.StraniJezikGovor_Id = mxlueGovor.EditValue == null ? null : Convert.ToInt32(mxlueGovor.EditValue);
                    straniJezik.StraniJezikPisanje_Id = mxluePisanje.EditValue == null ? null : Convert.ToInt32(mxluePisanje.EditValue);

                    straniJezik.KadDjelatnik_Id = kadDjelatnikId;

                    db.KadDjelatnikStraniJezik.Add(straniJezik);
                    db.SaveChanges();
                }
                // Raised after the context is disposed, and before the form is cleared or closed,
                // so subscribers receive the entity that was just saved.
                OnDataUpdatedStraniJezik(straniJezik);

                if (isSaveAndNew) { ClearControls(); }
                else { Close(); }

            }
            else
            {
                // This instance is only a placeholder; the query below replaces it with the
                // tracked row or with null.
                KadDjelatnikStraniJezik straniJezik = new KadDjelatnikStraniJezik();
                using (var db = new ZalnotecDataContext())
                {
                    // The row is re-read by Id in a fresh context, so the edits are tracked and
                    // written by SaveChanges. If the row is missing, FirstOrDefault returns null
                    // and the save stops with a message.
                    straniJezik = db.KadDjelatnikStraniJezik.Where(x => x.Id == selStraniJezik.Id).FirstOrDefault();
                    if (straniJezik == null)
                    {
                        XtraMessageBox.Show(LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // KadDjelatnik_Id is not assigned here, so the entry stays with its original
                    // employee.
                    straniJezik.StraniJezik_Id = Convert.ToInt32(mxlueJezik.EditValue ?? throw new Exception(AppStringValidations.languageNeeded));
                    straniJezik.Napomena = mxmemoNapomena.Text.Trim();

                    straniJezik.StraniJezikRazumijevanje_Id = mxlueRazumijevanje.EditValue == null ? null : Convert.ToInt32(mxlueRazumijevanje.EditValue);
                    straniJezik.StraniJezikGovor_Id = mxlueGovor.EditValue == null ? null : Convert.ToInt32(mxlueGovor.EditValue);
                    straniJezik.StraniJezikPisanje_Id = mxluePisanje.EditValue == null ? null : Convert.ToInt32(mxluePisanje.EditValue);

                    db.SaveChanges();
                }
                OnDataUpdatedStraniJezik(straniJezik);

                // Editing always ends by closing the form, whichever button or key started the
                // save.
                Close();
            }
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

        private void mxbtnClearJezik_Click(object sender, EventArgs e)
        {
            mxlueJezik.EditValue = null;
        }

        private void mxbtnClearRazumijevanje_Click(object sender, EventArgs e)
        {
            mxlueRazumijevanje.EditValue = null;
        }

        private void mxbtnClearGovor_Click(object sender, EventArgs e)
        {
            mxlueGovor.EditValue = null;
        }

        private void mxbtnClearPisanje_Click(object sender, EventArgs e)
        {
            mxluePisanje.EditValue = null;
        }

        private void mxbtnAddJezik_Click(object sender, EventArgs e)
        {
            // The catalog form opens with null, the same value this form takes for a new entry.
            // Its update event goes to frmStraniJezik_DataUpdatedStraniJezik, and ShowDialog
            // blocks until the catalog form closes.
            frmStraniJezikAddEdit frmStraniJezikAddEdit = new frmStraniJezikAddEdit(null);
            frmStraniJezikAddEdit.DataUpdatedStraniJezik += frmStraniJezik_DataUpdatedStraniJezik;
            frmStraniJezikAddEdit.ShowDialog();
        }

        private void mxbtnAddRazumijevanje_Click(object sender, EventArgs e)
        {
            frmStraniJezikRazumijevanjeAddEdit frmStraniJezikRazumijevanjeAddEdit = new frmStraniJezikRazumijevanjeAddEdit(null);
            frmStraniJezikRazumijevanjeAddEdit.DataUpdatedStraniJezikRazumijevanje += frmStraniJezikRazumijevanje_DataUpdatedStraniJezikRazumijevanje;
            frmStraniJezikRazumijevanjeAddEdit.ShowDialog();
        }

        private void mxbtnAddGovor_Click(object sender, EventArgs e)
        {
            frmStraniJezikGovorAddEdit frmStraniJezikGovorAddEdit = new frmStraniJezikGovorAddEdit(null);
            frmStraniJezikGovorAddEdit.DataUpdatedStraniJezikGovor += frmStraniJezikGovor_DataUpdatedStraniJezikGovor;
            frmStraniJezikGovorAddEdit.ShowDialog();
        }

        private void mxbtnAddPisanje_Click(object sender, EventArgs e)
        {
            frmStraniJezikPisanjeAddEdit frmStraniJezikPisanjeAddEdit = new frmStraniJezikPisanjeAddEdit(null);
            frmStraniJezikPisanjeAddEdit.DataUpdatedStraniJezikPisanje += frmStraniJezikPisanje_DataUpdatedStraniJezikPisanje;
            frmStraniJezikPisanjeAddEdit.ShowDialog();
        }

        private void mxbtnJeziks_Click(object sender, EventArgs e)
        {
            // The browse form's selection event uses the same handler as the add button, so
            // choosing an existing language and creating a new one both end in the same lookup
            // call.
            frmStraniJezik frmStraniJezik = new frmStraniJezik(false);
            frmStraniJezik.DataSelectedStraniJezik += frmStraniJezik_DataUpdatedStraniJezik;
            frmStraniJezik.ShowDialog();
        }

        private void mxbtnRazumijevanjes_Click(object sender, EventArgs e)
        {
            frmStraniJezikRazumijevanje frmStraniJezikRazumijevanje = new frmStraniJezikRazumijevanje(false);
            frmStraniJezikRazumijevanje.DataSelectedStraniJezikRazumijevanje += frmStraniJezikRazumijevanje_DataUpdatedStraniJezikRazumijevanje;
            frmStraniJezikRazumijevanje.ShowDialog();
        }

        private void mxbtnGovors_Click(object sender, EventArgs e)
        {
            // Unlike the other three browse forms, this one is constructed with two arguments.
            frmStraniJezikGovor frmStraniJezikGovor = new frmStraniJezikGovor(false, true);
            frmStraniJezikGovor.DataSelectedStraniJezikGovor += frmStraniJezikGovor_DataUpdatedStraniJezikGovor;
            frmStraniJezikGovor.ShowDialog();
        }

        private void mxbtnPisanjes_Click(object sender, EventArgs e)
        {
            frmStraniJezikPisanje frmStraniJezikPisanje = new frmStraniJezikPisanje(false);
            frmStraniJezikPisanje.DataSelectedStraniJezikPisanje += frmStraniJezikPisanje_DataUpdatedStraniJezikPisanje;
            frmStraniJezikPisanje.ShowDialog();
        }

        /// <summary>
        /// Passes the lookup, the item's Id and the current mode to the same loader Shown uses. The
        /// success flag is discarded, and as an async void handler it returns to the caller at the
        /// first await.
        /// </summary>
        private async void frmStraniJezik_DataUpdatedStraniJezik(object sender, StraniJezik e)
        {
            _ = await lookUpEditHandler.GetStraniJezik(mxlueJezik, e.Id, isEdit);
        }

        private async void frmStraniJezikRazumijevanje_DataUpdatedStraniJezikRazumijevanje(object sender, StraniJezikRazumijevanje e)
        {
            _ = await lookUpEditHandler.GetStraniJezikRazumijevanje(mxlueRazumijevanje, e.Id, isEdit);
        }

        private async void frmStraniJezikGovor_DataUpdatedStraniJezikGovor(object sender, StraniJezikGovor e)
        {
            _ = await lookUpEditHandler.GetStraniJezikGovor(mxlueGovor, e.Id, isEdit);
        }

        private async void frmStraniJezikPisanje_DataUpdatedStraniJezikPisanje(object sender, StraniJezikPisanje e)
        {
            _ = await lookUpEditHandler.GetStraniJezikPisanje(mxluePisanje, e.Id, isEdit);
        }

        /// <summary>
        /// Every save path calls this helper once, only after SaveChanges has returned.
        /// </summary>
        private void OnDataUpdatedStraniJezik(KadDjelatnikStraniJezik mStraniJezik) { DataUpdatedStraniJezik?.Invoke(this, mStraniJezik); }
    }
}
