namespace Zalnotec.MainForms.Scanner
{
    partial class frmScanner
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmScanner));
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
            this.mxlblScannerList = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueScanners = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxtsMultipage = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxtsFlatbed = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxbtnScan = new Zalnotec.mxControls.mxSimpleButton();
            this.ssm = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(Zalnotec.Splashes.wForm), false, false);
            this.mxbtnSave = new Zalnotec.mxControls.mxSimpleButton();
            this.mxcbDpi = new Zalnotec.mxControls.mxComboBoxEdit();
            this.mxlblPaperSize = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblResolution = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblScale = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblColor = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbContrast = new Zalnotec.mxControls.mxTrackBarControl();
            this.mxtbBrightness = new Zalnotec.mxControls.mxTrackBarControl();
            this.mxrbESCL = new Zalnotec.mxControls.mxCheckEdit();
            this.mxrbWIA = new Zalnotec.mxControls.mxCheckEdit();
            this.mxrbTWAIN = new Zalnotec.mxControls.mxCheckEdit();
            this.mxlblScannerTech = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblContrastL = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblBrightnessL = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblDocumentL = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblDocument = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblContrast = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblBrightness = new Zalnotec.mxControls.mxLabelControl();
            this.mxgMain = new Zalnotec.mxControls.mxGridControl();
            this.mxgvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xButtonView = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribtnView = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.xButtonRemove = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribtnRemove = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.mxSep1 = new Zalnotec.mxControls.mxSeparatorControl();
            this.mxlueColor = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxluePaperSize = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxlueScale = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxtbQuality = new Zalnotec.mxControls.mxTrackBarControl();
            this.mxlblQuality = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblQualityL = new Zalnotec.mxControls.mxLabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueScanners.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsMultipage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsFlatbed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxcbDpi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbContrast.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbBrightness.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxrbESCL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxrbWIA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxrbTWAIN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribtnView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribtnRemove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxSep1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxluePaperSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueScale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbQuality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbQuality.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxlblScannerList
            // 
            resources.ApplyResources(this.mxlblScannerList, "mxlblScannerList");
            this.mxlblScannerList.mxUID = null;
            this.mxlblScannerList.Name = "mxlblScannerList";
            // 
            // mxlueScanners
            // 
            resources.ApplyResources(this.mxlueScanners, "mxlueScanners");
            this.mxlueScanners.mxUID = null;
            this.mxlueScanners.Name = "mxlueScanners";
            this.mxlueScanners.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxlueScanners.Properties.Buttons"))))});
            this.mxlueScanners.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueScanners.Properties.Columns"), resources.GetString("mxlueScanners.Properties.Columns1"))});
            this.mxlueScanners.Properties.NullText = resources.GetString("mxlueScanners.Properties.NullText");
            // 
            // mxtsMultipage
            // 
            resources.ApplyResources(this.mxtsMultipage, "mxtsMultipage");
            this.mxtsMultipage.mxUID = null;
            this.mxtsMultipage.Name = "mxtsMultipage";
            this.mxtsMultipage.Properties.OffText = resources.GetString("mxtsMultipage.Properties.OffText");
            this.mxtsMultipage.Properties.OnText = resources.GetString("mxtsMultipage.Properties.OnText");
            // 
            // mxtsFlatbed
            // 
            resources.ApplyResources(this.mxtsFlatbed, "mxtsFlatbed");
            this.mxtsFlatbed.mxUID = null;
            this.mxtsFlatbed.Name = "mxtsFlatbed";
            this.mxtsFlatbed.Properties.OffText = resources.GetString("mxtsFlatbed.Properties.OffText");
            this.mxtsFlatbed.Properties.OnText = resources.GetString("mxtsFlatbed.Properties.OnText");
            // 
            // mxbtnScan
            // 
            resources.ApplyResources(this.mxbtnScan, "mxbtnScan");
            this.mxbtnScan.Appearance.Options.UseTextOptions = true;
            this.mxbtnScan.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnScan.mxUID = null;
            this.mxbtnScan.Name = "mxbtnScan";
            this.mxbtnScan.Click += new System.EventHandler(this.mxbtnScan_Click);
            // 
            // ssm
            // 
            this.ssm.ClosingDelay = 500;
            // 
            // mxbtnSave
            // 
            resources.ApplyResources(this.mxbtnSave, "mxbtnSave");
            this.mxbtnSave.Appearance.Options.UseTextOptions = true;
            this.mxbtnSave.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnSave.mxUID = null;
            this.mxbtnSave.Name = "mxbtnSave";
            this.mxbtnSave.Click += new System.EventHandler(this.mxbtnSave_Click);
            // 
            // mxcbDpi
            // 
            resources.ApplyResources(this.mxcbDpi, "mxcbDpi");
            this.mxcbDpi.mxUID = null;
            this.mxcbDpi.Name = "mxcbDpi";
            this.mxcbDpi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxcbDpi.Properties.Buttons"))))});
            this.mxcbDpi.Properties.Items.AddRange(new object[] {
            resources.GetString("mxcbDpi.Properties.Items"),
            resources.GetString("mxcbDpi.Properties.Items1"),
            resources.GetString("mxcbDpi.Properties.Items2"),
            resources.GetString("mxcbDpi.Properties.Items3"),
            resources.GetString("mxcbDpi.Properties.Items4"),
            resources.GetString("mxcbDpi.Properties.Items5")});
            this.mxcbDpi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // mxlblPaperSize
            // 
            resources.ApplyResources(this.mxlblPaperSize, "mxlblPaperSize");
            this.mxlblPaperSize.mxUID = null;
            this.mxlblPaperSize.Name = "mxlblPaperSize";
            // 
            // mxlblResolution
            // 
            resources.ApplyResources(this.mxlblResolution, "mxlblResolution");
            this.mxlblResolution.mxUID = null;
            this.mxlblResolution.Name = "mxlblResolution";
            // 
            // mxlblScale
            // 
            resources.ApplyResources(this.mxlblScale, "mxlblScale");
            this.mxlblScale.mxUID = null;
            this.mxlblScale.Name = "mxlblScale";
            // 
            // mxlblColor
            // 
            resources.ApplyResources(this.mxlblColor, "mxlblColor");
            this.mxlblColor.mxUID = null;
            this.mxlblColor.Name = "mxlblColor";
            // 
            // mxtbContrast
            // 
            resources.ApplyResources(this.mxtbContrast, "mxtbContrast");
            this.mxtbContrast.mxUID = null;
            this.mxtbContrast.Name = "mxtbContrast";
            this.mxtbContrast.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.mxtbContrast.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.mxtbContrast.Properties.Maximum = 1000;
            this.mxtbContrast.Properties.Minimum = -1000;
            this.mxtbContrast.Value = 0;
            this.mxtbContrast.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.mxtbContrast_EditValueChanging);
            // 
            // mxtbBrightness
            // 
            resources.ApplyResources(this.mxtbBrightness, "mxtbBrightness");
            this.mxtbBrightness.mxUID = null;
            this.mxtbBrightness.Name = "mxtbBrightness";
            this.mxtbBrightness.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.mxtbBrightness.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.mxtbBrightness.Properties.Maximum = 1000;
            this.mxtbBrightness.Properties.Minimum = -1000;
            this.mxtbBrightness.Value = 0;
            this.mxtbBrightness.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.mxtbBrightness_EditValueChanging);
            // 
            // mxrbESCL
            // 
            resources.ApplyResources(this.mxrbESCL, "mxrbESCL");
            this.mxrbESCL.mxUID = null;
            this.mxrbESCL.Name = "mxrbESCL";
            this.mxrbESCL.Properties.Caption = resources.GetString("mxrbESCL.Properties.Caption");
            this.mxrbESCL.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Radio;
            this.mxrbESCL.Properties.RadioGroupIndex = 0;
            this.mxrbESCL.TabStop = false;
            this.mxrbESCL.CheckedChanged += new System.EventHandler(this.mxrbESCL_CheckedChanged);
            // 
            // mxrbWIA
            // 
            resources.ApplyResources(this.mxrbWIA, "mxrbWIA");
            this.mxrbWIA.mxUID = null;
            this.mxrbWIA.Name = "mxrbWIA";
            this.mxrbWIA.Properties.Caption = resources.GetString("mxrbWIA.Properties.Caption");
            this.mxrbWIA.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Radio;
            this.mxrbWIA.Properties.RadioGroupIndex = 0;
            this.mxrbWIA.CheckedChanged += new System.EventHandler(this.mxrbWIA_CheckedChanged);
            // 
            // mxrbTWAIN
            // 
            resources.ApplyResources(this.mxrbTWAIN, "mxrbTWAIN");
            this.mxrbTWAIN.mxUID = null;
            this.mxrbTWAIN.Name = "mxrbTWAIN";
            this.mxrbTWAIN.Properties.Caption = resources.GetString("mxrbTWAIN.Properties.Caption");
            this.mxrbTWAIN.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Radio;
            this.mxrbTWAIN.Properties.RadioGroupIndex = 0;
            this.mxrbTWAIN.TabStop = false;
            this.mxrbTWAIN.CheckedChanged += new System.EventHandler(this.mxrbTWAIN_CheckedChanged);
            // 
            // mxlblScannerTech
            // 
            resources.ApplyResources(this.mxlblScannerTech, "mxlblScannerTech");
            this.mxlblScannerTech.mxUID = null;
            this.mxlblScannerTech.Name = "mxlblScannerTech";
            // 
            // mxlblContrastL
            // 
            resources.ApplyResources(this.mxlblContrastL, "mxlblContrastL");
            this.mxlblContrastL.mxUID = null;
            this.mxlblContrastL.Name = "mxlblContrastL";
            // 
            // mxlblBrightnessL
            // 
            resources.ApplyResources(this.mxlblBrightnessL, "mxlblBrightnessL");
            this.mxlblBrightnessL.mxUID = null;
            this.mxlblBrightnessL.Name = "mxlblBrightnessL";
            // 
            // mxlblDocumentL
            // 
            this.mxlblDocumentL.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxlblDocumentL.Appearance.Font")));
            this.mxlblDocumentL.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.mxlblDocumentL, "mxlblDocumentL");
            this.mxlblDocumentL.mxUID = null;
            this.mxlblDocumentL.Name = "mxlblDocumentL";
            // 
            // mxlblDocument
            // 
            this.mxlblDocument.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxlblDocument.Appearance.Font")));
            this.mxlblDocument.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.mxlblDocument, "mxlblDocument");
            this.mxlblDocument.mxUID = null;
            this.mxlblDocument.Name = "mxlblDocument";
            // 
            // mxlblContrast
            // 
            resources.ApplyResources(this.mxlblContrast, "mxlblContrast");
            this.mxlblContrast.mxUID = null;
            this.mxlblContrast.Name = "mxlblContrast";
            // 
            // mxlblBrightness
            // 
            resources.ApplyResources(this.mxlblBrightness, "mxlblBrightness");
            this.mxlblBrightness.mxUID = null;
            this.mxlblBrightness.Name = "mxlblBrightness";
            // 
            // mxgMain
            // 
            resources.ApplyResources(this.mxgMain, "mxgMain");
            this.mxgMain.MainView = this.mxgvMain;
            this.mxgMain.mxUID = null;
            this.mxgMain.Name = "mxgMain";
            this.mxgMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ribtnView,
            this.ribtnRemove});
            this.mxgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mxgvMain});
            // 
            // mxgvMain
            // 
            this.mxgvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.xTitle,
            this.xLocation,
            this.xButtonView,
            this.xButtonRemove});
            this.mxgvMain.GridControl = this.mxgMain;
            this.mxgvMain.Name = "mxgvMain";
            this.mxgvMain.OptionsFind.AlwaysVisible = true;
            this.mxgvMain.OptionsFind.ShowCloseButton = false;
            this.mxgvMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.mxgvMain.OptionsView.ShowAutoFilterRow = true;
            this.mxgvMain.OptionsView.ShowGroupPanel = false;
            this.mxgvMain.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.mxgvMain_FocusedRowChanged);
            // 
            // xTitle
            // 
            resources.ApplyResources(this.xTitle, "xTitle");
            this.xTitle.FieldName = "Title";
            this.xTitle.Name = "xTitle";
            // 
            // xLocation
            // 
            resources.ApplyResources(this.xLocation, "xLocation");
            this.xLocation.FieldName = "Location";
            this.xLocation.Name = "xLocation";
            // 
            // xButtonView
            // 
            resources.ApplyResources(this.xButtonView, "xButtonView");
            this.xButtonView.ColumnEdit = this.ribtnView;
            this.xButtonView.MaxWidth = 100;
            this.xButtonView.MinWidth = 100;
            this.xButtonView.Name = "xButtonView";
            // 
            // ribtnView
            // 
            resources.ApplyResources(this.ribtnView, "ribtnView");
            this.ribtnView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions1.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(editorButtonImageOptions1, "editorButtonImageOptions1");
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ribtnView.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ribtnView.Buttons"))), resources.GetString("ribtnView.Buttons1"), ((int)(resources.GetObject("ribtnView.Buttons2"))), ((bool)(resources.GetObject("ribtnView.Buttons3"))), ((bool)(resources.GetObject("ribtnView.Buttons4"))), ((bool)(resources.GetObject("ribtnView.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("ribtnView.Buttons6"), resources.GetObject("ribtnView.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ribtnView.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("ribtnView.Buttons9"))))});
            this.ribtnView.Name = "ribtnView";
            this.ribtnView.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ribtnView.Click += new System.EventHandler(this.ribtnView_Click);
            // 
            // xButtonRemove
            // 
            resources.ApplyResources(this.xButtonRemove, "xButtonRemove");
            this.xButtonRemove.ColumnEdit = this.ribtnRemove;
            this.xButtonRemove.MaxWidth = 100;
            this.xButtonRemove.MinWidth = 100;
            this.xButtonRemove.Name = "xButtonRemove";
            // 
            // ribtnRemove
            // 
            resources.ApplyResources(this.ribtnRemove, "ribtnRemove");
            this.ribtnRemove.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions2.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(editorButtonImageOptions2, "editorButtonImageOptions2");
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ribtnRemove.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ribtnRemove.Buttons"))), resources.GetString("ribtnRemove.Buttons1"), ((int)(resources.GetObject("ribtnRemove.Buttons2"))), ((bool)(resources.GetObject("ribtnRemove.Buttons3"))), ((bool)(resources.GetObject("ribtnRemove.Buttons4"))), ((bool)(resources.GetObject("ribtnRemove.Buttons5"))), editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, resources.GetString("ribtnRemove.Buttons6"), resources.GetObject("ribtnRemove.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ribtnRemove.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("ribtnRemove.Buttons9"))))});
            this.ribtnRemove.Name = "ribtnRemove";
            this.ribtnRemove.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ribtnRemove.Click += new System.EventHandler(this.ribtnRemove_Click);
            // 
            // mxSep1
            // 
            resources.ApplyResources(this.mxSep1, "mxSep1");
            this.mxSep1.mxUID = null;
            this.mxSep1.Name = "mxSep1";
            // 
            // mxlueColor
            // 
            resources.ApplyResources(this.mxlueColor, "mxlueColor");
            this.mxlueColor.mxUID = null;
            this.mxlueColor.Name = "mxlueColor";
            this.mxlueColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxlueColor.Properties.Buttons"))))});
            this.mxlueColor.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueColor.Properties.Columns"), resources.GetString("mxlueColor.Properties.Columns1"))});
            this.mxlueColor.Properties.NullText = resources.GetString("mxlueColor.Properties.NullText");
            // 
            // mxluePaperSize
            // 
            resources.ApplyResources(this.mxluePaperSize, "mxluePaperSize");
            this.mxluePaperSize.mxUID = null;
            this.mxluePaperSize.Name = "mxluePaperSize";
            this.mxluePaperSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxluePaperSize.Properties.Buttons"))))});
            this.mxluePaperSize.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxluePaperSize.Properties.Columns"), resources.GetString("mxluePaperSize.Properties.Columns1"))});
            this.mxluePaperSize.Properties.NullText = resources.GetString("mxluePaperSize.Properties.NullText");
            // 
            // mxlueScale
            // 
            resources.ApplyResources(this.mxlueScale, "mxlueScale");
            this.mxlueScale.mxUID = null;
            this.mxlueScale.Name = "mxlueScale";
            this.mxlueScale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxlueScale.Properties.Buttons"))))});
            this.mxlueScale.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueScale.Properties.Columns"), resources.GetString("mxlueScale.Properties.Columns1"))});
            this.mxlueScale.Properties.NullText = resources.GetString("mxlueScale.Properties.NullText");
            // 
            // mxtbQuality
            // 
            resources.ApplyResources(this.mxtbQuality, "mxtbQuality");
            this.mxtbQuality.mxUID = null;
            this.mxtbQuality.Name = "mxtbQuality";
            this.mxtbQuality.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.mxtbQuality.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.mxtbQuality.Properties.Maximum = 95;
            this.mxtbQuality.Properties.Minimum = 50;
            this.mxtbQuality.Value = 75;
            this.mxtbQuality.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.mxtbQuality_EditValueChanging);
            // 
            // mxlblQuality
            // 
            resources.ApplyResources(this.mxlblQuality, "mxlblQuality");
            this.mxlblQuality.mxUID = null;
            this.mxlblQuality.Name = "mxlblQuality";
            // 
            // mxlblQualityL
            // 
            resources.ApplyResources(this.mxlblQualityL, "mxlblQualityL");
            this.mxlblQualityL.mxUID = null;
            this.mxlblQualityL.Name = "mxlblQualityL";
            // 
            // frmScanner
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mxlblQuality);
            this.Controls.Add(this.mxlblQualityL);
            this.Controls.Add(this.mxtbQuality);
            this.Controls.Add(this.mxlueScale);
            this.Controls.Add(this.mxluePaperSize);
            this.Controls.Add(this.mxlueColor);
            this.Controls.Add(this.mxSep1);
            this.Controls.Add(this.mxgMain);
            this.Controls.Add(this.mxlblBrightness);
            this.Controls.Add(this.mxlblContrast);
            this.Controls.Add(this.mxlblDocument);
            this.Controls.Add(this.mxlblDocumentL);
            this.Controls.Add(this.mxlblBrightnessL);
            this.Controls.Add(this.mxlblContrastL);
            this.Controls.Add(this.mxlblScannerTech);
            this.Controls.Add(this.mxrbTWAIN);
            this.Controls.Add(this.mxrbWIA);
            this.Controls.Add(this.mxrbESCL);
            this.Controls.Add(this.mxtbBrightness);
            this.Controls.Add(this.mxtbContrast);
            this.Controls.Add(this.mxlblColor);
            this.Controls.Add(this.mxlblScale);
            this.Controls.Add(this.mxlblResolution);
            this.Controls.Add(this.mxlblPaperSize);
            this.Controls.Add(this.mxcbDpi);
            this.Controls.Add(this.mxbtnSave);
            this.Controls.Add(this.mxbtnScan);
            this.Controls.Add(this.mxtsFlatbed);
            this.Controls.Add(this.mxtsMultipage);
            this.Controls.Add(this.mxlueScanners);
            this.Controls.Add(this.mxlblScannerList);
            this.Name = "frmScanner";
            this.Shown += new System.EventHandler(this.frmScanner_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.mxlueScanners.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsMultipage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsFlatbed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxcbDpi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbContrast.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbBrightness.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxrbESCL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxrbWIA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxrbTWAIN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribtnView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribtnRemove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxSep1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxluePaperSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueScale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbQuality.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbQuality)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Zalnotec.mxControls.mxLabelControl mxlblScannerList;
        private Zalnotec.mxControls.mxLookUpEdit mxlueScanners;
        private Zalnotec.mxControls.mxToggleSwitch mxtsMultipage;
        private Zalnotec.mxControls.mxToggleSwitch mxtsFlatbed;
        private Zalnotec.mxControls.mxSimpleButton mxbtnScan;
        private DevExpress.XtraSplashScreen.SplashScreenManager ssm;
        private Zalnotec.mxControls.mxSimpleButton mxbtnSave;
        private Zalnotec.mxControls.mxComboBoxEdit mxcbDpi;
        private Zalnotec.mxControls.mxLabelControl mxlblPaperSize;
        private Zalnotec.mxControls.mxLabelControl mxlblResolution;
        private Zalnotec.mxControls.mxLabelControl mxlblScale;
        private Zalnotec.mxControls.mxLabelControl mxlblColor;
        private Zalnotec.mxControls.mxTrackBarControl mxtbContrast;
        private Zalnotec.mxControls.mxTrackBarControl mxtbBrightness;
        private Zalnotec.mxControls.mxCheckEdit mxrbESCL;
        private Zalnotec.mxControls.mxCheckEdit mxrbWIA;
        private Zalnotec.mxControls.mxCheckEdit mxrbTWAIN;
        private Zalnotec.mxControls.mxLabelControl mxlblScannerTech;
        private Zalnotec.mxControls.mxLabelControl mxlblContrastL;
        private Zalnotec.mxControls.mxLabelControl mxlblBrightnessL;
        private Zalnotec.mxControls.mxLabelControl mxlblDocumentL;
        private Zalnotec.mxControls.mxLabelControl mxlblDocument;
        private Zalnotec.mxControls.mxLabelControl mxlblContrast;
        private Zalnotec.mxControls.mxLabelControl mxlblBrightness;
        private Zalnotec.mxControls.mxGridControl mxgMain;
        private DevExpress.XtraGrid.Views.Grid.GridView mxgvMain;
        private DevExpress.XtraGrid.Columns.GridColumn xTitle;
        private DevExpress.XtraGrid.Columns.GridColumn xLocation;
        private DevExpress.XtraGrid.Columns.GridColumn xButtonView;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribtnView;
        private Zalnotec.mxControls.mxSeparatorControl mxSep1;
        private Zalnotec.mxControls.mxLookUpEdit mxlueColor;
        private Zalnotec.mxControls.mxLookUpEdit mxluePaperSize;
        private Zalnotec.mxControls.mxLookUpEdit mxlueScale;
        private Zalnotec.mxControls.mxTrackBarControl mxtbQuality;
        private Zalnotec.mxControls.mxLabelControl mxlblQuality;
        private Zalnotec.mxControls.mxLabelControl mxlblQualityL;
        private DevExpress.XtraGrid.Columns.GridColumn xButtonRemove;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribtnRemove;
    }
}
