/*
 * Loads the entries whose VirtualLocal_Id equals the Id of the parent setting given to the
 * constructor, shows them in a read-only grid, and lets the user add entries through a separate
 * dialog, delete the focused entry, refresh, and copy a cell value from a right-click menu. Every
 * data path goes through LoadData. It queries the database, rebinds the grid while keeping the
 * user's search text, filter and scroll position, sets the button states from the row count and
 * the user's rights, and can then refocus a row. Shown must fetch the rights before the first
 * LoadData, because LoadData refuses to load without read permission. Activated reloads only after
 * Shown has loaded successfully in an MDI child.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.Financial

{
    /// <summary>

    /// Forma za unos/uređivanje/brisanje stavki razrade poreza.

    /// </summary>

    public partial class frmRazradaPorezaStavke : XtraForm
    {
        #region Varijable

        /// <summary>
        /// Replaced in the Shown handler by the rights returned for "XMF001"; LoadData and, through
        /// the button states, the keyboard shortcuts depend on it.
        /// </summary>
        UserRights userRights = new UserRights();
        /// <summary>
        /// Becomes true only after the first successful load in a form whose own IsMdiChild
        /// property is true; until then Activated does not reload.
        /// </summary>
        private bool isOpenedInMdiChildMode;
        /// <summary>
        /// Constructor flag that decides whether the accept button is shown and whether ESC closes
        /// the form.
        /// </summary>
        private readonly bool isMdiChild;

        /// <summary>
        /// Parent setting: its Id selects which rows are listed, its tax category description goes
        /// into the title, and it is handed to the add dialog.
        /// </summary>
        private readonly PravilaKnjizenja_PostavkeKontiranja selPostavkeKontiranja;
        /// <summary>
        /// Only passed on to the add dialog here.
        /// </summary>
        private readonly KnjizenjePravilo selKnjizenjePravilo;
        #endregion

        #region Delegati i eventi

        /// <summary>
        /// Subscribers receive the chosen entry when OnDataSelectedPostavkeKontiranja raises it.
        /// </summary>
        public event EventHandler<PravilaKnjizenja_PostavkeKontiranja> DataSelectedPostavkeKontiranja = null;

        #endregion

        #region Metode

        /// <summary>
        /// Konstruktor forme.
        /// </summary>
        /// <param name="selPostavkeKontiranja"></param>
        /// <param name="selKnjizenjePravilo"></param>
        /// <param name="isMdiChild">Da li je otvorena forma iz MDI child managera</param>
        public frmRazradaPorezaStavke(bool isMdiChild, PravilaKnjizenja_PostavkeKontiranja selPostavkeKontiranja, KnjizenjePravilo selKnjizenjePravilo)
        {
            InitializeComponent();
            mxgMain.mxUID = "c3d8e2f5-4a7b-5d1c-6e9f-2a3b4c5d6e7f";
            // Requires the parent setting, its KategorijaPoreza and its Opis to be non-null;
            // otherwise this throws before any field is assigned.
            this.Text = this.Text + " - " + selPostavkeKontiranja.KategorijaPoreza.Opis.ToString().Trim();
            if (!isMdiChild)
            {
                //Kada forma nije otvorena kao mdi child

                //Podesavanja velicine forme
                try
                {

                    // Width and height are fractions of the screen's working area taken from app
                    // settings, and Top/Left are a quarter of origin plus extent (Left 0, Width
                    // 1920 gives Left 480); any exception leaves the designer size of 759x604.
                    Screen primScreen = Screen.FromControl(this);
                    this.Width = Convert.ToInt32(primScreen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    this.Height = Convert.ToInt32(primScreen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    this.Top = ((primScreen.WorkingArea.Top + primScreen.WorkingArea.Height) / 4);
                    this.Left = ((primScreen.WorkingArea.Left + primScreen.WorkingArea.Width) / 4);
                }
                catch
                {
                    // ignored
                }

                // The accept button is shown only when the form is standalone; no Click handler is
                // attached to it in the designer.
                mxbtnAcceptSelection.Visible = true;
            }
            else
            {
                mxbtnAcceptSelection.Visible = false;
            }

            // Forces the grid and its view to initialize now, before any data is bound.
            mxgMain.ForceInitialize();
            this.isMdiChild = isMdiChild;
            this.selPostavkeKontiranja = selPostavkeKontiranja;
            this.selKnjizenjePravilo = selKnjizenjePravilo;
        }

        /// <summary>
        /// Shown dogadjaj.
        /// </summary>
        private async void frmRazradaPorezaStavke_Shown(object sender, EventArgs e)
        {

            // Must run before LoadData, which returns false without loading when read access is
            // missing.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMF001");

            if (await LoadData() == true)
            {

                // Checks the Form's own IsMdiChild property, not the isMdiChild constructor
                // argument.
                if (this.IsMdiChild)
                {
                    isOpenedInMdiChildMode = true;
                }
            }

        }

        /// <summary>
        /// Activated dogadjaj.
        /// </summary>
        private async void frmRazradaPorezaStavke_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode)
            {
                // When a row is focused it is passed on, so LoadData can find it again by Id after
                // the reload.
                var selRow = (PravilaKnjizenja_PostavkeKontiranja)mxgvMain.GetFocusedRow();

                if (selRow != null)
                {
                    await LoadData(selRow);
                }
                else
                {
                    await LoadData();
                }
            }
        }

        /// <summary>
        /// KeyDown dogadjaj.
        /// </summary>
        private void frmRazradaPorezaStavke_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set, so the form sees these keys first; Add and Delete run only when
            // their buttons are enabled, so the rights and empty-list rules set in LoadData also
            // apply to the shortcuts.
            if (e.KeyCode == Keys.Insert) //dodavanje na INS
            {
                if (mxbtnAdd.Enabled)
                    mxbtnAdd_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F5) //osvježavanje na F5
            {
                // F5 refreshes without any rights or state check.
                mxbtnRefresh_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Delete && !(ActiveControl is TextBoxBase)) //brisanje na DEL
            {
                if (mxbtnDelete.Enabled)
                    mxbtnDelete_Click(sender, e);
            }
            else if (this.isMdiChild == false && e.KeyCode == Keys.Escape) //izlaz na ESC
            {
                // ESC closes only a standalone form.
                this.Close();
            }
        }

        /// <summary>
        /// Metoda za učitavanje vrijednosti u grid.
        /// </summary>
        /// <returns></returns>
        private async Task<bool> LoadData(PravilaKnjizenja_PostavkeKontiranja postavkeKontiranja = null, int? handle = null)
        {

            // The first try block loads data; on failure it logs, shows an error and returns
            // false. The second block only refocuses a row, and any error there is swallowed with
            // a result of true.
            try
            {

                // The grid keeps whatever it showed before.
                if (!userRights.isReadAllowed)
                {
                    //Nema pravo citanja
                    return false;
                }

                //Prikaz loading panela
                mxgvMain.ShowLoadingPanel();

                //Dohvat vrijednosti

                using ZalnotecDataContext db = new ZalnotecDataContext();

                // Scroll position, search text and filter are captured before rebinding and
                // restored after it, so a reload does not reset what the user was looking at.
                var topRowIndex = mxgvMain.TopRowIndex;

                var currentFindString = mxgvMain.FindFilterText;

                var currentFilterString = mxgvMain.ActiveFilterString;

                //Svi zapisi

                var allData = await db.PravilaKnjizenja_PostavkeKontiranja
                    .Include(x => x.PraviloKnjizenja)
                    .Include(x => x.KontniPlan)
                    .Include(x => x.MjestoTroska)
                    .Include(x => x.KnjizenjePraviloVarijabla)
                    .Where(x => x.VirtualLocal_Id == this.selPostavkeKontiranja.Id)
                    .OrderByDescending(x => x.KontniPlan.Analiticki)
                    .ThenByDescending(x => x.Id)
                    .AsNoTracking()
                    .ToListAsync();

                // Rows come from a fresh context with AsNoTracking, ordered analytic accounts
                // first and then by Id descending; they are detached, which is why delete reloads
                // each entity in its own context.
                mxgMain.DataSource = allData;

                mxgvMain.FindFilterText = currentFindString;

                mxgvMain.ActiveFilterString = currentFilterString;

                mxgvMain.TopRowIndex = topRowIndex;



                // An empty result disables Edit and Delete.
                if (allData != null && allData.Count <= 0)

                {

                    mxbtnEdit.Enabled = false;

                    mxbtnDelete.Enabled = false;

                }

                else

                {

                    mxbtnEdit.Enabled = true;

                    mxbtnDelete.Enabled = true;

                }



                // Runs after the row-count check so that missing write rights or read-only mode
                // always override it for Add and Delete.
                if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)

                {

                    mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;

                }



                //Zatvaranje loading panela
                if (mxgvMain.LoadingPanelVisible)
                    mxgvMain.HideLoadingPanel();

            }
            catch (Exception exp)
            {
                // The loading panel is hidden on both the success and failure paths.
                if (mxgvMain.LoadingPanelVisible)
                    mxgvMain.HideLoadingPanel();

                LogHandler.ErrorLog(ModuleEnum.KATALOZI, exp);
                XtraMessageBox.Show(this.LookAndFeel, this,
                    AppStringGlobal.generalDataRefreshError + Environment.NewLine +
                    AppStringGlobal.contactSupportSoft,
                    AppStringGlobal.generalErrorTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;

            }

            try
            {
                //Označavanje row handle-a

                if (postavkeKontiranja != null)
                {
                    // The handle found for that Id in the rebound grid receives focus.
                    int rowHandle = mxgvMain.LocateByValue(colId.FieldName, postavkeKontiranja.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;

                    return true;

                }
                else if (postavkeKontiranja == null && handle.HasValue == true)
                {
                    // A negative handle is ignored; deleting the row at handle 0 produces -1, so
                    // nothing is refocused.
                    if (handle.Value >= 0)
                    {
                        mxgvMain.FocusedRowHandle = handle.Value;
                    }

                    return true;
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                return true;
            }

        }

        /// <summary>
        /// Metoda koja se poziva klikom na gumb 'dodaj'
        /// </summary>
        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            // Each click creates a new modal dialog and subscribes to it. When the dialog reports
            // a saved entry, the handler logs it and reloads with that entry focused.
            var frmAdd = new frmRazradaPorezaStavkeAddEdit(this.selPostavkeKontiranja, this.selKnjizenjePravilo, false);

            frmAdd.DataUpdatedPostavkeKontiranja += frmAdd_DataUpdatedPostavkeKontiranja;
            frmAdd.ShowDialog();

        }

        /// <summary>
        /// Metoda koja se poziva klikom na gumb 'edit'
        /// </summary>
        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Metoda koja se poziva klikom na gumb 'delete'
        /// </summary>
        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {

                var selRow = (PravilaKnjizenja_PostavkeKontiranja)mxgvMain.GetFocusedRow();

                // Runs only with a focused row and an explicit Yes; No is the default button.
                if (selRow != null && XtraMessageBox.Show(this.LookAndFeel, this,
                      AppStringGlobal.generalSureYouWantToDeleteSelectedData,
                      AppStringGlobal.generalQuestionTitle,
                      MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                      MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {

                    // Remembered before the reload so focus can move to a neighbouring row
                    // afterwards.
                    var focusedHandle = mxgvMain.FocusedRowHandle;

                    using (var dbcontext = new ZalnotecDataContext())
                    {

                        // The entity is fetched again by Id because the grid rows are untracked;
                        // if it is already gone, nothing is deleted and the grid is not reloaded.
                        var postavkeKontiranjaToDelete = dbcontext.PravilaKnjizenja_PostavkeKontiranja

                            .Where(x => x.Id == selRow.Id)

                            .FirstOrDefault();

                        if (postavkeKontiranjaToDelete != null)
                        {

                            dbcontext.PravilaKnjizenja_PostavkeKontiranja.Remove(postavkeKontiranjaToDelete);

                            dbcontext.SaveChanges();


                            LogHandler.InfoLog(ModuleEnum.KATALOZI, "Izbrisana razrada poreza: ID: " + postavkeKontiranjaToDelete.Id +

                                " -> Pravilo knjiženja ID: " + postavkeKontiranjaToDelete.PraviloKnjizenjaId,

                                "");

                            // Focus moves to the previous handle: deleting the row at handle 3
                            // refocuses handle 2 after the reload.
                            focusedHandle = --focusedHandle;

                            await LoadData(null, focusedHandle);

                        }

                    }
                }
            }

            catch (DbUpdateException ex)

            {

                // A database error whose inner message contains both DELETE and REFERENCE,
                // compared case-insensitively, is shown as a reference error. Every other database
                // or general exception goes to the generic error dialog.
                if (ex.InnerException != null

                    && ex.InnerException.Message.ToUpper().Contains("DELETE")

                    && ex.InnerException.Message.ToUpper().Contains("REFERENCE")

                    )

                {

                    XtraMessageBox.Show(this.LookAndFeel, this,

                        AppStringValidations.generalDeleteReferenceError,

                        AppStringGlobal.generalErrorTitle,

                        MessageBoxButtons.OK, MessageBoxIcon.Error);

                }



                else

                {

                    ErrorHandler.ShowErrorDialog(Localization.AppStringGlobal.generalErrorMessage, ex, false);

                }



            }

            catch (Exception exc)

            {

                ErrorHandler.ShowErrorDialog(Localization.AppStringGlobal.generalErrorMessage, exc, false);

            }

        }

        /// <summary>

        /// Metoda koja se poziva klikom na gumb 'refresh'

        /// </summary>

        private async void mxbtnRefresh_Click(object sender, EventArgs e)

        {

            //Pozicija na vrh grida

            mxgvMain.TopRowIndex = 0;

            // The search text and filter are cleared before LoadData, which then captures and
            // restores these empty values, so a refresh shows the full list from the top with no
            // row refocused.
            mxgvMain.FindFilterText = string.Empty;

            mxgvMain.ActiveFilterString = string.Empty;

            // The result is ignored; LoadData itself reports load errors.
            await LoadData();

        }

        /// <summary>

        /// Dvoklik na row u gridu.

        /// </summary>

        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>

        /// RowStyle

        /// </summary>

        private void mxgvMain_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)

        {

        }

        /// <summary>
        /// Only a right-click that lands on a data row opens the popup, at the cursor's screen
        /// position.
        /// </summary>
        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)

        {

            if (e.Button != MouseButtons.Right)

            {

                return;

            }



            var hitInfo = mxgvMain.CalcHitInfo(e.Location);

            if (hitInfo.InDataRow == true)

            {

                popGridMenu.ShowPopup(MousePosition);

            }

        }

        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)

        {

            // The focused row and the value of the focused column are read before the null check.
            var selRow = (PravilaKnjizenja_PostavkeKontiranja)mxgvMain.GetFocusedRow();

            var currentCellValue = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            if (selRow == null)

                return;



            // Acts only for the copy item clicked from the grid popup.
            if (selRow != null && (e.Link.LinkedObject == popGridMenu) && e.Item.Name == bbtnCopy.Name)

            {

                if (currentCellValue != null && currentCellValue.ToString().Length > 0)

                {

                    // A null or empty value clears the clipboard instead of leaving its previous
                    // contents.
                    Clipboard.SetText(currentCellValue.ToString());

                }

                else

                {

                    Clipboard.Clear();

                }



            }

        }
        #endregion

        /// <summary>
        /// Mirrors the grid's MouseUp logic for right-clicks received by the form itself.
        /// </summary>
        private void frmRazradaPorezaStavke_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            var hitInfo = mxgvMain.CalcHitInfo(e.Location);
            if(hitInfo.InDataRow == true)
            {
                popGridMenu.ShowPopup(MousePosition);
            }
        }

        /// <summary>
        /// Called by the add dialog after it saves an entry.
        /// </summary>
        private async void frmAdd_DataUpdatedPostavkeKontiranja(object sender, PravilaKnjizenja_PostavkeKontiranja e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI,
                "Dodana razrada poreza: ID: " + e.Id + " -> Pravilo knjiženja Id: " + e.PraviloKnjizenjaId, "");

            // Reloading with the new entry focuses it by Id.
            await LoadData(e);
        }

        /// <summary>
        /// Custom event za slanje rezultata.
        /// </summary>
        /// <param name="mPostavkeKontiranja">Predani objekt.
        /// </param>
        private void OnDataSelectedPostavkeKontiranja(PravilaKnjizenja_PostavkeKontiranja mPostavkeKontiranja)
        {
            // Nothing happens when there are no subscribers.
            DataSelectedPostavkeKontiranja?.Invoke(this, mPostavkeKontiranja);
        }
    }
}
