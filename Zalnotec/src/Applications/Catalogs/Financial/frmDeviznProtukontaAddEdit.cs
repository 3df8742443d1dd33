/*
 * Pairs one account chosen in the lookup with the counter-accounts ticked in the grid, saving one
 * KontoProtukonto row per ticked row. On Shown the form checks write rights, fills the lookup and
 * loads active KontniPlan rows into the grid. SaveData validates the input, inserts the rows and
 * raises DataUpdatedKontoProtukonto with the new list. It then either closes the form or clears it
 * for another entry. The two child dialogs feed a chosen or newly added KontniPlan back through
 * frm_DataSelectedKonto, which refills the lookup.
 */
using DevExpress.XtraEditors;
using Microsoft.EntityFrameworkCore;
using Zalnotec.Handlers;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;


#nullable disable

namespace Zalnotec.Applications.Catalogs.Financial
{
    public partial class frmDeviznProtukontaAddEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The argument is only stored here. The handler is created in the constructor because both
        /// Shown and frm_DataSelectedKonto use it.
        /// </summary>
        public frmDeviznProtukontaAddEdit(KontoProtukonto kontoProtukonto)
        {
            InitializeComponent();
            selKontoProtukonto = kontoProtukonto;
            lookUpEditHandler = new LookUpEditHandler();
        }
        private UserRights userRights = new UserRights();
        private UserRights userRightsFinancial = new UserRights();
        private LookUpEditHandler lookUpEditHandler;


        /// <summary>
        /// Raised once per successful save with exactly the entities just inserted. It is not
        /// raised on cancel or on a failed save.
        /// </summary>
        public event System.EventHandler<List<KontoProtukonto>> DataUpdatedKontoProtukonto;

        /// <summary>
        /// Hidden, so the designer never writes this property into InitializeComponent.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public KontoProtukonto selKontoProtukonto { get; set; }

        private async void frmDeviznProtukontaAddEdit_Shown(object sender, EventArgs e)
        {
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMF001");

            // Disabling Confirm also blocks the Ctrl+Enter shortcut, because KeyDown checks
            // mxbtnConfirm.Enabled.
            if (userRights.isWriteAllowed == false || userRights.isProgramInReadOnlyMode == true)
            {
                mxbtnConfirm.Enabled = false;
                mxbtnConfirmAndNew.Enabled = false;
            }

            // The lookup loads first, then the grid. The toggle is switched on only if both
            // succeed; otherwise it stays at its designer default.
            bool isKontaLoaded = await lookUpEditHandler.GetKontniPlan(mxlueKonta, -1);
            bool isGridLoaded = await LoadKontniPlanIntoGrid();

            if (isKontaLoaded)
            {
                if (isGridLoaded)
                {
                    mxtsAktivan.IsOn = true;
                }
            }

        }

        private void frmDeviznProtukontaAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Plain Enter reaches mxbtnConfirm through AcceptButton. Ctrl+Enter saves and clears,
            // and it works whenever Confirm is enabled, even while mxbtnConfirmAndNew is disabled.
            if (e.KeyData == (Keys.Control | Keys.Enter) && mxbtnConfirm.Enabled)
            {
                SaveData(true);
            }


        }
        /// <summary>
        /// Resets the form after a save-and-new, putting the toggle back on to match the default
        /// set in Shown.
        /// </summary>
        private void ClearControls()
        {
            mxlueKonta.EditValue = null;

            if (mxgvMain.SelectedRowsCount > 0)
            {
                mxgvMain.ClearSelection();
            }

            mxtsAktivan.IsOn = true;
        }


        /// <summary>
        /// Returns false on any exception instead of throwing, so Shown can skip switching on the
        /// toggle. On failure the grid keeps its previous data.
        /// </summary>
        private async Task<bool> LoadKontniPlanIntoGrid()
        {

            try
            {
                // Store the current top row index and the current find and filter strings.
                int topRowIndex = this.mxgvMain.TopRowIndex;
                string currentFindString = this.mxgvMain.FindFilterText;
                string currentFilterString = this.mxgvMain.ActiveFilterString;

                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    // Rows with a null PostojiNoviji sort first (false before true), then by
                    // Konto, then by newest Id. For example, two rows with Konto "1000" and Ids 5
                    // and 9 show as 9 then 5.
                    var kontniPlan = await db.KontniPlan.Where(x => x.Aktivan == true).OrderBy(x => x.PostojiNoviji.HasValue).ThenBy(x => x.Konto).ThenByDescending(x => x.Id).ToListAsync();

                    // Setting a new DataSource resets the find text, the filter and the scroll
                    // position, so the values saved above are restored next.
                    this.mxgMain.DataSource = kontniPlan;

                    this.mxgvMain.FindFilterText = currentFindString;
                    this.mxgvMain.ActiveFilterString = currentFilterString;
                    mxgvMain.TopRowIndex = topRowIndex;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns string.Empty when the input is valid. Otherwise it returns the general header
        /// followed by one line per missing item; SaveData relies on exactly this empty-string
        /// contract.
        /// </summary>
        private string ValidateData()
        {
            StringBuilder errorMessages = new StringBuilder();


            if (mxlueKonta.EditValue == null)
            {
                errorMessages.AppendLine(AppStringValidations.kontoNeeded);
            }
            if (mxgvMain.GetSelectedRows().Count() == 0)
            {
                errorMessages.AppendLine(AppStringValidations.protukontoNeeded);
            }

            if (errorMessages.ToString().Length > 0)
            {
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + errorMessages.ToString();
            }

            return string.Empty;
        }

        private void SaveData(bool isSaveAndNew)
        {
            string errorMessage = ValidateData();
            // On a validation failure the user sees the message and nothing touches the database.
            if (errorMessage != string.Empty)
            {
                XtraMessageBox.Show(this.LookAndFeel, this, errorMessage, AppStringValidations.generalValidation, buttons: MessageBoxButtons.OK, icon: MessageBoxIcon.Error);
                return;
            }


            try
            {
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    var selectedKonto = mxlueKonta.GetSelectedDataRow() as KontniPlan;

                    // Builds one entity per selected row handle. For example, lookup Id 12 with
                    // grid rows 30 and 31 ticked gives pairs (12,30) and (12,31), all sharing the
                    // same Aktivan value. Konto is null if the lookup row is not a KontniPlan.
                    var kontoProtukontaList = mxgvMain.GetSelectedRows()
                        .Select(rowHandle => new KontoProtukonto
                        {
                            KontoId = Convert.ToInt32(mxlueKonta.EditValue),
                            ProtukontoId = Convert.ToInt32(mxgvMain.GetRowCellValue(rowHandle, "Id")),
                            Konto = selectedKonto?.Konto,
                            Protukonto = mxgvMain.GetRowCellValue(rowHandle, "Konto").ToString(),
                            Aktivan = mxtsAktivan.IsOn
                        })
                        .ToList();

                    db.KontoProtukonto.AddRange(kontoProtukontaList);

                    db.SaveChanges();

                    // Raised only after SaveChanges succeeds, and before the form clears or
                    // closes.
                    OnDataUpdatedKontoProtukonto(kontoProtukontaList);

                    if (isSaveAndNew)
                    {
                        ClearControls();
                        mxlueKonta.Focus();
                    }
                    else
                    {
                        this.Close();
                    }

                }
            }
            catch (Exception ex)
            {
                // Any save error is shown to the user, and the form stays open with its selections
                // intact.
                Console.WriteLine(ex.Message.ToString());
                XtraMessageBox.Show(this.LookAndFeel, this, ex.Message, AppStringValidations.generalValidation, buttons: MessageBoxButtons.OK, icon: MessageBoxIcon.Error);
            }

        }


        #region EVENTS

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
            this.Close();
        }

        private void mxbtnClearKonta_Click(object sender, EventArgs e)
        {
            mxlueKonta.EditValue = null;

        }

        private void mxbtnAddKonta_Click(object sender, EventArgs e)
        {
            var frm = new frmKontniPlanAddEdit(null);
            // A newly saved account goes through the same handler as a picked one, so it ends up
            // selected in the lookup.
            frm.DataUpdatedKontniPlan += frm_DataSelectedKonto;
            frm.ShowDialog();
        }
        private void mxbtnKonta_Click(object sender, EventArgs e)
        {
            var frm = new frmKontniPlan(false);
            frm.DataSelectedKontniPlan += frm_DataSelectedKonto;
            frm.ShowDialog();
        }

        private void OnDataUpdatedKontoProtukonto(List<KontoProtukonto> kontoProtukontoList)
        {
            // The null-conditional call lets the form save even when nothing has subscribed.
            DataUpdatedKontoProtukonto?.Invoke(this, kontoProtukontoList);

        }

        private async void frm_DataSelectedKonto(object sender, KontniPlan e)
        {
            // Reloads the lookup and passes the Id of the account that came back from the child
            // dialog.
            await lookUpEditHandler.GetKontniPlan(mxlueKonta, e.Id);

        }
        #endregion
    }
}
