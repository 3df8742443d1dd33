/*
 * Lists the accounts (KontniPlan rows) of one KontniPlanMaster in a read-only grid and lets the
 * user add, edit, delete and reload them. LoadData is the shared path: it queries the rows without
 * tracking, binds them, restores the find text, filter and scroll position, then refocuses a row
 * by Id or by handle. Add and edit open frmKontaAddEdit modally and reload through its
 * DataUpdatedKontniPlan event. Delete removes the row by Id and then reloads. userRights is
 * replaced in Shown, so every rights check before that sees the default UserRights instance.
 */
namespace Zalnotec.Applications.Catalogs.Financial;

using System;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.LookAndFeel;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Localization;
using Zalnotec.Handlers;

public partial class frmKonta : XtraForm
{
   //--- SETTINGS
   //---
   // settings
   UserRights userRights = new UserRights();
   // flags
   bool isOpenedInMdiChildMode;
   /// <summary>
   /// Constructor argument; it decides whether the form is sized against the screen and whether the
   /// accept-selection button is visible.
   /// </summary>
   readonly bool isMdiChild;

   // parametri
   readonly KontniPlanMaster kontniPlanMaster;

   //--- CUSTOM EVENTS
   //---
   public event EventHandler<KontniPlan> DataSelectedKontniPlan;

   //--- CTORS
   //---
   public frmKonta(bool isMdiChild, KontniPlanMaster kontniPlanMaster)
   {
      InitializeComponent();
      mxgMain.mxUID = "bb1364d0-1202-43e6-a92b-648d056d4790";
      // A null master or Naziv throws here, before any field is assigned.
      Text += " - " + kontniPlanMaster.Naziv.ToString().Trim();

      if (!isMdiChild)
      {
         try
         {
            // Size is the working area scaled by the app-wide factors; the offsets are a quarter
            // of (start + extent), e.g. a working area at top 0 with height 1040 gives Top 260.
            // Any failure is swallowed and the designer size is kept.
            var scr = Screen.FromControl(this);
            Width = Convert.ToInt32(scr.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
            Height = Convert.ToInt32(scr.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
            Top = (scr.WorkingArea.Top + scr.WorkingArea.Height) / 4;
            Left = (scr.WorkingArea.Left + scr.WorkingArea.Width) / 4;
         }
         catch { }
         mxbtnAcceptSelection.Visible = true;
      }
      else
      {
         mxbtnAcceptSelection.Visible = false;
      }

      mxgMain.ForceInitialize();

      this.isMdiChild = isMdiChild;
      this.kontniPlanMaster = kontniPlanMaster;
   }

   //--- EVENTS
   //---

   async private void frmKonta_Shown(object sender, EventArgs e)
   {
      // settings
      userRights = Zalnotec.Settings.Global.GlobalSettings.userAccessControl.CheckUserRights(Zalnotec.Settings.Global.GlobalSettings.currentUserRightsLevel, "XMF001");
      // data
      if (await LoadData(null) && IsMdiChild)
      {
         // Set only when the first load succeeded and the form is an MDI child; from then on each
         // activation reloads the grid.
         isOpenedInMdiChildMode = true;
      }
   }
   async private void frmKonta_Activated(object sender, EventArgs e)
   {
      if (isOpenedInMdiChildMode)
      {
         // The focused record is passed so LoadData can refocus it by Id after rebinding.
         var mKontniPlan = (KontniPlan)mxgvMain.GetFocusedRow();
         if (mKontniPlan != null) await LoadData(mKontniPlan);
         else await LoadData(null);
      }
   }
   /// <summary>
   /// The shortcuts call the button handlers directly, so the rights checks inside those handlers
   /// apply to the keys as well.
   /// </summary>
   private void frmKonta_KeyDown(object sender, KeyEventArgs e)
   {
      if (e.KeyCode == Keys.Insert)
      {
         mxbtnAdd_Click(sender, e);
      }
      if (e.KeyCode == Keys.F2)
      {
         mxbtnEdit_Click(sender, e);
      }
      if (e.KeyCode == Keys.F5)
      {
         mxbtnRefresh_Click(sender, e);
      }
      if (e.KeyCode == Keys.Delete)
      {
         mxbtnDelete_Click(sender, e);
      }
   }
   /// <summary>
   /// Returns false when reading is not allowed or the query fails; otherwise returns true. A
   /// non-null kontniPlan takes precedence over handle when the focus is restored.
   /// </summary>
   private async Task<bool> LoadData(KontniPlan kontniPlan, int? handle = null)
   {
      try
      {
         if (!userRights.isReadAllowed) return false;

         mxgvMain.ShowLoadingPanel();

         using (var db = new ZalnotecDataContext())
         {

            // The view state is captured before DataSource is replaced so that it can be put back
            // afterwards.
            int lastTop = mxgvMain.TopRowIndex;
            string currentFindString = mxgvMain.FindFilterText;
            string currentFilterString = mxgvMain.ActiveFilterString;

            // Active rows come first (descending puts true first), then rows whose PostojiNoviji
            // is null, then the rest, each group ordered by Konto.
            var kontniPlanList = await db.KontniPlan.AsNoTracking()
              .Where(x => x.KontniPlanMaster_Id == kontniPlanMaster.Id)
              .OrderByDescending(x => x.Aktivan)
              .ThenBy(x => x.PostojiNoviji.HasValue)
              .ThenBy(x => x.Konto)
              .ToListAsync();

            mxgMain.DataSource = kontniPlanList;
            //
            mxgvMain.FindFilterText = currentFindString;
            mxgvMain.ActiveFilterString = currentFilterString;

            // vrati se na poziciju u gridu
            mxgvMain.TopRowIndex = lastTop;

            // Edit and Delete are enabled only when at least one row exists.
            int rowsCount = kontniPlanList == null ? 0 : kontniPlanList.Count;
            if (rowsCount <= 0)
            {
               mxbtnEdit.Enabled = false;
               mxbtnDelete.Enabled = false;
            }
            else
            {
               mxbtnEdit.Enabled = true;
               mxbtnDelete.Enabled = true;
            }
         }

         // post-actions
         if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode) mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;

         if (mxgvMain.LoadingPanelVisible) mxgvMain.HideLoadingPanel();
      }
      catch (Exception ex)
      {
         // The panel is hidden on failure too, so it does not stay over the grid.
         if (mxgvMain.LoadingPanelVisible) mxgvMain.HideLoadingPanel();

         LogHandler.ErrorLog(Enums.Modules.ModuleEnum.KATALOZI, ex);
         XtraMessageBox.Show(
            LookAndFeel,
            this,
            AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft,
            AppStringGlobal.generalErrorTitle,
            MessageBoxButtons.OK,
            MessageBoxIcon.Error);
         return false;
      }
      try
      {
         if (kontniPlan != null)
         {
            int newHandle = mxgvMain.LocateByValue(colId.FieldName, kontniPlan.Id);
            mxgvMain.FocusedRowHandle = newHandle;
         }
         else if (kontniPlan == null && handle != null)
         {
            // A negative handle is ignored. For example, deleting the row at handle 0 passes -1,
            // so the grid keeps the focus it chose.
            if (handle >= 0) mxgvMain.FocusedRowHandle = (int)handle;
         }

         return true;
      }
      catch
      {
         // Data is already bound by this point, so a failure while refocusing still counts as a
         // successful load.
         return true;
      }

   }

   private void mxbtnAdd_Click(object sender, EventArgs e)
   {
      if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode) return;
      var frmAdd = new frmKontaAddEdit(null, kontniPlanMaster);
      frmAdd.DataUpdatedKontniPlan += frmAdd_DataUpdatedKontniPlan;
      frmAdd.ShowDialog();
   }
   private void mxbtnEdit_Click(object sender, EventArgs e)
   {
      var mKontniPlan = (KontniPlan)mxgvMain.GetFocusedRow();
      if (mKontniPlan != null)
      {
         // Edit passes the row and a null master, while add passes a null row and the master.
         var frmEdit = new frmKontaAddEdit(mKontniPlan, null);
         frmEdit.DataUpdatedKontniPlan += frmEdit_DataUpdatedKontniPlan;
         frmEdit.ShowDialog();
      }
   }
   private async void mxbtnDelete_Click(object sender, EventArgs e)
   {
      if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode) return;
      try
      {
         var mKontniPlan = (KontniPlan)mxgvMain.GetFocusedRow();
         if (mKontniPlan != null)
         {
            DialogResult dialogResult = XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dialogResult == DialogResult.Yes)
            {
               // The handle is read before the reload and then reduced by one. Deleting the row at
               // handle 5 reloads with handle 4, the row above it under the same ordering and
               // filter.
               int current = mxgvMain.FocusedRowHandle;

               using (var db = new ZalnotecDataContext())
               {
                  // The grid rows come from an untracked query, so the entity is fetched again by
                  // Id in this context before Remove.
                  var kontniPlanToDelete = db.KontniPlan.Where(x => x.Id == mKontniPlan.Id).FirstOrDefault();
                  if (kontniPlanToDelete != null)
                  {
                     db.KontniPlan.Remove(kontniPlanToDelete);
                     db.SaveChanges();
                     LogHandler.InfoLog(Enums.Modules.ModuleEnum.KATALOZI, $"Izbrisan kontni plan: ID: {kontniPlanToDelete.Id} -> Naziv: {kontniPlanToDelete.Naziv}");

                     current--;
                     await LoadData(null, current);
                  }

               }


            }
         }
      }
      catch (DbUpdateException ex)
      {
         // A reference conflict is recognised only when the inner message, upper-cased, contains
         // both "DELETE" and "REFERENCE". Every other update error gets the generic dialog.
         if (ex.InnerException != null && ex.InnerException.Message.ToUpper().Contains("DELETE") && ex.InnerException.Message.ToUpper().Contains("REFERENCE"))
         {
            XtraMessageBox.Show(LookAndFeel, this, Localization.Validations.AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
         }
         else
         {
            ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex);
         }
      }
      catch (Exception ex)
      {
         ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex);
      }
   }
   private async void mxbtnRefresh_Click(object sender, EventArgs e)
   {
      // Clearing these before LoadData means it captures blanks and restores blanks, giving a full
      // reset.
      mxgvMain.TopRowIndex = 0;
      mxgvMain.FindFilterText = string.Empty;
      mxgvMain.ActiveFilterString = string.Empty;

      await LoadData(null);
   }
   private void mxgvMain_DoubleClick(object sender, EventArgs e)
   {
      DXMouseEventArgs ea = e as DXMouseEventArgs;
      GridView view = sender as GridView;
      GridHitInfo info = view.CalcHitInfo(ea.Location);
      // Only hits on a data row or its indicator open the editor, and only when a valid row is
      // focused.
      if (info.HitTest == GridHitTest.RowIndicator || info.HitTest == GridHitTest.Row)
      {
         if (mxgvMain.FocusedRowHandle > -1)
         {
            // jednostavno nastavi na edit
            mxbtnEdit_Click(sender, e);
         }
      }
   }
   private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
   {
      if (e.RowHandle >= 0)
      {
         // Convert.ToBoolean turns a null cell into false, so rows with no Aktivan value are also
         // drawn in the critical colour.
         var aktivne = Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "Aktivan"));
         if (!aktivne)
         {
            e.Appearance.ForeColor = DXSkinColors.ForeColors.Critical;
         }
      }
   }
   private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
   {
      if (e.Button != MouseButtons.Right) return;

      // The popup opens only for right-clicks on a data row, at the screen cursor position.
      if (mxgvMain.CalcHitInfo(e.Location).InDataRow)
      {
         popGridMenu.ShowPopup(Control.MousePosition);
      }
   }
   private async void frmAdd_DataUpdatedKontniPlan(object sender, KontniPlan e)
   {
      LogHandler.InfoLog(Zalnotec.Enums.Modules.ModuleEnum.KATALOZI, $"Dodan novi kontni plan: ID: {e.Id} -> Naziv: {e.Naziv}");
      // The reload refocuses the record that was just saved.
      await LoadData(e);
   }
   private async void frmEdit_DataUpdatedKontniPlan(object sender, KontniPlan e)
   {
      LogHandler.InfoLog(Zalnotec.Enums.Modules.ModuleEnum.KATALOZI, $"Ažuriran kontni plan: ID: {e.Id} -> Naziv: {e.Naziv}");
      await LoadData(e);
   }

   //--- CUSTOM EVENTS
   //---
   private void OnDataSelectedKontniPlan(KontniPlan mKontniPlan)
   {
      // Raises the event with this form as sender; it does nothing when there are no subscribers.
      DataSelectedKontniPlan?.Invoke(this, mKontniPlan);
   }
}
