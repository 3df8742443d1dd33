/*
 * Shows one employee's medical examination records, loaded with Entity Framework Core, in a
 * read-only grid, and lets the user add, edit, delete, refresh, copy a cell or hand a chosen
 * record back through an event. LoadData is the reload path called from Shown, Activated, Refresh,
 * Delete and the add/edit form callbacks; it also sets the Edit, Delete and Add buttons from the
 * row count and userRights. userRights starts as a fresh object in the constructor and is replaced
 * in Shown before the first load. Edit and delete check the employee's lock through LockHandler
 * keyed by kadDjelatnikId, edit holds that lock while its dialog is open, and closing the form
 * unlocks it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.EntityFrameworkCore;
using Zalnotec.Enums.Lock;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.EmployeeRecords {
  public partial class frmKadrovskaDjelatnikLijecnickiPregled : XtraForm {
    /// <summary>
    /// Raised with the focused record when the user confirms a selection, just before the form
    /// closes.
    /// </summary>
    public event EventHandler<KadDjelatnikLijecnickiPregled> DataSelectedDjelatnikLijecnickiPregled;

    private UserRights userRights;
    private LockHandler lockHandler;
    /// <summary>
    /// Set only after the first successful load in Shown when the form really is an MDI child;
    /// until then Activated does not reload.
    /// </summary>
    private bool isOpenedInMdiChildMode;
    /// <summary>
    /// The constructor flag, separate from the inherited IsMdiChild property; KeyDown uses it to
    /// decide whether Enter accepts a selection and Escape closes the form.
    /// </summary>
    private readonly bool isMdiChild;
    private readonly int kadDjelatnikId;

    public frmKadrovskaDjelatnikLijecnickiPregled(bool isMdiChild, bool isSelectionModeEnabled, int kadDjelatnikId, string imePrezimeDjelatnika = null) {
      userRights = new UserRights();

      InitializeComponent();
      // Assigned after InitializeComponent, because mxgMain does not exist before that call and
      // the designer leaves this value empty.
      mxgMain.mxUID = StaticClasses.AppStaticVariables.VwLijecnickiPregledi;

      lockHandler = new LockHandler(this);

      if (!string.IsNullOrEmpty(imePrezimeDjelatnika)) {
        this.Text += " - " + imePrezimeDjelatnika;
      }

      if (!isMdiChild) {
        try {
          var screen = Screen.FromControl(this);
          this.Width = Convert.ToInt32(screen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
          this.Height = Convert.ToInt32(screen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
          // The position is a quarter of the working area's far edge, so with Top 0 and Height
          // 1040 the form's Top becomes 260.
          this.Top = (screen.WorkingArea.Top + screen.WorkingArea.Height) / 4;
          this.Left = (screen.WorkingArea.Left + screen.WorkingArea.Width) / 4;
        }
        catch {
          /* Ignore */
        }

        // In popup mode the accept button appears only when the caller enabled selection; as an
        // MDI child it is always hidden.
        mxbtnAcceptSelection.Visible = isSelectionModeEnabled;
      }
      else {
        mxbtnAcceptSelection.Visible = false;
      }

      this.isMdiChild = isMdiChild;
      this.kadDjelatnikId = kadDjelatnikId;
    }

    /// <summary>
    /// Rights are read before loading because LoadData returns false without read permission, which
    /// also keeps Activated from reloading later.
    /// </summary>
    private async void frmKadrovskaDjelatnikLijecnickiPregled_Shown(object sender, EventArgs e) {
      // Note: Inicijalizacija prava na formu.
      userRights = Settings.Global.GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XKD001");

      if (await LoadData(null) && IsMdiChild) {
        isOpenedInMdiChildMode = true;
      }
    }

    /// <summary>
    /// Each time the MDI child is activated the list is reloaded from the database, and the
    /// previously focused record is focused again by its Id.
    /// </summary>
    private async void frmKadrovskaDjelatnikLijecnickiPregled_Activated(object sender, EventArgs e) {
      if (isOpenedInMdiChildMode) {
        var row = mxgvMain.GetFocusedRow() as KadDjelatnikLijecnickiPregled;
        if (row != null) {
          await LoadData(row);
        }
        else {
          await LoadData(null);
        }
      }
    }

    /// <summary>
    /// Shortcuts fire only while the matching button is enabled, so rights and the empty-list state
    /// also govern the keyboard.
    /// </summary>
    private void frmKadrovskaDjelatnikLijecnickiPregled_KeyDown(object sender, KeyEventArgs e) {
      if (e.KeyCode == Keys.Insert && mxbtnAdd.Enabled) {
        mxbtnAdd_Click(sender, e);
        return;
      }

      if (e.KeyCode == Keys.F2 && mxbtnEdit.Enabled) {
        mxbtnEdit_Click(sender, e);
        return;
      }

      if (e.KeyCode == Keys.F5 && mxbtnRefresh.Enabled) {
        mxbtnRefresh_Click(sender, e);
        return;
      }

      // Skipped while a text box has focus, so Delete edits text, for example in the find panel,
      // instead of deleting a record.
      if (e.KeyCode == Keys.Delete && mxbtnDelete.Enabled && !(ActiveControl is TextBoxBase)) {
        mxbtnDelete_Click(sender, e);
        return;
      }

      if (!isMdiChild && e.KeyCode == Keys.Enter) {
        // Called even when the accept button is hidden; the handler itself returns in that case.
        mxbtnAcceptSelection_Click(sender, e);
        return;
      }

      if (!isMdiChild && e.KeyCode == Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey) {
        Close();
        return;
      }
    }

    private async void frmKadrovskaDjelatnikLijecnickiPregled_FormClosed(object sender, FormClosedEventArgs e) {
      // Runs on every close, whether or not this form took the lock.
      await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.Unlock);
    }

    /// <summary>
    /// Returns false when read rights are missing or loading fails, otherwise true. After loading
    /// it focuses the given record by Id, or else the given row handle when it is zero or more;
    /// with neither, focus is left to the grid.
    /// </summary>
    private async Task<bool> LoadData(KadDjelatnikLijecnickiPregled lijecnickiPregled, int? handle = null) {
      try {
        using (ZalnotecDataContext db = new ZalnotecDataContext()) {
          if (!userRights.isReadAllowed) {
            return false;
          }

          // Spremanje pozicije grida
          int topRowIndex = mxgvMain.TopRowIndex;
          string currentFindString = mxgvMain.FindFilterText;
          string currentFilterString = mxgvMain.ActiveFilterString;

          // Records are ordered by VrijediOd, then VrijediDo, and are read without tracking
          // because the context is disposed as soon as this block ends.
          var lijecnickiPregledi = await db.KadDjelatnikLijecnickiPregled.Where(x => x.KadDjelatnik_Id == kadDjelatnikId)
            .OrderBy(x => x.VrijediOd).ThenBy(x => x.VrijediDo)
            .AsNoTracking().ToListAsync();

          mxgMain.DataSource = lijecnickiPregledi;

          // Vraćanje selektiranog reda nakon osvježavanja podataka u gridu
          mxgvMain.FindFilterText = currentFindString;
          // The find text, filter and top row saved before the data source was replaced are
          // written back so the user's view is kept.
          mxgvMain.ActiveFilterString = currentFilterString;
          mxgvMain.TopRowIndex = topRowIndex;

          // Enabled buttons
          if (lijecnickiPregledi != null && lijecnickiPregledi.Count <= 0) {
            // Edit and Delete are disabled only for an empty list.
            mxbtnEdit.Enabled = false;
            mxbtnDelete.Enabled = false;
          }
          else {
            mxbtnEdit.Enabled = true;
            mxbtnDelete.Enabled = true;
          }

          // Fill cannot be done so enabled/disable buttons everytime
          if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed) {
            // Add and Delete are turned off in read-only mode or without write rights; Edit is
            // left as set above.
            mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
          }
        }
      }
      catch (Exception exc) {
        LogHandler.ErrorLog(ModuleEnum.KADROVSKA_EVIDENCIJA, exc);
        XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return false;
      }

      try {
        // Selektiranje prvog reda ili reda koji je dodan
        if (lijecnickiPregled != null) {
          // The new list holds new objects, so the record is located by its Id value rather than
          // by reference.
          int newRowHandle = mxgvMain.LocateByValue(colId.FieldName, lijecnickiPregled.Id);
          mxgvMain.FocusedRowHandle = newRowHandle;
          return true;
        }
        else if (lijecnickiPregled == null && handle != null) {
          // A negative handle leaves focus unchanged, e.g. after deleting the row at handle 0 the
          // caller passes -1.
          if (handle.Value >= 0) {
            mxgvMain.FocusedRowHandle = handle.Value;
          }
          return true;
        }

        return true;
      }
      catch {
        // Focus errors are ignored and still count as success because the data itself has loaded.
        return true;
      }
    }

    /// <summary>
    /// Adding takes no lock; the dialog's update event reloads the grid and focuses the new record,
    /// and the dialog is disposed once it closes.
    /// </summary>
    private void mxbtnAdd_Click(object sender, EventArgs e) {
      frmKadrovskaDjelatnikLijecnickiPregledAddEdit frm = new frmKadrovskaDjelatnikLijecnickiPregledAddEdit(null, kadDjelatnikId);
      frm.DataUpdatedDjelatnikLijecnickiPregled += frmAdd_DataUpdatedDjelatnikLijecnickiPregled;
      frm.ShowDialog();
      frm.Dispose();
    }

    private async void mxbtnEdit_Click(object sender, EventArgs e) {
      var lijecnickiPregled = mxgvMain.GetFocusedRow() as KadDjelatnikLijecnickiPregled;
      if (lijecnickiPregled != null) {
        // If another session holds the employee's lock the edit is abandoned; otherwise the lock
        // is taken and released after the dialog closes.
        if (await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.CheckIsUnlocked)) {
          await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.Lock);
        }
        else {
          return;
        }

        frmKadrovskaDjelatnikLijecnickiPregledAddEdit frm = new frmKadrovskaDjelatnikLijecnickiPregledAddEdit(lijecnickiPregled, kadDjelatnikId);
        frm.DataUpdatedDjelatnikLijecnickiPregled += frmEdit_DataUpdatedDjelatnikLijecnickiPregled;
        frm.ShowDialog();
        frm.Dispose();

        await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.Unlock);
      }
    }

    private async void mxbtnDelete_Click(object sender, EventArgs e) {
      try {
        var lijecnickiPregled = mxgvMain.GetFocusedRow() as KadDjelatnikLijecnickiPregled;
        if (lijecnickiPregled != null) {
          // Deleting only checks that the employee is unlocked; it does not take the lock.
          if (!await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.CheckIsUnlocked)) {
            return;
          }

          // Button2 makes No the default answer, so pressing Enter does not delete.
          DialogResult result = XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
          if (result == DialogResult.Yes) {
            // Čuvanje prošle poziciju reda prije brisanja
            int selectedRowHandle = mxgvMain.FocusedRowHandle;

            using (ZalnotecDataContext db = new ZalnotecDataContext()) {
              // The row is fetched again by Id in a new context because grid rows are not tracked;
              // if it is already gone nothing is removed and the grid is not reloaded.
              var lijecnickiPregledToDelete = db.KadDjelatnikLijecnickiPregled.Where(x => x.Id == lijecnickiPregled.Id).FirstOrDefault();

              if (lijecnickiPregledToDelete != null) {
                db.KadDjelatnikLijecnickiPregled.Remove(lijecnickiPregledToDelete);
                db.SaveChanges();
                // After logging, the handle is decremented so focus moves to the row above, e.g.
                // deleting handle 3 reloads with handle 2 focused.
                LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Izbrisan liječnički pregled: ID: {lijecnickiPregledToDelete.Id}");

                // Povrat selektiranog reda
                selectedRowHandle--;

                // Osvježavanje podataka u gridu
                await LoadData(null, selectedRowHandle);
              }
            }
          }
        }
      }
      catch (DbUpdateException ex) {
        // An inner message containing both DELETE and REFERENCE, in any case, is shown as a
        // reference error; other database failures get the general dialog.
        if (ex.InnerException != null && ex.InnerException.Message.ToUpper().Contains("DELETE") && ex.InnerException.Message.ToUpper().Contains("REFERENCE")) {
          XtraMessageBox.Show(LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        else {
          ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex, false);
        }
      }
      catch (Exception exc)
      {
        ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, exc, false);
      }
    }

    private async void mxbtnRefresh_Click(object sender, EventArgs e) {
      // Scroll position, find text and filter are cleared first, so LoadData's restore step writes
      // back these cleared values.
      mxgvMain.TopRowIndex = 0;
      mxgvMain.FindFilterText = string.Empty;
      mxgvMain.ActiveFilterString = string.Empty;
      /* Refresh podataka */
      await LoadData(null);
    }

    // Skida selektirani red na potvrdu usera
    private void mxbtnAcceptSelection_Click(object sender, EventArgs e) {
      // Kontrola vidljivosti kontrole za odabir reda
      if (!mxbtnAcceptSelection.Enabled || !mxbtnAcceptSelection.Visible) {
        // Guards the Enter key path, which calls this handler even when the button is hidden or
        // disabled.
        return;
      }

      var selectedRow = mxgvMain.GetFocusedRow() as KadDjelatnikLijecnickiPregled;

      if (selectedRow != null) {
        // The event is raised before Close so subscribers receive the record while the form is
        // still open.
        OnDataSelectedLijecnickiPregled(selectedRow);
        // Gašenje forme za potvrđeni red
        Close();
      }
      else {
        XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
    }

    private void mxgvMain_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e) {
    }

    // Open edit form on double click on row
    private void mxgvMain_DoubleClick(object sender, EventArgs e) {
      DXMouseEventArgs mouse = e as DXMouseEventArgs;
      GridHitInfo hi = (sender as DevExpress.XtraGrid.Views.Grid.GridView).CalcHitInfo(mouse.Location);
      // Only data cells open the editor; a negative handle, such as the auto filter row, does
      // nothing.
      if (hi.HitTest == GridHitTest.RowCell || hi.HitTest == GridHitTest.FixedRowCell) {
        if (mxgvMain.FocusedRowHandle > -1) {
          mxbtnEdit_Click(sender, e);
        }
      }
    }

    private void mxgvMain_MouseUp(object sender, MouseEventArgs e) {
      if (e.Button != MouseButtons.Right) {
        return;
      }
      
      GridHitInfo info = mxgvMain.CalcHitInfo(e.Location);
      // The context menu appears only for a right-click on a data row, at the cursor position.
      if (info.InDataRow) {
        popGridMenu.ShowPopup(Control.MousePosition);
      }
    }

    private void barManGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      var selectedRow = mxgvMain.GetFocusedRow() as KadDjelatnikLijecnickiPregled;
      var focusedVal = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

      if (selectedRow == null) {
        return;
      }

      // The bar manager reports clicks for every item, so this acts only for the copy item clicked
      // in the grid menu; an empty cell value clears the clipboard.
      if (selectedRow != null && e.Link.LinkedObject == popGridMenu && e.Item.Name == bbtnCopy.Name) {
        if (focusedVal != null && focusedVal.ToString().Length > 0) {
          Clipboard.SetText(focusedVal.ToString());
        }
        else {
          Clipboard.Clear();
        }
        return;
      }
    }

    /* OTHER */

    private async void frmAdd_DataUpdatedDjelatnikLijecnickiPregled(object sender, KadDjelatnikLijecnickiPregled e) {
      // Logs the new record, then reloads with it focused.
      LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Dodan novi liječnički pregled: ID: {e.Id}");
      await LoadData(e);
    }

    private async void frmEdit_DataUpdatedDjelatnikLijecnickiPregled(object sender, KadDjelatnikLijecnickiPregled e) {
      // Logs the change, then reloads with the edited record focused.
      LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Ažuriran liječnički pregled: ID: {e.Id}");
      await LoadData(e);
    }

    // On Data Selected
    private void OnDataSelectedLijecnickiPregled(KadDjelatnikLijecnickiPregled mLijecnickiPregled) {
      // With no subscribers nothing happens.
      DataSelectedDjelatnikLijecnickiPregled?.Invoke(this, mLijecnickiPregled);
    }
  }
}
