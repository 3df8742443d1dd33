/*
 * Lets the user add or edit one employee note and manage the documents attached to it. The
 * constructor stores the note (null means a new one) and the employee id, and Shown reads the
 * write rights, fills the editors or sets defaults, and loads the attachment grid. SaveData
 * validates the editors, inserts or updates the note through a short-lived ZalnotecDataContext and
 * raises DataUpdatedBiljeska. The attachment actions go through DocumentHandler and raise
 * DataUpdatedDokument for each document row they add or rename. The shared state is selBiljeska
 * and isEdit: adding a file to an unsaved note first saves the note and switches the form to edit
 * mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.EntityFrameworkCore;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.MainForms.Misc;
using Zalnotec.Settings.Global;
using Zalnotec.Enums.Lock;
using Zalnotec.Models.Custom.DocumentHandler;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Models.ZalnotecData.DTO;

namespace Zalnotec.Applications.EmployeeRecords
{
    public partial class frmKadrovskaDjelatnikBiljeskaAddEdit : DevExpress.XtraEditors.XtraForm
    {
        #region Data Memebers
        /// <summary>
        /// Raised after a note is inserted or updated, with the saved entity, so an inserted note
        /// already carries its database Id.
        /// </summary>
        public event EventHandler<KadDjelatnikBiljeska> DataUpdatedBiljeska;
        /// <summary>
        /// Raised once for each document row added or renamed. Deleting a document does not raise
        /// it.
        /// </summary>
        public event EventHandler<KadDjelatnikDokument> DataUpdatedDokument;
        /// <summary>
        /// True while the form works on a stored note. It picks insert or update in SaveData,
        /// disables Confirm-and-new, and makes FormClosed unlock. It also turns true after a note
        /// is inserted so that a file can be attached.
        /// </summary>
        bool isEdit = false;
        /// <summary>
        /// One instance serves upload, download, preview and delete of the stored files.
        /// </summary>
        DocumentHandler docHandler = new DocumentHandler();
        /// <summary>
        /// Created in the constructor. Used only in FormClosed.
        /// </summary>
        LockHandler lockHandler;
        /// <summary>
        /// The note being edited, or null in add mode. The attribute keeps the designer from
        /// writing this property into InitializeComponent. After an insert made for an attachment,
        /// it holds a copy of the new note with its Id.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public KadDjelatnikBiljeska selBiljeska { get; set; }

        /// <summary>
        /// Holds a default UserRights until Shown replaces it with the rights for "XKD001". KeyDown
        /// and ribtnDelete_Click read this field.
        /// </summary>
        Models.Custom.BelveRen.UserRights userRights = new Models.Custom.BelveRen.UserRights();
        /// <summary>
        /// The employee that every new note and new document is tied to. It is known even in add
        /// mode, when selBiljeska is null.
        /// </summary>
        private readonly int kadDjelatnikId;
        #endregion
        #region Init
        /// <summary>
        /// Passing null for biljeska means add mode. isEdit is set only in Shown, so nothing before
        /// that depends on the mode.
        /// </summary>
        public frmKadrovskaDjelatnikBiljeskaAddEdit(KadDjelatnikBiljeska biljeska, int kadDjelatnikId)
        {
            InitializeComponent();
            lockHandler = new LockHandler(this);
            try
            {
                Screen scr = Screen.FromControl(this);
                // The form takes 85% of the working area. For example, a 1920x1040 area at 0,0
                // gives 1632x884, with Top 78 and Left 144.
                this.Width = Convert.ToInt32(scr.WorkingArea.Width * .85);
                this.Height = Convert.ToInt32(scr.WorkingArea.Height * .85);
                this.Top = scr.WorkingArea.Top + (scr.WorkingArea.Height - this.Height) / 2;
                this.Left = scr.WorkingArea.Left + (scr.WorkingArea.Width - this.Width) / 2;
            }
            catch { }//u slučaju da se nešto desi sa konfiguracijom screen-a apliakcija može nastaviti normalno sa svog defaultnom veličinom

            // Only stored here. The editors are filled from it in Shown.
            selBiljeska = biljeska;
            this.kadDjelatnikId = kadDjelatnikId;
        }
        #endregion
        #region Events
        /// <summary>
        /// Rights are applied before the mode branches, so the last line sees Confirm's final
        /// Enabled state. In edit mode the handler awaits the attachment load, and it is async
        /// void, so a failure there is not returned to any caller.
        /// </summary>
        private async void frmKadrovskaDjelatnikBiljeskaAddEdit_Shown(object sender, EventArgs e)
        {
            // Puts the splitter at half the container width. For example, a width of 924 gives
            // 462, which replaces the designer value of 484.
            sccMain.SplitterPosition = (int)(sccMain.Width / 2f);

            // The result decides both the buttons below and the checks in KeyDown and
            // ribtnDelete_Click.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XKD001");
            // Without write rights, or in read-only mode, Confirm and Add are disabled, and
            // Ctrl+Enter, Insert and the grid delete action do nothing.
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                // The chained assignment disables both buttons.
                mxbtnConfirm.Enabled = mxbtnAdd.Enabled = false;
            }
            #region edit record
            if (selBiljeska != null)
            {
                isEdit = true;

                #region Edit Controls - Datum         
                mxdtpDatum.EditValue = selBiljeska.Datum;
                #endregion
                #region Edit Controls - Naziv
                // A null name becomes an empty string; otherwise the stored value is trimmed
                // before it is shown.
                mxtbNaziv.Text = selBiljeska.Naziv?.Trim() ?? string.Empty;
                #endregion
                #region Edit Controls - Bilješka
                mxmemoBiljeska.Text = selBiljeska.Biljeska?.Trim() ?? string.Empty;
                #endregion
                #region Edit Controls - Napomena
                mxmemoNapomena.Text = selBiljeska.Napomena?.Trim() ?? string.Empty;
                #endregion
                #region Edit Controls - Aktivni
                // Copies the stored flag straight into the toggle.
                mxtsAktivna.IsOn = selBiljeska.IsAktivan ? true : false;
                #endregion


                // Attachments are loaded only for a stored note, because the query filters on
                // selBiljeska.Id.
                await LoadAttachmentList();
            }
            #endregion
            #region add record
            else
            {
                isEdit = false;
                // New notes start as active and dated now; ClearControls uses the same defaults.
                mxtsAktivna.IsOn = true;
                mxdtpDatum.EditValue = DateTime.Now;
            }
            #endregion
            // Confirm-and-new is offered only when adding, and only with write rights. The edit
            // path of SaveData always closes the form.
            mxbtnConfirmAndNew.Enabled = isEdit == false && mxbtnConfirm.Enabled;
        }

        /// <summary>
        /// In edit mode, unlocks using the employee id stored on selBiljeska. After an insert made
        /// for an attachment, that id was copied from the new note.
        /// </summary>
        private async void frmKadrovskaDjelatnikBiljeskaAddEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            #region handling lock & releasing resources

            if (isEdit)
                await this.lockHandler.KadrovskaLockManager(selBiljeska.KadDjelatnik_Id, LockActionEnum.Unlock);
            #endregion
        }
        /// <summary>
        /// Runs on every resize. The anchors make sccMain grow with the form, so the halving keeps
        /// both panes equal.
        /// </summary>
        private void frmKadrovskaDjelatnikBiljeskaAddEdit_SizeChanged(object sender, EventArgs e)
        {
            //derektiva, slider uvijek stoji na sredini
            sccMain.SplitterPosition = (int)(sccMain.Width / 2f);
        }
        /// <summary>
        /// This handler sees keys before the focused control because KeyPreview is set in the
        /// designer. Plain Enter and Esc go through AcceptButton and CancelButton instead. Without
        /// write rights it returns before either shortcut.
        /// </summary>
        private void frmKadrovskaDjelatnikBiljeskaAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
                return;
            //Ctrl+Enter Potvrdi
            if (e.KeyData == (Keys.Control | Keys.Enter))
            {
                // In add mode this saves the note and clears the form for the next one. In edit
                // mode, SaveData reads isSaveAndNew only on the insert path, so the update path
                // saves and closes.
                SaveData(true, false);
            }
            //INS
            if (e.KeyData == Keys.Insert)
            {
                // Reuses the Add handler, including its step that saves an unsaved note first.
                mxbtnAdd_Click(sender, e);
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Needs a non-null selBiljeska. It reads all documents of that note as detached
        /// KadDokumentDto objects and binds the list as the grid's DataSource, replacing the
        /// previous list. When it completes it returns true.
        /// </summary>
        private async Task<bool?> LoadAttachmentList()
        {
            using (var db = new ZalnotecDataContext())
            {
                // The projection runs inside the query. DocumentBaza_Id has no grid column but is
                // carried along because download, preview and delete need it.
                var curList = await db.KadDjelatnikDokument.Where(x => x.KadDjelatnikBiljeska_Id == selBiljeska.Id).Select(x => new KadDokumentDto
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
                    KadDjelatnik_Id = x.KadDjelatnik_Id,
                    KadDjelatnikBiljeska_Id = x.KadDjelatnikBiljeska_Id
                }).ToListAsync();

                mxgMain.DataSource = curList;
                return true;
            }
        }
        #endregion
        #region AddEdit
        /// <summary>
        /// Resets only the note editors. The attachment grid and selBiljeska are left as they are.
        /// </summary>
        private void ClearControls()
        {
            mxdtpDatum.EditValue = DateTime.Now;
            mxtbNaziv.Text = string.Empty;
            mxmemoNapomena.Text = string.Empty;
            mxmemoBiljeska.Text = string.Empty;
            mxtsAktivna.IsOn = true;
        }
        /// <summary>
        /// Returns an empty string when the input is valid. Otherwise it returns the fix-errors
        /// header, a newline and one line for each problem. Name and note are trimmed first, so
        /// text made only of spaces counts as missing. For example, an empty name and a blank note
        /// give the header plus two lines.
        /// </summary>
        private string ValidateData()
        {
            StringBuilder sb = new StringBuilder();

            if (string.IsNullOrEmpty(mxtbNaziv.Text.Trim()))
            {
                sb.AppendLine(AppStringValidations.generalNameNeeded);
            }
            if (string.IsNullOrEmpty(mxmemoBiljeska.Text.Trim()))
            {
                sb.AppendLine(AppStringValidations.generalNoteNeeded);
            }
            // EditValue starts as null in the designer, but Shown sets it in both modes.
            if (mxdtpDatum.EditValue==null)
            {
                sb.AppendLine(AppStringValidations.generalDateNeeded);
            }

            //Ako ima barem jedna greska prestani vrsiti 'save' proces
            if (sb.ToString().Length > 0)
            {
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + sb.ToString();
            }

            return string.Empty;
        }
        /// <summary>
        /// Insert path: returns true when the form stays open (kept for attachments, or saved and
        /// cleared) and false after saving and closing. Edit path: returns true after saving and
        /// closing. Both paths return false when validation fails, and the edit path also returns
        /// false when the stored note is gone. Only mxbtnAdd_Click uses the result.
        /// </summary>
        private bool SaveData(bool isSaveAndNew, bool isAttachmentNeeded)
        {
            var validationError = ValidateData();
            // ValidateData returns string.Empty only when every check passed.
            if (validationError != string.Empty)
            {
                XtraMessageBox.Show(this.LookAndFeel, this, validationError, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (isEdit == false)
            {
                // The context is disposed after the save, but the entity keeps the Id that
                // SaveChanges assigned. The event and the selBiljeska copy below use that Id.
                KadDjelatnikBiljeska biljeska = new KadDjelatnikBiljeska();
                using (var db = new ZalnotecDataContext())
                {
                    // ValidateData has already rejected a null date, so the value comes from the
                    // editor.
                    biljeska.Datum = mxdtpDatum.EditValue != null ? Convert.ToDateTime(mxdtpDatum.EditValue) : DateTime.Now;
                    biljeska.Naziv = mxtbNaziv.Text.Trim();
                    biljeska.Napomena = mxmemoNapomena.Text.Trim();
                    biljeska.Biljeska = mxmemoBiljeska.Text.Trim();
                    biljeska.IsAktivan = mxtsAktivna.IsOn;
                    // Taken from the constructor argument because selBiljeska is null in add mode.
                    biljeska.KadDjelatnik_Id = this.kadDjelatnikId;
                    
                    #region Save Data to DB
                    db.KadDjelatnikBiljeska.Add(biljeska);
                    db.SaveChanges();
                    #endregion
                }
                #region Exit & Clear Controls
                // Raised before the branch below, so subscribers are told in all three insert
                // outcomes.
                OnDataUpdatedBiljeska(biljeska);
                #endregion

                //Ako se bilješka sprema radi dodavanja privitka, forma ostaje otvorena i selBiljeska se postavlja na spremljeni zapis kako bi se mogli dodavati privici.
                
                if (isAttachmentNeeded) 
                {
                    // A detached copy holding the new Id. New documents and LoadAttachmentList
                    // read selBiljeska.Id, and FormClosed reads its KadDjelatnik_Id.
                    selBiljeska = new KadDjelatnikBiljeska();
                    selBiljeska.Id = biljeska.Id;
                    selBiljeska.Datum = biljeska.Datum;
                    selBiljeska.Napomena = biljeska.Napomena;
                    selBiljeska.Naziv = biljeska.Naziv;
                    selBiljeska.Biljeska = biljeska.Biljeska;
                    selBiljeska.KadDjelatnik_Id = biljeska.KadDjelatnik_Id;  
                    selBiljeska.IsAktivan = biljeska.IsAktivan;    
                                     

                    // From now on Confirm updates this same row instead of inserting a second one,
                    // and mxbtnAdd_Click no longer saves first.
                    isEdit = true;
                    return true;
                }
                else if (isSaveAndNew)
                {
                    // The form stays in add mode, and the date editor gets focus for the next
                    // note.
                    ClearControls();
                    mxdtpDatum.Focus();
                    return true;
                }
                else
                {
                    // The button handlers that reach this path ignore the returned false.
                    this.Close();
                    return false;
                }
            }
            else
            {
                // This empty instance is replaced by the query result below.
                KadDjelatnikBiljeska biljeska = new KadDjelatnikBiljeska();
                using (var db = new ZalnotecDataContext())
                {
                    // Loads the tracked row by Id so that SaveChanges writes only the edited
                    // fields. KadDjelatnik_Id is left as stored.
                    biljeska = db.KadDjelatnikBiljeska.Where(x => x.Id == selBiljeska.Id).FirstOrDefault();
                    // FirstOrDefault returns null if the note no longer exists; the save then stops
                    // with a message.
                    if (biljeska == null)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.databaseSaveError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    biljeska.Datum = mxdtpDatum.EditValue != null ? Convert.ToDateTime(mxdtpDatum.EditValue) : DateTime.Now;
                    biljeska.Naziv = mxtbNaziv.Text.Trim();
                    biljeska.Napomena = mxmemoNapomena.Text.Trim();
                    biljeska.Biljeska = mxmemoBiljeska.Text.Trim();
                    biljeska.IsAktivan = mxtsAktivna.IsOn;
                    db.SaveChanges();
                }
                // The update path always closes the form, whichever button or shortcut started it.
                OnDataUpdatedBiljeska(biljeska);
                this.Close();
                return true;
            }

        }
        /// <summary>
        /// Does nothing for a null row or when the dialog is not confirmed with OK. On OK it writes
        /// the trimmed new text to the stored document, raises DataUpdatedDokument and reloads the
        /// grid. If the document no longer exists, nothing happens.
        /// </summary>
        private async void EditDocumentName(KadDokumentDto row)
        {
            if (row!=null)
            {
                // The dialog opens with the current name; its NewText is read only after OK.
                frmChangeText frm = new frmChangeText(row.Naziv);

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    #region save to database
                    using (var db = new ZalnotecDataContext())
                    {
                        // The grid holds detached DTOs, so the entity is loaded again by Id to be
                        // tracked and updated.
                        var curRow = db.KadDjelatnikDokument.Where(x => x.Id == row.Id).FirstOrDefault();
                        if (curRow != null)
                        {
                            curRow.Naziv = frm.NewText.Trim();
                            db.SaveChanges();
                            OnDataUpdatedDokument(curRow);
                            await LoadAttachmentList();
                        }
                    }
                    #endregion
                }
            }
        }
        #endregion
        #region Events - UI
        //CONFIRM
        private void mxbtnConfirm_Click(object sender, EventArgs e) { SaveData(false, false); }
        //CONFIRM AND NEW
        private void mxbtnConfirmAndNew_Click(object sender, EventArgs e) { SaveData(true, false); }
        //CANCEL
        private void mxbtnCancel_Click(object sender, EventArgs e) { this.Close(); }

        /// <summary>
        /// If the note is not stored yet, saves it first and stops if that fails. Then the file
        /// dialog uploads the files and the per-file results are checked in order: general errors,
        /// then validation errors, then cancellation, and only then are document rows inserted. A
        /// null or empty result list shows the save error. The grid reloads only after rows were
        /// inserted.
        /// </summary>
        private async void mxbtnAdd_Click(object sender, EventArgs e)
        {
            if (!this.isEdit)
            {
                // True here means the note was inserted and selBiljeska now holds its Id.
                bool res = SaveData(false, true);
                if (!res)
                {
                    return;
                }
            }

            var docRes = await docHandler.SaveDocumentIntoDocumentsDatabaseWithFileDialog(true);

            if (docRes != null && docRes.Count > 0)
            {
                // If any item in the batch has a general error, no KadDjelatnikDokument row is
                // added for any item, including items without errors.
                if (docRes.Any(x => x.IsGeneralError))
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (var item in docRes.Where(x => x.IsGeneralError))
                    {
                        sb.AppendLine(item.GeneralErrorDescription);
                    }
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.databaseSaveError + Environment.NewLine + sb.ToString(), AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else if (docRes.Any(x => x.IsValidationError))
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (var item in docRes.Where(x => x.IsValidationError))
                    {
                        sb.AppendLine(item.ValidationErrorDescription);
                    }
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.databaseSaveError + Environment.NewLine + sb.ToString(), AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else if (docRes.Any(x => x.IsOperationCancelled))
                {
                    // A cancelled item ends the handler with no message and no rows.
                    return;
                }
                else
                {
                    using (var db = new ZalnotecDataContext())
                    {
                        foreach (var item in docRes)
                        {
                            // One row per stored file. Its name is the file name without
                            // extension, and the note link comes from selBiljeska.
                            KadDjelatnikDokument dokument = new KadDjelatnikDokument();
                            dokument.Referenca = item.Reference;
                            dokument.DocumentBaza_Id = Convert.ToInt32(item.DatabaseId);
                            dokument.Naziv = item.OriginalFileNameWithoutExtension;
                            dokument.DatumUnosa = DateTime.Now;              
                            dokument.KadDjelatnik_Id = kadDjelatnikId;
                            // selBiljeska is set at this point, either from edit mode or from the
                            // insert just above.
                            dokument.KadDjelatnikBiljeska_Id = this.selBiljeska?.Id;
                            db.KadDjelatnikDokument.Add(dokument);
                            // SaveChanges runs per item so each document already has its database Id
                            // when DataUpdatedDokument is raised for it.
                            db.SaveChanges();

                            #region exit - i emit event that new entity with new data is entered
                            this.OnDataUpdatedDokument(dokument);
                            #endregion
                        }
                    }
                }
            }
            else
            {
                // A null or empty result list is reported as a save error.
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.databaseSaveError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            #region refresh attachment list
            // Reached only after the insert branch, since every other branch returns.
            await LoadAttachmentList();
            #endregion
        }
        /// <summary>
        /// Checks the rights itself because the context menu also calls it. It deletes the row for
        /// the focused document after a Yes answer, logs the deletion, deletes the stored file,
        /// then reloads the grid.
        /// </summary>
        private async void ribtnDelete_Click(object sender, EventArgs e)
        {
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
                return;
            // Works on the grid's focused row, not on a row passed in by the event.
            var dokument = (KadDokumentDto)mxgvMain.GetFocusedRow();
            if (dokument != null)
            {
                try
                {
                    // Button2 makes No the default answer, so pressing Enter does not delete.
                    if (XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        using (var db = new ZalnotecDataContext())
                        {
                            var curRow = db.KadDjelatnikDokument.Where(x => x.Id == dokument.Id).FirstOrDefault();
                            if (curRow != null)
                            {
                                db.KadDjelatnikDokument.Remove(curRow);
                                db.SaveChanges();
                                //-------LOG
                                LogHandler.InfoLog(Enums.Modules.ModuleEnum.KADROVSKA_EVIDENCIJA, $"Izbrisan dokument priložen bilješci: ID: {curRow.Id}");
                                // Runs only after the database row is removed and logged. It uses
                                // Referenca and DocumentBaza_Id from the loaded entity.
                                await docHandler.DeleteDocumentFromDocumentsDatabase(curRow.Referenca, curRow.DocumentBaza_Id);
                                #region refresh attachment list
                                await LoadAttachmentList();
                                #endregion
                            }
                        }
                    }
                }
                catch (DbUpdateException ex)
                {
                    // The inner message is upper-cased and must contain both DELETE and REFERENCE
                    // to get the reference-error message. Any other update failure goes to the
                    // general error dialog.
                    if (ex.InnerException != null && ex.InnerException.Message.ToUpper().Contains("DELETE") && ex.InnerException.Message.ToUpper().Contains("REFERENCE"))
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex, false);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex, false);
                }
            }
        }
        /// <summary>
        /// Wraps the focused document into a one-item list of (Reference, DatabaseId). Only a null
        /// result is reported; a non-null result is not examined here.
        /// </summary>
        private async void ribtnDownload_Click(object sender, EventArgs e)
        {
            var dokument = (KadDokumentDto)mxgvMain.GetFocusedRow();
            if (dokument != null)
            {
                var downloadList = new List<(string Reference, int DatabaseId)>();
                downloadList.Add((dokument.Referenca, dokument.DocumentBaza_Id));

                var docRes = await docHandler.RetrieveDocumentFromDocumentsDatabaseWithFileDialog(downloadList);

                if (docRes is null)
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalDocumentDownloadError + Environment.NewLine + AppStringGlobal.documentNotFound, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// A false response from the preview call shows the preview error with its reason.
        /// </summary>
        private async void ribtnPreview_Click(object sender, EventArgs e)
        {
            var dokument = (KadDokumentDto)mxgvMain.GetFocusedRow();
            if (dokument != null)
            {
                var response = await docHandler.PreviewDocumentFromDocumentsDatabase(dokument.Referenca, dokument.DocumentBaza_Id);

                if (!response)
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalDocumentPreviewError + Environment.NewLine + AppStringGlobal.generalDocumentPreviewErrorReason, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #endregion
        #region On Data Updated Event
        /// <summary>
        /// Does nothing when there are no subscribers. Otherwise it passes this form as the sender.
        /// </summary>
        private void OnDataUpdatedBiljeska(KadDjelatnikBiljeska mBiljeska)
        {
            if (DataUpdatedBiljeska != null)
                DataUpdatedBiljeska(this, mBiljeska);
        }
        private void OnDataUpdatedDokument(KadDjelatnikDokument mDokument)
        {
            if (DataUpdatedDokument != null)
                DataUpdatedDokument(this, mDokument);
        }
        #endregion

        #region CLEAR TEXT CONTROLS
        /// <summary>
        /// This button sets the date to now instead of emptying it.
        /// </summary>
        private void mxbtnClearDatum_Click(object sender, EventArgs e)
        {
            mxdtpDatum.EditValue = DateTime.Now;
            mxdtpDatum.Focus();
        }
        #endregion

        /// <summary>
        /// e is cast to DXMouseEventArgs to get the click point. Only a hit on a row cell or row
        /// indicator renames the focused document; headers and empty space are ignored.
        /// </summary>
        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            GridHitInfo hit = (sender as GridView).CalcHitInfo(((DXMouseEventArgs)e).Location);
            if ((hit.HitTest == GridHitTest.RowCell) || (hit.HitTest == GridHitTest.RowIndicator))
            {
                var row = (KadDokumentDto)mxgvMain.GetFocusedRow();
                EditDocumentName(row);
            }
        }

        #region Grid Right Mouse Menu
        /// <summary>
        /// Reacts only to the right button, and shows the menu at the cursor only when the hit is
        /// in a data row.
        /// </summary>
        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;
            GridView view = mxgvMain;
            GridHitInfo info = view.CalcHitInfo(e.Location);
            if (info.InDataRow)
                popGridMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Handles only items clicked through popGridMenu, matching them by Name. Header items
        /// match no branch. Download, preview and delete reuse the grid button handlers, which read
        /// the focused row themselves.
        /// </summary>
        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            var currentRow = (KadDokumentDto)mxgvMain.GetFocusedRow();
            // The focused cell's value is used only by the Copy item.
            object curCellValue = this.mxgvMain.GetFocusedRowCellValue(this.mxgvMain.FocusedColumn.FieldName);
            if (currentRow == null)
                return;
            if (currentRow != null && e.Link.LinkedObject == this.popGridMenu)
            {
                if (e.Item.Name == bbtnCopy.Name)
                {
                    if (curCellValue != null && curCellValue.ToString().Length > 0)
                    {
                        // Clipboard.SetText throws on an empty string, which is why an empty or
                        // null value clears the clipboard instead.
                        Clipboard.SetText(curCellValue.ToString());
                    }
                    else
                    {
                        Clipboard.Clear();
                    }
                }
                if (e.Item.Name == bbtnChangeName.Name)
                {
                    EditDocumentName(currentRow);
                }
                if (e.Item.Name == bbtnDownload.Name)
                {
                    ribtnDownload_Click(sender, e);
                }
                if (e.Item.Name == bbtnPreview.Name)
                {
                    ribtnPreview_Click(sender, e);
                }
                if (e.Item.Name == bbtnDelete.Name)
                {
                    ribtnDelete_Click(sender, e);
                }
            }

        }
        #endregion
    }
}
