using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList.Columns;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Zalnotec.mxControls;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.Financial
{
    partial class frmKontniPlanovi
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKontniPlanovi));
            this.mxtlpMain = new mxTablePanel();
            this.mxpanSubControls = new mxPanelControl();
            this.mxbtnUvozKonta = new mxSimpleButton();
            this.mxbtnKonta = new mxSimpleButton();
            this.mxpanGrid = new mxPanelControl();
            this.mxgMain = new mxGridControl();
            this.mxgvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUPrimjeni = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAktivan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatumVazenja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.myGridControlPanel1 = new Zalnotec.myControls.myGridControlPanel();
            this.mxpanControls = new mxPanelControl();
            this.mxbtnAcceptSelection = new mxSimpleButton();
            this.mxbtnAdd = new mxSimpleButton();
            this.mxbtnEdit = new mxSimpleButton();
            this.mxbtnRefresh = new mxSimpleButton();
            this.mxbtnDelete = new mxSimpleButton();
            this.popGridMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barManGrid = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Izbornik = new DevExpress.XtraBars.BarHeaderItem();
            this.bbtnKonta = new DevExpress.XtraBars.BarButtonItem();
            this.btnnUvozKonta = new DevExpress.XtraBars.BarButtonItem();
            this.Akcije = new DevExpress.XtraBars.BarHeaderItem();
            this.bbtnKopirajVrijednostCelije = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).BeginInit();
            this.mxtlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanSubControls)).BeginInit();
            this.mxpanSubControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanGrid)).BeginInit();
            this.mxpanGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanControls)).BeginInit();
            this.mxpanControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popGridMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // mxtlpMain
            // 
            this.mxtlpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.mxtlpMain.Controls.Add(this.mxpanSubControls);
            this.mxtlpMain.Controls.Add(this.mxpanGrid);
            this.mxtlpMain.Controls.Add(this.mxpanControls);
            this.mxtlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mxtlpMain.Location = new System.Drawing.Point(0, 0);
            this.mxtlpMain.mxUID = null;
            this.mxtlpMain.Name = "mxtlpMain";
            this.mxtlpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 65F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 40F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            this.mxtlpMain.Size = new System.Drawing.Size(831, 604);
            this.mxtlpMain.TabIndex = 7;
            this.mxtlpMain.UseSkinIndents = true;
            // 
            // mxpanSubControls
            // 
            this.mxtlpMain.SetColumn(this.mxpanSubControls, 0);
            this.mxpanSubControls.Controls.Add(this.mxbtnUvozKonta);
            this.mxpanSubControls.Controls.Add(this.mxbtnKonta);
            this.mxpanSubControls.Location = new System.Drawing.Point(13, 77);
            this.mxpanSubControls.mxUID = null;
            this.mxpanSubControls.Name = "mxpanSubControls";
            this.mxtlpMain.SetRow(this.mxpanSubControls, 1);
            this.mxpanSubControls.Size = new System.Drawing.Size(805, 36);
            this.mxpanSubControls.TabIndex = 2;
            // 
            // mxbtnUvozKonta
            // 
            this.mxbtnUvozKonta.Appearance.Options.UseTextOptions = true;
            this.mxbtnUvozKonta.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnUvozKonta.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnUvozKonta.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnUvozKonta.ImageOptions.SvgImage")));
            this.mxbtnUvozKonta.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.mxbtnUvozKonta.Location = new System.Drawing.Point(141, 4);
            this.mxbtnUvozKonta.mxUID = null;
            this.mxbtnUvozKonta.Name = "mxbtnUvozKonta";
            this.mxbtnUvozKonta.Size = new System.Drawing.Size(130, 28);
            this.mxbtnUvozKonta.TabIndex = 1;
            this.mxbtnUvozKonta.Text = "Uvoz kontnog plana";
            this.mxbtnUvozKonta.Click += new System.EventHandler(this.mxbtnUvozKonta_Click);
            // 
            // mxbtnKonta
            // 
            this.mxbtnKonta.Appearance.Options.UseTextOptions = true;
            this.mxbtnKonta.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnKonta.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnKonta.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnKonta.ImageOptions.SvgImage")));
            this.mxbtnKonta.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.mxbtnKonta.Location = new System.Drawing.Point(5, 4);
            this.mxbtnKonta.mxUID = null;
            this.mxbtnKonta.Name = "mxbtnKonta";
            this.mxbtnKonta.Size = new System.Drawing.Size(130, 28);
            this.mxbtnKonta.TabIndex = 0;
            this.mxbtnKonta.Text = "Konta";
            this.mxbtnKonta.Click += new System.EventHandler(this.mxbtnKonta_Click);
            // 
            // mxpanGrid
            // 
            this.mxtlpMain.SetColumn(this.mxpanGrid, 0);
            this.mxpanGrid.Controls.Add(this.mxgMain);
            this.mxpanGrid.Controls.Add(this.myGridControlPanel1);
            this.mxpanGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mxpanGrid.Location = new System.Drawing.Point(13, 117);
            this.mxpanGrid.mxUID = null;
            this.mxpanGrid.Name = "mxpanGrid";
            this.mxtlpMain.SetRow(this.mxpanGrid, 2);
            this.mxpanGrid.Size = new System.Drawing.Size(805, 474);
            this.mxpanGrid.TabIndex = 1;
            // 
            // mxgMain
            // 
            this.mxgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mxgMain.Location = new System.Drawing.Point(2, 34);
            this.mxgMain.MainView = this.mxgvMain;
            this.mxgMain.mxUID = "";
            this.mxgMain.Name = "mxgMain";
            this.mxgMain.Size = new System.Drawing.Size(801, 438);
            this.mxgMain.TabIndex = 5;
            this.mxgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mxgvMain});
            // 
            // mxgvMain
            // 
            this.mxgvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colNaziv,
            this.colUPrimjeni,
            this.colAktivan,
            this.colDatumVazenja});
            this.mxgvMain.GridControl = this.mxgMain;
            this.mxgvMain.Name = "mxgvMain";
            this.mxgvMain.OptionsBehavior.Editable = false;
            this.mxgvMain.OptionsBehavior.ReadOnly = true;
            this.mxgvMain.OptionsFind.AlwaysVisible = true;
            this.mxgvMain.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.Bottom;
            this.mxgvMain.OptionsFind.ShowCloseButton = false;
            this.mxgvMain.OptionsLayout.StoreDataSettings = false;
            this.mxgvMain.OptionsMenu.ShowFooterItem = true;
            this.mxgvMain.OptionsMenu.ShowSummaryItemMode = DevExpress.Utils.DefaultBoolean.False;
            this.mxgvMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.mxgvMain.OptionsView.ShowAutoFilterRow = true;
            this.mxgvMain.OptionsView.ShowFooter = true;
            this.mxgvMain.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            this.mxgvMain.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.mxgvMain_RowStyle);
            this.mxgvMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mxgvMain_MouseUp);
            this.mxgvMain.DoubleClick += new System.EventHandler(this.mxgvMain_DoubleClick);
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
            this.colNaziv.Visible = true;
            this.colNaziv.VisibleIndex = 0;
            // 
            // colUPrimjeni
            // 
            this.colUPrimjeni.Caption = "U primjeni?";
            this.colUPrimjeni.FieldName = "UPrimjeni";
            this.colUPrimjeni.Name = "colUPrimjeni";
            this.colUPrimjeni.Visible = true;
            this.colUPrimjeni.VisibleIndex = 1;
            // 
            // colAktivan
            // 
            this.colAktivan.Caption = "Aktivan?";
            this.colAktivan.FieldName = "Aktivan";
            this.colAktivan.Name = "colAktivan";
            this.colAktivan.Visible = true;
            this.colAktivan.VisibleIndex = 2;
            // 
            // colDatumVazenja
            // 
            this.colDatumVazenja.Caption = "DatumVazenja";
            this.colDatumVazenja.FieldName = "DatumVazenja";
            this.colDatumVazenja.Name = "colDatumVazenja";
            // 
            // myGridControlPanel1
            // 
            this.myGridControlPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myGridControlPanel1.GridControlChild = this.mxgMain;
            this.myGridControlPanel1.IsExportShown = true;
            this.myGridControlPanel1.IsLayoutShown = true;
            this.myGridControlPanel1.IsRowCountShown = true;
            this.myGridControlPanel1.Location = new System.Drawing.Point(2, 2);
            this.myGridControlPanel1.Name = "myGridControlPanel1";
            this.myGridControlPanel1.Size = new System.Drawing.Size(801, 32);
            this.myGridControlPanel1.TabIndex = 6;
            // 
            // mxpanControls
            // 
            this.mxtlpMain.SetColumn(this.mxpanControls, 0);
            this.mxpanControls.Controls.Add(this.mxbtnAcceptSelection);
            this.mxpanControls.Controls.Add(this.mxbtnAdd);
            this.mxpanControls.Controls.Add(this.mxbtnEdit);
            this.mxpanControls.Controls.Add(this.mxbtnRefresh);
            this.mxpanControls.Controls.Add(this.mxbtnDelete);
            this.mxpanControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mxpanControls.Location = new System.Drawing.Point(13, 12);
            this.mxpanControls.mxUID = null;
            this.mxpanControls.Name = "mxpanControls";
            this.mxtlpMain.SetRow(this.mxpanControls, 0);
            this.mxpanControls.Size = new System.Drawing.Size(805, 61);
            this.mxpanControls.TabIndex = 0;
            // 
            // mxbtnAcceptSelection
            // 
            this.mxbtnAcceptSelection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom)));
            this.mxbtnAcceptSelection.Appearance.Options.UseTextOptions = true;
            this.mxbtnAcceptSelection.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnAcceptSelection.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnAcceptSelection.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAcceptSelection.ImageOptions.SvgImage")));
            this.mxbtnAcceptSelection.Location = new System.Drawing.Point(670, 6);
            this.mxbtnAcceptSelection.mxUID = null;
            this.mxbtnAcceptSelection.Name = "mxbtnAcceptSelection";
            this.mxbtnAcceptSelection.Size = new System.Drawing.Size(130, 50);
            this.mxbtnAcceptSelection.TabIndex = 6;
            this.mxbtnAcceptSelection.Text = "Prihvati (ENTER)";
            this.mxbtnAcceptSelection.Click += new System.EventHandler(this.mxbtnAcceptSelection_Click);
            // 
            // mxbtnAdd
            // 
            this.mxbtnAdd.Appearance.Options.UseTextOptions = true;
            this.mxbtnAdd.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnAdd.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAdd.ImageOptions.SvgImage")));
            this.mxbtnAdd.Location = new System.Drawing.Point(5, 5);
            this.mxbtnAdd.mxUID = null;
            this.mxbtnAdd.Name = "mxbtnAdd";
            this.mxbtnAdd.Size = new System.Drawing.Size(130, 50);
            this.mxbtnAdd.TabIndex = 0;
            this.mxbtnAdd.Text = "Dodaj (INS)";
            this.mxbtnAdd.Click += new System.EventHandler(this.mxbtnAdd_Click);
            // 
            // mxbtnEdit
            // 
            this.mxbtnEdit.Appearance.Options.UseTextOptions = true;
            this.mxbtnEdit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnEdit.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnEdit.ImageOptions.SvgImage")));
            this.mxbtnEdit.Location = new System.Drawing.Point(141, 5);
            this.mxbtnEdit.mxUID = null;
            this.mxbtnEdit.Name = "mxbtnEdit";
            this.mxbtnEdit.Size = new System.Drawing.Size(130, 50);
            this.mxbtnEdit.TabIndex = 1;
            this.mxbtnEdit.Text = "Uredi (F2)";
            this.mxbtnEdit.Click += new System.EventHandler(this.mxbtnEdit_Click);
            // 
            // mxbtnRefresh
            // 
            this.mxbtnRefresh.Appearance.Options.UseTextOptions = true;
            this.mxbtnRefresh.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnRefresh.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnRefresh.ImageOptions.SvgImage")));
            this.mxbtnRefresh.Location = new System.Drawing.Point(413, 5);
            this.mxbtnRefresh.mxUID = null;
            this.mxbtnRefresh.Name = "mxbtnRefresh";
            this.mxbtnRefresh.Size = new System.Drawing.Size(130, 50);
            this.mxbtnRefresh.TabIndex = 3;
            this.mxbtnRefresh.Text = "Osvježi (F5)";
            this.mxbtnRefresh.Click += new System.EventHandler(this.mxbtnRefresh_Click);
            // 
            // mxbtnDelete
            // 
            this.mxbtnDelete.Appearance.Options.UseTextOptions = true;
            this.mxbtnDelete.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnDelete.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnDelete.ImageOptions.SvgImage")));
            this.mxbtnDelete.Location = new System.Drawing.Point(277, 5);
            this.mxbtnDelete.mxUID = null;
            this.mxbtnDelete.Name = "mxbtnDelete";
            this.mxbtnDelete.Size = new System.Drawing.Size(130, 50);
            this.mxbtnDelete.TabIndex = 2;
            this.mxbtnDelete.Text = "Izbriši (DEL)";
            this.mxbtnDelete.Click += new System.EventHandler(this.mxbtnDelete_Click);
            // 
            // popGridMenu
            // 
            this.popGridMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.Izbornik),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnKonta),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnnUvozKonta),
            new DevExpress.XtraBars.LinkPersistInfo(this.Akcije),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnKopirajVrijednostCelije)});
            this.popGridMenu.Manager = this.barManGrid;
            this.popGridMenu.Name = "popGridMenu";
            // 
            // barManGrid
            // 
            this.barManGrid.DockControls.Add(this.barDockControlTop);
            this.barManGrid.DockControls.Add(this.barDockControlBottom);
            this.barManGrid.DockControls.Add(this.barDockControlLeft);
            this.barManGrid.DockControls.Add(this.barDockControlRight);
            this.barManGrid.Form = this;
            this.barManGrid.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.Izbornik,
            this.bbtnKonta,
            this.btnnUvozKonta,
            this.Akcije,
            this.bbtnKopirajVrijednostCelije});
            this.barManGrid.MaxItemId = 19;
            this.barManGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barManGrid_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManGrid;
            this.barDockControlTop.Size = new System.Drawing.Size(831, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 604);
            this.barDockControlBottom.Manager = this.barManGrid;
            this.barDockControlBottom.Size = new System.Drawing.Size(831, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManGrid;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 604);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(831, 0);
            this.barDockControlRight.Manager = this.barManGrid;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 604);
            // 
            // Izbornik
            // 
            this.Izbornik.Caption = "Izbornik";
            this.Izbornik.Id = 14;
            this.Izbornik.Name = "Izbornik";
            // 
            // bbtnKonta
            // 
            this.bbtnKonta.Caption = "Konta";
            this.bbtnKonta.Id = 15;
            this.bbtnKonta.ImageOptions.Image = global::Zalnotec.Properties.Resources.team_16x16;
            this.bbtnKonta.ImageOptions.LargeImage = global::Zalnotec.Properties.Resources.team_16x16;
            this.bbtnKonta.Name = "bbtnKonta";
            // 
            // btnnUvozKonta
            // 
            this.btnnUvozKonta.Caption = "Uvoz konta";
            this.btnnUvozKonta.Id = 16;
            this.btnnUvozKonta.ImageOptions.Image = global::Zalnotec.Properties.Resources.team_16x161;
            this.btnnUvozKonta.ImageOptions.LargeImage = global::Zalnotec.Properties.Resources.team_16x161;
            this.btnnUvozKonta.Name = "btnnUvozKonta";
            // 
            // Akcije
            // 
            this.Akcije.Caption = "Akcije";
            this.Akcije.Id = 17;
            this.Akcije.Name = "Akcije";
            // 
            // bbtnKopirajVrijednostCelije
            // 
            this.bbtnKopirajVrijednostCelije.Caption = "Kopiraj vrijednost ćelije";
            this.bbtnKopirajVrijednostCelije.Id = 18;
            this.bbtnKopirajVrijednostCelije.ImageOptions.Image = global::Zalnotec.Properties.Resources.copy_16x16;
            this.bbtnKopirajVrijednostCelije.ImageOptions.LargeImage = global::Zalnotec.Properties.Resources.copy_16x16;
            this.bbtnKopirajVrijednostCelije.Name = "bbtnKopirajVrijednostCelije";
            // 
            // frmKontniPlanovi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(831, 604);
            this.Controls.Add(this.mxtlpMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.Name = "frmKontniPlanovi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kontni planovi";
            this.Activated += new System.EventHandler(this.frmKontniPlanovi_Activated);
            this.Shown += new System.EventHandler(this.frmKontniPlanovi_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKontniPlanovi_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).EndInit();
            this.mxtlpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxpanSubControls)).EndInit();
            this.mxpanSubControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxpanGrid)).EndInit();
            this.mxpanGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanControls)).EndInit();
            this.mxpanControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popGridMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private mxTablePanel mxtlpMain;
        private mxPanelControl mxpanSubControls;
        private mxSimpleButton mxbtnUvozKonta;
        private mxSimpleButton mxbtnKonta;
        private mxPanelControl mxpanGrid;
        private mxGridControl mxgMain;
        private DevExpress.XtraGrid.Views.Grid.GridView mxgvMain;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colNaziv;
        private DevExpress.XtraGrid.Columns.GridColumn colAktivan;
        private Zalnotec.myControls.myGridControlPanel myGridControlPanel1;
        private mxPanelControl mxpanControls;
        private mxSimpleButton mxbtnAcceptSelection;
        private mxSimpleButton mxbtnAdd;
        private mxSimpleButton mxbtnEdit;
        private mxSimpleButton mxbtnRefresh;
        private mxSimpleButton mxbtnDelete;
        private DevExpress.XtraBars.PopupMenu popGridMenu;
        private DevExpress.XtraGrid.Columns.GridColumn colUPrimjeni;
        private DevExpress.XtraGrid.Columns.GridColumn colDatumVazenja;
        private DevExpress.XtraBars.BarManager barManGrid;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarHeaderItem Izbornik;
        private DevExpress.XtraBars.BarButtonItem bbtnKonta;
        private DevExpress.XtraBars.BarButtonItem btnnUvozKonta;
        private DevExpress.XtraBars.BarHeaderItem Akcije;
        private DevExpress.XtraBars.BarButtonItem bbtnKopirajVrijednostCelije;
    }
}
