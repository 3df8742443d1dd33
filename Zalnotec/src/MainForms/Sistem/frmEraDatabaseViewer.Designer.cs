namespace Zalnotec.MainForms.Sistem
{
    partial class frmEraDatabaseViewer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEraDatabaseViewer));
            this.sccMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.mxtlpControl = new Zalnotec.mxControls.mxTablePanel();
            this.mpanGridDetails = new Zalnotec.mxControls.mxPanelControl();
            this.mxgDetails = new Zalnotec.mxControls.mxGridControl();
            this.mxgvDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xUtcTimestamp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xLocalTimestamp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xAdditionalMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xChecksum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.myGridControlPanel2 = new Zalnotec.myControls.myGridControlPanel();
            this.mxpanGrid = new Zalnotec.mxControls.mxPanelControl();
            this.mxgMain = new Zalnotec.mxControls.mxGridControl();
            this.mxgvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPtIdentifikator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInterniBrojDokumenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatumDokumenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartnerOib = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartnerNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusExp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoslovniStatusExp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsFiskaliziran = new DevExpress.XtraGrid.Columns.GridColumn();
            this.richkIsFiskaliziran = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.myGridControlPanel1 = new Zalnotec.myControls.myGridControlPanel();
            this.mxpanSourceControls = new Zalnotec.mxControls.mxPanelControl();
            this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueEraDatabase = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxbtnRefresh = new Zalnotec.mxControls.mxSimpleButton();
            this.mxlueSource = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            this.mxmemoDetails = new Zalnotec.mxControls.mxMemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.sccMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sccMain.Panel1)).BeginInit();
            this.sccMain.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sccMain.Panel2)).BeginInit();
            this.sccMain.Panel2.SuspendLayout();
            this.sccMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpControl)).BeginInit();
            this.mxtlpControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mpanGridDetails)).BeginInit();
            this.mpanGridDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxgDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanGrid)).BeginInit();
            this.mxpanGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.richkIsFiskaliziran)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanSourceControls)).BeginInit();
            this.mxpanSourceControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueEraDatabase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoDetails.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // sccMain
            // 
            resources.ApplyResources(this.sccMain, "sccMain");
            this.sccMain.Name = "sccMain";
            // 
            // sccMain.Panel1
            // 
            this.sccMain.Panel1.Controls.Add(this.mxtlpControl);
            resources.ApplyResources(this.sccMain.Panel1, "sccMain.Panel1");
            // 
            // sccMain.Panel2
            // 
            this.sccMain.Panel2.Controls.Add(this.mxmemoDetails);
            resources.ApplyResources(this.sccMain.Panel2, "sccMain.Panel2");
            this.sccMain.SplitterPosition = 801;
            // 
            // mxtlpControl
            // 
            this.mxtlpControl.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.mxtlpControl.Controls.Add(this.mpanGridDetails);
            this.mxtlpControl.Controls.Add(this.mxpanGrid);
            this.mxtlpControl.Controls.Add(this.mxpanSourceControls);
            resources.ApplyResources(this.mxtlpControl, "mxtlpControl");
            this.mxtlpControl.mxUID = null;
            this.mxtlpControl.Name = "mxtlpControl";
            this.mxtlpControl.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 65F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            // 
            // mpanGridDetails
            // 
            this.mxtlpControl.SetColumn(this.mpanGridDetails, 0);
            this.mpanGridDetails.Controls.Add(this.mxgDetails);
            this.mpanGridDetails.Controls.Add(this.myGridControlPanel2);
            resources.ApplyResources(this.mpanGridDetails, "mpanGridDetails");
            this.mpanGridDetails.mxUID = null;
            this.mpanGridDetails.Name = "mpanGridDetails";
            this.mxtlpControl.SetRow(this.mpanGridDetails, 2);
            // 
            // mxgDetails
            // 
            resources.ApplyResources(this.mxgDetails, "mxgDetails");
            this.mxgDetails.MainView = this.mxgvDetails;
            this.mxgDetails.mxUID = "";
            this.mxgDetails.Name = "mxgDetails";
            this.mxgDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mxgvDetails});
            // 
            // mxgvDetails
            // 
            this.mxgvDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.xId,
            this.xUtcTimestamp,
            this.xLocalTimestamp,
            this.xMessage,
            this.xAdditionalMessage,
            this.xChecksum});
            this.mxgvDetails.GridControl = this.mxgDetails;
            this.mxgvDetails.Name = "mxgvDetails";
            this.mxgvDetails.OptionsBehavior.Editable = false;
            this.mxgvDetails.OptionsBehavior.ReadOnly = true;
            this.mxgvDetails.OptionsFind.AlwaysVisible = true;
            this.mxgvDetails.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.Bottom;
            this.mxgvDetails.OptionsFind.ShowCloseButton = false;
            this.mxgvDetails.OptionsLayout.StoreDataSettings = false;
            this.mxgvDetails.OptionsMenu.ShowFooterItem = true;
            this.mxgvDetails.OptionsMenu.ShowSummaryItemMode = DevExpress.Utils.DefaultBoolean.True;
            this.mxgvDetails.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.mxgvDetails.OptionsView.ShowAutoFilterRow = true;
            this.mxgvDetails.OptionsView.ShowFooter = true;
            this.mxgvDetails.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            this.mxgvDetails.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.mxgvDetails_FocusedRowChanged);
            this.mxgvDetails.DataSourceChanged += new System.EventHandler(this.mxgvDetails_DataSourceChanged);
            // 
            // xId
            // 
            resources.ApplyResources(this.xId, "xId");
            this.xId.FieldName = "Id";
            this.xId.Name = "xId";
            // 
            // xUtcTimestamp
            // 
            resources.ApplyResources(this.xUtcTimestamp, "xUtcTimestamp");
            this.xUtcTimestamp.FieldName = "UtcTimestamp";
            this.xUtcTimestamp.Name = "xUtcTimestamp";
            // 
            // xLocalTimestamp
            // 
            resources.ApplyResources(this.xLocalTimestamp, "xLocalTimestamp");
            this.xLocalTimestamp.DisplayFormat.FormatString = "G";
            this.xLocalTimestamp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.xLocalTimestamp.FieldName = "LocalTimestamp";
            this.xLocalTimestamp.Name = "xLocalTimestamp";
            // 
            // xMessage
            // 
            resources.ApplyResources(this.xMessage, "xMessage");
            this.xMessage.FieldName = "Message";
            this.xMessage.Name = "xMessage";
            // 
            // xAdditionalMessage
            // 
            resources.ApplyResources(this.xAdditionalMessage, "xAdditionalMessage");
            this.xAdditionalMessage.FieldName = "AdditionalMessage";
            this.xAdditionalMessage.Name = "xAdditionalMessage";
            // 
            // xChecksum
            // 
            resources.ApplyResources(this.xChecksum, "xChecksum");
            this.xChecksum.FieldName = "Checksum";
            this.xChecksum.Name = "xChecksum";
            // 
            // myGridControlPanel2
            // 
            resources.ApplyResources(this.myGridControlPanel2, "myGridControlPanel2");
            this.myGridControlPanel2.GridControlChild = this.mxgDetails;
            this.myGridControlPanel2.IsExportShown = true;
            this.myGridControlPanel2.IsLayoutShown = true;
            this.myGridControlPanel2.IsRowCountShown = true;
            this.myGridControlPanel2.Name = "myGridControlPanel2";
            // 
            // mxpanGrid
            // 
            this.mxtlpControl.SetColumn(this.mxpanGrid, 0);
            this.mxpanGrid.Controls.Add(this.mxgMain);
            this.mxpanGrid.Controls.Add(this.myGridControlPanel1);
            resources.ApplyResources(this.mxpanGrid, "mxpanGrid");
            this.mxpanGrid.mxUID = null;
            this.mxpanGrid.Name = "mxpanGrid";
            this.mxtlpControl.SetRow(this.mxpanGrid, 1);
            // 
            // mxgMain
            // 
            resources.ApplyResources(this.mxgMain, "mxgMain");
            this.mxgMain.MainView = this.mxgvMain;
            this.mxgMain.mxUID = "";
            this.mxgMain.Name = "mxgMain";
            this.mxgMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.richkIsFiskaliziran});
            this.mxgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mxgvMain});
            // 
            // mxgvMain
            // 
            this.mxgvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colPtIdentifikator,
            this.colInterniBrojDokumenta,
            this.colDatumDokumenta,
            this.colPartnerOib,
            this.colPartnerNaziv,
            this.colStatusExp,
            this.colPoslovniStatusExp,
            this.colIsFiskaliziran});
            this.mxgvMain.GridControl = this.mxgMain;
            this.mxgvMain.Name = "mxgvMain";
            this.mxgvMain.OptionsBehavior.Editable = false;
            this.mxgvMain.OptionsBehavior.ReadOnly = true;
            this.mxgvMain.OptionsFind.AlwaysVisible = true;
            this.mxgvMain.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.Bottom;
            this.mxgvMain.OptionsFind.ShowCloseButton = false;
            this.mxgvMain.OptionsLayout.StoreDataSettings = false;
            this.mxgvMain.OptionsMenu.ShowFooterItem = true;
            this.mxgvMain.OptionsMenu.ShowSummaryItemMode = DevExpress.Utils.DefaultBoolean.True;
            this.mxgvMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.mxgvMain.OptionsView.ShowAutoFilterRow = true;
            this.mxgvMain.OptionsView.ShowFooter = true;
            this.mxgvMain.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            this.mxgvMain.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.mxgvMain_FocusedRowChanged);
            // 
            // colId
            // 
            resources.ApplyResources(this.colId, "colId");
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.OptionsColumn.ReadOnly = true;
            // 
            // colPtIdentifikator
            // 
            resources.ApplyResources(this.colPtIdentifikator, "colPtIdentifikator");
            this.colPtIdentifikator.FieldName = "PtIdentifikator";
            this.colPtIdentifikator.Name = "colPtIdentifikator";
            // 
            // colInterniBrojDokumenta
            // 
            resources.ApplyResources(this.colInterniBrojDokumenta, "colInterniBrojDokumenta");
            this.colInterniBrojDokumenta.FieldName = "InterniBrojDokumenta";
            this.colInterniBrojDokumenta.Name = "colInterniBrojDokumenta";
            // 
            // colDatumDokumenta
            // 
            resources.ApplyResources(this.colDatumDokumenta, "colDatumDokumenta");
            this.colDatumDokumenta.FieldName = "DatumDokumenta";
            this.colDatumDokumenta.Name = "colDatumDokumenta";
            // 
            // colPartnerOib
            // 
            resources.ApplyResources(this.colPartnerOib, "colPartnerOib");
            this.colPartnerOib.FieldName = "PartnerOib";
            this.colPartnerOib.Name = "colPartnerOib";
            // 
            // colPartnerNaziv
            // 
            resources.ApplyResources(this.colPartnerNaziv, "colPartnerNaziv");
            this.colPartnerNaziv.FieldName = "PartnerNaziv";
            this.colPartnerNaziv.Name = "colPartnerNaziv";
            // 
            // colStatusExp
            // 
            resources.ApplyResources(this.colStatusExp, "colStatusExp");
            this.colStatusExp.FieldName = "StatusExp";
            this.colStatusExp.Name = "colStatusExp";
            // 
            // colPoslovniStatusExp
            // 
            resources.ApplyResources(this.colPoslovniStatusExp, "colPoslovniStatusExp");
            this.colPoslovniStatusExp.FieldName = "PoslovniStatusExp";
            this.colPoslovniStatusExp.Name = "colPoslovniStatusExp";
            // 
            // colIsFiskaliziran
            // 
            resources.ApplyResources(this.colIsFiskaliziran, "colIsFiskaliziran");
            this.colIsFiskaliziran.ColumnEdit = this.richkIsFiskaliziran;
            this.colIsFiskaliziran.FieldName = "IsFiskaliziran";
            this.colIsFiskaliziran.Name = "colIsFiskaliziran";
            // 
            // richkIsFiskaliziran
            // 
            resources.ApplyResources(this.richkIsFiskaliziran, "richkIsFiskaliziran");
            this.richkIsFiskaliziran.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Office365;
            this.richkIsFiskaliziran.Name = "richkIsFiskaliziran";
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
            // mxpanSourceControls
            // 
            this.mxtlpControl.SetColumn(this.mxpanSourceControls, 0);
            this.mxpanSourceControls.Controls.Add(this.mxLabelControl2);
            this.mxpanSourceControls.Controls.Add(this.mxlueEraDatabase);
            this.mxpanSourceControls.Controls.Add(this.mxbtnRefresh);
            this.mxpanSourceControls.Controls.Add(this.mxlueSource);
            this.mxpanSourceControls.Controls.Add(this.mxLabelControl1);
            resources.ApplyResources(this.mxpanSourceControls, "mxpanSourceControls");
            this.mxpanSourceControls.mxUID = null;
            this.mxpanSourceControls.Name = "mxpanSourceControls";
            this.mxtlpControl.SetRow(this.mxpanSourceControls, 0);
            // 
            // mxLabelControl2
            // 
            resources.ApplyResources(this.mxLabelControl2, "mxLabelControl2");
            this.mxLabelControl2.mxUID = null;
            this.mxLabelControl2.Name = "mxLabelControl2";
            // 
            // mxlueEraDatabase
            // 
            resources.ApplyResources(this.mxlueEraDatabase, "mxlueEraDatabase");
            this.mxlueEraDatabase.mxUID = null;
            this.mxlueEraDatabase.Name = "mxlueEraDatabase";
            this.mxlueEraDatabase.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.mxlueEraDatabase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxlueEraDatabase.Properties.Buttons"))))});
            this.mxlueEraDatabase.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueEraDatabase.Properties.Columns"), resources.GetString("mxlueEraDatabase.Properties.Columns1"))});
            this.mxlueEraDatabase.Properties.NullText = resources.GetString("mxlueEraDatabase.Properties.NullText");
            this.mxlueEraDatabase.Properties.UseDropDownRowsAsMaxCount = true;
            // 
            // mxbtnRefresh
            // 
            this.mxbtnRefresh.Appearance.Options.UseTextOptions = true;
            this.mxbtnRefresh.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnRefresh.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnRefresh.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnRefresh, "mxbtnRefresh");
            this.mxbtnRefresh.mxUID = null;
            this.mxbtnRefresh.Name = "mxbtnRefresh";
            this.mxbtnRefresh.Click += new System.EventHandler(this.mxbtnRefresh_Click);
            // 
            // mxlueSource
            // 
            resources.ApplyResources(this.mxlueSource, "mxlueSource");
            this.mxlueSource.mxUID = null;
            this.mxlueSource.Name = "mxlueSource";
            this.mxlueSource.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.mxlueSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxlueSource.Properties.Buttons"))))});
            this.mxlueSource.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueSource.Properties.Columns"), resources.GetString("mxlueSource.Properties.Columns1")),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueSource.Properties.Columns2"), resources.GetString("mxlueSource.Properties.Columns3"), ((int)(resources.GetObject("mxlueSource.Properties.Columns4"))), ((DevExpress.Utils.FormatType)(resources.GetObject("mxlueSource.Properties.Columns5"))), resources.GetString("mxlueSource.Properties.Columns6"), ((bool)(resources.GetObject("mxlueSource.Properties.Columns7"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("mxlueSource.Properties.Columns8"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("mxlueSource.Properties.Columns9"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("mxlueSource.Properties.Columns10"))))});
            this.mxlueSource.Properties.NullText = resources.GetString("mxlueSource.Properties.NullText");
            this.mxlueSource.Properties.UseDropDownRowsAsMaxCount = true;
            this.mxlueSource.EditValueChanged += new System.EventHandler(this.mxlueSource_EditValueChanged);
            // 
            // mxLabelControl1
            // 
            resources.ApplyResources(this.mxLabelControl1, "mxLabelControl1");
            this.mxLabelControl1.mxUID = null;
            this.mxLabelControl1.Name = "mxLabelControl1";
            // 
            // mxmemoDetails
            // 
            resources.ApplyResources(this.mxmemoDetails, "mxmemoDetails");
            this.mxmemoDetails.mxUID = null;
            this.mxmemoDetails.Name = "mxmemoDetails";
            this.mxmemoDetails.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mxmemoDetails.Properties.ReadOnly = true;
            // 
            // frmEraDatabaseViewer
            // 
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.sccMain);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmEraDatabaseViewer.IconOptions.SvgImage")));
            this.Name = "frmEraDatabaseViewer";
            this.Activated += new System.EventHandler(this.frmEraDatabaseViewer_Activated);
            this.Shown += new System.EventHandler(this.frmEraDatabaseViewer_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEraDatabaseViewer_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.sccMain.Panel1)).EndInit();
            this.sccMain.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sccMain.Panel2)).EndInit();
            this.sccMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sccMain)).EndInit();
            this.sccMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpControl)).EndInit();
            this.mxtlpControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mpanGridDetails)).EndInit();
            this.mpanGridDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxgDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanGrid)).EndInit();
            this.mxpanGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.richkIsFiskaliziran)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanSourceControls)).EndInit();
            this.mxpanSourceControls.ResumeLayout(false);
            this.mxpanSourceControls.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueEraDatabase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoDetails.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.SplitContainerControl sccMain;
        private Zalnotec.mxControls.mxTablePanel mxtlpControl;
        private mxControls.mxMemoEdit mxmemoDetails;
        private mxControls.mxPanelControl mxpanSourceControls;
        private mxControls.mxLabelControl mxLabelControl1;
        private mxControls.mxLookUpEdit mxlueSource;
        private mxControls.mxPanelControl mpanGridDetails;
        private mxControls.mxGridControl mxgDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView mxgvDetails;
        private myControls.myGridControlPanel myGridControlPanel2;
        private mxControls.mxPanelControl mxpanGrid;
        private mxControls.mxGridControl mxgMain;
        private DevExpress.XtraGrid.Views.Grid.GridView mxgvMain;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private myControls.myGridControlPanel myGridControlPanel1;
        private mxControls.mxSimpleButton mxbtnRefresh;
        private mxControls.mxLabelControl mxLabelControl2;
        private mxControls.mxLookUpEdit mxlueEraDatabase;
        private DevExpress.XtraGrid.Columns.GridColumn colPtIdentifikator;
        private DevExpress.XtraGrid.Columns.GridColumn colInterniBrojDokumenta;
        private DevExpress.XtraGrid.Columns.GridColumn colDatumDokumenta;
        private DevExpress.XtraGrid.Columns.GridColumn colPartnerOib;
        private DevExpress.XtraGrid.Columns.GridColumn colPartnerNaziv;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusExp;
        private DevExpress.XtraGrid.Columns.GridColumn colPoslovniStatusExp;
        private DevExpress.XtraGrid.Columns.GridColumn colIsFiskaliziran;
        private DevExpress.XtraGrid.Columns.GridColumn xId;
        private DevExpress.XtraGrid.Columns.GridColumn xUtcTimestamp;
        private DevExpress.XtraGrid.Columns.GridColumn xLocalTimestamp;
        private DevExpress.XtraGrid.Columns.GridColumn xMessage;
        private DevExpress.XtraGrid.Columns.GridColumn xAdditionalMessage;
        private DevExpress.XtraGrid.Columns.GridColumn xChecksum;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit richkIsFiskaliziran;
    }
}
