/*
 * Edits one contract or annex of a person and the documents attached to it. The form loads its
 * data when it is shown and writes through a new ZalnotecDataContext for each operation. The
 * constructor fixes the mode (a given contract means edit, null means add) along with the person,
 * parent and kind. The Shown handler then loads rights, the type list and the parent picker, and
 * in edit mode also the fields and the attachment grid. Confirm paths go through SaveData, which
 * validates with ValidateData, writes the contract and raises
 * DataUpdatedDjelatnikFizickaOsobaUgovor. Adding an attachment to an unsaved contract first saves
 * it and flips isEdit, so later saves update that row; the grid's button columns and its
 * right-click menu share the same preview, download, delete and rename handlers, which act on the
 * focused row.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Zalnotec.Applications.Catalogs.EmployeeRecords;
using Zalnotec.Enums.Modules;
using Zalnotec.Helpers;
using Zalnotec.Handlers;
using Zalnotec.mxControls;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Settings.Global;
using System;
using System.ComponentModel;
using System.Text;
using Microsoft.EntityFrameworkCore;
using Zalnotec.Localization;
using Zalnotec.MainForms.Misc;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Models.ZalnotecData.DTO;
using Validations = Zalnotec.Localization.Validations.AppStringValidations;

namespace Zalnotec.Applications.EmployeeRecords
{
    public partial class frmKadrovskaDjelatnikFizickaOsobaUgovorAddEdit : XtraForm
    {
        /// <summary>
        /// Set by the constructor and turned true after the first save of a new contract that is to
        /// get an attachment. From then on, validation excludes the contract's own row, SaveData
        /// updates instead of inserting, and attachments are allowed.
        /// </summary>
        private bool isEdit = false;
        
        /// <summary>
        /// The contract being edited; null in add mode until SaveData stores the newly inserted
        /// entity here so its Id can be used for attachments.
        /// </summary>
        KadDjelatnikFizickaOsobaUgovor _selDjelatnikFizickaOsobaUgovor;
        /// <summary>
        /// Hidden from designer serialization so the form designer never writes this runtime-only
        /// entity into the generated code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public KadDjelatnikFizickaOsobaUgovor selDjelatnikFizickaOsobaUgovor { get => _selDjelatnikFizickaOsobaUgovor; set => _selDjelatnikFizickaOsobaUgovor = value; }

        /// <summary>
        /// Holds the default rights only until the Shown handler replaces it. The delete handler
        /// reads it again on each click.
        /// </summary>
        UserRights userRights = new UserRights();
        LookUpEditHandler lookUpEditHandler = new LookUpEditHandler();
        DocumentHandler docHandler = new DocumentHandler();
        LockHandler lockHandler;

        /// <summary>
        /// The person every query and insert here is scoped to: the duplicate-name check, the
        /// parent list, new contracts and new documents.
        /// </summary>
        private readonly int kadDjelatnikId;
        /// <summary>
        /// Chooses between contract and annex types when the type list is loaded and when a default
        /// type is picked.
        /// </summary>
        private bool isUgovor;
        /// <summary>
        /// When null, the parent picker and its label are hidden; when set, it becomes the parent
        /// link of a newly added contract.
        /// </summary>
        private readonly int? parentId;

        /// <summary>
        /// Raised after every successful contract save with the saved entity, so for a new contract
        /// its database Id is already filled in.
        /// </summary>
        public event EventHandler<KadDjelatnikFizickaOsobaUgovor> DataUpdatedDjelatnikFizickaOsobaUgovor;
        /// <summary>
        /// Raised once per document inserted and after each rename, with the stored document
        /// entity.
        /// </summary>
        public event EventHandler<KadDjelatnikDokument> DataUpdatedDokument;

        /// <summary>
        /// A null ugovor opens the form for adding; parentId and isUgovor only take effect once the
        /// form is shown or saved.
        /// </summary>
        public frmKadrovskaDjelatnikFizickaOsobaUgovorAddEdit(KadDjelatnikFizickaOsobaUgovor ugovor, int kadDjelatnikId, int? parentId, bool isUgovor)
        {
            // Controls must exist before the lines below can enable the parent picker or resize
            // the form.
            InitializeComponent();
            lockHandler = new LockHandler(this);
            // Only a superadmin may change the parent record.
            if(GlobalSettings.SUPERADMIN)
            {
                mxlueParent.Enabled = true;
            }
            else
            {
                mxlueParent.Enabled = false;
            }

            // If reading the screen fails, the form keeps its designer size and position.
            try
            {
                var screen = System.Windows.Forms.Screen.FromControl(this);
                // The form takes 85 percent of the working area in each direction; a working area
                // 1920 wide gives a width of 1632.
                this.Width = Convert.ToInt32(screen.WorkingArea.Width * 0.85);
                this.Height = Convert.ToInt32(screen.WorkingArea.Height * 0.85);
                // The result is a quarter of the working area's bottom edge, not an exact centre.
                // For example, Top 0 and Height 1040 give 260.
                this.Top = (screen.WorkingArea.Top + screen.WorkingArea.Height) / 4;
                // Uses the same quarter rule as Top; with Left 0 and Width 1920 the form starts at
                // 480.
                this.Left = (screen.WorkingArea.Left + screen.WorkingArea.Width) / 4;

            }
            catch { }

            // The mode and scope are stored here but used only later, by the Shown handler and the
            // save paths.
            selDjelatnikFizickaOsobaUgovor = ugovor;
            this.kadDjelatnikId = kadDjelatnikId;
            this.parentId = parentId;
            this.isUgovor = isUgovor;

            // A non-null contract means edit mode, and a null one means a new record.
            if (selDjelatnikFizickaOsobaUgovor != null)
            {
                isEdit = true;
            }
            else
            {
                isEdit = false;
            }
        }

        /// <summary>
        /// Order matters here: the type list must load before fields are filled or ClearControls
        /// runs, because choosing the default type reads the list's DataSource. If the list fails
        /// to load, the rest of the setup is skipped.
        /// </summary>
        private async void frmKadrovskaDjelatnikFizickaOsobaUgovorAddEdit_Shown(object sender, EventArgs e)
        {
            // The designer's fixed splitter position is replaced here, once the form has its final
            // width, so the two panels start equal. For example, a width of 1400 gives 700.
            sccMain.SplitterPosition = (int)(sccMain.Width / 2.0f);

            // Rights are read when the form is shown, replacing the default UserRights created
            // with the field.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XKD001");

            // Read-only program mode blocks confirming and adding attachments even when the user
            // has write rights.
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                // Both buttons are turned off together; confirm-and-new is derived from
                // mxbtnConfirm further down, so it follows this choice.
                mxbtnConfirm.Enabled = mxbtnAdd.Enabled = false;
            }

            // The contract types are filtered by isUgovor: contract types for a contract, annex
            // types for an annex.
            if (await lookUpEditHandler.GetKadrovskaDjelatnikUgovorTip(mxlueUgovorTip, -1, isEdit, isUgovor))
            {
                // A parent is loaded only when one was given; if the parent list cannot be read,
                // the user is told and the form closes before any field is filled.
                if (parentId != null)
                {
                    if (!await LoadParentData(parentId.Value))
                    {
                        XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.errorReadingData, AppStringGlobal.generalErrorTitle,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Close();
                        return;
                    }
                }
                else
                {
                    // Without a parent the picker stays hidden and unset, so its EditValue is null
                    // when an edited contract is saved.
                    mxlueParent.Visible = false;
                    mxlblParentL.Visible = false;
                }

                // In edit mode every field is copied from the passed contract, and nullable texts
                // are trimmed or turned into empty strings.
                if (isEdit)
                {
                    //populate controls
                    mxtbOznaka.Text = selDjelatnikFizickaOsobaUgovor.Oznaka?.Trim() ?? string.Empty;
                    mxtbNaziv.Text = selDjelatnikFizickaOsobaUgovor.Naziv?.Trim() ?? string.Empty;
                    mxdtpDatumPocetkaRada.EditValue = selDjelatnikFizickaOsobaUgovor.DatumPocetakRada;
                    mxdtpDatumKrajaRada.EditValue = selDjelatnikFizickaOsobaUgovor.DatumKrajaRada;
                    // Set after the type list has loaded, so the lookup can match this Id to a
                    // row.
                    mxlueUgovorTip.EditValue = selDjelatnikFizickaOsobaUgovor.KadDjelatnikUgovorTip_Id;
                    mxtbRadnoMjestoNaziv.Text = selDjelatnikFizickaOsobaUgovor.OpisRadnoMjesto?.Trim() ?? string.Empty;
                    mxmemoRadnoMjestoOpis.Text = selDjelatnikFizickaOsobaUgovor.OpisOstalo?.Trim() ?? string.Empty;
                    mxmemoNapomena.Text = selDjelatnikFizickaOsobaUgovor.Napomena?.Trim() ?? string.Empty;
                    mxtsIsActive.IsOn = selDjelatnikFizickaOsobaUgovor.IsAktivan;
                    mxtbNaziv.Focus();
                    //attachments
                    await LoadAttachmentList();
                }
                else
                {
                    // In add mode the form starts from defaults instead, including the first type
                    // of this kind.
                    ClearControls();
                }
                // Confirm-and-new is offered only when adding, and only with write rights.
                mxbtnConfirmAndNew.Enabled = !isEdit && mxbtnConfirm.Enabled;
            }
        }

        /// <summary>
        /// Returns an empty string when the data is valid, otherwise every problem found under the
        /// general header.
        /// </summary>
        private string ValidateData()
        {
            // Each failed rule adds one line, so several problems are reported together in a
            // single message.
            var sMessage = new StringBuilder();
            if (string.IsNullOrEmpty(mxtbNaziv.Text.Trim()))
            {
                sMessage.AppendLine(Validations.generalNameNeeded);
            }

            // The end date is optional, but the start date is required.
            if (mxdtpDatumPocetkaRada.EditValue == null)
            {
                sMessage.AppendLine(Validations.startDateForWorkNeeded);
            }

            DateTime? pocetakRada = mxdtpDatumPocetkaRada.EditValue == null ? null : Convert.ToDateTime(mxdtpDatumPocetkaRada.EditValue);
            DateTime? krajRada = mxdtpDatumKrajaRada.EditValue == null ? null : Convert.ToDateTime(mxdtpDatumKrajaRada.EditValue);
            // Checked only when both dates are set; a start one day after the end adds the
            // message, while equal dates pass.
            if (pocetakRada.HasValue && krajRada.HasValue && pocetakRada.Value > krajRada.Value)
            {
                sMessage.AppendLine(Validations.ContractStartDateAfterEndDate);
            }

            if (string.IsNullOrEmpty(mxtbRadnoMjestoNaziv.Text.Trim()))
            {
                sMessage.AppendLine(Validations.workplaceIsMandatory);
            }

            if (mxlueUgovorTip.EditValue == null)
            {
                sMessage.AppendLine(Validations.documentTypeIsMandatory);
            }

            // Names are compared trimmed and upper-cased among this person's contracts; an edited
            // contract leaves out its own row.
            int sameNameCount = 0;
            // The count runs as a database query with the current name text captured. For example,
            // a saved name " Ugovor A " matches a typed "ugovor a".
            using (var db = new ZalnotecDataContext())
            {
                if (!isEdit)
                {
                    sameNameCount = db.KadDjelatnikFizickaOsobaUgovor.Count(x => x.Naziv.ToUpper().Trim() == mxtbNaziv.Text.ToUpper().Trim() && x.KadDjelatnik_Id == kadDjelatnikId);
                }
                else
                {
                    sameNameCount = db.KadDjelatnikFizickaOsobaUgovor.Count(x => x.Naziv.ToUpper().Trim() == mxtbNaziv.Text.ToUpper().Trim() && x.Id != selDjelatnikFizickaOsobaUgovor.Id && x.KadDjelatnik_Id == kadDjelatnikId);
                }
            }

            if (sameNameCount > 0)
            {
                sMessage.AppendLine(Validations.sameNameExists);
            }

            // Any collected line means failure; the header comes first, then the list of problems.
            if (sMessage.ToString().Length > 0)
            {
                return Validations.generalFixErrorMessage + Environment.NewLine + sMessage.ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// A new contract is added under this person (and under parentId for an annex); an edited
        /// one is read again by Id and updated. Edit always closes; add closes unless save-and-new
        /// or an attachment is to follow, which switches the form to editing the saved contract.
        /// Returns true when the contract stays open for further work, as mxbtnAdd_Click expects.
        /// </summary>
        private bool SaveData(bool isSaveAndNew, bool isAttachmentNeeded)
        {
            // Validation runs before anything is written, so a failed check leaves the database
            // untouched and the form open.
            var message = ValidateData();

            if (message != string.Empty)
            {
                XtraMessageBox.Show(LookAndFeel, this, message, Validations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            KadDjelatnikFizickaOsobaUgovor item;
            using (var db = new ZalnotecDataContext())
            {
                // An edited contract is read again by Id in this context so the changes apply to
                // the tracked row. Null means the row no longer exists, and then nothing is saved.
                item = isEdit ? db.KadDjelatnikFizickaOsobaUgovor.Where(x => x.Id == selDjelatnikFizickaOsobaUgovor.Id).FirstOrDefault() : new KadDjelatnikFizickaOsobaUgovor();
                if (item == null)
                {
                    XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.databaseSaveError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                item.Oznaka = mxtbOznaka.Text.Trim();
                item.Naziv = mxtbNaziv.Text.Trim();
                // Converted without a null check, because ValidateData has already rejected a
                // missing start date.
                item.DatumPocetakRada = Convert.ToDateTime(mxdtpDatumPocetkaRada.EditValue);
                item.DatumKrajaRada = mxdtpDatumKrajaRada.EditValue == null ? null : Convert.ToDateTime(mxdtpDatumKrajaRada.EditValue);
                item.OpisRadnoMjesto = mxtbRadnoMjestoNaziv.Text.Trim();
                item.OpisOstalo = mxmemoRadnoMjestoOpis.Text.Trim();
                item.Napomena = mxmemoNapomena.Text.Trim();
                item.IsAktivan = mxtsIsActive.IsOn;
                // The type is likewise guaranteed by ValidateData; Convert.ToInt32 turns the
                // lookup's value into the foreign key.
                item.KadDjelatnikUgovorTip_Id = Convert.ToInt32(mxlueUgovorTip.EditValue);
                // The person and the parent from the constructor are set only on insert. When
                // editing, the parent link follows the picker, and a hidden, unset picker writes
                // null.
                if (!isEdit)
                {
                    item.KadDjelatnikFizickaOsobaUgovor_Id = parentId;
                    item.KadDjelatnik_Id = kadDjelatnikId;
                    db.KadDjelatnikFizickaOsobaUgovor.Add(item);
                }
                else
                {
                    item.KadDjelatnikFizickaOsobaUgovor_Id = mxlueParent.EditValue == null ? null : Convert.ToInt32(mxlueParent.EditValue);
                }
                // For a new contract, the database assigns item.Id here, before the event and the
                // attachment path use it.
                db.SaveChanges();
            }

            OnDataUpdatedDjelatnikFizickaOsobaUgovor(item);

            // The document then gets the new contract's Id, and a later confirm updates this row.
            if (!isEdit && isAttachmentNeeded)
            {
                selDjelatnikFizickaOsobaUgovor = item;
                isEdit = true;
                return true;
            }

            if (!isEdit && isSaveAndNew)
            {
                ClearControls();
                return true;
            }
            // Reached by a plain confirm in either mode. The return is true for an edit and false
            // for a new contract.
            Close();
            return isEdit;
        }

        /// <summary>
        /// Fills the parent picker with this person's contracts and selects the parent. Returns
        /// false when they cannot be read.
        /// </summary>
        private async Task<bool> LoadParentData(int parentId)
        {
            // Any exception while reading is turned into false, which makes the Shown handler
            // report the error and close the form.
            try
            {
                using (var db = new ZalnotecDataContext())
                {
                    // Display and value members are set before the data source so the picker shows
                    // names and stores Ids.
                    mxlueParent.Properties.DisplayMember = "Naziv";
                    mxlueParent.Properties.ValueMember = "Id";
                    // Lists every contract of this person, active ones first and then by name in
                    // descending order; the current contract is not filtered out.
                    mxlueParent.Properties.DataSource = await db.KadDjelatnikFizickaOsobaUgovor.Where(x => x.KadDjelatnik_Id == kadDjelatnikId).OrderByDescending(x => x.IsAktivan).ThenByDescending(x => x.Naziv).ToListAsync();
                    mxlueParent.EditValue = parentId;
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Resets the form to new-contract defaults: active, start date now, the default type.
        /// </summary>
        private void ClearControls()
        {
            // A new contract starts active, with the start date set to the current moment and no
            // end date.
            mxtsIsActive.IsOn = true;
            mxtbOznaka.Text = string.Empty;
            mxtbNaziv.Text = string.Empty;
            mxdtpDatumPocetkaRada.EditValue = DateTime.Now;
            mxdtpDatumKrajaRada.EditValue = null;
            mxtbRadnoMjestoNaziv.Text = string.Empty;
            mxmemoRadnoMjestoOpis.Text = string.Empty;
            mxmemoNapomena.Text = string.Empty;
            // Reuses the clear handler, with null arguments, to pick the default type; this needs
            // the type list already loaded.
            mxbtnClearUgovorTip_Click(null, null);
            mxlueUgovorTip.Focus();
        }

        /// <summary>
        /// Selects the first type of this kind (contract or annex); with no list loaded the editor
        /// is left empty.
        /// </summary>
        private void mxbtnClearUgovorTip_Click(object sender, EventArgs e)
        {
            try
            {
                // Picks the smallest Id of this kind; when the list has none of this kind,
                // DefaultIfEmpty gives 0 instead of null.
                mxlueUgovorTip.EditValue = ((List<KadDjelatnikUgovorTip>)mxlueUgovorTip.Properties.DataSource).Where(x => x.IsUgovor == isUgovor)
                    .OrderBy(x => x.Id).Select(x => x.Id).DefaultIfEmpty(0).FirstOrDefault();
            }
            catch
            {
                // Reached when the DataSource is not a loaded list of types, for example before
                // the list has been filled.
                mxlueUgovorTip.EditValue = null;
            }
        }

        private void mxbtnConfirm_Click(object sender, EventArgs e)
        {
            // A plain confirm: SaveData closes the form on success and keeps it open on a
            // validation or save error.
            SaveData(false, false);
        }

        private void mxbtnConfirmAndNew_Click(object sender, EventArgs e)
        {
            // Only enabled in add mode, so after a successful save the fields are cleared for the
            // next contract.
            SaveData(true, false);
        }

        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mxbtnClearDatumPocetkaRada_Click(object sender, EventArgs e)
        {
            mxdtpDatumPocetkaRada.EditValue = null;
        }

        private void mxbtnClearDatumKrajaRada_Click(object sender, EventArgs e)
        {
            mxdtpDatumKrajaRada.EditValue = null;
        }

        private void mxbtnAddUgovorTip_Click(object sender, EventArgs e)
        {
            // Passing null opens the type editor for a new type.
            frmKadrovskaDjelatnikUgovorTipAddEdit frmKadDjelatnikUgovorTip = new frmKadrovskaDjelatnikUgovorTipAddEdit(null);
            // A newly added type is not yet in the loaded list, so the list is reloaded first and
            // the new type then goes through the same check as a picked type.
            frmKadDjelatnikUgovorTip.DataUpdatedDjelatnikUgovorTip += async (s, ugovorTip) =>
            {
                await this.lookUpEditHandler.GetKadrovskaDjelatnikUgovorTip(this.mxlueUgovorTip, -1, isEdit, isUgovor);
                frmKadrovskaDjelatnikUgovorTip_DataUpdatedDjelatnikUgovorTip(s, ugovorTip);
            };
            frmKadDjelatnikUgovorTip.ShowDialog();
        }

        private void mxbtnUgovorTips_Click(object sender, EventArgs e)
        {
            // The chosen type comes back through DataSelectedDjelatnikUgovorTip and gets the same
            // kind check as a newly added one.
            frmKadrovskaDjelatnikUgovorTip frmKadDjelatnikUgovorTip = new frmKadrovskaDjelatnikUgovorTip(false, true);
            frmKadDjelatnikUgovorTip.DataSelectedDjelatnikUgovorTip += frmKadrovskaDjelatnikUgovorTip_DataUpdatedDjelatnikUgovorTip;
            frmKadDjelatnikUgovorTip.ShowDialog();
        }

        /// <summary>
        /// A type that is not of this kind (contract or annex) is refused; otherwise the list is
        /// reloaded with the type selected.
        /// </summary>
        private async void frmKadrovskaDjelatnikUgovorTip_DataUpdatedDjelatnikUgovorTip(object sender, KadDjelatnikUgovorTip e)
        {
            // The loaded list holds only types of this kind. A chosen Id that is not in it gives 0
            // below and is refused, and an empty list skips the check.
            if (((List<KadDjelatnikUgovorTip>)mxlueUgovorTip.Properties.DataSource).Count() > 0)
            {
                int? selectedUgovorTipId = ((List<KadDjelatnikUgovorTip>)mxlueUgovorTip.Properties.DataSource).Where(x => x.Id == e.Id)
                    .OrderBy(x => x.Id).Select(x => x.Id).DefaultIfEmpty(0).FirstOrDefault();

                if (selectedUgovorTipId == 0 || selectedUgovorTipId == null)
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.notAllowedCurrentSelection,
                        AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            // Reloads the list with the accepted Id selected, so the editor shows the chosen type.
            await this.lookUpEditHandler.GetKadrovskaDjelatnikUgovorTip(this.mxlueUgovorTip, e.Id, isEdit, isUgovor);
        }

        /// <summary>
        /// Lists the documents attached to this contract; called only in edit mode.
        /// </summary>
        private async Task<bool?> LoadAttachmentList()
        {
            // Reads the documents of this contract by its Id; that is why the method needs a saved
            // contract.
            using (var db = new ZalnotecDataContext())
            {
                // The projection's property names match the grid columns' FieldName values.
                // DocumentBaza_Id has no column but is needed for preview, download and delete.
                List<KadDokumentDto> data = await db.KadDjelatnikDokument.Where(x => x.KadDjelatnikFizickaOsobaUgovor_Id == selDjelatnikFizickaOsobaUgovor.Id)
                    .Select(x => new KadDokumentDto
                    {
                        Id = x.Id,
                        Referenca = x.Referenca,
                        DocumentBaza_Id = x.DocumentBaza_Id,
                        Naziv = x.Naziv,
                        Napomena = x.Napomena,
                        DatumUnosa = x.DatumUnosa,
                        DatumDokumenta = x.DatumDokumenta,
                        VrijediOd = x.VrijediOd,
                        VrijediDo = x.VrijediDo,
                        DatumIzlucivanja = x.DatumIzlucivanja,
                        KadDjelatnik_Id = x.KadDjelatnik_Id
                    }).ToListAsync();
                // Replacing the DataSource refreshes the grid after every add, rename or delete.
                mxgMain.DataSource = data;
                return true;
            }
        }

        /// <summary>
        /// Renames one attachment through a modal text dialog; a null row or a cancelled dialog
        /// changes nothing.
        /// </summary>
        private async void EditDocumentName(KadDokumentDto row)
        {
            if (row != null)
            {
                // The dialog starts with the current name; only an OK result leads to a database
                // change.
                frmChangeText frm = new frmChangeText(row.Naziv);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    using (var db = new ZalnotecDataContext())
                    {
                        // The document is read again by Id, so a row deleted meanwhile is skipped
                        // without error.
                        KadDjelatnikDokument? doc = db.KadDjelatnikDokument.Where(x => x.Id == row.Id).FirstOrDefault();
                        if (doc != null)
                        {
                            // The new text is stored trimmed, and then the grid is reloaded to
                            // show it.
                            doc.Naziv = frm.NewText.Trim();
                            db.SaveChanges();
                            OnDataUpdatedDokument(doc);
                            await LoadAttachmentList();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A document can only be linked to a saved contract, so a new contract is saved first;
        /// any error or cancellation in the batch writes no document row.
        /// </summary>
        private async void mxbtnAdd_Click(object sender, EventArgs e)
        {
            if (!isEdit)
            {
                // Saves with the attachment flag, which keeps the form open and switches it to
                // edit mode. False means validation or the save failed, and no file dialog opens.
                isEdit = SaveData(false, true);

                if (!isEdit)
                {
                    return;
                }
            }

            // A single file dialog can return several responses, one per chosen file; each
            // response is checked before anything is linked.
            var saveResponses = await docHandler.SaveDocumentIntoDocumentsDatabaseWithFileDialog(true);
            // A null or empty batch is treated as a save error.
            if (saveResponses == null || saveResponses.Count == 0)
            {
                XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.databaseSaveError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Checks run in this order: general errors, validation errors, then cancellation. Any
            // one of them stops the whole batch before a document row is written.
            if (saveResponses.Any(x => x.IsGeneralError))
            {
                var generalErrors = new StringBuilder();
                foreach (var response in saveResponses.Where(x => x.IsGeneralError))
                {
                    generalErrors.AppendLine(response.GeneralErrorDescription);
                }

                XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.databaseSaveError + Environment.NewLine + generalErrors.ToString(), AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (saveResponses.Any(x => x.IsValidationError))
            {
                var validationErrors = new StringBuilder();
                foreach (var response in saveResponses.Where(x => x.IsValidationError))
                {
                    validationErrors.AppendLine(response.ValidationErrorDescription);
                }

                XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.databaseSaveError + Environment.NewLine + validationErrors.ToString(), AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (saveResponses.Any(x => x.IsOperationCancelled))
            {
                return;
            }

            using (var db = new ZalnotecDataContext())
            {
                foreach (var response in saveResponses)
                {
                    KadDjelatnikDokument dokument = new KadDjelatnikDokument();
                    dokument.Referenca = response.Reference;
                    // The stored file's database Id and reference are kept on the row; preview,
                    // download and delete later find the file by these two values.
                    dokument.DocumentBaza_Id = Convert.ToInt32(response.DatabaseId);
                    // The document name starts as the file name without its extension and can be
                    // renamed later in the grid.
                    dokument.Naziv = response.OriginalFileNameWithoutExtension;
                    dokument.DatumUnosa = DateTime.Now;
                    dokument.KadDjelatnik_Id = kadDjelatnikId;
                    // By now SaveData has set the contract in add mode, so this holds the
                    // contract's Id.
                    dokument.KadDjelatnikFizickaOsobaUgovor_Id = selDjelatnikFizickaOsobaUgovor?.Id;
                    db.KadDjelatnikDokument.Add(dokument);
                    // Each document is saved on its own, so it has its Id when the event is raised.
                    db.SaveChanges();
                    OnDataUpdatedDokument(dokument);
                }
            }

            // Reloads once after the whole batch rather than after each document.
            await LoadAttachmentList();
        }

        private async void ribtnDelete_Click(object sender, EventArgs e)
        {
            // The grid button is still visible without write rights, so the rights are checked
            // again here.
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
                return;
            KadDokumentDto dokument = (KadDokumentDto)mxgvMain.GetFocusedRow();
            if (dokument != null)
            {
                try
                {
                    // The second button (No) is the default, so pressing Enter does not delete.
                    if (XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        using (var db = new ZalnotecDataContext())
                        {
                            var itemToDelete = db.KadDjelatnikDokument.Where(x => x.Id == dokument.Id).FirstOrDefault();
                            if (itemToDelete != null)
                            {
                                // The row is removed before the stored file, so a reference
                                // failure leaves the file untouched.
                                db.KadDjelatnikDokument.Remove(itemToDelete);
                                db.SaveChanges();
                                // itemToDelete still holds its Id in memory after removal, so the
                                // log entry can name the deleted row.
                                LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, "Izbrisan dokument priložen ugovoru fizičke osobe: ID: " + itemToDelete.Id, "");
                                await docHandler.DeleteDocumentFromDocumentsDatabase(itemToDelete.Referenca, itemToDelete.DocumentBaza_Id);
                                await LoadAttachmentList();
                            }
                        }
                    }
                }
                catch (DbUpdateException ex)
                {
                    // A database error whose inner message mentions both DELETE and REFERENCE, in
                    // any letter case, gets a specific message; other database errors go to the
                    // general error dialog.
                    if (ex.InnerException != null && ex.InnerException.Message.ToUpper().Contains("DELETE") && ex.InnerException.Message.ToUpper().Contains("REFERENCE"))
                    {
                        XtraMessageBox.Show(LookAndFeel, this, Validations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex, false);
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex, false);
                }
            }
        }

        private async void ribtnDownload_Click(object sender, EventArgs e)
        {
            KadDokumentDto dokument = (KadDokumentDto)mxgvMain.GetFocusedRow();

            if (dokument != null)
            {
                // The download handler takes a list of reference and Id pairs; here the list holds
                // just the focused document.
                List<(string Reference, int DocumentBazaId)> selectedDownloadDocumentList = new();
                selectedDownloadDocumentList.Add((dokument.Referenca, dokument.DocumentBaza_Id));

                var downloadResult = await docHandler.RetrieveDocumentFromDocumentsDatabaseWithFileDialog(selectedDownloadDocumentList);

                // A null result is shown as a missing document; any non-null result is left to the
                // handler.
                if (!downloadResult.HasValue)
                {
                    XtraMessageBox.Show(this.LookAndFeel, this,
                        $"{AppStringGlobal.generalDocumentDownloadError}{Environment.NewLine}{AppStringGlobal.documentNotFound}",
                        AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private async void ribtnPreview_Click(object sender, EventArgs e)
        {
            KadDokumentDto dokument = (KadDokumentDto)mxgvMain.GetFocusedRow();

            if (dokument != null)
            {
                // False from the handler means the preview could not be shown, and the user sees
                // an error with its reason.
                bool previewLoaded = await docHandler.PreviewDocumentFromDocumentsDatabase(dokument.Referenca, dokument.DocumentBaza_Id);

                if (!previewLoaded)
                {
                    XtraMessageBox.Show(this.LookAndFeel, this,
                        $"{AppStringGlobal.generalDocumentPreviewError}{Environment.NewLine}{AppStringGlobal.generalDocumentPreviewErrorReason}",
                        AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// A double-click on a document row opens its rename dialog.
        /// </summary>
        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on the grid view arrives as DXMouseEventArgs, which carries the
            // location for hit testing.
            DXMouseEventArgs me = e as DXMouseEventArgs;
            GridHitInfo info = (sender as GridView).CalcHitInfo(me.Location);

            // Only a click on a row or a cell starts a rename; headers, the find panel and empty
            // space are ignored.
            if (info.HitTest == GridHitTest.Row || info.HitTest == GridHitTest.RowCell)
            {
                EditDocumentName((KadDokumentDto)mxgvMain.GetFocusedRow());
            }
        }

        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            // The menu opens only for a right-click over a data row, at the screen cursor
            // position.
            if (e.Button == MouseButtons.Right)
            {
                GridHitInfo info = mxgvMain.CalcHitInfo(e.Location);
                if (info.InDataRow)
                {
                    popGridMenu.ShowPopup(Control.MousePosition);
                }
            }
        }

        /// <summary>
        /// The grid menu's items: barButtonItem1 copies the focused cell, 2 renames, 3 deletes,
        /// 4 previews and 5 downloads the focused document.
        /// </summary>
        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            KadDokumentDto selectedDokumentDto = (KadDokumentDto)mxgvMain.GetFocusedRow();
            // Reads the focused cell's value up front, for the copy item.
            object value = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            // Items raised by other links of the bar manager are ignored, and so is every item
            // when no row is focused.
            if (selectedDokumentDto == null || e.Link.LinkedObject != popGridMenu)
            {
                return;
            }

            // Items are matched by Name. An empty or null cell clears the clipboard, since SetText
            // would not accept empty text.
            if (e.Item.Name == barButtonItem1.Name)
            {
                if (value != null && value.ToString().Length > 0)
                {
                    Clipboard.SetText(value.ToString());
                }
                else
                {
                    Clipboard.Clear();
                }
            }

            if (e.Item.Name == barButtonItem2.Name)
            {
                EditDocumentName(selectedDokumentDto);
            }

            if (e.Item.Name == barButtonItem3.Name)
            {
                // The menu forwards to the grid button handlers, which read the focused row again
                // and ignore the event arguments; delete therefore still checks rights and asks
                // for confirmation.
                ribtnDelete_Click(sender, e);
            }

            if (e.Item.Name == barButtonItem4.Name)
            {
                ribtnPreview_Click(sender, e);
            }

            if (e.Item.Name == barButtonItem5.Name)
            {
                ribtnDownload_Click(sender, e);
            }
        }

        private void OnDataUpdatedDjelatnikFizickaOsobaUgovor(KadDjelatnikFizickaOsobaUgovor mUgovor)
        {
            // With no subscriber the null-conditional call does nothing.
            DataUpdatedDjelatnikFizickaOsobaUgovor?.Invoke(this, mUgovor);
        }

        private void OnDataUpdatedDokument(KadDjelatnikDokument mDokument)
        {
            // Raised once for each inserted document and after each rename.
            DataUpdatedDokument?.Invoke(this, mDokument);
        }
    }
}
