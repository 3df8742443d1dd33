namespace Zalnotec.Applications.ProwisEInvoice
{
    partial class frmProwisEracunIzvjestavanjeSlanje
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProwisEracunIzvjestavanjeSlanje));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            this.mxtlpMain = new Zalnotec.mxControls.mxTablePanel();
            this.mxpanLegend = new Zalnotec.mxControls.mxPanelControl();
            this.mxlblProvider = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblColKonacniRacun = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblColAvans = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblColOdobrenje = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblColRacun = new Zalnotec.mxControls.mxLabelControl();
            this.mxpanSubcontrols = new Zalnotec.mxControls.mxPanelControl();
            this.mxbtnUncheckAllShown = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnCheckAllShown = new Zalnotec.mxControls.mxSimpleButton();
            this.mxlblEnvironment = new Zalnotec.mxControls.mxLabelControl();
            this.mxpanGrid = new Zalnotec.mxControls.mxPanelControl();
            this.mxgMain = new Zalnotec.mxControls.mxGridControl();
            this.mxgvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsCheckedExp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riCheckEditStatus = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colDatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOIB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDokumentBroj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkladisteOznaka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDokumentNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkladisteNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDokumentOznaka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBtnSend = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribtnSendReport = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ribtnAttachments = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.myGridControlPanel1 = new Zalnotec.myControls.myGridControlPanel();
            this.mxpanControls = new Zalnotec.mxControls.mxPanelControl();
            this.mxbtnAbortSend = new Zalnotec.mxControls.mxSimpleButton();
            this.mxgrpProviderSelection = new Zalnotec.mxControls.mxGroupControl();
            this.mxlblPtSelection = new Zalnotec.mxControls.mxLabelControl();
            this.mxluePt = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxbtnRefresh = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnSendAll = new Zalnotec.mxControls.mxSimpleButton();
            this.barManGrid = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bHeader2 = new DevExpress.XtraBars.BarHeaderItem();
            this.bHeader1 = new DevExpress.XtraBars.BarHeaderItem();
            this.bbtnCopy = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnSendEInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnGetXml = new DevExpress.XtraBars.BarButtonItem();
            this.popGridMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.ttController = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).BeginInit();
            this.mxtlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanLegend)).BeginInit();
            this.mxpanLegend.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanSubcontrols)).BeginInit();
            this.mxpanSubcontrols.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanGrid)).BeginInit();
            this.mxpanGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riCheckEditStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribtnSendReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribtnAttachments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanControls)).BeginInit();
            this.mxpanControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxgrpProviderSelection)).BeginInit();
            this.mxgrpProviderSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxluePt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popGridMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // mxtlpMain
            // 
            resources.ApplyResources(this.mxtlpMain, "mxtlpMain");
            this.ttController.SetAllowHtmlText(this.mxtlpMain, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("mxtlpMain.AllowHtmlText"))));
            this.mxtlpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.mxtlpMain.Controls.Add(this.mxpanLegend);
            this.mxtlpMain.Controls.Add(this.mxpanSubcontrols);
            this.mxtlpMain.Controls.Add(this.mxpanGrid);
            this.mxtlpMain.Controls.Add(this.mxpanControls);
            this.mxtlpMain.mxUID = null;
            this.mxtlpMain.Name = "mxtlpMain";
            this.mxtlpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 65F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 32F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F)});
            this.ttController.SetTitle(this.mxtlpMain, resources.GetString("mxtlpMain.Title"));
            this.ttController.SetToolTip(this.mxtlpMain, resources.GetString("mxtlpMain.ToolTip"));
            this.ttController.SetToolTipIconType(this.mxtlpMain, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("mxtlpMain.ToolTipIconType"))));
            this.mxtlpMain.UseSkinIndents = true;
            // 
            // mxpanLegend
            // 
            resources.ApplyResources(this.mxpanLegend, "mxpanLegend");
            this.ttController.SetAllowHtmlText(this.mxpanLegend, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("mxpanLegend.AllowHtmlText"))));
            this.mxtlpMain.SetColumn(this.mxpanLegend, 0);
            this.mxpanLegend.Controls.Add(this.mxlblProvider);
            this.mxpanLegend.Controls.Add(this.mxlblColKonacniRacun);
            this.mxpanLegend.Controls.Add(this.mxlblColAvans);
            this.mxpanLegend.Controls.Add(this.mxlblColOdobrenje);
            this.mxpanLegend.Controls.Add(this.mxlblColRacun);
            this.mxpanLegend.mxUID = null;
            this.mxpanLegend.Name = "mxpanLegend";
            this.mxtlpMain.SetRow(this.mxpanLegend, 1);
            this.ttController.SetTitle(this.mxpanLegend, resources.GetString("mxpanLegend.Title"));
            this.ttController.SetToolTip(this.mxpanLegend, resources.GetString("mxpanLegend.ToolTip"));
            this.ttController.SetToolTipIconType(this.mxpanLegend, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("mxpanLegend.ToolTipIconType"))));
            // 
            // mxlblProvider
            // 
            resources.ApplyResources(this.mxlblProvider, "mxlblProvider");
            this.mxlblProvider.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxlblProvider.Appearance.Font")));
            this.mxlblProvider.Appearance.Options.UseFont = true;
            this.mxlblProvider.mxUID = null;
            this.mxlblProvider.Name = "mxlblProvider";
            // 
            // mxlblColKonacniRacun
            // 
            resources.ApplyResources(this.mxlblColKonacniRacun, "mxlblColKonacniRacun");
            this.mxlblColKonacniRacun.mxUID = null;
            this.mxlblColKonacniRacun.Name = "mxlblColKonacniRacun";
            // 
            // mxlblColAvans
            // 
            resources.ApplyResources(this.mxlblColAvans, "mxlblColAvans");
            this.mxlblColAvans.mxUID = null;
            this.mxlblColAvans.Name = "mxlblColAvans";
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
            // mxpanSubcontrols
            // 
            resources.ApplyResources(this.mxpanSubcontrols, "mxpanSubcontrols");
            this.ttController.SetAllowHtmlText(this.mxpanSubcontrols, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("mxpanSubcontrols.AllowHtmlText"))));
            this.mxtlpMain.SetColumn(this.mxpanSubcontrols, 0);
            this.mxpanSubcontrols.Controls.Add(this.mxbtnUncheckAllShown);
            this.mxpanSubcontrols.Controls.Add(this.mxbtnCheckAllShown);
            this.mxpanSubcontrols.Controls.Add(this.mxlblEnvironment);
            this.mxpanSubcontrols.mxUID = null;
            this.mxpanSubcontrols.Name = "mxpanSubcontrols";
            this.mxtlpMain.SetRow(this.mxpanSubcontrols, 2);
            this.ttController.SetTitle(this.mxpanSubcontrols, resources.GetString("mxpanSubcontrols.Title"));
            this.ttController.SetToolTip(this.mxpanSubcontrols, resources.GetString("mxpanSubcontrols.ToolTip"));
            this.ttController.SetToolTipIconType(this.mxpanSubcontrols, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("mxpanSubcontrols.ToolTipIconType"))));
            // 
            // mxbtnUncheckAllShown
            // 
            resources.ApplyResources(this.mxbtnUncheckAllShown, "mxbtnUncheckAllShown");
            this.mxbtnUncheckAllShown.Appearance.Options.UseTextOptions = true;
            this.mxbtnUncheckAllShown.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnUncheckAllShown.ImageOptions.ImageKey = resources.GetString("mxbtnUncheckAllShown.ImageOptions.ImageKey");
            this.mxbtnUncheckAllShown.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnUncheckAllShown.ImageOptions.SvgImage")));
            this.mxbtnUncheckAllShown.ImageOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            this.mxbtnUncheckAllShown.mxUID = null;
            this.mxbtnUncheckAllShown.Name = "mxbtnUncheckAllShown";
            this.mxbtnUncheckAllShown.Click += new System.EventHandler(this.mxbtnUncheckAllShown_Click);
            // 
            // mxbtnCheckAllShown
            // 
            resources.ApplyResources(this.mxbtnCheckAllShown, "mxbtnCheckAllShown");
            this.mxbtnCheckAllShown.Appearance.Options.UseTextOptions = true;
            this.mxbtnCheckAllShown.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnCheckAllShown.ImageOptions.ImageKey = resources.GetString("mxbtnCheckAllShown.ImageOptions.ImageKey");
            this.mxbtnCheckAllShown.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnCheckAllShown.ImageOptions.SvgImage")));
            this.mxbtnCheckAllShown.ImageOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            this.mxbtnCheckAllShown.mxUID = null;
            this.mxbtnCheckAllShown.Name = "mxbtnCheckAllShown";
            this.mxbtnCheckAllShown.Click += new System.EventHandler(this.mxbtnCheckAllShown_Click);
            // 
            // mxlblEnvironment
            // 
            resources.ApplyResources(this.mxlblEnvironment, "mxlblEnvironment");
            this.mxlblEnvironment.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxlblEnvironment.Appearance.Font")));
            this.mxlblEnvironment.Appearance.Options.UseFont = true;
            this.mxlblEnvironment.Appearance.Options.UseTextOptions = true;
            this.mxlblEnvironment.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mxlblEnvironment.mxUID = null;
            this.mxlblEnvironment.Name = "mxlblEnvironment";
            // 
            // mxpanGrid
            // 
            resources.ApplyResources(this.mxpanGrid, "mxpanGrid");
            this.ttController.SetAllowHtmlText(this.mxpanGrid, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("mxpanGrid.AllowHtmlText"))));
            this.mxtlpMain.SetColumn(this.mxpanGrid, 0);
            this.mxpanGrid.Controls.Add(this.mxgMain);
            this.mxpanGrid.Controls.Add(this.myGridControlPanel1);
            this.mxpanGrid.mxUID = null;
            this.mxpanGrid.Name = "mxpanGrid";
            this.mxtlpMain.SetRow(this.mxpanGrid, 3);
            this.ttController.SetTitle(this.mxpanGrid, resources.GetString("mxpanGrid.Title"));
            this.ttController.SetToolTip(this.mxpanGrid, resources.GetString("mxpanGrid.ToolTip"));
            this.ttController.SetToolTipIconType(this.mxpanGrid, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("mxpanGrid.ToolTipIconType"))));
            // 
            // mxgMain
            // 
            resources.ApplyResources(this.mxgMain, "mxgMain");
            this.mxgMain.EmbeddedNavigator.AccessibleDescription = resources.GetString("mxgMain.EmbeddedNavigator.AccessibleDescription");
            this.mxgMain.EmbeddedNavigator.AccessibleName = resources.GetString("mxgMain.EmbeddedNavigator.AccessibleName");
            this.mxgMain.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("mxgMain.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.mxgMain.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mxgMain.EmbeddedNavigator.Anchor")));
            this.mxgMain.EmbeddedNavigator.AutoSize = ((bool)(resources.GetObject("mxgMain.EmbeddedNavigator.AutoSize")));
            this.mxgMain.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mxgMain.EmbeddedNavigator.BackgroundImage")));
            this.mxgMain.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("mxgMain.EmbeddedNavigator.BackgroundImageLayout")));
            this.mxgMain.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mxgMain.EmbeddedNavigator.ImeMode")));
            this.mxgMain.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("mxgMain.EmbeddedNavigator.MaximumSize")));
            this.mxgMain.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("mxgMain.EmbeddedNavigator.TextLocation")));
            this.mxgMain.EmbeddedNavigator.ToolTip = resources.GetString("mxgMain.EmbeddedNavigator.ToolTip");
            this.mxgMain.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("mxgMain.EmbeddedNavigator.ToolTipIconType")));
            this.mxgMain.EmbeddedNavigator.ToolTipTitle = resources.GetString("mxgMain.EmbeddedNavigator.ToolTipTitle");
            this.mxgMain.MainView = this.mxgvMain;
            this.mxgMain.mxUID = "";
            this.mxgMain.Name = "mxgMain";
            this.mxgMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ribtnSendReport,
            this.riCheckEditStatus,
            this.ribtnAttachments});
            this.mxgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mxgvMain});
            // 
            // mxgvMain
            // 
            resources.ApplyResources(this.mxgvMain, "mxgvMain");
            this.mxgvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsCheckedExp,
            this.colStatus,
            this.colDatum,
            this.colPartner,
            this.colOIB,
            this.colDokumentBroj,
            this.colSkladisteOznaka,
            this.colDokumentNaziv,
            this.colSkladisteNaziv,
            this.colDokumentOznaka,
            this.colBtnSend});
            this.mxgvMain.GridControl = this.mxgMain;
            this.mxgvMain.Name = "mxgvMain";
            this.mxgvMain.OptionsFind.AlwaysVisible = true;
            this.mxgvMain.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.Panel;
            this.mxgvMain.OptionsFind.ShowCloseButton = false;
            this.mxgvMain.OptionsLayout.StoreDataSettings = false;
            this.mxgvMain.OptionsMenu.ShowFooterItem = true;
            this.mxgvMain.OptionsMenu.ShowSummaryItemMode = DevExpress.Utils.DefaultBoolean.True;
            this.mxgvMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.mxgvMain.OptionsView.ShowAutoFilterRow = true;
            this.mxgvMain.OptionsView.ShowFooter = true;
            this.mxgvMain.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            this.mxgvMain.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.mxgvMain_RowCellClick);
            this.mxgvMain.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.mxgvMain_RowStyle);
            this.mxgvMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mxgvMain_MouseUp);
            this.mxgvMain.DoubleClick += new System.EventHandler(this.mxgvMain_DoubleClick);
            // 
            // colIsCheckedExp
            // 
            resources.ApplyResources(this.colIsCheckedExp, "colIsCheckedExp");
            this.colIsCheckedExp.AppearanceCell.Options.UseTextOptions = true;
            this.colIsCheckedExp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIsCheckedExp.AppearanceHeader.Options.UseTextOptions = true;
            this.colIsCheckedExp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIsCheckedExp.FieldName = "IsCheckedExp";
            this.colIsCheckedExp.ImageOptions.ImageKey = resources.GetString("colIsCheckedExp.ImageOptions.ImageKey");
            this.colIsCheckedExp.MaxWidth = 70;
            this.colIsCheckedExp.MinWidth = 60;
            this.colIsCheckedExp.Name = "colIsCheckedExp";
            // 
            // colStatus
            // 
            resources.ApplyResources(this.colStatus, "colStatus");
            this.colStatus.ColumnEdit = this.riCheckEditStatus;
            this.colStatus.FieldName = "Status";
            this.colStatus.ImageOptions.ImageKey = resources.GetString("colStatus.ImageOptions.ImageKey");
            this.colStatus.MaxWidth = 45;
            this.colStatus.MinWidth = 45;
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            this.colStatus.OptionsColumn.ReadOnly = true;
            // 
            // riCheckEditStatus
            // 
            resources.ApplyResources(this.riCheckEditStatus, "riCheckEditStatus");
            this.riCheckEditStatus.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.riCheckEditStatus.ImageOptions.SvgImageChecked = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("riCheckEditStatus.ImageOptions.SvgImageChecked")));
            this.riCheckEditStatus.ImageOptions.SvgImageGrayed = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("riCheckEditStatus.ImageOptions.SvgImageGrayed")));
            this.riCheckEditStatus.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.riCheckEditStatus.ImageOptions.SvgImageUnchecked = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("riCheckEditStatus.ImageOptions.SvgImageUnchecked")));
            this.riCheckEditStatus.Name = "riCheckEditStatus";
            // 
            // colDatum
            // 
            resources.ApplyResources(this.colDatum, "colDatum");
            this.colDatum.FieldName = "Datum";
            this.colDatum.ImageOptions.ImageKey = resources.GetString("colDatum.ImageOptions.ImageKey");
            this.colDatum.Name = "colDatum";
            this.colDatum.OptionsColumn.AllowEdit = false;
            this.colDatum.OptionsColumn.ReadOnly = true;
            // 
            // colPartner
            // 
            resources.ApplyResources(this.colPartner, "colPartner");
            this.colPartner.FieldName = "Partner";
            this.colPartner.ImageOptions.ImageKey = resources.GetString("colPartner.ImageOptions.ImageKey");
            this.colPartner.Name = "colPartner";
            this.colPartner.OptionsColumn.AllowEdit = false;
            this.colPartner.OptionsColumn.ReadOnly = true;
            // 
            // colOIB
            // 
            resources.ApplyResources(this.colOIB, "colOIB");
            this.colOIB.FieldName = "OIB";
            this.colOIB.ImageOptions.ImageKey = resources.GetString("colOIB.ImageOptions.ImageKey");
            this.colOIB.Name = "colOIB";
            this.colOIB.OptionsColumn.AllowEdit = false;
            this.colOIB.OptionsColumn.ReadOnly = true;
            // 
            // colDokumentBroj
            // 
            resources.ApplyResources(this.colDokumentBroj, "colDokumentBroj");
            this.colDokumentBroj.FieldName = "DokumentBroj";
            this.colDokumentBroj.ImageOptions.ImageKey = resources.GetString("colDokumentBroj.ImageOptions.ImageKey");
            this.colDokumentBroj.Name = "colDokumentBroj";
            this.colDokumentBroj.OptionsColumn.AllowEdit = false;
            this.colDokumentBroj.OptionsColumn.ReadOnly = true;
            // 
            // colSkladisteOznaka
            // 
            resources.ApplyResources(this.colSkladisteOznaka, "colSkladisteOznaka");
            this.colSkladisteOznaka.FieldName = "SkladisteOznaka";
            this.colSkladisteOznaka.ImageOptions.ImageKey = resources.GetString("colSkladisteOznaka.ImageOptions.ImageKey");
            this.colSkladisteOznaka.Name = "colSkladisteOznaka";
            this.colSkladisteOznaka.OptionsColumn.AllowEdit = false;
            this.colSkladisteOznaka.OptionsColumn.ReadOnly = true;
            // 
            // colDokumentNaziv
            // 
            resources.ApplyResources(this.colDokumentNaziv, "colDokumentNaziv");
            this.colDokumentNaziv.FieldName = "DokumentNaziv";
            this.colDokumentNaziv.ImageOptions.ImageKey = resources.GetString("colDokumentNaziv.ImageOptions.ImageKey");
            this.colDokumentNaziv.Name = "colDokumentNaziv";
            this.colDokumentNaziv.OptionsColumn.AllowEdit = false;
            this.colDokumentNaziv.OptionsColumn.ReadOnly = true;
            // 
            // colSkladisteNaziv
            // 
            resources.ApplyResources(this.colSkladisteNaziv, "colSkladisteNaziv");
            this.colSkladisteNaziv.FieldName = "SkladisteNaziv";
            this.colSkladisteNaziv.ImageOptions.ImageKey = resources.GetString("colSkladisteNaziv.ImageOptions.ImageKey");
            this.colSkladisteNaziv.Name = "colSkladisteNaziv";
            this.colSkladisteNaziv.OptionsColumn.AllowEdit = false;
            this.colSkladisteNaziv.OptionsColumn.ReadOnly = true;
            // 
            // colDokumentOznaka
            // 
            resources.ApplyResources(this.colDokumentOznaka, "colDokumentOznaka");
            this.colDokumentOznaka.FieldName = "DokumentOznaka";
            this.colDokumentOznaka.ImageOptions.ImageKey = resources.GetString("colDokumentOznaka.ImageOptions.ImageKey");
            this.colDokumentOznaka.Name = "colDokumentOznaka";
            this.colDokumentOznaka.OptionsColumn.AllowEdit = false;
            this.colDokumentOznaka.OptionsColumn.ReadOnly = true;
            // 
            // colBtnSend
            // 
            resources.ApplyResources(this.colBtnSend, "colBtnSend");
            this.colBtnSend.ColumnEdit = this.ribtnSendReport;
            this.colBtnSend.ImageOptions.ImageKey = resources.GetString("colBtnSend.ImageOptions.ImageKey");
            this.colBtnSend.MinWidth = 120;
            this.colBtnSend.Name = "colBtnSend";
            // 
            // ribtnSendReport
            // 
            resources.ApplyResources(this.ribtnSendReport, "ribtnSendReport");
            this.ribtnSendReport.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(editorButtonImageOptions3, "editorButtonImageOptions3");
            editorButtonImageOptions3.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            editorButtonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ribtnSendReport.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ribtnSendReport.Buttons"))), resources.GetString("ribtnSendReport.Buttons1"), ((int)(resources.GetObject("ribtnSendReport.Buttons2"))), ((bool)(resources.GetObject("ribtnSendReport.Buttons3"))), ((bool)(resources.GetObject("ribtnSendReport.Buttons4"))), ((bool)(resources.GetObject("ribtnSendReport.Buttons5"))), editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, resources.GetString("ribtnSendReport.Buttons6"), resources.GetObject("ribtnSendReport.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ribtnSendReport.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("ribtnSendReport.Buttons9"))))});
            this.ribtnSendReport.Name = "ribtnSendReport";
            this.ribtnSendReport.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ribtnSendReport.Click += new System.EventHandler(this.ribtnSendEReport_Click);
            // 
            // ribtnAttachments
            // 
            resources.ApplyResources(this.ribtnAttachments, "ribtnAttachments");
            this.ribtnAttachments.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(editorButtonImageOptions4, "editorButtonImageOptions4");
            editorButtonImageOptions4.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            editorButtonImageOptions4.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ribtnAttachments.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ribtnAttachments.Buttons"))), resources.GetString("ribtnAttachments.Buttons1"), ((int)(resources.GetObject("ribtnAttachments.Buttons2"))), ((bool)(resources.GetObject("ribtnAttachments.Buttons3"))), ((bool)(resources.GetObject("ribtnAttachments.Buttons4"))), ((bool)(resources.GetObject("ribtnAttachments.Buttons5"))), editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, resources.GetString("ribtnAttachments.Buttons6"), resources.GetObject("ribtnAttachments.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ribtnAttachments.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("ribtnAttachments.Buttons9"))))});
            this.ribtnAttachments.Name = "ribtnAttachments";
            this.ribtnAttachments.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ribtnAttachments.Click += new System.EventHandler(this.ribtnAttachments_Click);
            // 
            // myGridControlPanel1
            // 
            resources.ApplyResources(this.myGridControlPanel1, "myGridControlPanel1");
            this.ttController.SetAllowHtmlText(this.myGridControlPanel1, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("myGridControlPanel1.AllowHtmlText"))));
            this.myGridControlPanel1.GridControlChild = this.mxgMain;
            this.myGridControlPanel1.IsExportShown = true;
            this.myGridControlPanel1.IsLayoutShown = true;
            this.myGridControlPanel1.IsRowCountShown = true;
            this.myGridControlPanel1.Name = "myGridControlPanel1";
            this.ttController.SetTitle(this.myGridControlPanel1, resources.GetString("myGridControlPanel1.Title"));
            this.ttController.SetToolTip(this.myGridControlPanel1, resources.GetString("myGridControlPanel1.ToolTip"));
            this.ttController.SetToolTipIconType(this.myGridControlPanel1, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("myGridControlPanel1.ToolTipIconType"))));
            // 
            // mxpanControls
            // 
            resources.ApplyResources(this.mxpanControls, "mxpanControls");
            this.ttController.SetAllowHtmlText(this.mxpanControls, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("mxpanControls.AllowHtmlText"))));
            this.mxtlpMain.SetColumn(this.mxpanControls, 0);
            this.mxpanControls.Controls.Add(this.mxbtnAbortSend);
            this.mxpanControls.Controls.Add(this.mxgrpProviderSelection);
            this.mxpanControls.Controls.Add(this.mxbtnRefresh);
            this.mxpanControls.Controls.Add(this.mxbtnSendAll);
            this.mxpanControls.mxUID = null;
            this.mxpanControls.Name = "mxpanControls";
            this.mxtlpMain.SetRow(this.mxpanControls, 0);
            this.ttController.SetTitle(this.mxpanControls, resources.GetString("mxpanControls.Title"));
            this.ttController.SetToolTip(this.mxpanControls, resources.GetString("mxpanControls.ToolTip"));
            this.ttController.SetToolTipIconType(this.mxpanControls, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("mxpanControls.ToolTipIconType"))));
            // 
            // mxbtnAbortSend
            // 
            resources.ApplyResources(this.mxbtnAbortSend, "mxbtnAbortSend");
            this.mxbtnAbortSend.Appearance.Options.UseTextOptions = true;
            this.mxbtnAbortSend.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnAbortSend.ImageOptions.ImageKey = resources.GetString("mxbtnAbortSend.ImageOptions.ImageKey");
            this.mxbtnAbortSend.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnAbortSend.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAbortSend.ImageOptions.SvgImage")));
            this.mxbtnAbortSend.mxUID = null;
            this.mxbtnAbortSend.Name = "mxbtnAbortSend";
            this.mxbtnAbortSend.Click += new System.EventHandler(this.mxbtnAbortSend_Click);
            // 
            // mxgrpProviderSelection
            // 
            resources.ApplyResources(this.mxgrpProviderSelection, "mxgrpProviderSelection");
            this.mxgrpProviderSelection.Controls.Add(this.mxlblPtSelection);
            this.mxgrpProviderSelection.Controls.Add(this.mxluePt);
            this.mxgrpProviderSelection.mxUID = null;
            this.mxgrpProviderSelection.Name = "mxgrpProviderSelection";
            // 
            // mxlblPtSelection
            // 
            resources.ApplyResources(this.mxlblPtSelection, "mxlblPtSelection");
            this.mxlblPtSelection.mxUID = null;
            this.mxlblPtSelection.Name = "mxlblPtSelection";
            // 
            // mxluePt
            // 
            resources.ApplyResources(this.mxluePt, "mxluePt");
            this.mxluePt.mxUID = null;
            this.mxluePt.Name = "mxluePt";
            this.mxluePt.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.mxluePt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxluePt.Properties.Buttons"))))});
            this.mxluePt.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxluePt.Properties.Columns"), resources.GetString("mxluePt.Properties.Columns1"))});
            this.mxluePt.Properties.NullText = resources.GetString("mxluePt.Properties.NullText");
            this.mxluePt.Properties.UseDropDownRowsAsMaxCount = true;
            this.mxluePt.EditValueChanged += new System.EventHandler(this.mxluePt_EditValueChanged);
            // 
            // mxbtnRefresh
            // 
            resources.ApplyResources(this.mxbtnRefresh, "mxbtnRefresh");
            this.mxbtnRefresh.Appearance.Options.UseTextOptions = true;
            this.mxbtnRefresh.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnRefresh.ImageOptions.ImageKey = resources.GetString("mxbtnRefresh.ImageOptions.ImageKey");
            this.mxbtnRefresh.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnRefresh.ImageOptions.SvgImage")));
            this.mxbtnRefresh.mxUID = null;
            this.mxbtnRefresh.Name = "mxbtnRefresh";
            this.mxbtnRefresh.Click += new System.EventHandler(this.mxbtnRefresh_Click);
            // 
            // mxbtnSendAll
            // 
            resources.ApplyResources(this.mxbtnSendAll, "mxbtnSendAll");
            this.mxbtnSendAll.Appearance.Options.UseTextOptions = true;
            this.mxbtnSendAll.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnSendAll.ImageOptions.ImageKey = resources.GetString("mxbtnSendAll.ImageOptions.ImageKey");
            this.mxbtnSendAll.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnSendAll.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnSendAll.ImageOptions.SvgImage")));
            this.mxbtnSendAll.mxUID = null;
            this.mxbtnSendAll.Name = "mxbtnSendAll";
            this.mxbtnSendAll.Click += new System.EventHandler(this.mxbtnSendAll_Click);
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
            this.bbtnSendEInvoice,
            this.bbtnGetXml});
            this.barManGrid.MaxItemId = 23;
            this.barManGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barManGrid_ItemClick);
            // 
            // barDockControlTop
            // 
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Manager = this.barManGrid;
            // 
            // barDockControlBottom
            // 
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Manager = this.barManGrid;
            // 
            // barDockControlLeft
            // 
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Manager = this.barManGrid;
            // 
            // barDockControlRight
            // 
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Manager = this.barManGrid;
            // 
            // bHeader2
            // 
            resources.ApplyResources(this.bHeader2, "bHeader2");
            this.bHeader2.Id = 2;
            this.bHeader2.ImageOptions.ImageIndex = ((int)(resources.GetObject("bHeader2.ImageOptions.ImageIndex")));
            this.bHeader2.ImageOptions.ImageKey = resources.GetString("bHeader2.ImageOptions.ImageKey");
            this.bHeader2.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("bHeader2.ImageOptions.LargeImageIndex")));
            this.bHeader2.ImageOptions.LargeImageKey = resources.GetString("bHeader2.ImageOptions.LargeImageKey");
            this.bHeader2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bHeader2.ImageOptions.SvgImage")));
            this.bHeader2.Name = "bHeader2";
            // 
            // bHeader1
            // 
            resources.ApplyResources(this.bHeader1, "bHeader1");
            this.bHeader1.Id = 4;
            this.bHeader1.ImageOptions.ImageIndex = ((int)(resources.GetObject("bHeader1.ImageOptions.ImageIndex")));
            this.bHeader1.ImageOptions.ImageKey = resources.GetString("bHeader1.ImageOptions.ImageKey");
            this.bHeader1.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("bHeader1.ImageOptions.LargeImageIndex")));
            this.bHeader1.ImageOptions.LargeImageKey = resources.GetString("bHeader1.ImageOptions.LargeImageKey");
            this.bHeader1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bHeader1.ImageOptions.SvgImage")));
            this.bHeader1.Name = "bHeader1";
            // 
            // bbtnCopy
            // 
            resources.ApplyResources(this.bbtnCopy, "bbtnCopy");
            this.bbtnCopy.Id = 19;
            this.bbtnCopy.ImageOptions.ImageIndex = ((int)(resources.GetObject("bbtnCopy.ImageOptions.ImageIndex")));
            this.bbtnCopy.ImageOptions.ImageKey = resources.GetString("bbtnCopy.ImageOptions.ImageKey");
            this.bbtnCopy.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("bbtnCopy.ImageOptions.LargeImageIndex")));
            this.bbtnCopy.ImageOptions.LargeImageKey = resources.GetString("bbtnCopy.ImageOptions.LargeImageKey");
            this.bbtnCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnCopy.ImageOptions.SvgImage")));
            this.bbtnCopy.Name = "bbtnCopy";
            // 
            // bbtnSendEInvoice
            // 
            resources.ApplyResources(this.bbtnSendEInvoice, "bbtnSendEInvoice");
            this.bbtnSendEInvoice.Id = 21;
            this.bbtnSendEInvoice.ImageOptions.ImageIndex = ((int)(resources.GetObject("bbtnSendEInvoice.ImageOptions.ImageIndex")));
            this.bbtnSendEInvoice.ImageOptions.ImageKey = resources.GetString("bbtnSendEInvoice.ImageOptions.ImageKey");
            this.bbtnSendEInvoice.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("bbtnSendEInvoice.ImageOptions.LargeImageIndex")));
            this.bbtnSendEInvoice.ImageOptions.LargeImageKey = resources.GetString("bbtnSendEInvoice.ImageOptions.LargeImageKey");
            this.bbtnSendEInvoice.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnSendEInvoice.ImageOptions.SvgImage")));
            this.bbtnSendEInvoice.Name = "bbtnSendEInvoice";
            // 
            // bbtnGetXml
            // 
            resources.ApplyResources(this.bbtnGetXml, "bbtnGetXml");
            this.bbtnGetXml.Id = 22;
            this.bbtnGetXml.ImageOptions.ImageIndex = ((int)(resources.GetObject("bbtnGetXml.ImageOptions.ImageIndex")));
            this.bbtnGetXml.ImageOptions.ImageKey = resources.GetString("bbtnGetXml.ImageOptions.ImageKey");
            this.bbtnGetXml.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("bbtnGetXml.ImageOptions.LargeImageIndex")));
            this.bbtnGetXml.ImageOptions.LargeImageKey = resources.GetString("bbtnGetXml.ImageOptions.LargeImageKey");
            this.bbtnGetXml.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnGetXml.ImageOptions.SvgImage")));
            this.bbtnGetXml.Name = "bbtnGetXml";
            // 
            // popGridMenu
            // 
            this.popGridMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bHeader1),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnSendEInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnGetXml),
            new DevExpress.XtraBars.LinkPersistInfo(this.bHeader2),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnCopy)});
            this.popGridMenu.Manager = this.barManGrid;
            this.popGridMenu.Name = "popGridMenu";
            // 
            // ttController
            // 
            this.ttController.AutoPopDelay = 30000;
            this.ttController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.ttController_GetActiveObjectInfo);
            // 
            // frmProwisEracunIzvjestavanjeSlanje
            // 
            resources.ApplyResources(this, "$this");
            this.ttController.SetAllowHtmlText(this, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("$this.AllowHtmlText"))));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mxtlpMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmProwisEracunIzvjestavanjeSlanje.IconOptions.SvgImage")));
            this.Name = "frmProwisEracunIzvjestavanjeSlanje";
            this.ttController.SetTitle(this, resources.GetString("$this.Title"));
            this.ttController.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.ttController.SetToolTipIconType(this, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("$this.ToolTipIconType"))));
            this.Activated += new System.EventHandler(this.frmProwisEracunIzvjestavanjeSlanje_Activated);
            this.Shown += new System.EventHandler(this.frmProwisEracunIzvjestavanjeSlanje_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmProwisEracunIzvjestavanjeSlanje_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).EndInit();
            this.mxtlpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxpanLegend)).EndInit();
            this.mxpanLegend.ResumeLayout(false);
            this.mxpanLegend.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanSubcontrols)).EndInit();
            this.mxpanSubcontrols.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxpanGrid)).EndInit();
            this.mxpanGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riCheckEditStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribtnSendReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribtnAttachments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanControls)).EndInit();
            this.mxpanControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxgrpProviderSelection)).EndInit();
            this.mxgrpProviderSelection.ResumeLayout(false);
            this.mxgrpProviderSelection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxluePt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popGridMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Zalnotec.mxControls.mxTablePanel mxtlpMain;
        private Zalnotec.mxControls.mxPanelControl mxpanLegend;
        private Zalnotec.mxControls.mxLabelControl mxlblProvider;
        private Zalnotec.mxControls.mxLabelControl mxlblColKonacniRacun;
        private Zalnotec.mxControls.mxLabelControl mxlblColAvans;
        private Zalnotec.mxControls.mxLabelControl mxlblColOdobrenje;
        private Zalnotec.mxControls.mxLabelControl mxlblColRacun;
        private Zalnotec.mxControls.mxPanelControl mxpanSubcontrols;
        private Zalnotec.mxControls.mxSimpleButton mxbtnUncheckAllShown;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCheckAllShown;
        private Zalnotec.mxControls.mxLabelControl mxlblEnvironment;
        private Zalnotec.mxControls.mxPanelControl mxpanGrid;
        private Zalnotec.mxControls.mxGridControl mxgMain;
        private DevExpress.XtraGrid.Views.Grid.GridView mxgvMain;
        private DevExpress.XtraGrid.Columns.GridColumn colIsCheckedExp;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riCheckEditStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colDatum;
        private DevExpress.XtraGrid.Columns.GridColumn colPartner;
        private DevExpress.XtraGrid.Columns.GridColumn colOIB;
        private DevExpress.XtraGrid.Columns.GridColumn colDokumentBroj;
        private DevExpress.XtraGrid.Columns.GridColumn colSkladisteOznaka;
        private DevExpress.XtraGrid.Columns.GridColumn colDokumentNaziv;
        private DevExpress.XtraGrid.Columns.GridColumn colSkladisteNaziv;
        private DevExpress.XtraGrid.Columns.GridColumn colDokumentOznaka;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribtnAttachments;
        private DevExpress.XtraGrid.Columns.GridColumn colBtnSend;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribtnSendReport;
        private Zalnotec.myControls.myGridControlPanel myGridControlPanel1;
        private Zalnotec.mxControls.mxPanelControl mxpanControls;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAbortSend;
        private Zalnotec.mxControls.mxGroupControl mxgrpProviderSelection;
        private Zalnotec.mxControls.mxLabelControl mxlblPtSelection;
        private Zalnotec.mxControls.mxLookUpEdit mxluePt;
        private Zalnotec.mxControls.mxSimpleButton mxbtnRefresh;
        private Zalnotec.mxControls.mxSimpleButton mxbtnSendAll;
        private DevExpress.XtraBars.BarManager barManGrid;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarHeaderItem bHeader2;
        private DevExpress.XtraBars.BarHeaderItem bHeader1;
        private DevExpress.XtraBars.BarButtonItem bbtnCopy;
        private DevExpress.XtraBars.BarButtonItem bbtnSendEInvoice;
        private DevExpress.XtraBars.PopupMenu popGridMenu;
        private DevExpress.Utils.ToolTipController ttController;
        private DevExpress.XtraBars.BarButtonItem bbtnGetXml;
    }
}
