namespace Zalnotec.Applications.ProwisEInvoice
{
    partial class frmProwisEracunPoslano
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProwisEracunPoslano));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.mxtlpMain = new Zalnotec.mxControls.mxTablePanel();
            this.mxpanLegend = new Zalnotec.mxControls.mxPanelControl();
            this.mxlblColCopy = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblNefiskalizirani = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblColOdobrenje = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblColRacun = new Zalnotec.mxControls.mxLabelControl();
            this.mxpanControls = new Zalnotec.mxControls.mxPanelControl();
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueEraDatabase = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxlblTo = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblFrom = new Zalnotec.mxControls.mxLabelControl();
            this.mxdtpTo = new Zalnotec.mxControls.mxDateEdit();
            this.mxdtpFrom = new Zalnotec.mxControls.mxDateEdit();
            this.mxbtnRefresh = new Zalnotec.mxControls.mxSimpleButton();
            this.mxpanGrid = new Zalnotec.mxControls.mxPanelControl();
            this.mxgMain = new Zalnotec.mxControls.mxGridControl();
            this.mxgvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsFiskaliziran = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riCheckEditFiskaliziran = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colStatusExp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoslovniStatusExp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInterniBrojDokumenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatumDokumenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatumSlanja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatumDostave = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIznos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValuta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartnerOib = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartnerNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoslaoKorisnik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartnerId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoslovniStatus_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTip_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartnerGln = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBtnRefreshStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribtnRefreshStatus = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colBtnAttachments = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribtnAttachments = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colBtnSendCopy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribtnSendCopy = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colPtIdentifikator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsKopija = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riCheckEditKopija = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barManGrid = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bHeader2 = new DevExpress.XtraBars.BarHeaderItem();
            this.bHeader1 = new DevExpress.XtraBars.BarHeaderItem();
            this.bbtnCopy = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnRefreshStatus = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnAttachments = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnSendCopy = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnGetXml = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnCheckFiscalStatus = new DevExpress.XtraBars.BarButtonItem();
            this.bHeader3 = new DevExpress.XtraBars.BarHeaderItem();
            this.bbtnCheckAmsStatus = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnResetSendStatus = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnAs4ErrorCheck = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnSendFiscalRequest = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnShowRejectReason = new DevExpress.XtraBars.BarButtonItem();
            this.riCheckEditNonEInvoice = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.myGridControlPanel1 = new Zalnotec.myControls.myGridControlPanel();
            this.ttControler = new DevExpress.Utils.ToolTipController(this.components);
            this.popGridMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).BeginInit();
            this.mxtlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanLegend)).BeginInit();
            this.mxpanLegend.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanControls)).BeginInit();
            this.mxpanControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueEraDatabase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanGrid)).BeginInit();
            this.mxpanGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riCheckEditFiskaliziran)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribtnRefreshStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribtnAttachments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribtnSendCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riCheckEditKopija)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riCheckEditNonEInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popGridMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // mxtlpMain
            // 
            this.mxtlpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.mxtlpMain.Controls.Add(this.mxpanLegend);
            this.mxtlpMain.Controls.Add(this.mxpanControls);
            this.mxtlpMain.Controls.Add(this.mxpanGrid);
            resources.ApplyResources(this.mxtlpMain, "mxtlpMain");
            this.mxtlpMain.mxUID = null;
            this.mxtlpMain.Name = "mxtlpMain";
            this.mxtlpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 65F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 32F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F)});
            this.mxtlpMain.UseSkinIndents = true;
            // 
            // mxpanLegend
            // 
            this.mxtlpMain.SetColumn(this.mxpanLegend, 0);
            this.mxpanLegend.Controls.Add(this.mxlblColCopy);
            this.mxpanLegend.Controls.Add(this.mxlblNefiskalizirani);
            this.mxpanLegend.Controls.Add(this.mxLabelControl2);
            this.mxpanLegend.Controls.Add(this.mxlblColOdobrenje);
            this.mxpanLegend.Controls.Add(this.mxlblColRacun);
            resources.ApplyResources(this.mxpanLegend, "mxpanLegend");
            this.mxpanLegend.mxUID = null;
            this.mxpanLegend.Name = "mxpanLegend";
            this.mxtlpMain.SetRow(this.mxpanLegend, 1);
            // 
            // mxlblColCopy
            // 
            resources.ApplyResources(this.mxlblColCopy, "mxlblColCopy");
            this.mxlblColCopy.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxlblColCopy.Appearance.Font")));
            this.mxlblColCopy.Appearance.Options.UseFont = true;
            this.mxlblColCopy.mxUID = null;
            this.mxlblColCopy.Name = "mxlblColCopy";
            // 
            // mxlblNefiskalizirani
            // 
            resources.ApplyResources(this.mxlblNefiskalizirani, "mxlblNefiskalizirani");
            this.mxlblNefiskalizirani.mxUID = null;
            this.mxlblNefiskalizirani.Name = "mxlblNefiskalizirani";
            // 
            // mxLabelControl2
            // 
            resources.ApplyResources(this.mxLabelControl2, "mxLabelControl2");
            this.mxLabelControl2.mxUID = null;
            this.mxLabelControl2.Name = "mxLabelControl2";
            // 
            // mxlblColOdobrenje
            // 
            resources.ApplyResources(this.mxlblColOdobrenje, "mxlblColOdobrenje");
            this.mxlblColOdobrenje.mxUID = null;
            this.mxlblColOdobrenje.Name = "mxlblColOdobrenje";
            // 
            // mxlblColRacun
            // 
            resources.ApplyResources(this.mxlblColRacun, "mxlblColRacun");
            this.mxlblColRacun.mxUID = null;
            this.mxlblColRacun.Name = "mxlblColRacun";
            // 
            // mxpanControls
            // 
            this.mxtlpMain.SetColumn(this.mxpanControls, 0);
            this.mxpanControls.Controls.Add(this.mxLabelControl1);
            this.mxpanControls.Controls.Add(this.mxlueEraDatabase);
            this.mxpanControls.Controls.Add(this.mxlblTo);
            this.mxpanControls.Controls.Add(this.mxlblFrom);
            this.mxpanControls.Controls.Add(this.mxdtpTo);
            this.mxpanControls.Controls.Add(this.mxdtpFrom);
            this.mxpanControls.Controls.Add(this.mxbtnRefresh);
            resources.ApplyResources(this.mxpanControls, "mxpanControls");
            this.mxpanControls.mxUID = null;
            this.mxpanControls.Name = "mxpanControls";
            this.mxtlpMain.SetRow(this.mxpanControls, 0);
            // 
            // mxLabelControl1
            // 
            resources.ApplyResources(this.mxLabelControl1, "mxLabelControl1");
            this.mxLabelControl1.mxUID = null;
            this.mxLabelControl1.Name = "mxLabelControl1";
            // 
            // mxlueEraDatabase
            // 
            resources.ApplyResources(this.mxlueEraDatabase, "mxlueEraDatabase");
            this.mxlueEraDatabase.mxUID = null;
            this.mxlueEraDatabase.Name = "mxlueEraDatabase";
            this.mxlueEraDatabase.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.mxlueEraDatabase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxlueEraDatabase.Properties.Buttons"))))});
            this.mxlueEraDatabase.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueEraDatabase.Properties.Columns"), resources.GetString("mxlueEraDatabase.Properties.Columns1"))});
            this.mxlueEraDatabase.Properties.NullText = resources.GetString("mxlueEraDatabase.Properties.NullText");
            this.mxlueEraDatabase.Properties.UseDropDownRowsAsMaxCount = true;
            this.mxlueEraDatabase.EditValueChanged += new System.EventHandler(this.mxlueEraDatabase_EditValueChanged);
            // 
            // mxlblTo
            // 
            resources.ApplyResources(this.mxlblTo, "mxlblTo");
            this.mxlblTo.mxUID = null;
            this.mxlblTo.Name = "mxlblTo";
            // 
            // mxlblFrom
            // 
            resources.ApplyResources(this.mxlblFrom, "mxlblFrom");
            this.mxlblFrom.mxUID = null;
            this.mxlblFrom.Name = "mxlblFrom";
            // 
            // mxdtpTo
            // 
            resources.ApplyResources(this.mxdtpTo, "mxdtpTo");
            this.mxdtpTo.mxUID = null;
            this.mxdtpTo.Name = "mxdtpTo";
            this.mxdtpTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.mxdtpTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpTo.Properties.Buttons"))))});
            this.mxdtpTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpTo.Properties.CalendarTimeProperties.Buttons"))))});
            this.mxdtpTo.Properties.NullText = resources.GetString("mxdtpTo.Properties.NullText");
            // 
            // mxdtpFrom
            // 
            resources.ApplyResources(this.mxdtpFrom, "mxdtpFrom");
            this.mxdtpFrom.mxUID = null;
            this.mxdtpFrom.Name = "mxdtpFrom";
            this.mxdtpFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpFrom.Properties.Buttons"))))});
            this.mxdtpFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpFrom.Properties.CalendarTimeProperties.Buttons"))))});
            this.mxdtpFrom.Properties.NullText = resources.GetString("mxdtpFrom.Properties.NullText");
            // 
            // mxbtnRefresh
            // 
            this.mxbtnRefresh.Appearance.Options.UseTextOptions = true;
            this.mxbtnRefresh.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnRefresh.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnRefresh.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnRefresh, "mxbtnRefresh");
            this.mxbtnRefresh.mxUID = null;
            this.mxbtnRefresh.Name = "mxbtnRefresh";
            this.mxbtnRefresh.Click += new System.EventHandler(this.mxbtnRefresh_Click);
            // 
            // mxpanGrid
            // 
            this.mxtlpMain.SetColumn(this.mxpanGrid, 0);
            this.mxpanGrid.Controls.Add(this.mxgMain);
            this.mxpanGrid.Controls.Add(this.myGridControlPanel1);
            resources.ApplyResources(this.mxpanGrid, "mxpanGrid");
            this.mxpanGrid.mxUID = null;
            this.mxpanGrid.Name = "mxpanGrid";
            this.mxtlpMain.SetRow(this.mxpanGrid, 3);
            // 
            // mxgMain
            // 
            resources.ApplyResources(this.mxgMain, "mxgMain");
            this.mxgMain.MainView = this.mxgvMain;
            this.mxgMain.MenuManager = this.barManGrid;
            this.mxgMain.mxUID = "";
            this.mxgMain.Name = "mxgMain";
            this.mxgMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ribtnRefreshStatus,
            this.riCheckEditFiskaliziran,
            this.ribtnSendCopy,
            this.ribtnAttachments,
            this.riCheckEditNonEInvoice,
            this.riCheckEditKopija});
            this.mxgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mxgvMain});
            // 
            // mxgvMain
            // 
            this.mxgvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsFiskaliziran,
            this.colStatusExp,
            this.colPoslovniStatusExp,
            this.colInterniBrojDokumenta,
            this.colDatumDokumenta,
            this.colDatumSlanja,
            this.colDatumDostave,
            this.colIznos,
            this.colValuta,
            this.colPartnerOib,
            this.colPartnerNaziv,
            this.colPoslaoKorisnik,
            this.colId,
            this.colPartnerId,
            this.colStatus_Id,
            this.colPoslovniStatus_Id,
            this.colTip_Id,
            this.colPartnerGln,
            this.colBtnRefreshStatus,
            this.colBtnAttachments,
            this.colBtnSendCopy,
            this.colPtIdentifikator,
            this.colIsKopija});
            this.mxgvMain.GridControl = this.mxgMain;
            this.mxgvMain.Name = "mxgvMain";
            this.mxgvMain.OptionsFind.AlwaysVisible = true;
            this.mxgvMain.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.GroupPanel;
            this.mxgvMain.OptionsFind.ShowCloseButton = false;
            this.mxgvMain.OptionsLayout.StoreDataSettings = false;
            this.mxgvMain.OptionsMenu.ShowFooterItem = true;
            this.mxgvMain.OptionsMenu.ShowSummaryItemMode = DevExpress.Utils.DefaultBoolean.True;
            this.mxgvMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.mxgvMain.OptionsView.ShowAutoFilterRow = true;
            this.mxgvMain.OptionsView.ShowFooter = true;
            this.mxgvMain.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            this.mxgvMain.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.mxgvMain_RowCellClick);
            this.mxgvMain.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.mxgvMain_RowCellStyle);
            this.mxgvMain.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.mxgvMain_RowStyle);
            this.mxgvMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mxgvMain_MouseUp);
            // 
            // colIsFiskaliziran
            // 
            resources.ApplyResources(this.colIsFiskaliziran, "colIsFiskaliziran");
            this.colIsFiskaliziran.ColumnEdit = this.riCheckEditFiskaliziran;
            this.colIsFiskaliziran.FieldName = "IsFiskaliziran";
            this.colIsFiskaliziran.Name = "colIsFiskaliziran";
            this.colIsFiskaliziran.OptionsColumn.AllowEdit = false;
            this.colIsFiskaliziran.OptionsColumn.ReadOnly = true;
            // 
            // riCheckEditFiskaliziran
            // 
            resources.ApplyResources(this.riCheckEditFiskaliziran, "riCheckEditFiskaliziran");
            this.riCheckEditFiskaliziran.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.riCheckEditFiskaliziran.ImageOptions.SvgImageChecked = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("riCheckEditFiskaliziran.ImageOptions.SvgImageChecked")));
            this.riCheckEditFiskaliziran.ImageOptions.SvgImageGrayed = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("riCheckEditFiskaliziran.ImageOptions.SvgImageGrayed")));
            this.riCheckEditFiskaliziran.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.riCheckEditFiskaliziran.ImageOptions.SvgImageUnchecked = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("riCheckEditFiskaliziran.ImageOptions.SvgImageUnchecked")));
            this.riCheckEditFiskaliziran.Name = "riCheckEditFiskaliziran";
            // 
            // colStatusExp
            // 
            resources.ApplyResources(this.colStatusExp, "colStatusExp");
            this.colStatusExp.FieldName = "StatusExp";
            this.colStatusExp.Name = "colStatusExp";
            this.colStatusExp.OptionsColumn.AllowEdit = false;
            this.colStatusExp.OptionsColumn.ReadOnly = true;
            // 
            // colPoslovniStatusExp
            // 
            resources.ApplyResources(this.colPoslovniStatusExp, "colPoslovniStatusExp");
            this.colPoslovniStatusExp.FieldName = "PoslovniStatusExp";
            this.colPoslovniStatusExp.Name = "colPoslovniStatusExp";
            this.colPoslovniStatusExp.OptionsColumn.AllowEdit = false;
            this.colPoslovniStatusExp.OptionsColumn.ReadOnly = true;
            // 
            // colInterniBrojDokumenta
            // 
            resources.ApplyResources(this.colInterniBrojDokumenta, "colInterniBrojDokumenta");
            this.colInterniBrojDokumenta.FieldName = "InterniBrojDokumenta";
            this.colInterniBrojDokumenta.Name = "colInterniBrojDokumenta";
            this.colInterniBrojDokumenta.OptionsColumn.AllowEdit = false;
            this.colInterniBrojDokumenta.OptionsColumn.ReadOnly = true;
            // 
            // colDatumDokumenta
            // 
            resources.ApplyResources(this.colDatumDokumenta, "colDatumDokumenta");
            this.colDatumDokumenta.FieldName = "DatumDokumenta";
            this.colDatumDokumenta.Name = "colDatumDokumenta";
            this.colDatumDokumenta.OptionsColumn.AllowEdit = false;
            this.colDatumDokumenta.OptionsColumn.ReadOnly = true;
            // 
            // colDatumSlanja
            // 
            resources.ApplyResources(this.colDatumSlanja, "colDatumSlanja");
            this.colDatumSlanja.FieldName = "DatumSlanja";
            this.colDatumSlanja.Name = "colDatumSlanja";
            this.colDatumSlanja.OptionsColumn.AllowEdit = false;
            this.colDatumSlanja.OptionsColumn.ReadOnly = true;
            // 
            // colDatumDostave
            // 
            resources.ApplyResources(this.colDatumDostave, "colDatumDostave");
            this.colDatumDostave.FieldName = "DatumDostave";
            this.colDatumDostave.Name = "colDatumDostave";
            this.colDatumDostave.OptionsColumn.AllowEdit = false;
            this.colDatumDostave.OptionsColumn.ReadOnly = true;
            // 
            // colIznos
            // 
            resources.ApplyResources(this.colIznos, "colIznos");
            this.colIznos.DisplayFormat.FormatString = "N2";
            this.colIznos.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIznos.FieldName = "Iznos";
            this.colIznos.Name = "colIznos";
            this.colIznos.OptionsColumn.AllowEdit = false;
            this.colIznos.OptionsColumn.ReadOnly = true;
            // 
            // colValuta
            // 
            resources.ApplyResources(this.colValuta, "colValuta");
            this.colValuta.FieldName = "ValutaOznaka";
            this.colValuta.Name = "colValuta";
            this.colValuta.OptionsColumn.AllowEdit = false;
            this.colValuta.OptionsColumn.ReadOnly = true;
            // 
            // colPartnerOib
            // 
            resources.ApplyResources(this.colPartnerOib, "colPartnerOib");
            this.colPartnerOib.FieldName = "PartnerOib";
            this.colPartnerOib.Name = "colPartnerOib";
            this.colPartnerOib.OptionsColumn.AllowEdit = false;
            this.colPartnerOib.OptionsColumn.ReadOnly = true;
            // 
            // colPartnerNaziv
            // 
            resources.ApplyResources(this.colPartnerNaziv, "colPartnerNaziv");
            this.colPartnerNaziv.FieldName = "PartnerNaziv";
            this.colPartnerNaziv.Name = "colPartnerNaziv";
            this.colPartnerNaziv.OptionsColumn.AllowEdit = false;
            this.colPartnerNaziv.OptionsColumn.ReadOnly = true;
            // 
            // colPoslaoKorisnik
            // 
            resources.ApplyResources(this.colPoslaoKorisnik, "colPoslaoKorisnik");
            this.colPoslaoKorisnik.FieldName = "PoslaoKorisnik";
            this.colPoslaoKorisnik.Name = "colPoslaoKorisnik";
            this.colPoslaoKorisnik.OptionsColumn.AllowEdit = false;
            this.colPoslaoKorisnik.OptionsColumn.ReadOnly = true;
            // 
            // colId
            // 
            resources.ApplyResources(this.colId, "colId");
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.OptionsColumn.ReadOnly = true;
            // 
            // colPartnerId
            // 
            resources.ApplyResources(this.colPartnerId, "colPartnerId");
            this.colPartnerId.FieldName = "PartnerId";
            this.colPartnerId.Name = "colPartnerId";
            this.colPartnerId.OptionsColumn.AllowEdit = false;
            this.colPartnerId.OptionsColumn.ReadOnly = true;
            // 
            // colStatus_Id
            // 
            resources.ApplyResources(this.colStatus_Id, "colStatus_Id");
            this.colStatus_Id.FieldName = "Status_Id";
            this.colStatus_Id.Name = "colStatus_Id";
            this.colStatus_Id.OptionsColumn.AllowEdit = false;
            this.colStatus_Id.OptionsColumn.ReadOnly = true;
            // 
            // colPoslovniStatus_Id
            // 
            resources.ApplyResources(this.colPoslovniStatus_Id, "colPoslovniStatus_Id");
            this.colPoslovniStatus_Id.FieldName = "PoslovniStatus_Id";
            this.colPoslovniStatus_Id.Name = "colPoslovniStatus_Id";
            this.colPoslovniStatus_Id.OptionsColumn.AllowEdit = false;
            this.colPoslovniStatus_Id.OptionsColumn.ReadOnly = true;
            // 
            // colTip_Id
            // 
            resources.ApplyResources(this.colTip_Id, "colTip_Id");
            this.colTip_Id.FieldName = "Tip_Id";
            this.colTip_Id.Name = "colTip_Id";
            this.colTip_Id.OptionsColumn.AllowEdit = false;
            this.colTip_Id.OptionsColumn.ReadOnly = true;
            // 
            // colPartnerGln
            // 
            resources.ApplyResources(this.colPartnerGln, "colPartnerGln");
            this.colPartnerGln.FieldName = "PartnerGln";
            this.colPartnerGln.Name = "colPartnerGln";
            this.colPartnerGln.OptionsColumn.AllowEdit = false;
            this.colPartnerGln.OptionsColumn.ReadOnly = true;
            // 
            // colBtnRefreshStatus
            // 
            resources.ApplyResources(this.colBtnRefreshStatus, "colBtnRefreshStatus");
            this.colBtnRefreshStatus.ColumnEdit = this.ribtnRefreshStatus;
            this.colBtnRefreshStatus.MaxWidth = 120;
            this.colBtnRefreshStatus.MinWidth = 120;
            this.colBtnRefreshStatus.Name = "colBtnRefreshStatus";
            // 
            // ribtnRefreshStatus
            // 
            resources.ApplyResources(this.ribtnRefreshStatus, "ribtnRefreshStatus");
            this.ribtnRefreshStatus.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions1.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(editorButtonImageOptions1, "editorButtonImageOptions1");
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ribtnRefreshStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ribtnRefreshStatus.Buttons"))), resources.GetString("ribtnRefreshStatus.Buttons1"), ((int)(resources.GetObject("ribtnRefreshStatus.Buttons2"))), ((bool)(resources.GetObject("ribtnRefreshStatus.Buttons3"))), ((bool)(resources.GetObject("ribtnRefreshStatus.Buttons4"))), ((bool)(resources.GetObject("ribtnRefreshStatus.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("ribtnRefreshStatus.Buttons6"), resources.GetObject("ribtnRefreshStatus.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ribtnRefreshStatus.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("ribtnRefreshStatus.Buttons9"))))});
            this.ribtnRefreshStatus.Name = "ribtnRefreshStatus";
            this.ribtnRefreshStatus.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ribtnRefreshStatus.Click += new System.EventHandler(this.ribtnRefreshStatus_Click);
            // 
            // colBtnAttachments
            // 
            resources.ApplyResources(this.colBtnAttachments, "colBtnAttachments");
            this.colBtnAttachments.ColumnEdit = this.ribtnAttachments;
            this.colBtnAttachments.MaxWidth = 120;
            this.colBtnAttachments.MinWidth = 120;
            this.colBtnAttachments.Name = "colBtnAttachments";
            // 
            // ribtnAttachments
            // 
            resources.ApplyResources(this.ribtnAttachments, "ribtnAttachments");
            this.ribtnAttachments.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions2.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(editorButtonImageOptions2, "editorButtonImageOptions2");
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ribtnAttachments.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ribtnAttachments.Buttons"))), resources.GetString("ribtnAttachments.Buttons1"), ((int)(resources.GetObject("ribtnAttachments.Buttons2"))), ((bool)(resources.GetObject("ribtnAttachments.Buttons3"))), ((bool)(resources.GetObject("ribtnAttachments.Buttons4"))), ((bool)(resources.GetObject("ribtnAttachments.Buttons5"))), editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, resources.GetString("ribtnAttachments.Buttons6"), resources.GetObject("ribtnAttachments.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ribtnAttachments.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("ribtnAttachments.Buttons9"))))});
            this.ribtnAttachments.Name = "ribtnAttachments";
            this.ribtnAttachments.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ribtnAttachments.Click += new System.EventHandler(this.ribtnAttachments_Click);
            // 
            // colBtnSendCopy
            // 
            resources.ApplyResources(this.colBtnSendCopy, "colBtnSendCopy");
            this.colBtnSendCopy.ColumnEdit = this.ribtnSendCopy;
            this.colBtnSendCopy.MaxWidth = 120;
            this.colBtnSendCopy.MinWidth = 120;
            this.colBtnSendCopy.Name = "colBtnSendCopy";
            // 
            // ribtnSendCopy
            // 
            resources.ApplyResources(this.ribtnSendCopy, "ribtnSendCopy");
            this.ribtnSendCopy.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions3.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(editorButtonImageOptions3, "editorButtonImageOptions3");
            editorButtonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ribtnSendCopy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ribtnSendCopy.Buttons"))), resources.GetString("ribtnSendCopy.Buttons1"), ((int)(resources.GetObject("ribtnSendCopy.Buttons2"))), ((bool)(resources.GetObject("ribtnSendCopy.Buttons3"))), ((bool)(resources.GetObject("ribtnSendCopy.Buttons4"))), ((bool)(resources.GetObject("ribtnSendCopy.Buttons5"))), editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, resources.GetString("ribtnSendCopy.Buttons6"), resources.GetObject("ribtnSendCopy.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ribtnSendCopy.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("ribtnSendCopy.Buttons9"))))});
            this.ribtnSendCopy.Name = "ribtnSendCopy";
            this.ribtnSendCopy.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ribtnSendCopy.Click += new System.EventHandler(this.ribtnSendCopy_Click);
            // 
            // colPtIdentifikator
            // 
            resources.ApplyResources(this.colPtIdentifikator, "colPtIdentifikator");
            this.colPtIdentifikator.FieldName = "PtIdentifikator";
            this.colPtIdentifikator.Name = "colPtIdentifikator";
            // 
            // colIsKopija
            // 
            resources.ApplyResources(this.colIsKopija, "colIsKopija");
            this.colIsKopija.ColumnEdit = this.riCheckEditKopija;
            this.colIsKopija.FieldName = "IsKopija";
            this.colIsKopija.Name = "colIsKopija";
            // 
            // riCheckEditKopija
            // 
            resources.ApplyResources(this.riCheckEditKopija, "riCheckEditKopija");
            this.riCheckEditKopija.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.riCheckEditKopija.ImageOptions.SvgImageChecked = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("riCheckEditKopija.ImageOptions.SvgImageChecked")));
            this.riCheckEditKopija.ImageOptions.SvgImageGrayed = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("riCheckEditKopija.ImageOptions.SvgImageGrayed")));
            this.riCheckEditKopija.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.riCheckEditKopija.Name = "riCheckEditKopija";
            // 
            // barManGrid
            // 
            this.barManGrid.DockControls.Add(this.barDockControlTop);
            this.barManGrid.DockControls.Add(this.barDockControlBottom);
            this.barManGrid.DockControls.Add(this.barDockControlLeft);
            this.barManGrid.DockControls.Add(this.barDockControlRight);
            this.barManGrid.Form = this;
            this.barManGrid.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bHeader2,
            this.bHeader1,
            this.bbtnCopy,
            this.bbtnRefreshStatus,
            this.bbtnAttachments,
            this.bbtnSendCopy,
            this.bbtnGetXml,
            this.bbtnCheckFiscalStatus,
            this.bHeader3,
            this.bbtnCheckAmsStatus,
            this.bbtnResetSendStatus,
            this.bbtnAs4ErrorCheck,
            this.bbtnSendFiscalRequest,
            this.bbtnShowRejectReason});
            this.barManGrid.MaxItemId = 32;
            this.barManGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barManGrid_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManGrid;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManGrid;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManGrid;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManGrid;
            // 
            // bHeader2
            // 
            resources.ApplyResources(this.bHeader2, "bHeader2");
            this.bHeader2.Id = 2;
            this.bHeader2.Name = "bHeader2";
            // 
            // bHeader1
            // 
            resources.ApplyResources(this.bHeader1, "bHeader1");
            this.bHeader1.Id = 4;
            this.bHeader1.Name = "bHeader1";
            // 
            // bbtnCopy
            // 
            resources.ApplyResources(this.bbtnCopy, "bbtnCopy");
            this.bbtnCopy.Id = 19;
            this.bbtnCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnCopy.ImageOptions.SvgImage")));
            this.bbtnCopy.Name = "bbtnCopy";
            // 
            // bbtnRefreshStatus
            // 
            resources.ApplyResources(this.bbtnRefreshStatus, "bbtnRefreshStatus");
            this.bbtnRefreshStatus.Id = 21;
            this.bbtnRefreshStatus.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnRefreshStatus.ImageOptions.SvgImage")));
            this.bbtnRefreshStatus.Name = "bbtnRefreshStatus";
            // 
            // bbtnAttachments
            // 
            resources.ApplyResources(this.bbtnAttachments, "bbtnAttachments");
            this.bbtnAttachments.Id = 22;
            this.bbtnAttachments.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnAttachments.ImageOptions.SvgImage")));
            this.bbtnAttachments.Name = "bbtnAttachments";
            // 
            // bbtnSendCopy
            // 
            resources.ApplyResources(this.bbtnSendCopy, "bbtnSendCopy");
            this.bbtnSendCopy.Id = 23;
            this.bbtnSendCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnSendCopy.ImageOptions.SvgImage")));
            this.bbtnSendCopy.Name = "bbtnSendCopy";
            // 
            // bbtnGetXml
            // 
            resources.ApplyResources(this.bbtnGetXml, "bbtnGetXml");
            this.bbtnGetXml.Id = 24;
            this.bbtnGetXml.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnGetXml.ImageOptions.SvgImage")));
            this.bbtnGetXml.Name = "bbtnGetXml";
            this.bbtnGetXml.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnGetXml_ItemClick);
            // 
            // bbtnCheckFiscalStatus
            // 
            resources.ApplyResources(this.bbtnCheckFiscalStatus, "bbtnCheckFiscalStatus");
            this.bbtnCheckFiscalStatus.Id = 25;
            this.bbtnCheckFiscalStatus.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnCheckFiscalStatus.ImageOptions.SvgImage")));
            this.bbtnCheckFiscalStatus.Name = "bbtnCheckFiscalStatus";
            this.bbtnCheckFiscalStatus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnCheckFiscalStatus_ItemClick);
            // 
            // bHeader3
            // 
            resources.ApplyResources(this.bHeader3, "bHeader3");
            this.bHeader3.Id = 26;
            this.bHeader3.Name = "bHeader3";
            // 
            // bbtnCheckAmsStatus
            // 
            resources.ApplyResources(this.bbtnCheckAmsStatus, "bbtnCheckAmsStatus");
            this.bbtnCheckAmsStatus.Id = 27;
            this.bbtnCheckAmsStatus.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnCheckAmsStatus.ImageOptions.SvgImage")));
            this.bbtnCheckAmsStatus.Name = "bbtnCheckAmsStatus";
            this.bbtnCheckAmsStatus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnCheckAmsStatus_ItemClick);
            // 
            // bbtnResetSendStatus
            // 
            resources.ApplyResources(this.bbtnResetSendStatus, "bbtnResetSendStatus");
            this.bbtnResetSendStatus.Id = 28;
            this.bbtnResetSendStatus.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnResetSendStatus.ImageOptions.SvgImage")));
            this.bbtnResetSendStatus.Name = "bbtnResetSendStatus";
            this.bbtnResetSendStatus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnResetSendStatus_ItemClick);
            // 
            // bbtnAs4ErrorCheck
            // 
            resources.ApplyResources(this.bbtnAs4ErrorCheck, "bbtnAs4ErrorCheck");
            this.bbtnAs4ErrorCheck.Id = 29;
            this.bbtnAs4ErrorCheck.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnAs4ErrorCheck.ImageOptions.SvgImage")));
            this.bbtnAs4ErrorCheck.Name = "bbtnAs4ErrorCheck";
            this.bbtnAs4ErrorCheck.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbtnAs4ErrorCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnAs4ErrorCheck_ItemClick);
            // 
            // bbtnSendFiscalRequest
            // 
            resources.ApplyResources(this.bbtnSendFiscalRequest, "bbtnSendFiscalRequest");
            this.bbtnSendFiscalRequest.Id = 30;
            this.bbtnSendFiscalRequest.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnSendFiscalRequest.ImageOptions.SvgImage")));
            this.bbtnSendFiscalRequest.Name = "bbtnSendFiscalRequest";
            this.bbtnSendFiscalRequest.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbtnSendFiscalRequest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnSendFiscalRequest_ItemClick);
            // 
            // bbtnShowRejectReason
            // 
            resources.ApplyResources(this.bbtnShowRejectReason, "bbtnShowRejectReason");
            this.bbtnShowRejectReason.Id = 31;
            this.bbtnShowRejectReason.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnShowRejectReason.ImageOptions.SvgImage")));
            this.bbtnShowRejectReason.Name = "bbtnShowRejectReason";
            this.bbtnShowRejectReason.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbtnShowRejectReason.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnShowRejectReason_ItemClick);
            // 
            // riCheckEditNonEInvoice
            // 
            resources.ApplyResources(this.riCheckEditNonEInvoice, "riCheckEditNonEInvoice");
            this.riCheckEditNonEInvoice.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.riCheckEditNonEInvoice.ImageOptions.SvgImageGrayed = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("riCheckEditNonEInvoice.ImageOptions.SvgImageGrayed")));
            this.riCheckEditNonEInvoice.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.riCheckEditNonEInvoice.ImageOptions.SvgImageUnchecked = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("riCheckEditNonEInvoice.ImageOptions.SvgImageUnchecked")));
            this.riCheckEditNonEInvoice.Name = "riCheckEditNonEInvoice";
            // 
            // myGridControlPanel1
            // 
            resources.ApplyResources(this.myGridControlPanel1, "myGridControlPanel1");
            this.myGridControlPanel1.GridControlChild = this.mxgMain;
            this.myGridControlPanel1.IsExportShown = true;
            this.myGridControlPanel1.IsLayoutShown = true;
            this.myGridControlPanel1.IsRowCountShown = true;
            this.myGridControlPanel1.Name = "myGridControlPanel1";
            // 
            // ttControler
            // 
            this.ttControler.AutoPopDelay = 30000;
            // 
            // popGridMenu
            // 
            this.popGridMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bHeader1),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnRefreshStatus),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnAttachments),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnSendCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.bHeader3),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnCheckFiscalStatus),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnCheckAmsStatus),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnSendFiscalRequest),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnResetSendStatus),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnShowRejectReason),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnAs4ErrorCheck),
            new DevExpress.XtraBars.LinkPersistInfo(this.bHeader2),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnGetXml),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnCopy)});
            this.popGridMenu.Manager = this.barManGrid;
            this.popGridMenu.Name = "popGridMenu";
            this.popGridMenu.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popGridMenu_BeforePopup);
            // 
            // frmProwisEracunPoslano
            // 
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mxtlpMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmProwisEracunPoslano.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.Name = "frmProwisEracunPoslano";
            this.Activated += new System.EventHandler(this.frmProwisEracunPoslano_Activated);
            this.Shown += new System.EventHandler(this.frmProwisEracunPoslano_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmProwisEracunPoslano_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).EndInit();
            this.mxtlpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxpanLegend)).EndInit();
            this.mxpanLegend.ResumeLayout(false);
            this.mxpanLegend.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanControls)).EndInit();
            this.mxpanControls.ResumeLayout(false);
            this.mxpanControls.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueEraDatabase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanGrid)).EndInit();
            this.mxpanGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riCheckEditFiskaliziran)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribtnRefreshStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribtnAttachments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribtnSendCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riCheckEditKopija)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riCheckEditNonEInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popGridMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxTablePanel mxtlpMain;
        private Zalnotec.mxControls.mxPanelControl mxpanGrid;
        private Zalnotec.mxControls.mxGridControl mxgMain;
        private DevExpress.XtraGrid.Views.Grid.GridView mxgvMain;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riCheckEditFiskaliziran;
        private DevExpress.XtraGrid.Columns.GridColumn colBtnRefreshStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribtnRefreshStatus;
        private Zalnotec.myControls.myGridControlPanel myGridControlPanel1;
        private Zalnotec.mxControls.mxPanelControl mxpanControls;
        private Zalnotec.mxControls.mxSimpleButton mxbtnRefresh;
        private Zalnotec.mxControls.mxPanelControl mxpanLegend;
        private Zalnotec.mxControls.mxLabelControl mxlblColOdobrenje;
        private Zalnotec.mxControls.mxLabelControl mxlblColRacun;
        private DevExpress.XtraGrid.Columns.GridColumn colBtnSendCopy;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribtnSendCopy;
        private DevExpress.XtraGrid.Columns.GridColumn colBtnAttachments;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribtnAttachments;
        private DevExpress.Utils.ToolTipController ttControler;
        private DevExpress.XtraGrid.Columns.GridColumn colIsFiskaliziran;
        private DevExpress.XtraGrid.Columns.GridColumn colInterniBrojDokumenta;
        private DevExpress.XtraGrid.Columns.GridColumn colDatumDokumenta;
        private DevExpress.XtraGrid.Columns.GridColumn colDatumSlanja;
        private DevExpress.XtraGrid.Columns.GridColumn colDatumDostave;
        private DevExpress.XtraGrid.Columns.GridColumn colIznos;
        private DevExpress.XtraGrid.Columns.GridColumn colValuta;
        private DevExpress.XtraGrid.Columns.GridColumn colPartnerOib;
        private DevExpress.XtraGrid.Columns.GridColumn colPartnerNaziv;
        private DevExpress.XtraGrid.Columns.GridColumn colPoslaoKorisnik;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colPartnerId;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colPoslovniStatus_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colTip_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colPartnerGln;
        private Zalnotec.mxControls.mxLabelControl mxlblTo;
        private Zalnotec.mxControls.mxLabelControl mxlblFrom;
        private Zalnotec.mxControls.mxDateEdit mxdtpTo;
        private Zalnotec.mxControls.mxDateEdit mxdtpFrom;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusExp;
        private DevExpress.XtraGrid.Columns.GridColumn colPoslovniStatusExp;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
        private Zalnotec.mxControls.mxLookUpEdit mxlueEraDatabase;
        private DevExpress.XtraGrid.Columns.GridColumn colPtIdentifikator;
        private DevExpress.XtraBars.BarManager barManGrid;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarHeaderItem bHeader2;
        private DevExpress.XtraBars.BarHeaderItem bHeader1;
        private DevExpress.XtraBars.BarButtonItem bbtnCopy;
        private DevExpress.XtraBars.BarButtonItem bbtnRefreshStatus;
        private DevExpress.XtraBars.PopupMenu popGridMenu;
        private DevExpress.XtraBars.BarButtonItem bbtnAttachments;
        private DevExpress.XtraBars.BarButtonItem bbtnSendCopy;
        private Zalnotec.mxControls.mxLabelControl mxlblNefiskalizirani;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riCheckEditNonEInvoice;
        private DevExpress.XtraBars.BarButtonItem bbtnGetXml;
        private DevExpress.XtraBars.BarButtonItem bbtnCheckFiscalStatus;
        private DevExpress.XtraBars.BarHeaderItem bHeader3;
        private DevExpress.XtraBars.BarButtonItem bbtnCheckAmsStatus;
        private DevExpress.XtraBars.BarButtonItem bbtnResetSendStatus;
        private DevExpress.XtraBars.BarButtonItem bbtnAs4ErrorCheck;
        private DevExpress.XtraBars.BarButtonItem bbtnSendFiscalRequest;
        private Zalnotec.mxControls.mxLabelControl mxlblColCopy;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riCheckEditKopija;
        private DevExpress.XtraGrid.Columns.GridColumn colIsKopija;
        private DevExpress.XtraBars.BarButtonItem bbtnShowRejectReason;
    }
}
