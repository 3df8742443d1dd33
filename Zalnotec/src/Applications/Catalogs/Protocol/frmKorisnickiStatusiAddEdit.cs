/*
 * Lets the user pick, from a check-box grid of active status items, which statuses to assign to
 * one user hierarchy entry, and inserts a ProtokolStatusKorisnik row for each newly checked
 * status. The constructor stores the existing assignments and the hierarchy entry. Shown checks
 * rights, loads the grid and then checks the rows that are already assigned, so the load must
 * finish before that selection runs. The Confirm and Confirm-and-new buttons and Ctrl+Enter all go
 * through SaveData, which validates the selection, inserts the new rows, raises
 * DataUpdatedProtokolStatusKorisnik, and then either closes the form or clears the selection.
 * selProtokolStatusKorisnik is shared state: Shown reads it, SaveData filters against it, and
 * save-and-new replaces it.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Menu;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.Protocol
{
    /// <summary>
    /// selProtokolStatusKorisnik must not be null, because Shown and SaveData read its Count and
    /// items without a check.
    /// </summary>
    public class frmKorisnickiStatusiAddEdit : DevExpress.XtraEditors.XtraForm
    {
        private bool isEdit;

        /// <summary>
        /// Raised once per successful save. With save-and-new it can fire several times while the
        /// form is open, each time carrying only that save's new rows.
        /// </summary>
        public event EventHandler<List<ProtokolStatusKorisnik>> DataUpdatedProtokolStatusKorisnik;

        /// <summary>
        /// Hidden keeps the designer from serializing these properties, which are set only at
        /// runtime through the constructor.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<ProtokolStatusKorisnik> selProtokolStatusKorisnik { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public KorisniciHijerarhija selKorisniciHijerarhija { get; set; }

        #region Pomocne Metode


        /// <summary>
        /// Filled on Shown. KeyDown reads it too, so the Ctrl+Enter check uses whatever Shown
        /// stored.
        /// </summary>
        UserRights userRights = new UserRights();
        UserRights userRightsFinancial = new UserRights();
        /// <summary>
        /// Only stores references and builds the controls; no database work happens until Shown.
        /// </summary>
        public frmKorisnickiStatusiAddEdit(List<ProtokolStatusKorisnik> protokolStatusKorisnik, KorisniciHijerarhija korisniciHijerarhija)
        {
            InitializeComponent();
            this.selProtokolStatusKorisnik = protokolStatusKorisnik;
            this.selKorisniciHijerarhija = korisniciHijerarhija;
        }

        /// <summary>
        /// Declared async void because it is an event handler. The row selection below runs after
        /// the awaited load, so it sees the fresh DataSource.
        /// </summary>
        private async void frmKorisnickiStatusiAddEdit_Shown(object sender, EventArgs e)
        {

            // Rights are checked on Shown, not in the constructor. Without write rights, or in
            // read-only mode, only the Confirm button is disabled.
            this.userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMP001");
            if (userRights.isWriteAllowed == false || this.userRights.isProgramInReadOnlyMode == true)
            {
                mxbtnConfirm.Enabled = false;
            }

            //Load Statusi
            await this.LoadStatusiIntoGrid();

            //Populate selected rows
            if (selProtokolStatusKorisnik.Count > 0)
            {
                foreach(var x in selProtokolStatusKorisnik)
                {
                    // Entries with a null ProtokolStatusStavkaId cannot be matched to a grid row,
                    // so they are skipped.
                    if(x.ProtokolStatusStavkaId != null)
                    {
                        // LocateByValue returns a negative handle when no visible row has that Id,
                        // for example when the status is no longer active. Such assignments stay
                        // unselected rather than failing.
                        var rowHandle = this.mxgvMain.LocateByValue("Id", x.ProtokolStatusStavkaId);
                        if(rowHandle >= 0)
                        {
                            this.mxgvMain.SelectRow(rowHandle);
                        }

                    }
                }
            }


        }

        private void frmKorisnickiStatusiAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter saves and keeps the form open. Plain Enter reaches Confirm through
            // AcceptButton, and KeyPreview lets the form see the key before the grid does.
            if (e.KeyData == (Keys.Control | Keys.Enter))
            {
                // Disabling Confirm does not stop this key, so the same rights check is repeated
                // here. The designer also disables the Confirm-and-new button, which leaves this
                // key as a route to SaveData(true) besides that button's Click handler.
                if (userRights.isWriteAllowed == false || this.userRights.isProgramInReadOnlyMode == true) return;
                SaveData(true);
            }
        }

        /// <summary>
        /// Clearing is skipped when nothing is selected.
        /// </summary>
        private void ClearControls()
        {
            if(mxgvMain.SelectedRowsCount > 0)
            {
                this.mxgvMain.ClearSelection();
            }
        }

        /// <summary>
        /// Returns false if loading throws, and the grid is then left as it was. The caller on
        /// Shown does not check the result.
        /// </summary>
        private async Task<bool> LoadStatusiIntoGrid()
        {
            try
            {
                // The context is disposed as soon as the list is read. AsNoTracking means it holds
                // no entities afterwards.
                using (ZalnotecDataContext _vDContext = new ZalnotecDataContext())
                {

                    // The scroll position and both filters are read before DataSource is replaced
                    // and restored after it, so a reload keeps the user's view.
                    var visibleRowIndex = this.mxgvMain.TopRowIndex;
                    var filterText = this.mxgvMain.FindFilterText;
                    var filterString = this.mxgvMain.ActiveFilterString;

                    // Only active statuses are listed, ordered by name. They are projected to Id
                    // and Naziv, the only fields the grid and the save read.
                    var protokolStatusStavke_List = await _vDContext.ProtokolStatusStavke.Where(x => x.Aktivan == true)
                            .Select(x => new { x.Id, x.Naziv })
                            .AsNoTracking().OrderBy(x => x.Naziv).ToListAsync();

                    // The rows are anonymous objects, so other methods read cells by field name
                    // ("Id") through GetRowCellValue rather than by type.
                    this.mxgMain.DataSource = protokolStatusStavke_List;

                    this.mxgvMain.FindFilterText = filterText;
                    this.mxgvMain.ActiveFilterString = filterString;
                    this.mxgvMain.TopRowIndex = visibleRowIndex;

                    filterText = null;
                    filterString = null;

                }
            }
            catch (Exception ex)
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Returns an empty string when the data is valid, otherwise the general header followed by
        /// each error on its own line. At least one selected row is required.
        /// </summary>
        private string ValidateData()
        {
            StringBuilder errors = new StringBuilder();

            // Returns the handles of the checked rows. With CheckBoxRowSelect, checking a box is
            // the same as selecting the row.
            var rowCheck = mxgvMain.GetSelectedRows();
            var rowCheckCount = rowCheck.Count();
            if(rowCheckCount == 0) errors.AppendLine(AppStringValidations.generalStatusNeeded);


            if (errors.ToString().Length > 0)
            {
                // Example: with nothing checked, the result is the fix-errors header, a newline,
                // then generalStatusNeeded followed by its own newline.
                return AppStringValidations.generalFixErrorMessage + System.Environment.NewLine + errors;
            }


            return string.Empty;
        }


        /// <summary>
        /// isSaveAndNew decides what happens after a successful insert: true clears the selection,
        /// false closes the form. Validation errors show a message box and save nothing.
        /// </summary>
        private  void SaveData(bool isSaveAndNew)
        {
            string errors = ValidateData();
            // Any non-empty text from ValidateData counts as a failure, so nothing is inserted
            // unless at least one row is checked.
            if (!string.IsNullOrEmpty(errors))
            {
                XtraMessageBox.Show(LookAndFeel, this, errors, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                // A fresh context is used per save, so the new entities are tracked only here.
                using (var _vDContext = new ZalnotecDataContext())
                {
                    //check if selected rows exist in selProtokolStatusKorisnik

                    var selectedRows = this.mxgvMain.GetSelectedRows();

                    // Get existing Ids as a HashSet for O(1) lookups
                    var existingIds = selProtokolStatusKorisnik.Select(x => x.ProtokolStatusStavkaId).ToHashSet();

                    // Only statuses not already in selProtokolStatusKorisnik become new rows, so
                    // re-saving never inserts a duplicate for an existing assignment. Deselecting
                    // a pre-selected status deletes nothing. Example: existing {3, 5} and selected
                    // {3, 7} add only 7.
                    List<ProtokolStatusKorisnik> newProtokolStatusKorisnikList = selectedRows
                        .Where(rowHandle => !existingIds.Contains(Convert.ToInt32(mxgvMain.GetRowCellValue(rowHandle, "Id"))))
                        .Select(rowHandle => new ProtokolStatusKorisnik
                        {
                            ProtokolStatusStavkaId = Convert.ToInt32(mxgvMain.GetRowCellValue(rowHandle, "Id")),
                            KorisnikHijerarhijaId = selKorisniciHijerarhija.Id,
                            Aktivan = 1
                        })
                        .ToList();

					// Each new row carries selKorisniciHijerarhija.Id and Aktivan = 1. existingIds
					// holds nullable ints, so the int from Convert.ToInt32 is lifted for the
					// lookup, and null entries never match a grid Id. An empty list still reaches
					// SaveChanges, which then writes nothing.
					_vDContext.ProtokolStatusKorisnik.AddRange(newProtokolStatusKorisnikList);
                    _vDContext.SaveChanges();

					// Subscribers get only the rows added in this save, not the full selection. If
					// nothing new was picked, they get an empty list.
					OnDataUpdatedProtokolStatusKorisnik(newProtokolStatusKorisnikList);

                    // Runs only after SaveChanges returns, so a failed insert neither clears the
                    // grid nor closes the form.
                    if (isSaveAndNew)
                    {
                        // The grid selection is cleared and the rows just saved are added to a new
                        // copy of selProtokolStatusKorisnik, so they are not inserted again.
                        selProtokolStatusKorisnik = selProtokolStatusKorisnik.Concat(newProtokolStatusKorisnikList).ToList();
                        // Only the check boxes are cleared. The grid data is not reloaded.
                        this.ClearControls();
                    }
                    else
                    {
                        // Subscribers have already run by this point, because the event is raised
                        // synchronously before Close.
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed save is written to the console and shown to the user. The form stays
                // open and no event is raised.
                Console.WriteLine(ex.Message.ToString());
                XtraMessageBox.Show(LookAndFeel, this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Event Handlers
        private void mxbtnConfirm_Click(object sender, EventArgs e)
        {
            // Closes the form on success. On a validation or database error the form stays open.
            SaveData(false);
        }

        private void mxbtnConfirmAndNew_Click(object sender, EventArgs e)
        {
            // Keeps the form open after a successful save so more statuses can be added for the
            // same hierarchy entry.
            SaveData(true);
        }

        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            // Closes without saving. CancelButton routes Esc here too, and rows saved earlier
            // through save-and-new stay saved.
            this.Close();
        }



        /// <summary>
        /// Raised only after SaveChanges succeeds, so the entities carry any database-generated
        /// values.
        /// </summary>
        private void OnDataUpdatedProtokolStatusKorisnik(List<ProtokolStatusKorisnik> protokolStatusKorisnikList)
        {

            // The null-conditional call makes a form with no subscribers behave the same, just
            // without notification. Handlers run on the calling UI thread.
            DataUpdatedProtokolStatusKorisnik?.Invoke(this, protokolStatusKorisnikList);


        }


        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colKorisnikMozeOdobritiStatus;
        /// <summary>
        /// The grid's selection is the form's only input. The save reads just the Id cell of each
        /// checked row.
        /// </summary>
        private Zalnotec.mxControls.mxGridControl mxgMain;
        private DevExpress.XtraGrid.Views.Grid.GridView mxgvMain;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colRedniBroj;
        private DevExpress.XtraGrid.Columns.GridColumn colNaziv;
        private DevExpress.XtraGrid.Columns.GridColumn colNazivOdobren;
        private DevExpress.XtraGrid.Columns.GridColumn colNazivOdbijen;
        private DevExpress.XtraGrid.Columns.GridColumn colAktivan;
        private DevExpress.XtraGrid.Columns.GridColumn colSistemStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colProtokolStatusHeader_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colPotrebnoOdobrenje;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch tsMozeOdobritiStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch tsAktivanStatus;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;

        /// <summary>
        /// Disposes the designer container only when called from Dispose(), not from the finalizer
        /// path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// KeyPreview is set here, which lets the form's KeyDown see Ctrl+Enter first. AcceptButton
        /// and CancelButton bind Enter and Esc. CheckBoxRowSelect turns row selection into check
        /// boxes. Only Naziv is visible; the hidden columns have no matching field in the Id and
        /// Naziv projection, so they stay empty.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKorisnickiStatusiAddEdit));
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            this.colKorisnikMozeOdobritiStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mxgMain = new Zalnotec.mxControls.mxGridControl();
            this.mxgvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRedniBroj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazivOdobren = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazivOdbijen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAktivan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSistemStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProtokolStatusHeader_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPotrebnoOdobrenje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.tsMozeOdobritiStatus = new DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch();
            this.tsAktivanStatus = new DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsMozeOdobritiStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsAktivanStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnCancel.Appearance.Options.UseTextOptions = true;
            this.mxbtnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnCancel.ImageOptions.SvgImage")));
            this.mxbtnCancel.Location = new System.Drawing.Point(12, 318);
            this.mxbtnCancel.mxUID = null;
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 3;
            this.mxbtnCancel.Text = "Odustani (ESC)";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            // 
            // mxbtnConfirm
            // 
            this.mxbtnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirm.Appearance.Options.UseTextOptions = true;
            this.mxbtnConfirm.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnConfirm.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnConfirm.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnConfirm.ImageOptions.SvgImage")));
            this.mxbtnConfirm.Location = new System.Drawing.Point(386, 318);
            this.mxbtnConfirm.mxUID = null;
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 1;
            this.mxbtnConfirm.Text = "Prihvati (ENTER)";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // mxLabelControl1
            // 
            this.mxLabelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxLabelControl1.Appearance.Options.UseFont = true;
            this.mxLabelControl1.Location = new System.Drawing.Point(16, 18);
            this.mxLabelControl1.mxUID = null;
            this.mxLabelControl1.Name = "mxLabelControl1";
            this.mxLabelControl1.Size = new System.Drawing.Size(38, 13);
            this.mxLabelControl1.TabIndex = 157;
            this.mxLabelControl1.Text = "Statusi:";
            // 
            // colKorisnikMozeOdobritiStatus
            // 
            this.colKorisnikMozeOdobritiStatus.Caption = "KorisnikMozeOdobritiStatus";
            this.colKorisnikMozeOdobritiStatus.FieldName = "KorisnikMozeOdobritiStatus";
            this.colKorisnikMozeOdobritiStatus.Name = "colKorisnikMozeOdobritiStatus";
            // 
            // mxgMain
            // 
            this.mxgMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxgMain.Location = new System.Drawing.Point(165, 15);
            this.mxgMain.MainView = this.mxgvMain;
            this.mxgMain.mxUID = "";
            this.mxgMain.Name = "mxgMain";
            this.mxgMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.tsMozeOdobritiStatus,
            this.tsAktivanStatus});
            this.mxgMain.Size = new System.Drawing.Size(409, 280);
            this.mxgMain.TabIndex = 0;
            this.mxgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mxgvMain});
            // 
            // mxgvMain
            // 
            this.mxgvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colNaziv,
            this.colRedniBroj,
            this.colNazivOdobren,
            this.colNazivOdbijen,
            this.colAktivan,
            this.colSistemStatus,
            this.colProtokolStatusHeader_Id,
            this.colPotrebnoOdobrenje});
            this.mxgvMain.GridControl = this.mxgMain;
            this.mxgvMain.Name = "mxgvMain";
            this.mxgvMain.OptionsFind.AlwaysVisible = true;
            this.mxgvMain.OptionsFind.ShowCloseButton = false;
            this.mxgvMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.mxgvMain.OptionsSelection.MultiSelect = true;
            this.mxgvMain.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.mxgvMain.OptionsView.ShowAutoFilterRow = true;
            this.mxgvMain.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colNaziv
            // 
            this.colNaziv.Caption = "Naziv";
            this.colNaziv.FieldName = "Naziv";
            this.colNaziv.Name = "colNaziv";
            this.colNaziv.OptionsColumn.AllowEdit = false;
            this.colNaziv.OptionsColumn.ReadOnly = true;
            this.colNaziv.Visible = true;
            this.colNaziv.VisibleIndex = 1;
            // 
            // colRedniBroj
            // 
            this.colRedniBroj.Caption = "Redni broj";
            this.colRedniBroj.FieldName = "RedniBroj";
            this.colRedniBroj.Name = "colRedniBroj";
            // 
            // colNazivOdobren
            // 
            this.colNazivOdobren.Caption = "Odobreni naziv";
            this.colNazivOdobren.FieldName = "NazivOdobren";
            this.colNazivOdobren.Name = "colNazivOdobren";
            // 
            // colNazivOdbijen
            // 
            this.colNazivOdbijen.Caption = "Odbijeni naziv";
            this.colNazivOdbijen.FieldName = "NazivOdbijen";
            this.colNazivOdbijen.Name = "colNazivOdbijen";
            // 
            // colAktivan
            // 
            this.colAktivan.Caption = "Aktivan?";
            this.colAktivan.FieldName = "Aktivan";
            this.colAktivan.Name = "colAktivan";
            // 
            // colSistemStatus
            // 
            this.colSistemStatus.Caption = "Sistemski";
            this.colSistemStatus.FieldName = "SistemStatus";
            this.colSistemStatus.Name = "colSistemStatus";
            // 
            // colProtokolStatusHeader_Id
            // 
            this.colProtokolStatusHeader_Id.Caption = "ProtokolStatusHeader_Id";
            this.colProtokolStatusHeader_Id.FieldName = "ProtokolStatusHeader_Id";
            this.colProtokolStatusHeader_Id.Name = "colProtokolStatusHeader_Id";
            // 
            // colPotrebnoOdobrenje
            // 
            this.colPotrebnoOdobrenje.Caption = "PotrebnoOdobrenje";
            this.colPotrebnoOdobrenje.FieldName = "PotrebnoOdobrenje";
            this.colPotrebnoOdobrenje.Name = "colPotrebnoOdobrenje";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueGrayed = false;
            // 
            // tsMozeOdobritiStatus
            // 
            this.tsMozeOdobritiStatus.Name = "tsMozeOdobritiStatus";
            this.tsMozeOdobritiStatus.OffText = "Off";
            this.tsMozeOdobritiStatus.OnText = "On";
            // 
            // tsAktivanStatus
            // 
            this.tsAktivanStatus.Name = "tsAktivanStatus";
            this.tsAktivanStatus.OffText = "Off";
            this.tsAktivanStatus.OnText = "On";
            // 
            // mxbtnConfirmAndNew
            // 
            this.mxbtnConfirmAndNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirmAndNew.Appearance.Options.UseTextOptions = true;
            this.mxbtnConfirmAndNew.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnConfirmAndNew.Enabled = false;
            this.mxbtnConfirmAndNew.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnConfirmAndNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnConfirmAndNew.ImageOptions.SvgImage")));
            this.mxbtnConfirmAndNew.Location = new System.Drawing.Point(199, 318);
            this.mxbtnConfirmAndNew.mxUID = null;
            this.mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            this.mxbtnConfirmAndNew.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirmAndNew.TabIndex = 2;
            this.mxbtnConfirmAndNew.Text = "Prihvati i novi\r\n(CRTL + ENTER)";
            this.mxbtnConfirmAndNew.Click += new System.EventHandler(this.mxbtnConfirmAndNew_Click);
            // 
            // frmKorisnickiStatusiAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.ClientSize = new System.Drawing.Size(582, 383);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxgMain);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxLabelControl1);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(592, 415);
            this.Name = "frmKorisnickiStatusiAddEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Korisnički statusi (dodaj/uredi)";
            this.Shown += new System.EventHandler(this.frmKorisnickiStatusiAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKorisnickiStatusiAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsMozeOdobritiStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsAktivanStatus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
