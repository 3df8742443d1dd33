namespace Zalnotec.Applications.EvvarenEInvoice;

partial class frmEvvarenEracunIzvjestavanjePoslano
{
    private System.ComponentModel.IContainer components = null;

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
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEvvarenEracunIzvjestavanjePoslano));
        DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
        mxtlpMain = new Zalnotec.mxControls.mxTablePanel();
        mxpanLegend = new Zalnotec.mxControls.mxPanelControl();
        mxlblColOdobrenje = new Zalnotec.mxControls.mxLabelControl();
        mxlblColRacun = new Zalnotec.mxControls.mxLabelControl();
        mxpanControls = new Zalnotec.mxControls.mxPanelControl();
        mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
        mxlueEraDatabase = new Zalnotec.mxControls.mxLookUpEdit();
        mxlblTo = new Zalnotec.mxControls.mxLabelControl();
        mxlblFrom = new Zalnotec.mxControls.mxLabelControl();
        mxdtpTo = new Zalnotec.mxControls.mxDateEdit();
        mxdtpFrom = new Zalnotec.mxControls.mxDateEdit();
        mxbtnRefresh = new Zalnotec.mxControls.mxSimpleButton();
        mxpanGrid = new Zalnotec.mxControls.mxPanelControl();
        mxgMain = new Zalnotec.mxControls.mxGridControl();
        mxgvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
        colIsIzvjestavanjeIsporukeNeERacunaSucessExp = new DevExpress.XtraGrid.Columns.GridColumn();
        riCheckEditFiskaliziran = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        colInterniBrojDokumenta = new DevExpress.XtraGrid.Columns.GridColumn();
        colDatumDokumenta = new DevExpress.XtraGrid.Columns.GridColumn();
        colEvidentiranKaoNeEracunVrijeme = new DevExpress.XtraGrid.Columns.GridColumn();
        colIznos = new DevExpress.XtraGrid.Columns.GridColumn();
        colValuta = new DevExpress.XtraGrid.Columns.GridColumn();
        colPartnerOib = new DevExpress.XtraGrid.Columns.GridColumn();
        colPartnerNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
        colPoslaoKorisnik = new DevExpress.XtraGrid.Columns.GridColumn();
        colId = new DevExpress.XtraGrid.Columns.GridColumn();
        colPartnerId = new DevExpress.XtraGrid.Columns.GridColumn();
        colStatus_Id = new DevExpress.XtraGrid.Columns.GridColumn();
        colPoslovniStatus_Id = new DevExpress.XtraGrid.Columns.GridColumn();
        colTip_Id = new DevExpress.XtraGrid.Columns.GridColumn();
        colPartnerGln = new DevExpress.XtraGrid.Columns.GridColumn();
        colBtnRefreshStatus = new DevExpress.XtraGrid.Columns.GridColumn();
        ribtnRefreshStatus = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
        colBtnAttachments = new DevExpress.XtraGrid.Columns.GridColumn();
        ribtnAttachments = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
        colBtnSendCopy = new DevExpress.XtraGrid.Columns.GridColumn();
        ribtnSendCopy = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
        colPtIdentifikator = new DevExpress.XtraGrid.Columns.GridColumn();
        riCheckEditNonEInvoice = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        myGridControlPanel1 = new Zalnotec.myControls.myGridControlPanel();
        barManGrid = new DevExpress.XtraBars.BarManager(components);
        barDockControlTop = new DevExpress.XtraBars.BarDockControl();
        barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
        barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
        barDockControlRight = new DevExpress.XtraBars.BarDockControl();
        bHeader2 = new DevExpress.XtraBars.BarHeaderItem();
        bHeader1 = new DevExpress.XtraBars.BarHeaderItem();
        bbtnCopy = new DevExpress.XtraBars.BarButtonItem();
        bbtnRefreshStatus = new DevExpress.XtraBars.BarButtonItem();
        bbtnAttachments = new DevExpress.XtraBars.BarButtonItem();
        bbtnSendCopy = new DevExpress.XtraBars.BarButtonItem();
        ttControler = new DevExpress.Utils.ToolTipController(components);
        popGridMenu = new DevExpress.XtraBars.PopupMenu(components);
        ((System.ComponentModel.ISupportInitialize)(mxtlpMain)).BeginInit();
        mxtlpMain.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(mxpanLegend)).BeginInit();
        mxpanLegend.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(mxpanControls)).BeginInit();
        mxpanControls.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(mxlueEraDatabase.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(mxdtpTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(mxdtpTo.Properties.CalendarTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(mxdtpFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(mxdtpFrom.Properties.CalendarTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(mxpanGrid)).BeginInit();
        mxpanGrid.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(mxgMain)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(mxgvMain)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(riCheckEditFiskaliziran)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(ribtnRefreshStatus)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(ribtnAttachments)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(ribtnSendCopy)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(riCheckEditNonEInvoice)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(barManGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(popGridMenu)).BeginInit();
        SuspendLayout();
        // 
        // mxtlpMain
        // 
        resources.ApplyResources(mxtlpMain, "mxtlpMain");
        ttControler.SetAllowHtmlText(mxtlpMain, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("mxtlpMain.AllowHtmlText"))));
        mxtlpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
        new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
        mxtlpMain.Controls.Add(mxpanLegend);
        mxtlpMain.Controls.Add(mxpanControls);
        mxtlpMain.Controls.Add(mxpanGrid);
        mxtlpMain.mxUID = null;
        mxtlpMain.Name = "mxtlpMain";
        mxtlpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
        new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 65F),
        new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 32F),
        new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F)});
        ttControler.SetTitle(mxtlpMain, resources.GetString("mxtlpMain.Title"));
        ttControler.SetToolTip(mxtlpMain, resources.GetString("mxtlpMain.ToolTip"));
        ttControler.SetToolTipIconType(mxtlpMain, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("mxtlpMain.ToolTipIconType"))));
        mxtlpMain.UseSkinIndents = true;
        // 
        // mxpanLegend
        // 
        resources.ApplyResources(mxpanLegend, "mxpanLegend");
        ttControler.SetAllowHtmlText(mxpanLegend, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("mxpanLegend.AllowHtmlText"))));
        mxtlpMain.SetColumn(mxpanLegend, 0);
        mxpanLegend.Controls.Add(mxlblColOdobrenje);
        mxpanLegend.Controls.Add(mxlblColRacun);
        mxpanLegend.mxUID = null;
        mxpanLegend.Name = "mxpanLegend";
        mxtlpMain.SetRow(mxpanLegend, 1);
        ttControler.SetTitle(mxpanLegend, resources.GetString("mxpanLegend.Title"));
        ttControler.SetToolTip(mxpanLegend, resources.GetString("mxpanLegend.ToolTip"));
        ttControler.SetToolTipIconType(mxpanLegend, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("mxpanLegend.ToolTipIconType"))));
        // 
        // mxlblColOdobrenje
        // 
        resources.ApplyResources(mxlblColOdobrenje, "mxlblColOdobrenje");
        mxlblColOdobrenje.mxUID = null;
        mxlblColOdobrenje.Name = "mxlblColOdobrenje";
        // 
        // mxlblColRacun
        // 
        resources.ApplyResources(mxlblColRacun, "mxlblColRacun");
        mxlblColRacun.mxUID = null;
        mxlblColRacun.Name = "mxlblColRacun";
        // 
        // mxpanControls
        // 
        resources.ApplyResources(mxpanControls, "mxpanControls");
        ttControler.SetAllowHtmlText(mxpanControls, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("mxpanControls.AllowHtmlText"))));
        mxtlpMain.SetColumn(mxpanControls, 0);
        mxpanControls.Controls.Add(mxLabelControl1);
        mxpanControls.Controls.Add(mxlueEraDatabase);
        mxpanControls.Controls.Add(mxlblTo);
        mxpanControls.Controls.Add(mxlblFrom);
        mxpanControls.Controls.Add(mxdtpTo);
        mxpanControls.Controls.Add(mxdtpFrom);
        mxpanControls.Controls.Add(mxbtnRefresh);
        mxpanControls.mxUID = null;
        mxpanControls.Name = "mxpanControls";
        mxtlpMain.SetRow(mxpanControls, 0);
        ttControler.SetTitle(mxpanControls, resources.GetString("mxpanControls.Title"));
        ttControler.SetToolTip(mxpanControls, resources.GetString("mxpanControls.ToolTip"));
        ttControler.SetToolTipIconType(mxpanControls, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("mxpanControls.ToolTipIconType"))));
        // 
        // mxLabelControl1
        // 
        resources.ApplyResources(mxLabelControl1, "mxLabelControl1");
        mxLabelControl1.mxUID = null;
        mxLabelControl1.Name = "mxLabelControl1";
        // 
        // mxlueEraDatabase
        // 
        resources.ApplyResources(mxlueEraDatabase, "mxlueEraDatabase");
        mxlueEraDatabase.mxUID = null;
        mxlueEraDatabase.Name = "mxlueEraDatabase";
        mxlueEraDatabase.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
        mxlueEraDatabase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxlueEraDatabase.Properties.Buttons"))))});
        mxlueEraDatabase.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueEraDatabase.Properties.Columns"), resources.GetString("mxlueEraDatabase.Properties.Columns1"))});
        mxlueEraDatabase.Properties.NullText = resources.GetString("mxlueEraDatabase.Properties.NullText");
        mxlueEraDatabase.Properties.UseDropDownRowsAsMaxCount = true;
        mxlueEraDatabase.EditValueChanged += new System.EventHandler(mxlueEraDatabase_EditValueChanged);
        // 
        // mxlblTo
        // 
        resources.ApplyResources(mxlblTo, "mxlblTo");
        mxlblTo.mxUID = null;
        mxlblTo.Name = "mxlblTo";
        // 
        // mxlblFrom
        // 
        resources.ApplyResources(mxlblFrom, "mxlblFrom");
        mxlblFrom.mxUID = null;
        mxlblFrom.Name = "mxlblFrom";
        // 
        // mxdtpTo
        // 
        resources.ApplyResources(mxdtpTo, "mxdtpTo");
        mxdtpTo.mxUID = null;
        mxdtpTo.Name = "mxdtpTo";
        mxdtpTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
        mxdtpTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpTo.Properties.Buttons"))))});
        mxdtpTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpTo.Properties.CalendarTimeProperties.Buttons"))))});
        mxdtpTo.Properties.NullText = resources.GetString("mxdtpTo.Properties.NullText");
        // 
        // mxdtpFrom
        // 
        resources.ApplyResources(mxdtpFrom, "mxdtpFrom");
        mxdtpFrom.mxUID = null;
        mxdtpFrom.Name = "mxdtpFrom";
        mxdtpFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpFrom.Properties.Buttons"))))});
        mxdtpFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpFrom.Properties.CalendarTimeProperties.Buttons"))))});
        mxdtpFrom.Properties.NullText = resources.GetString("mxdtpFrom.Properties.NullText");
        // 
        // mxbtnRefresh
        // 
        resources.ApplyResources(mxbtnRefresh, "mxbtnRefresh");
        mxbtnRefresh.Appearance.Options.UseTextOptions = true;
        mxbtnRefresh.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        mxbtnRefresh.ImageOptions.ImageKey = resources.GetString("mxbtnRefresh.ImageOptions.ImageKey");
        mxbtnRefresh.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
        mxbtnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnRefresh.ImageOptions.SvgImage")));
        mxbtnRefresh.mxUID = null;
        mxbtnRefresh.Name = "mxbtnRefresh";
        mxbtnRefresh.Click += new System.EventHandler(mxbtnRefresh_Click);
        // 
        // mxpanGrid
        // 
        resources.ApplyResources(mxpanGrid, "mxpanGrid");
        ttControler.SetAllowHtmlText(mxpanGrid, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("mxpanGrid.AllowHtmlText"))));
        mxtlpMain.SetColumn(mxpanGrid, 0);
        mxpanGrid.Controls.Add(mxgMain);
        mxpanGrid.Controls.Add(myGridControlPanel1);
        mxpanGrid.mxUID = null;
        mxpanGrid.Name = "mxpanGrid";
        mxtlpMain.SetRow(mxpanGrid, 2);
        ttControler.SetTitle(mxpanGrid, resources.GetString("mxpanGrid.Title"));
        ttControler.SetToolTip(mxpanGrid, resources.GetString("mxpanGrid.ToolTip"));
        ttControler.SetToolTipIconType(mxpanGrid, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("mxpanGrid.ToolTipIconType"))));
        // 
        // mxgMain
        // 
        resources.ApplyResources(mxgMain, "mxgMain");
        mxgMain.EmbeddedNavigator.AccessibleDescription = resources.GetString("mxgMain.EmbeddedNavigator.AccessibleDescription");
        mxgMain.EmbeddedNavigator.AccessibleName = resources.GetString("mxgMain.EmbeddedNavigator.AccessibleName");
        mxgMain.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("mxgMain.EmbeddedNavigator.AllowHtmlTextInToolTip")));
        mxgMain.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mxgMain.EmbeddedNavigator.Anchor")));
        mxgMain.EmbeddedNavigator.AutoSize = ((bool)(resources.GetObject("mxgMain.EmbeddedNavigator.AutoSize")));
        mxgMain.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mxgMain.EmbeddedNavigator.BackgroundImage")));
        mxgMain.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("mxgMain.EmbeddedNavigator.BackgroundImageLayout")));
        mxgMain.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mxgMain.EmbeddedNavigator.ImeMode")));
        mxgMain.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("mxgMain.EmbeddedNavigator.MaximumSize")));
        mxgMain.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("mxgMain.EmbeddedNavigator.TextLocation")));
        mxgMain.EmbeddedNavigator.ToolTip = resources.GetString("mxgMain.EmbeddedNavigator.ToolTip");
        mxgMain.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("mxgMain.EmbeddedNavigator.ToolTipIconType")));
        mxgMain.EmbeddedNavigator.ToolTipTitle = resources.GetString("mxgMain.EmbeddedNavigator.ToolTipTitle");
        mxgMain.MainView = mxgvMain;
        mxgMain.mxUID = "";
        mxgMain.Name = "mxgMain";
        mxgMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        ribtnRefreshStatus,
        riCheckEditFiskaliziran,
        ribtnSendCopy,
        ribtnAttachments,
        riCheckEditNonEInvoice});
        mxgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        mxgvMain});
        // 
        // mxgvMain
        // 
        resources.ApplyResources(mxgvMain, "mxgvMain");
        mxgvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        colIsIzvjestavanjeIsporukeNeERacunaSucessExp,
        colInterniBrojDokumenta,
        colDatumDokumenta,
        colEvidentiranKaoNeEracunVrijeme,
        colIznos,
        colValuta,
        colPartnerOib,
        colPartnerNaziv,
        colPoslaoKorisnik,
        colId,
        colPartnerId,
        colStatus_Id,
        colPoslovniStatus_Id,
        colTip_Id,
        colPartnerGln,
        colBtnRefreshStatus,
        colBtnAttachments,
        colBtnSendCopy,
        colPtIdentifikator});
        mxgvMain.GridControl = mxgMain;
        mxgvMain.Name = "mxgvMain";
        mxgvMain.OptionsFind.AlwaysVisible = true;
        mxgvMain.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.GroupPanel;
        mxgvMain.OptionsFind.ShowCloseButton = false;
        mxgvMain.OptionsLayout.StoreDataSettings = false;
        mxgvMain.OptionsMenu.ShowFooterItem = true;
        mxgvMain.OptionsMenu.ShowSummaryItemMode = DevExpress.Utils.DefaultBoolean.True;
        mxgvMain.OptionsSelection.EnableAppearanceFocusedCell = false;
        mxgvMain.OptionsView.ShowAutoFilterRow = true;
        mxgvMain.OptionsView.ShowFooter = true;
        mxgvMain.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
        mxgvMain.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(mxgvMain_RowCellClick);
        mxgvMain.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(mxgvMain_RowCellStyle);
        mxgvMain.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(mxgvMain_RowStyle);
        mxgvMain.MouseUp += new System.Windows.Forms.MouseEventHandler(mxgvMain_MouseUp);
        // 
        // colIsIzvjestavanjeIsporukeNeERacunaSucessExp
        // 
        resources.ApplyResources(colIsIzvjestavanjeIsporukeNeERacunaSucessExp, "colIsIzvjestavanjeIsporukeNeERacunaSucessExp");
        colIsIzvjestavanjeIsporukeNeERacunaSucessExp.ColumnEdit = riCheckEditFiskaliziran;
        colIsIzvjestavanjeIsporukeNeERacunaSucessExp.FieldName = "IsIzvjestavanjeIsporukeNeERacunaSucessExp";
        colIsIzvjestavanjeIsporukeNeERacunaSucessExp.ImageOptions.ImageKey = resources.GetString("colIsIzvjestavanjeIsporukeNeERacunaSucessExp.ImageOptions.ImageKey");
        colIsIzvjestavanjeIsporukeNeERacunaSucessExp.MaxWidth = 70;
        colIsIzvjestavanjeIsporukeNeERacunaSucessExp.MinWidth = 70;
        colIsIzvjestavanjeIsporukeNeERacunaSucessExp.Name = "colIsIzvjestavanjeIsporukeNeERacunaSucessExp";
        colIsIzvjestavanjeIsporukeNeERacunaSucessExp.OptionsColumn.AllowEdit = false;
        colIsIzvjestavanjeIsporukeNeERacunaSucessExp.OptionsColumn.ReadOnly = true;
        // 
        // riCheckEditFiskaliziran
        // 
        resources.ApplyResources(riCheckEditFiskaliziran, "riCheckEditFiskaliziran");
        riCheckEditFiskaliziran.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
        riCheckEditFiskaliziran.ImageOptions.SvgImageChecked = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("riCheckEditFiskaliziran.ImageOptions.SvgImageChecked")));
        riCheckEditFiskaliziran.ImageOptions.SvgImageGrayed = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("riCheckEditFiskaliziran.ImageOptions.SvgImageGrayed")));
        riCheckEditFiskaliziran.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
        riCheckEditFiskaliziran.ImageOptions.SvgImageUnchecked = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("riCheckEditFiskaliziran.ImageOptions.SvgImageUnchecked")));
        riCheckEditFiskaliziran.Name = "riCheckEditFiskaliziran";
        // 
        // colInterniBrojDokumenta
        // 
        resources.ApplyResources(colInterniBrojDokumenta, "colInterniBrojDokumenta");
        colInterniBrojDokumenta.FieldName = "InterniBrojDokumenta";
        colInterniBrojDokumenta.ImageOptions.ImageKey = resources.GetString("colInterniBrojDokumenta.ImageOptions.ImageKey");
        colInterniBrojDokumenta.Name = "colInterniBrojDokumenta";
        colInterniBrojDokumenta.OptionsColumn.AllowEdit = false;
        colInterniBrojDokumenta.OptionsColumn.ReadOnly = true;
        // 
        // colDatumDokumenta
        // 
        resources.ApplyResources(colDatumDokumenta, "colDatumDokumenta");
        colDatumDokumenta.FieldName = "DatumDokumenta";
        colDatumDokumenta.ImageOptions.ImageKey = resources.GetString("colDatumDokumenta.ImageOptions.ImageKey");
        colDatumDokumenta.Name = "colDatumDokumenta";
        colDatumDokumenta.OptionsColumn.AllowEdit = false;
        colDatumDokumenta.OptionsColumn.ReadOnly = true;
        // 
        // colEvidentiranKaoNeEracunVrijeme
        // 
        resources.ApplyResources(colEvidentiranKaoNeEracunVrijeme, "colEvidentiranKaoNeEracunVrijeme");
        colEvidentiranKaoNeEracunVrijeme.FieldName = "EvidentiranKaoNeEracunVrijeme";
        colEvidentiranKaoNeEracunVrijeme.ImageOptions.ImageKey = resources.GetString("colEvidentiranKaoNeEracunVrijeme.ImageOptions.ImageKey");
        colEvidentiranKaoNeEracunVrijeme.Name = "colEvidentiranKaoNeEracunVrijeme";
        colEvidentiranKaoNeEracunVrijeme.OptionsColumn.AllowEdit = false;
        colEvidentiranKaoNeEracunVrijeme.OptionsColumn.ReadOnly = true;
        // 
        // colIznos
        // 
        resources.ApplyResources(colIznos, "colIznos");
        colIznos.DisplayFormat.FormatString = "N2";
        colIznos.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        colIznos.FieldName = "Iznos";
        colIznos.ImageOptions.ImageKey = resources.GetString("colIznos.ImageOptions.ImageKey");
        colIznos.Name = "colIznos";
        colIznos.OptionsColumn.AllowEdit = false;
        colIznos.OptionsColumn.ReadOnly = true;
        // 
        // colValuta
        // 
        resources.ApplyResources(colValuta, "colValuta");
        colValuta.FieldName = "ValutaOznaka";
        colValuta.ImageOptions.ImageKey = resources.GetString("colValuta.ImageOptions.ImageKey");
        colValuta.Name = "colValuta";
        colValuta.OptionsColumn.AllowEdit = false;
        colValuta.OptionsColumn.ReadOnly = true;
        // 
        // colPartnerOib
        // 
        resources.ApplyResources(colPartnerOib, "colPartnerOib");
        colPartnerOib.FieldName = "PartnerOib";
        colPartnerOib.ImageOptions.ImageKey = resources.GetString("colPartnerOib.ImageOptions.ImageKey");
        colPartnerOib.Name = "colPartnerOib";
        colPartnerOib.OptionsColumn.AllowEdit = false;
        colPartnerOib.OptionsColumn.ReadOnly = true;
        // 
        // colPartnerNaziv
        // 
        resources.ApplyResources(colPartnerNaziv, "colPartnerNaziv");
        colPartnerNaziv.FieldName = "PartnerNaziv";
        colPartnerNaziv.ImageOptions.ImageKey = resources.GetString("colPartnerNaziv.ImageOptions.ImageKey");
        colPartnerNaziv.Name = "colPartnerNaziv";
        colPartnerNaziv.OptionsColumn.AllowEdit = false;
        colPartnerNaziv.OptionsColumn.ReadOnly = true;
        // 
        // colPoslaoKorisnik
        // 
        resources.ApplyResources(colPoslaoKorisnik, "colPoslaoKorisnik");
        colPoslaoKorisnik.FieldName = "PoslaoKorisnik";
        colPoslaoKorisnik.ImageOptions.ImageKey = resources.GetString("colPoslaoKorisnik.ImageOptions.ImageKey");
        colPoslaoKorisnik.Name = "colPoslaoKorisnik";
        colPoslaoKorisnik.OptionsColumn.AllowEdit = false;
        colPoslaoKorisnik.OptionsColumn.ReadOnly = true;
        // 
        // colId
        // 
        resources.ApplyResources(colId, "colId");
        colId.FieldName = "Id";
        colId.ImageOptions.ImageKey = resources.GetString("colId.ImageOptions.ImageKey");
        colId.Name = "colId";
        colId.OptionsColumn.AllowEdit = false;
        colId.OptionsColumn.ReadOnly = true;
        // 
        // colPartnerId
        // 
        resources.ApplyResources(colPartnerId, "colPartnerId");
        colPartnerId.FieldName = "PartnerId";
        colPartnerId.ImageOptions.ImageKey = resources.GetString("colPartnerId.ImageOptions.ImageKey");
        colPartnerId.Name = "colPartnerId";
        colPartnerId.OptionsColumn.AllowEdit = false;
        colPartnerId.OptionsColumn.ReadOnly = true;
        // 
        // colStatus_Id
        // 
        resources.ApplyResources(colStatus_Id, "colStatus_Id");
        colStatus_Id.FieldName = "Status_Id";
        colStatus_Id.ImageOptions.ImageKey = resources.GetString("colStatus_Id.ImageOptions.ImageKey");
        colStatus_Id.Name = "colStatus_Id";
        colStatus_Id.OptionsColumn.AllowEdit = false;
        colStatus_Id.OptionsColumn.ReadOnly = true;
        // 
        // colPoslovniStatus_Id
        // 
        resources.ApplyResources(colPoslovniStatus_Id, "colPoslovniStatus_Id");
        colPoslovniStatus_Id.FieldName = "PoslovniStatus_Id";
        colPoslovniStatus_Id.ImageOptions.ImageKey = resources.GetString("colPoslovniStatus_Id.ImageOptions.ImageKey");
        colPoslovniStatus_Id.Name = "colPoslovniStatus_Id";
        colPoslovniStatus_Id.OptionsColumn.AllowEdit = false;
        colPoslovniStatus_Id.OptionsColumn.ReadOnly = true;
        // 
        // colTip_Id
        // 
        resources.ApplyResources(colTip_Id, "colTip_Id");
        colTip_Id.FieldName = "Tip_Id";
        colTip_Id.ImageOptions.ImageKey = resources.GetString("colTip_Id.ImageOptions.ImageKey");
        colTip_Id.Name = "colTip_Id";
        colTip_Id.OptionsColumn.AllowEdit = false;
        colTip_Id.OptionsColumn.ReadOnly = true;
        // 
        // colPartnerGln
        // 
        resources.ApplyResources(colPartnerGln, "colPartnerGln");
        colPartnerGln.FieldName = "PartnerGln";
        colPartnerGln.ImageOptions.ImageKey = resources.GetString("colPartnerGln.ImageOptions.ImageKey");
        colPartnerGln.Name = "colPartnerGln";
        colPartnerGln.OptionsColumn.AllowEdit = false;
        colPartnerGln.OptionsColumn.ReadOnly = true;
        // 
        // colBtnRefreshStatus
        // 
        resources.ApplyResources(colBtnRefreshStatus, "colBtnRefreshStatus");
        colBtnRefreshStatus.ColumnEdit = ribtnRefreshStatus;
        colBtnRefreshStatus.ImageOptions.ImageKey = resources.GetString("colBtnRefreshStatus.ImageOptions.ImageKey");
        colBtnRefreshStatus.MaxWidth = 120;
        colBtnRefreshStatus.MinWidth = 120;
        colBtnRefreshStatus.Name = "colBtnRefreshStatus";
        // 
        // ribtnRefreshStatus
        // 
        resources.ApplyResources(ribtnRefreshStatus, "ribtnRefreshStatus");
        ribtnRefreshStatus.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        resources.ApplyResources(editorButtonImageOptions4, "editorButtonImageOptions4");
        editorButtonImageOptions4.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
        editorButtonImageOptions4.SvgImageSize = new System.Drawing.Size(16, 16);
        ribtnRefreshStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ribtnRefreshStatus.Buttons"))), resources.GetString("ribtnRefreshStatus.Buttons1"), ((int)(resources.GetObject("ribtnRefreshStatus.Buttons2"))), ((bool)(resources.GetObject("ribtnRefreshStatus.Buttons3"))), ((bool)(resources.GetObject("ribtnRefreshStatus.Buttons4"))), ((bool)(resources.GetObject("ribtnRefreshStatus.Buttons5"))), editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("ribtnRefreshStatus.Buttons6"), resources.GetObject("ribtnRefreshStatus.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ribtnRefreshStatus.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("ribtnRefreshStatus.Buttons9"))))});
        ribtnRefreshStatus.Name = "ribtnRefreshStatus";
        ribtnRefreshStatus.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        ribtnRefreshStatus.Click += new System.EventHandler(ribtnRefreshStatus_Click);
        // 
        // colBtnAttachments
        // 
        resources.ApplyResources(colBtnAttachments, "colBtnAttachments");
        colBtnAttachments.ColumnEdit = ribtnAttachments;
        colBtnAttachments.ImageOptions.ImageKey = resources.GetString("colBtnAttachments.ImageOptions.ImageKey");
        colBtnAttachments.MaxWidth = 120;
        colBtnAttachments.MinWidth = 120;
        colBtnAttachments.Name = "colBtnAttachments";
        // 
        // ribtnAttachments
        // 
        resources.ApplyResources(ribtnAttachments, "ribtnAttachments");
        ribtnAttachments.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        resources.ApplyResources(editorButtonImageOptions5, "editorButtonImageOptions5");
        editorButtonImageOptions5.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
        editorButtonImageOptions5.SvgImageSize = new System.Drawing.Size(16, 16);
        ribtnAttachments.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ribtnAttachments.Buttons"))), resources.GetString("ribtnAttachments.Buttons1"), ((int)(resources.GetObject("ribtnAttachments.Buttons2"))), ((bool)(resources.GetObject("ribtnAttachments.Buttons3"))), ((bool)(resources.GetObject("ribtnAttachments.Buttons4"))), ((bool)(resources.GetObject("ribtnAttachments.Buttons5"))), editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, resources.GetString("ribtnAttachments.Buttons6"), resources.GetObject("ribtnAttachments.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ribtnAttachments.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("ribtnAttachments.Buttons9"))))});
        ribtnAttachments.Name = "ribtnAttachments";
        ribtnAttachments.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        ribtnAttachments.Click += new System.EventHandler(ribtnAttachments_Click);
        // 
        // colBtnSendCopy
        // 
        resources.ApplyResources(colBtnSendCopy, "colBtnSendCopy");
        colBtnSendCopy.ColumnEdit = ribtnSendCopy;
        colBtnSendCopy.ImageOptions.ImageKey = resources.GetString("colBtnSendCopy.ImageOptions.ImageKey");
        colBtnSendCopy.MaxWidth = 120;
        colBtnSendCopy.MinWidth = 120;
        colBtnSendCopy.Name = "colBtnSendCopy";
        // 
        // ribtnSendCopy
        // 
        resources.ApplyResources(ribtnSendCopy, "ribtnSendCopy");
        ribtnSendCopy.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        resources.ApplyResources(editorButtonImageOptions6, "editorButtonImageOptions6");
        editorButtonImageOptions6.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
        editorButtonImageOptions6.SvgImageSize = new System.Drawing.Size(16, 16);
        ribtnSendCopy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ribtnSendCopy.Buttons"))), resources.GetString("ribtnSendCopy.Buttons1"), ((int)(resources.GetObject("ribtnSendCopy.Buttons2"))), ((bool)(resources.GetObject("ribtnSendCopy.Buttons3"))), ((bool)(resources.GetObject("ribtnSendCopy.Buttons4"))), ((bool)(resources.GetObject("ribtnSendCopy.Buttons5"))), editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, resources.GetString("ribtnSendCopy.Buttons6"), resources.GetObject("ribtnSendCopy.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ribtnSendCopy.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("ribtnSendCopy.Buttons9"))))});
        ribtnSendCopy.Name = "ribtnSendCopy";
        ribtnSendCopy.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        // 
        // colPtIdentifikator
        // 
        resources.ApplyResources(colPtIdentifikator, "colPtIdentifikator");
        colPtIdentifikator.FieldName = "PtIdentifikator";
        colPtIdentifikator.ImageOptions.ImageKey = resources.GetString("colPtIdentifikator.ImageOptions.ImageKey");
        colPtIdentifikator.Name = "colPtIdentifikator";
        // 
        // riCheckEditNonEInvoice
        // 
        resources.ApplyResources(riCheckEditNonEInvoice, "riCheckEditNonEInvoice");
        riCheckEditNonEInvoice.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
        riCheckEditNonEInvoice.ImageOptions.SvgImageChecked = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("riCheckEditNonEInvoice.ImageOptions.SvgImageChecked")));
        riCheckEditNonEInvoice.ImageOptions.SvgImageGrayed = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("riCheckEditNonEInvoice.ImageOptions.SvgImageGrayed")));
        riCheckEditNonEInvoice.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
        riCheckEditNonEInvoice.ImageOptions.SvgImageUnchecked = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("riCheckEditNonEInvoice.ImageOptions.SvgImageUnchecked")));
        riCheckEditNonEInvoice.Name = "riCheckEditNonEInvoice";
        // 
        // myGridControlPanel1
        // 
        resources.ApplyResources(myGridControlPanel1, "myGridControlPanel1");
        ttControler.SetAllowHtmlText(myGridControlPanel1, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("myGridControlPanel1.AllowHtmlText"))));
        myGridControlPanel1.GridControlChild = mxgMain;
        myGridControlPanel1.IsExportShown = true;
        myGridControlPanel1.IsLayoutShown = true;
        myGridControlPanel1.IsRowCountShown = true;
        myGridControlPanel1.Name = "myGridControlPanel1";
        ttControler.SetTitle(myGridControlPanel1, resources.GetString("myGridControlPanel1.Title"));
        ttControler.SetToolTip(myGridControlPanel1, resources.GetString("myGridControlPanel1.ToolTip"));
        ttControler.SetToolTipIconType(myGridControlPanel1, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("myGridControlPanel1.ToolTipIconType"))));
        // 
        // barManGrid
        // 
        barManGrid.DockControls.Add(barDockControlTop);
        barManGrid.DockControls.Add(barDockControlBottom);
        barManGrid.DockControls.Add(barDockControlLeft);
        barManGrid.DockControls.Add(barDockControlRight);
        barManGrid.Form = this;
        barManGrid.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
        bHeader2,
        bHeader1,
        bbtnCopy,
        bbtnRefreshStatus,
        bbtnAttachments,
        bbtnSendCopy});
        barManGrid.MaxItemId = 24;
        barManGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barManGrid_ItemClick);
        // 
        // barDockControlTop
        // 
        resources.ApplyResources(barDockControlTop, "barDockControlTop");
        barDockControlTop.CausesValidation = false;
        barDockControlTop.Manager = barManGrid;
        // 
        // barDockControlBottom
        // 
        resources.ApplyResources(barDockControlBottom, "barDockControlBottom");
        barDockControlBottom.CausesValidation = false;
        barDockControlBottom.Manager = barManGrid;
        // 
        // barDockControlLeft
        // 
        resources.ApplyResources(barDockControlLeft, "barDockControlLeft");
        barDockControlLeft.CausesValidation = false;
        barDockControlLeft.Manager = barManGrid;
        // 
        // barDockControlRight
        // 
        resources.ApplyResources(barDockControlRight, "barDockControlRight");
        barDockControlRight.CausesValidation = false;
        barDockControlRight.Manager = barManGrid;
        // 
        // bHeader2
        // 
        resources.ApplyResources(bHeader2, "bHeader2");
        bHeader2.Id = 2;
        bHeader2.ImageOptions.ImageIndex = ((int)(resources.GetObject("bHeader2.ImageOptions.ImageIndex")));
        bHeader2.ImageOptions.ImageKey = resources.GetString("bHeader2.ImageOptions.ImageKey");
        bHeader2.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("bHeader2.ImageOptions.LargeImageIndex")));
        bHeader2.ImageOptions.LargeImageKey = resources.GetString("bHeader2.ImageOptions.LargeImageKey");
        bHeader2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bHeader2.ImageOptions.SvgImage")));
        bHeader2.Name = "bHeader2";
        // 
        // bHeader1
        // 
        resources.ApplyResources(bHeader1, "bHeader1");
        bHeader1.Id = 4;
        bHeader1.ImageOptions.ImageIndex = ((int)(resources.GetObject("bHeader1.ImageOptions.ImageIndex")));
        bHeader1.ImageOptions.ImageKey = resources.GetString("bHeader1.ImageOptions.ImageKey");
        bHeader1.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("bHeader1.ImageOptions.LargeImageIndex")));
        bHeader1.ImageOptions.LargeImageKey = resources.GetString("bHeader1.ImageOptions.LargeImageKey");
        bHeader1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bHeader1.ImageOptions.SvgImage")));
        bHeader1.Name = "bHeader1";
        // 
        // bbtnCopy
        // 
        resources.ApplyResources(bbtnCopy, "bbtnCopy");
        bbtnCopy.Id = 19;
        bbtnCopy.ImageOptions.ImageIndex = ((int)(resources.GetObject("bbtnCopy.ImageOptions.ImageIndex")));
        bbtnCopy.ImageOptions.ImageKey = resources.GetString("bbtnCopy.ImageOptions.ImageKey");
        bbtnCopy.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("bbtnCopy.ImageOptions.LargeImageIndex")));
        bbtnCopy.ImageOptions.LargeImageKey = resources.GetString("bbtnCopy.ImageOptions.LargeImageKey");
        bbtnCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnCopy.ImageOptions.SvgImage")));
        bbtnCopy.Name = "bbtnCopy";
        // 
        // bbtnRefreshStatus
        // 
        resources.ApplyResources(bbtnRefreshStatus, "bbtnRefreshStatus");
        bbtnRefreshStatus.Id = 21;
        bbtnRefreshStatus.ImageOptions.ImageIndex = ((int)(resources.GetObject("bbtnRefreshStatus.ImageOptions.ImageIndex")));
        bbtnRefreshStatus.ImageOptions.ImageKey = resources.GetString("bbtnRefreshStatus.ImageOptions.ImageKey");
        bbtnRefreshStatus.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("bbtnRefreshStatus.ImageOptions.LargeImageIndex")));
        bbtnRefreshStatus.ImageOptions.LargeImageKey = resources.GetString("bbtnRefreshStatus.ImageOptions.LargeImageKey");
        bbtnRefreshStatus.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnRefreshStatus.ImageOptions.SvgImage")));
        bbtnRefreshStatus.Name = "bbtnRefreshStatus";
        // 
        // bbtnAttachments
        // 
        resources.ApplyResources(bbtnAttachments, "bbtnAttachments");
        bbtnAttachments.Id = 22;
        bbtnAttachments.ImageOptions.ImageIndex = ((int)(resources.GetObject("bbtnAttachments.ImageOptions.ImageIndex")));
        bbtnAttachments.ImageOptions.ImageKey = resources.GetString("bbtnAttachments.ImageOptions.ImageKey");
        bbtnAttachments.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("bbtnAttachments.ImageOptions.LargeImageIndex")));
        bbtnAttachments.ImageOptions.LargeImageKey = resources.GetString("bbtnAttachments.ImageOptions.LargeImageKey");
        bbtnAttachments.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnAttachments.ImageOptions.SvgImage")));
        bbtnAttachments.Name = "bbtnAttachments";
        // 
        // bbtnSendCopy
        // 
        resources.ApplyResources(bbtnSendCopy, "bbtnSendCopy");
        bbtnSendCopy.Id = 23;
        bbtnSendCopy.ImageOptions.ImageIndex = ((int)(resources.GetObject("bbtnSendCopy.ImageOptions.ImageIndex")));
        bbtnSendCopy.ImageOptions.ImageKey = resources.GetString("bbtnSendCopy.ImageOptions.ImageKey");
        bbtnSendCopy.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("bbtnSendCopy.ImageOptions.LargeImageIndex")));
        bbtnSendCopy.ImageOptions.LargeImageKey = resources.GetString("bbtnSendCopy.ImageOptions.LargeImageKey");
        bbtnSendCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnSendCopy.ImageOptions.SvgImage")));
        bbtnSendCopy.Name = "bbtnSendCopy";
        // 
        // ttControler
        // 
        ttControler.AutoPopDelay = 30000;
        // 
        // popGridMenu
        // 
        popGridMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(bHeader1),
        new DevExpress.XtraBars.LinkPersistInfo(bbtnRefreshStatus),
        new DevExpress.XtraBars.LinkPersistInfo(bbtnAttachments),
        new DevExpress.XtraBars.LinkPersistInfo(bHeader2),
        new DevExpress.XtraBars.LinkPersistInfo(bbtnCopy)});
        popGridMenu.Manager = barManGrid;
        popGridMenu.Name = "popGridMenu";
        // 
        // frmEvvarenEracunIzvjestavanjePoslano
        // 
        resources.ApplyResources(this, "$this");
        ttControler.SetAllowHtmlText(this, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("$this.AllowHtmlText"))));
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        Controls.Add(mxtlpMain);
        Controls.Add(barDockControlLeft);
        Controls.Add(barDockControlRight);
        Controls.Add(barDockControlBottom);
        Controls.Add(barDockControlTop);
        IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmEvvarenEracunIzvjestavanjePoslano.IconOptions.SvgImage")));
        Name = "frmEvvarenEracunIzvjestavanjePoslano";
        ttControler.SetTitle(this, resources.GetString("$this.Title"));
        ttControler.SetToolTip(this, resources.GetString("$this.ToolTip"));
        ttControler.SetToolTipIconType(this, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("$this.ToolTipIconType"))));
        Activated += new System.EventHandler(frmEvvarenEracunIzvjestavanjePoslano_Activated);
        Shown += new System.EventHandler(frmEvvarenEracunIzvjestavanjePoslano_Shown);
        KeyDown += new System.Windows.Forms.KeyEventHandler(frmEvvarenEracunIzvjestavanjePoslano_KeyDown);
        ((System.ComponentModel.ISupportInitialize)(mxtlpMain)).EndInit();
        mxtlpMain.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(mxpanLegend)).EndInit();
        mxpanLegend.ResumeLayout(false);
        mxpanLegend.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(mxpanControls)).EndInit();
        mxpanControls.ResumeLayout(false);
        mxpanControls.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(mxlueEraDatabase.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(mxdtpTo.Properties.CalendarTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(mxdtpTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(mxdtpFrom.Properties.CalendarTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(mxdtpFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(mxpanGrid)).EndInit();
        mxpanGrid.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(mxgMain)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(mxgvMain)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(riCheckEditFiskaliziran)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(ribtnRefreshStatus)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(ribtnAttachments)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(ribtnSendCopy)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(riCheckEditNonEInvoice)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(barManGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(popGridMenu)).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion

    private Zalnotec.mxControls.mxTablePanel mxtlpMain;
    private Zalnotec.mxControls.mxPanelControl mxpanLegend;
    private Zalnotec.mxControls.mxLabelControl mxlblColOdobrenje;
    private Zalnotec.mxControls.mxLabelControl mxlblColRacun;
    private Zalnotec.mxControls.mxPanelControl mxpanControls;
    private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
    private Zalnotec.mxControls.mxLookUpEdit mxlueEraDatabase;
    private Zalnotec.mxControls.mxLabelControl mxlblTo;
    private Zalnotec.mxControls.mxLabelControl mxlblFrom;
    private Zalnotec.mxControls.mxDateEdit mxdtpTo;
    private Zalnotec.mxControls.mxDateEdit mxdtpFrom;
    private Zalnotec.mxControls.mxSimpleButton mxbtnRefresh;
    private Zalnotec.mxControls.mxPanelControl mxpanGrid;
    private Zalnotec.mxControls.mxGridControl mxgMain;
    private DevExpress.XtraGrid.Views.Grid.GridView mxgvMain;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riCheckEditNonEInvoice;
    private DevExpress.XtraGrid.Columns.GridColumn colIsIzvjestavanjeIsporukeNeERacunaSucessExp;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riCheckEditFiskaliziran;
    private DevExpress.XtraGrid.Columns.GridColumn colInterniBrojDokumenta;
    private DevExpress.XtraGrid.Columns.GridColumn colDatumDokumenta;
    private DevExpress.XtraGrid.Columns.GridColumn colEvidentiranKaoNeEracunVrijeme;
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
    private DevExpress.XtraGrid.Columns.GridColumn colBtnRefreshStatus;
    private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribtnRefreshStatus;
    private DevExpress.XtraGrid.Columns.GridColumn colBtnAttachments;
    private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribtnAttachments;
    private DevExpress.XtraGrid.Columns.GridColumn colBtnSendCopy;
    private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribtnSendCopy;
    private DevExpress.XtraGrid.Columns.GridColumn colPtIdentifikator;
    private Zalnotec.myControls.myGridControlPanel myGridControlPanel1;
    private DevExpress.XtraBars.BarManager barManGrid;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraBars.BarHeaderItem bHeader2;
    private DevExpress.XtraBars.BarHeaderItem bHeader1;
    private DevExpress.XtraBars.BarButtonItem bbtnCopy;
    private DevExpress.XtraBars.BarButtonItem bbtnRefreshStatus;
    private DevExpress.XtraBars.BarButtonItem bbtnAttachments;
    private DevExpress.XtraBars.BarButtonItem bbtnSendCopy;
    private DevExpress.Utils.ToolTipController ttControler;
    private DevExpress.XtraBars.PopupMenu popGridMenu;
}
