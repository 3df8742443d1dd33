using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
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

namespace Zalnotec.Applications.Catalogs.Common
{
    /// <summary>
    /// Forma za rad sa šifarnikom - Valute.
    /// </summary>
    public partial class frmValuta : XtraForm
    {
        #region Deklaracije

        /// <summary>
        /// Dogadjaj koji vraca objekat Valuta koji je selektovan na mxgMain koji je u ovoj formi. Cilj je da se ovaj dogadjaj
        /// prihvati u formi koja je pozvala ovu formu i da se u njoj prikaze selektovani objekat.
        /// </summary>
        public event EventHandler<Valuta> DataSelectedValuta;


        private UserRights userRights;

        private bool isOpenedInMdiChildMode;

        /// <summary>
        /// Vrednost koja definise da li se forma pokrece kao mdi child, ili pomocna forma.
        /// </summary>
        private readonly bool isMdiChild;
        #endregion

        /// <summary>
        /// Standardni konstruktor. Parametar odredjuje da li se forma otvara kao mdi child ili kao pomocna forma za izbor valute.
        /// </summary>
        public frmValuta(bool isMdiChild)
        {
            userRights = new UserRights();

            InitializeComponent();

            mxgMain.mxUID = @"6100d53d-30a4-4067-b432-61cd48dac711";

            // As a picker the form is sized to 80% of the current screen's working area. For
            // example, a 1920x1040 area gives 1536x832, with Left at 1920/4 = 480 and Top at
            // 1040/4 = 260 when the area starts at 0.
            if (!isMdiChild)
            {
                // Any sizing failure is ignored and the designer size is kept.
                try
                {
                    var currentScreen = Screen.FromControl(this);

                    this.Width = Convert.ToInt32((double)currentScreen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    this.Height = Convert.ToInt32((double)currentScreen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);

                    this.Top = (currentScreen.WorkingArea.Top + currentScreen.WorkingArea.Height) / 4;
                    this.Left = (currentScreen.WorkingArea.Left + currentScreen.WorkingArea.Width) / 4;

                }
                catch
                {
                    // Surpress
                }


                // The accept button only appears in picker mode; mxbtnAcceptSelection_Click checks
                // visibility, so Enter does nothing in MDI mode.
                mxbtnAcceptSelection.Visible = true;
            }
            else
            {
                mxbtnAcceptSelection.Visible = false;
            }

            this.isMdiChild = isMdiChild;
        }


        #region Events

        /// <summary>
        /// Main form shown event.
        /// </summary>
        private async void frmValute_Shown(object sender, EventArgs e)
        {
            // Prilikom otvaranja uvek proveravamo rights prava za date programe.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");

            if (await LoadData(null))
            {
                // Checks the form's own MDI state, not the isMdiChild constructor argument.
                if (IsMdiChild)
                {
                    isOpenedInMdiChildMode = true;
                }
            }
        }

        /// <summary>
        /// Event tj. metod pozvan na osvezavanje podataka prilikom svakog "activate" forme u MDI arhitekturi.
        /// </summary>
        private async void frmValuta_Activated(object sender, EventArgs e)
        {
            // Set only after the first successful load in Shown, so Activated does not load a
            // second time while the form first opens and does nothing if the user lacks read
            // rights.
            if (isOpenedInMdiChildMode)
            {
                Valuta valuta = (Valuta)mxgvMain.GetFocusedRow();

                if (valuta != null)
                {
                    await LoadData(valuta);
                }
                else
                {
                    await LoadData(null);
                }
            }
        }

        /// <summary>
        /// Event koji se brine o key-ovima u formi.
        /// </summary>
        private void frmValute_KeyDown(object sender, KeyEventArgs e)
        {
            // Add
            if (e.KeyCode == Keys.Insert)
            {
                // Each shortcut runs only while its button is enabled, so shortcuts follow the
                // same rights and empty-list rules as the buttons.
                if (mxbtnAdd.Enabled)
                {
                    mxbtnAdd_Click(sender, e);
                    return;
                }
            }


            // Edit
            if (e.KeyCode == Keys.F2)
            {
                if (mxbtnEdit.Enabled)
                {
                    mxbtnEdit_Click(sender, e);
                    return;
                }
            }


            // Refresh
            if (e.KeyCode == Keys.F5)
            {
                if (mxbtnRefresh.Enabled)
                {
                    mxbtnRefresh_Click(sender, e);
                    return;
                }
            }


            // Delete
            if (e.KeyCode == Keys.Delete && !(ActiveControl is TextBoxBase))
            {
                if (mxbtnDelete.Enabled)
                {
                    mxbtnDelete_Click(sender, e);
                    return;
                }
            }


            // Ukoliko je forma pokrenuta kao main forma, a ne kao pomocna forma, onda implementiramo metod koji odlucuje sta se desava klikom
            // na taster ENTER, a u zavisnosti da li je ova forma pokrenuta kao Main ili pomocna forma.
            if (!isMdiChild)
            {
                // Enter and Escape are handled only in picker mode. KeyPreview is on, so these
                // keys reach the form before the grid.
                if (e.KeyCode == Keys.Enter)
                {
                    mxbtnAcceptSelection_Click(sender, e);
                    return;
                }
            }


            // Escape key -> close this form, but only if parameter is set to TRUE.
            if (!isMdiChild)
            {
                if (e.KeyCode == Keys.Escape)
                {
                    // Escape closes the picker only when the global setting allows it; otherwise
                    // the key is ignored.
                    if (GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
                    {
                        this.Close();
                    }
                }
            }
        }
        #endregion

        #region Data manipulation

        /// <summary>
        /// Ucitavanje podataka svih valuta
        /// </summary>
        private async Task<bool> LoadData(Valuta valuta, int? handle = null)
        {
            try
            {
                using (var db = new ZalnotecDataContext())
                {
                    List<Valuta> resultData;

                    //Proveri da li postoji ijedna aktivna valuta knjizenja, ako ne postoji, onda se jedna valuta postavlja kao valuta knjizenja.
                    try
                    {
                        if (!userRights.isProgramInReadOnlyMode)
                        {
                            // Runs before the read-rights check so the posting-currency rule is
                            // enforced even for a user who may not view the list; skipped in
                            // read-only mode because it writes to the database.
                            if (db.Valuta.Where(x => x.ValutaKnjizenja == true && x.Aktivan == true).FirstOrDefault() == null)
                            {
                                //Ne postoji nijedna valuta knjizenja, postavi aktivnu valutu tuzemstva kao valutu knjizenja, a ako nje nema, prvu valutu iz tabele.
                                Valuta valutaNadjena = db.Valuta.Where(x => x.Oznaka.ToUpper().Trim() == GlobalSettings.currentTuzemstvoValuta.Oznaka && x.Aktivan == true).FirstOrDefault();

                                // Any failure in this block is swallowed, so the list still loads
                                // even if the posting currency could not be set.
                                if (valutaNadjena != null)
                                {
                                    valutaNadjena.ValutaKnjizenja = true;

                                    db.SaveChanges();
                                }
                                else
                                {
                                    // Fallback takes the first row in any state, active or not, so
                                    // the chosen posting currency can be an inactive one and the
                                    // check above will fire again on the next load.
                                    Valuta valutaNadjenaIzListe = db.Valuta.FirstOrDefault();

                                    if (valutaNadjenaIzListe != null)
                                    {
                                        valutaNadjenaIzListe.ValutaKnjizenja = true;

                                        db.SaveChanges();
                                    }
                                }
                            }
                        }
                    }
                    catch
                    {
                        //Surpress, not so important.
                    }



                    //Proveravamo da li sme uopste da koristi ovaj program. Ova provera se izvrsava posle provere valute knjizenja,
                    //kako bi se ta provera uvek izvrsila.
                    if (!userRights.isReadAllowed)
                    {
                        return false;
                    }



                    //Show progress panel.
                    mxgvMain.ShowLoadingPanel();

                    //Backup settings before refreshing which are important as indicated by current user.
                    int topRowIndex = mxgvMain.TopRowIndex;
                    string currentFindString = mxgvMain.FindFilterText;
                    string currentFilterString = mxgvMain.ActiveFilterString;


                    // Active rows sort first because OrderByDescending on a bool puts true before
                    // false; AsNoTracking means the grid rows are detached copies, so edits and
                    // deletes must reload the entity through a new context.
                    resultData = await db.Valuta.OrderByDescending(x => x.Aktivan)
                                                    .AsNoTracking()
                                                    .ToListAsync();

                    mxgMain.DataSource = resultData;


                    //Restore settings after refreshing.
                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    mxgvMain.TopRowIndex = topRowIndex;


                    // An empty list disables Edit and Delete; the rights check below may then
                    // disable Delete and Add again, so it has to come after this step.
                    if (resultData != null && resultData.Count <= 0)
                    {
                        mxbtnEdit.Enabled = false;
                        mxbtnDelete.Enabled = false;
                    }
                    else
                    {
                        mxbtnEdit.Enabled = true;
                        mxbtnDelete.Enabled = true;
                    }


                    // Apply user rights.
                    if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
                    {
                        // Edit stays enabled under read-only rights, so the edit form is still
                        // reachable by F2, double-click or the button.
                        mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                    }


                    // Hide loading panel.
                    if (mxgvMain.LoadingPanelVisible)
                    {
                        mxgvMain.HideLoadingPanel();
                    }
                }
            }
            catch (Exception ex)
            {
                if (mxgvMain.LoadingPanelVisible)
                {
                    mxgvMain.HideLoadingPanel();
                }

                LogHandler.ErrorLog(ModuleEnum.KATALOZI, ex);

                XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft,
               AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }



            //Ostale sitne radnje kao fokusiranje reda koji je bio fokusiran pre akcije insert, delete, update.
            try
            {
                if (valuta != null)
                {
                    // Rows are found by Id rather than by object, since LoadData replaced the data
                    // source with freshly loaded instances.
                    var locatedRowHandle = mxgvMain.LocateByValue(colId.FieldName, valuta.Id);
                    mxgvMain.FocusedRowHandle = locatedRowHandle;
                    return true;
                }
                else if (valuta == null && handle != null)
                {
                    // Negative handles are not applied, so after deleting the first row the grid
                    // keeps its default focus.
                    if (handle.Value >= 0)
                    {
                        mxgvMain.FocusedRowHandle = handle.Value;
                    }
                    return true;
                }

                return true;
            }
            catch
            {
                // Surpress.
                return true;
            }
        }
        #endregion

        #region Buttons events

        /// <summary>
        /// Dodavanje nove valute
        /// </summary>
        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            frmValutaAddEdit frmAdd = new frmValutaAddEdit(null);
            frmAdd.DataUpdatedValuta += frmAdd_DataUpdatedValuta;
            frmAdd.ShowDialog();
        }

        /// <summary>
        /// Izmena valute
        /// </summary>
        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            Valuta valuta = (Valuta)mxgvMain.GetFocusedRow();

            if (valuta != null)
            {
                frmValutaAddEdit frmEdit = new frmValutaAddEdit(valuta);
                frmEdit.DataUpdatedValuta += frmEdit_DataUpdatedValuta;
                frmEdit.ShowDialog();
            }
        }

        /// <summary>
        /// Brisanje valute
        /// </summary>
        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                Valuta valuta = (Valuta)mxgvMain.GetFocusedRow();

                if (valuta != null)
                {
                    DialogResult result;

                    // Deleting the posting currency shows an extra warning; after the delete, the
                    // next LoadData picks a new posting currency if no active one is left.
                    if (!valuta.ValutaKnjizenja)
                    {
                        result = XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData,
                        AppStringGlobal.generalQuestionTitle,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    }
                    else
                    {
                        result = XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData + Environment.NewLine + AppStringValidations.valutaKnjizenjaDeleteWarning,
                        AppStringGlobal.generalQuestionTitle,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    }


                    if (result == DialogResult.Yes)
                    {
                        //Zapamti fokusirani red.
                        int lastHandle = mxgvMain.FocusedRowHandle;

                        using (var db = new ZalnotecDataContext())
                        {
                            Valuta valutaToDelete = db.Valuta.Where(x => x.Id == valuta.Id).FirstOrDefault();

                            if (valutaToDelete != null)
                            {
                                db.Valuta.Remove(valutaToDelete);
                                db.SaveChanges();

                                LogHandler.InfoLog(Enums.Modules.ModuleEnum.KATALOZI,
                                    $"Izbrisana valuta: ID: {valutaToDelete.Id} -> Naziv: {valutaToDelete.Naziv}");

                                // Moves focus one row up from the deleted row. For example,
                                // deleting the row at handle 3 focuses handle 2; deleting the
                                // first row gives -1, which LoadData ignores.
                                lastHandle = lastHandle - 1;

                                //Refresh data.
                                await LoadData(null, lastHandle);
                            }
                        }
                    }
                }
            }
            catch (Microsoft.EntityFrameworkCore.DbUpdateException exUpdateException)
            {
                if (exUpdateException.InnerException != null)
                {
                    // A delete blocked by a foreign key is recognised only by the words DELETE and
                    // REFERENCE in the provider's message text; any other update failure falls
                    // through to the generic error dialog.
                    if (exUpdateException.InnerException.Message.ToUpper().Contains("DELETE") && exUpdateException.InnerException.Message.ToUpper().Contains("REFERENCE"))
                    {
                        XtraMessageBox.Show(LookAndFeel, this, AppStringValidations.generalDeleteReferenceError,
                            AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                ErrorHandler.ShowErrorDialog(userErrorMessage: AppStringGlobal.generalErrorMessage, ex: exUpdateException);

            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorDialog(userErrorMessage: AppStringGlobal.generalErrorMessage, ex: ex);
            }
        }

        /// <summary>
        /// Osvezavanje valuta
        /// </summary>
        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;

            await LoadData(null);
        }

        /// <summary>
        /// Event koji prihvata trenutni red od grida i poziva dogadjaj koji vraca trenutan red nazad.
        /// </summary>
        private void mxbtnAcceptSelection_Click(object sender, EventArgs e)
        {
            //Ukoliko je dugme uopste i aktivno i vidljivo onda se izvrsava dalji kod, u suprotnom iz metoda se izlazi.
            if (!(mxbtnAcceptSelection.Enabled) || !(mxbtnAcceptSelection.Visible))
            {
                return;
            }


            Valuta valuta = (Valuta)mxgvMain.GetFocusedRow();

            if (valuta != null)
            {
                // The chosen row is raised to subscribers before the form closes. It is a detached
                // copy from the no-tracking query.
                OnDataSelectedValuta(valuta);
                this.Close();
            }
            else
            {
                XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.rowSelectionNeeded,
                AppStringGlobal.generalInfoTitle,
                MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Event koji poziva izmenu reda preko miša umesto dugmeta
        /// </summary>
        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            if (sender is GridView View)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo HitInfo = View.CalcHitInfo(((DevExpress.Utils.DXMouseEventArgs)e).Location);
                bool isRow = (HitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell);
                bool isDetailButton = (HitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowDetailButton);
                if (isRow || isDetailButton)
                {
                    // Double-click opens the edit form only on a data cell or detail button, and
                    // only when a real data row is focused (handle 0 or more).
                    if (mxgvMain.FocusedRowHandle > -1)
                    {
                        mxbtnEdit_Click(sender, e);
                    }
                }
            }
        }

        /// <summary>
        /// RowStyle event za particionisanje formatiranja u gridu
        /// </summary>
        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            //Ukoliko je trenutni red red sa podacima
            if (e.RowHandle >= 0)
            {
                // Negative handles are group or filter rows with no data, so only data rows are
                // coloured.
                bool Aktivan = Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "Aktivan"));
                //Svi redovi koji ispunjavaju uslov da nisu aktivni se formatiraju sa crvenom bojom
                if (Aktivan == false)
                {
                    e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
                }

            }
        }

        /// <summary>
        /// Event za popup meni
        /// </summary>
        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            //Show menu only if row is right clicked
            if (e.Button == MouseButtons.Right)
                if (mxgvMain.CalcHitInfo(e.Location).InDataRow)
                    popGridMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Event handler za popup meni
        /// </summary>
        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            Valuta FocusedRow = (Valuta)mxgvMain.GetFocusedRow();
            // Read before the null check and assumes a focused column exists.
            object FocusedValue = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            if (FocusedRow == null)
            {
                return;
            }

            //Copy value to clipboard
            if (FocusedRow != null && e.Link.LinkedObject == popGridMenu && e.Item.Name == bbtnCopy.Name)
            {
                // Copying an empty or null cell clears the clipboard instead of leaving the
                // earlier content there.
                if (FocusedValue != null && FocusedValue.ToString().Length > 0)
                {
                    Clipboard.SetText(FocusedValue.ToString());
                }
                else
                {
                    Clipboard.Clear();
                }
            }
        }
        #endregion

        #region Methods


        /// <summary>
        /// Dogadjaj koji se izvrsava na uspesno azuriran podatak u formi za dodavanje valute.
        /// </summary>
        private async void frmAdd_DataUpdatedValuta(object sender, Valuta e)
        {
            // The added row is focused after reload through its Id.
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Dodana nova valuta: ID: {e.Id} -> Naziv: {e.Naziv}");

            //Refresh data.
            await LoadData(e);
        }

        /// <summary>
        /// Dogadjaj koji se izvrsava na uspesno azuriran podatak u formi za izmenu valute.
        /// </summary>
        private async void frmEdit_DataUpdatedValuta(object sender, Valuta e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Ažurirana valuta: ID: {e.Id} -> Naziv: {e.Naziv}");

            //Refresh data.
            await LoadData(e);
        }


        /// <summary>
        /// Inicira poziv eventa koji se poziva iznad, a sluzi tome da objekat Valuta koji je selektovan u ovoj formi na mxgMain
        /// predje u formu koja je pozvala ovu formu.
        /// </summary>
        private void OnDataSelectedValuta(Valuta mValuta)
        {
            // With no subscriber the selection goes nowhere and the form still closes.
            DataSelectedValuta?.Invoke(this, mValuta);
        }

        #endregion
    }
}
