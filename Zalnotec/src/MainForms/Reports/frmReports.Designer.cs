namespace Zalnotec.MainForms.Reports
{
    partial class frmReports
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReports));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.mxtpContainer = new Zalnotec.mxControls.mxTablePanel();
            this.mxpanReportsTitle = new Zalnotec.mxControls.mxPanelControl();
            this.mxbtnHiddenReports = new Zalnotec.mxControls.mxSimpleButton();
            this.mxlblReports = new Zalnotec.mxControls.mxLabelControl();
            this.mxtlpReports = new Zalnotec.mxControls.mxTablePanel();
            this.mxpanUcContainer = new Zalnotec.mxControls.mxPanelControl();
            this.mxgReports = new Zalnotec.mxControls.mxGridControl();
            this.mxgvReports = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xWebID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xFileName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xCodeApp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xCodeModule = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xCodeNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xVersionNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xCodeModuleDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xSourceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xSifra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xCreatedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xCreatedUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xCustom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xAktivan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xLicenced = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xButton = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribtnIspis = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.mxtlpCategories = new Zalnotec.mxControls.mxTablePanel();
            this.mxgCategories = new Zalnotec.mxControls.mxGridControl();
            this.mxgvCategories = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CodeApp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CodeModule = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CodeModuleDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mxpanCategoriesControls = new Zalnotec.mxControls.mxPanelControl();
            this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblLanguage = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueCategory = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxlueLanguage = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxlblCategories = new Zalnotec.mxControls.mxLabelControl();
            this.popIspisi = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bHeader3 = new DevExpress.XtraBars.BarHeaderItem();
            this.bbtnHideReport = new DevExpress.XtraBars.BarButtonItem();
            this.bHeader4 = new DevExpress.XtraBars.BarHeaderItem();
            this.bbtnCopyIspisi = new DevExpress.XtraBars.BarButtonItem();
            this.barManIspisi = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bbtnHideCategory = new DevExpress.XtraBars.BarButtonItem();
            this.bHeader1 = new DevExpress.XtraBars.BarHeaderItem();
            this.bHeader2 = new DevExpress.XtraBars.BarHeaderItem();
            this.bbtnCopy = new DevExpress.XtraBars.BarButtonItem();
            this.popCategories = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.ssm = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::Zalnotec.Splashes.wForm), false, false);
            ((System.ComponentModel.ISupportInitialize)(this.mxtpContainer)).BeginInit();
            this.mxtpContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanReportsTitle)).BeginInit();
            this.mxpanReportsTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpReports)).BeginInit();
            this.mxtlpReports.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanUcContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribtnIspis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpCategories)).BeginInit();
            this.mxtlpCategories.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxgCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanCategoriesControls)).BeginInit();
            this.mxpanCategoriesControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueLanguage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popIspisi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManIspisi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popCategories)).BeginInit();
            this.SuspendLayout();
            // 
            // mxtpContainer
            // 
            this.mxtpContainer.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 350F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.mxtpContainer.Controls.Add(this.mxpanReportsTitle);
            this.mxtpContainer.Controls.Add(this.mxtlpReports);
            this.mxtpContainer.Controls.Add(this.mxtlpCategories);
            this.mxtpContainer.Controls.Add(this.mxlblCategories);
            resources.ApplyResources(this.mxtpContainer, "mxtpContainer");
            this.mxtpContainer.mxUID = null;
            this.mxtpContainer.Name = "mxtpContainer";
            this.mxtpContainer.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 28F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.mxtpContainer.UseSkinIndents = true;
            // 
            // mxpanReportsTitle
            // 
            this.mxpanReportsTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mxtpContainer.SetColumn(this.mxpanReportsTitle, 1);
            this.mxpanReportsTitle.Controls.Add(this.mxbtnHiddenReports);
            this.mxpanReportsTitle.Controls.Add(this.mxlblReports);
            resources.ApplyResources(this.mxpanReportsTitle, "mxpanReportsTitle");
            this.mxpanReportsTitle.mxUID = null;
            this.mxpanReportsTitle.Name = "mxpanReportsTitle";
            this.mxtpContainer.SetRow(this.mxpanReportsTitle, 0);
            // 
            // mxbtnHiddenReports
            // 
            resources.ApplyResources(this.mxbtnHiddenReports, "mxbtnHiddenReports");
            this.mxbtnHiddenReports.Appearance.Options.UseTextOptions = true;
            this.mxbtnHiddenReports.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnHiddenReports.mxUID = null;
            this.mxbtnHiddenReports.Name = "mxbtnHiddenReports";
            this.mxbtnHiddenReports.Click += new System.EventHandler(this.mxbtnHiddenReports_Click);
            // 
            // mxlblReports
            // 
            this.mxlblReports.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxlblReports.Appearance.Font")));
            this.mxlblReports.Appearance.Options.UseFont = true;
            this.mxlblReports.Appearance.Options.UseTextOptions = true;
            this.mxlblReports.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.mxlblReports.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.mxlblReports, "mxlblReports");
            this.mxlblReports.mxUID = null;
            this.mxlblReports.Name = "mxlblReports";
            // 
            // mxtlpReports
            // 
            this.mxtpContainer.SetColumn(this.mxtlpReports, 1);
            this.mxtlpReports.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.mxtlpReports.Controls.Add(this.mxpanUcContainer);
            this.mxtlpReports.Controls.Add(this.mxgReports);
            resources.ApplyResources(this.mxtlpReports, "mxtlpReports");
            this.mxtlpReports.mxUID = null;
            this.mxtlpReports.Name = "mxtlpReports";
            this.mxtpContainer.SetRow(this.mxtlpReports, 1);
            this.mxtlpReports.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 60F)});
            this.mxtlpReports.UseSkinIndents = true;
            // 
            // mxpanUcContainer
            // 
            this.mxtlpReports.SetColumn(this.mxpanUcContainer, 0);
            resources.ApplyResources(this.mxpanUcContainer, "mxpanUcContainer");
            this.mxpanUcContainer.mxUID = null;
            this.mxpanUcContainer.Name = "mxpanUcContainer";
            this.mxtlpReports.SetRow(this.mxpanUcContainer, 1);
            // 
            // mxgReports
            // 
            this.mxtlpReports.SetColumn(this.mxgReports, 0);
            resources.ApplyResources(this.mxgReports, "mxgReports");
            this.mxgReports.MainView = this.mxgvReports;
            this.mxgReports.mxUID = null;
            this.mxgReports.Name = "mxgReports";
            this.mxgReports.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ribtnIspis});
            this.mxtlpReports.SetRow(this.mxgReports, 0);
            this.mxgReports.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mxgvReports});
            // 
            // mxgvReports
            // 
            this.mxgvReports.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.xID,
            this.xWebID,
            this.xFileName,
            this.xCodeApp,
            this.xCodeModule,
            this.xCodeNr,
            this.xVersionNumber,
            this.xCodeModuleDescription,
            this.xSourceName,
            this.xSifra,
            this.xTitle,
            this.xCreatedDate,
            this.xCreatedUser,
            this.xNotes,
            this.xSize,
            this.xCustom,
            this.xAktivan,
            this.xLicenced,
            this.xButton});
            this.mxgvReports.GridControl = this.mxgReports;
            this.mxgvReports.Name = "mxgvReports";
            this.mxgvReports.OptionsFind.AlwaysVisible = true;
            this.mxgvReports.OptionsFind.ShowCloseButton = false;
            this.mxgvReports.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.mxgvReports.OptionsView.ShowAutoFilterRow = true;
            this.mxgvReports.OptionsView.ShowGroupPanel = false;
            this.mxgvReports.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.mxgvReports_RowStyle);
            this.mxgvReports.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.mxgvReports_FocusedRowChanged);
            this.mxgvReports.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mxgvReports_MouseUp);
            // 
            // xID
            // 
            resources.ApplyResources(this.xID, "xID");
            this.xID.FieldName = "ID";
            this.xID.Name = "xID";
            // 
            // xWebID
            // 
            resources.ApplyResources(this.xWebID, "xWebID");
            this.xWebID.FieldName = "WebID";
            this.xWebID.Name = "xWebID";
            // 
            // xFileName
            // 
            resources.ApplyResources(this.xFileName, "xFileName");
            this.xFileName.FieldName = "FileName";
            this.xFileName.Name = "xFileName";
            // 
            // xCodeApp
            // 
            resources.ApplyResources(this.xCodeApp, "xCodeApp");
            this.xCodeApp.FieldName = "CodeApp";
            this.xCodeApp.Name = "xCodeApp";
            // 
            // xCodeModule
            // 
            resources.ApplyResources(this.xCodeModule, "xCodeModule");
            this.xCodeModule.FieldName = "CodeModule";
            this.xCodeModule.Name = "xCodeModule";
            // 
            // xCodeNr
            // 
            resources.ApplyResources(this.xCodeNr, "xCodeNr");
            this.xCodeNr.FieldName = "CodeNr";
            this.xCodeNr.Name = "xCodeNr";
            // 
            // xVersionNumber
            // 
            resources.ApplyResources(this.xVersionNumber, "xVersionNumber");
            this.xVersionNumber.FieldName = "VersionNumber";
            this.xVersionNumber.Name = "xVersionNumber";
            // 
            // xCodeModuleDescription
            // 
            resources.ApplyResources(this.xCodeModuleDescription, "xCodeModuleDescription");
            this.xCodeModuleDescription.FieldName = "CodeModuleDescription";
            this.xCodeModuleDescription.Name = "xCodeModuleDescription";
            // 
            // xSourceName
            // 
            resources.ApplyResources(this.xSourceName, "xSourceName");
            this.xSourceName.FieldName = "SourceName";
            this.xSourceName.Name = "xSourceName";
            // 
            // xSifra
            // 
            resources.ApplyResources(this.xSifra, "xSifra");
            this.xSifra.FieldName = "Sifra";
            this.xSifra.MaxWidth = 120;
            this.xSifra.MinWidth = 120;
            this.xSifra.Name = "xSifra";
            // 
            // xTitle
            // 
            resources.ApplyResources(this.xTitle, "xTitle");
            this.xTitle.FieldName = "Title";
            this.xTitle.Name = "xTitle";
            // 
            // xCreatedDate
            // 
            resources.ApplyResources(this.xCreatedDate, "xCreatedDate");
            this.xCreatedDate.FieldName = "CreatedDate";
            this.xCreatedDate.Name = "xCreatedDate";
            // 
            // xCreatedUser
            // 
            resources.ApplyResources(this.xCreatedUser, "xCreatedUser");
            this.xCreatedUser.FieldName = "CreatedUser";
            this.xCreatedUser.Name = "xCreatedUser";
            // 
            // xNotes
            // 
            resources.ApplyResources(this.xNotes, "xNotes");
            this.xNotes.FieldName = "Notes";
            this.xNotes.Name = "xNotes";
            // 
            // xSize
            // 
            resources.ApplyResources(this.xSize, "xSize");
            this.xSize.FieldName = "Size";
            this.xSize.Name = "xSize";
            // 
            // xCustom
            // 
            resources.ApplyResources(this.xCustom, "xCustom");
            this.xCustom.FieldName = "Custom";
            this.xCustom.Name = "xCustom";
            // 
            // xAktivan
            // 
            resources.ApplyResources(this.xAktivan, "xAktivan");
            this.xAktivan.FieldName = "Aktivan";
            this.xAktivan.Name = "xAktivan";
            // 
            // xLicenced
            // 
            resources.ApplyResources(this.xLicenced, "xLicenced");
            this.xLicenced.FieldName = "Licenced";
            this.xLicenced.Name = "xLicenced";
            // 
            // xButton
            // 
            resources.ApplyResources(this.xButton, "xButton");
            this.xButton.ColumnEdit = this.ribtnIspis;
            this.xButton.MaxWidth = 100;
            this.xButton.MinWidth = 100;
            this.xButton.Name = "xButton";
            // 
            // ribtnIspis
            // 
            resources.ApplyResources(this.ribtnIspis, "ribtnIspis");
            this.ribtnIspis.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            editorButtonImageOptions1.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(editorButtonImageOptions1, "editorButtonImageOptions1");
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ribtnIspis.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ribtnIspis.Buttons"))), resources.GetString("ribtnIspis.Buttons1"), ((int)(resources.GetObject("ribtnIspis.Buttons2"))), ((bool)(resources.GetObject("ribtnIspis.Buttons3"))), ((bool)(resources.GetObject("ribtnIspis.Buttons4"))), ((bool)(resources.GetObject("ribtnIspis.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("ribtnIspis.Buttons6"), resources.GetObject("ribtnIspis.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ribtnIspis.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("ribtnIspis.Buttons9"))))});
            this.ribtnIspis.Name = "ribtnIspis";
            this.ribtnIspis.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ribtnIspis.Click += new System.EventHandler(this.ribtnIspis_Click);
            // 
            // mxtlpCategories
            // 
            this.mxtpContainer.SetColumn(this.mxtlpCategories, 0);
            this.mxtlpCategories.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.mxtlpCategories.Controls.Add(this.mxgCategories);
            this.mxtlpCategories.Controls.Add(this.mxpanCategoriesControls);
            resources.ApplyResources(this.mxtlpCategories, "mxtlpCategories");
            this.mxtlpCategories.mxUID = null;
            this.mxtlpCategories.Name = "mxtlpCategories";
            this.mxtpContainer.SetRow(this.mxtlpCategories, 1);
            this.mxtlpCategories.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 110F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.mxtlpCategories.UseSkinIndents = true;
            // 
            // mxgCategories
            // 
            this.mxtlpCategories.SetColumn(this.mxgCategories, 0);
            resources.ApplyResources(this.mxgCategories, "mxgCategories");
            this.mxgCategories.MainView = this.mxgvCategories;
            this.mxgCategories.mxUID = null;
            this.mxgCategories.Name = "mxgCategories";
            this.mxtlpCategories.SetRow(this.mxgCategories, 1);
            this.mxgCategories.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mxgvCategories});
            this.mxgCategories.DataSourceChanged += new System.EventHandler(this.mxgCategories_DataSourceChanged);
            // 
            // mxgvCategories
            // 
            this.mxgvCategories.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CodeApp,
            this.CodeModule,
            this.CodeModuleDescription});
            this.mxgvCategories.GridControl = this.mxgCategories;
            this.mxgvCategories.Name = "mxgvCategories";
            this.mxgvCategories.OptionsBehavior.Editable = false;
            this.mxgvCategories.OptionsFind.AlwaysVisible = true;
            this.mxgvCategories.OptionsFind.ShowCloseButton = false;
            this.mxgvCategories.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.mxgvCategories.OptionsView.ShowAutoFilterRow = true;
            this.mxgvCategories.OptionsView.ShowGroupPanel = false;
            this.mxgvCategories.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.mxgvCategories_FocusedRowChanged);
            this.mxgvCategories.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mxgvCategories_MouseUp);
            // 
            // CodeApp
            // 
            resources.ApplyResources(this.CodeApp, "CodeApp");
            this.CodeApp.FieldName = "CodeApp";
            this.CodeApp.Name = "CodeApp";
            // 
            // CodeModule
            // 
            resources.ApplyResources(this.CodeModule, "CodeModule");
            this.CodeModule.FieldName = "CodeModule";
            this.CodeModule.Name = "CodeModule";
            // 
            // CodeModuleDescription
            // 
            resources.ApplyResources(this.CodeModuleDescription, "CodeModuleDescription");
            this.CodeModuleDescription.FieldName = "CodeModuleDescription";
            this.CodeModuleDescription.Name = "CodeModuleDescription";
            // 
            // mxpanCategoriesControls
            // 
            this.mxtlpCategories.SetColumn(this.mxpanCategoriesControls, 0);
            this.mxpanCategoriesControls.Controls.Add(this.mxLabelControl2);
            this.mxpanCategoriesControls.Controls.Add(this.mxlblLanguage);
            this.mxpanCategoriesControls.Controls.Add(this.mxlueCategory);
            this.mxpanCategoriesControls.Controls.Add(this.mxlueLanguage);
            resources.ApplyResources(this.mxpanCategoriesControls, "mxpanCategoriesControls");
            this.mxpanCategoriesControls.mxUID = null;
            this.mxpanCategoriesControls.Name = "mxpanCategoriesControls";
            this.mxtlpCategories.SetRow(this.mxpanCategoriesControls, 0);
            // 
            // mxLabelControl2
            // 
            resources.ApplyResources(this.mxLabelControl2, "mxLabelControl2");
            this.mxLabelControl2.mxUID = null;
            this.mxLabelControl2.Name = "mxLabelControl2";
            // 
            // mxlblLanguage
            // 
            resources.ApplyResources(this.mxlblLanguage, "mxlblLanguage");
            this.mxlblLanguage.mxUID = null;
            this.mxlblLanguage.Name = "mxlblLanguage";
            // 
            // mxlueCategory
            // 
            resources.ApplyResources(this.mxlueCategory, "mxlueCategory");
            this.mxlueCategory.mxUID = null;
            this.mxlueCategory.Name = "mxlueCategory";
            this.mxlueCategory.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.mxlueCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxlueCategory.Properties.Buttons"))))});
            this.mxlueCategory.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueCategory.Properties.Columns"), resources.GetString("mxlueCategory.Properties.Columns1"), ((int)(resources.GetObject("mxlueCategory.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("mxlueCategory.Properties.Columns3"))), resources.GetString("mxlueCategory.Properties.Columns4"), ((bool)(resources.GetObject("mxlueCategory.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("mxlueCategory.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("mxlueCategory.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("mxlueCategory.Properties.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueCategory.Properties.Columns9"), resources.GetString("mxlueCategory.Properties.Columns10")),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueCategory.Properties.Columns11"), resources.GetString("mxlueCategory.Properties.Columns12"), ((int)(resources.GetObject("mxlueCategory.Properties.Columns13"))), ((DevExpress.Utils.FormatType)(resources.GetObject("mxlueCategory.Properties.Columns14"))), resources.GetString("mxlueCategory.Properties.Columns15"), ((bool)(resources.GetObject("mxlueCategory.Properties.Columns16"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("mxlueCategory.Properties.Columns17"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("mxlueCategory.Properties.Columns18"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("mxlueCategory.Properties.Columns19"))))});
            this.mxlueCategory.Properties.NullText = resources.GetString("mxlueCategory.Properties.NullText");
            this.mxlueCategory.Properties.ShowHeader = false;
            this.mxlueCategory.Properties.UseDropDownRowsAsMaxCount = true;
            this.mxlueCategory.EditValueChanged += new System.EventHandler(this.mxlueCategory_EditValueChanged);
            // 
            // mxlueLanguage
            // 
            resources.ApplyResources(this.mxlueLanguage, "mxlueLanguage");
            this.mxlueLanguage.mxUID = null;
            this.mxlueLanguage.Name = "mxlueLanguage";
            this.mxlueLanguage.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.mxlueLanguage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxlueLanguage.Properties.Buttons"))))});
            this.mxlueLanguage.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueLanguage.Properties.Columns"), resources.GetString("mxlueLanguage.Properties.Columns1")),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueLanguage.Properties.Columns2"), resources.GetString("mxlueLanguage.Properties.Columns3"), ((int)(resources.GetObject("mxlueLanguage.Properties.Columns4"))), ((DevExpress.Utils.FormatType)(resources.GetObject("mxlueLanguage.Properties.Columns5"))), resources.GetString("mxlueLanguage.Properties.Columns6"), ((bool)(resources.GetObject("mxlueLanguage.Properties.Columns7"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("mxlueLanguage.Properties.Columns8"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("mxlueLanguage.Properties.Columns9"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("mxlueLanguage.Properties.Columns10"))))});
            this.mxlueLanguage.Properties.NullText = resources.GetString("mxlueLanguage.Properties.NullText");
            this.mxlueLanguage.Properties.ShowHeader = false;
            this.mxlueLanguage.Properties.UseDropDownRowsAsMaxCount = true;
            this.mxlueLanguage.EditValueChanged += new System.EventHandler(this.mxlueLanguage_EditValueChanged);
            // 
            // mxlblCategories
            // 
            this.mxlblCategories.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxlblCategories.Appearance.Font")));
            this.mxlblCategories.Appearance.Options.UseFont = true;
            this.mxlblCategories.Appearance.Options.UseTextOptions = true;
            this.mxlblCategories.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.mxlblCategories.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.mxlblCategories, "mxlblCategories");
            this.mxtpContainer.SetColumn(this.mxlblCategories, 0);
            this.mxlblCategories.mxUID = null;
            this.mxlblCategories.Name = "mxlblCategories";
            this.mxtpContainer.SetRow(this.mxlblCategories, 0);
            // 
            // popIspisi
            // 
            this.popIspisi.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bHeader3),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnHideReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.bHeader4),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnCopyIspisi)});
            this.popIspisi.Manager = this.barManIspisi;
            this.popIspisi.Name = "popIspisi";
            // 
            // bHeader3
            // 
            resources.ApplyResources(this.bHeader3, "bHeader3");
            this.bHeader3.Id = 8;
            this.bHeader3.Name = "bHeader3";
            // 
            // bbtnHideReport
            // 
            resources.ApplyResources(this.bbtnHideReport, "bbtnHideReport");
            this.bbtnHideReport.Id = 0;
            this.bbtnHideReport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnHideReport.ImageOptions.SvgImage")));
            this.bbtnHideReport.Name = "bbtnHideReport";
            // 
            // bHeader4
            // 
            resources.ApplyResources(this.bHeader4, "bHeader4");
            this.bHeader4.Id = 9;
            this.bHeader4.Name = "bHeader4";
            // 
            // bbtnCopyIspisi
            // 
            resources.ApplyResources(this.bbtnCopyIspisi, "bbtnCopyIspisi");
            this.bbtnCopyIspisi.Id = 10;
            this.bbtnCopyIspisi.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnCopyIspisi.ImageOptions.SvgImage")));
            this.bbtnCopyIspisi.Name = "bbtnCopyIspisi";
            // 
            // barManIspisi
            // 
            this.barManIspisi.DockControls.Add(this.barDockControlTop);
            this.barManIspisi.DockControls.Add(this.barDockControlBottom);
            this.barManIspisi.DockControls.Add(this.barDockControlLeft);
            this.barManIspisi.DockControls.Add(this.barDockControlRight);
            this.barManIspisi.Form = this;
            this.barManIspisi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbtnHideReport,
            this.bbtnHideCategory,
            this.bHeader1,
            this.bHeader2,
            this.bbtnCopy,
            this.bHeader3,
            this.bHeader4,
            this.bbtnCopyIspisi});
            this.barManIspisi.MaxItemId = 11;
            this.barManIspisi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barManIspisi_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManIspisi;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManIspisi;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManIspisi;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManIspisi;
            // 
            // bbtnHideCategory
            // 
            resources.ApplyResources(this.bbtnHideCategory, "bbtnHideCategory");
            this.bbtnHideCategory.Id = 3;
            this.bbtnHideCategory.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnHideCategory.ImageOptions.SvgImage")));
            this.bbtnHideCategory.Name = "bbtnHideCategory";
            // 
            // bHeader1
            // 
            resources.ApplyResources(this.bHeader1, "bHeader1");
            this.bHeader1.Id = 5;
            this.bHeader1.Name = "bHeader1";
            // 
            // bHeader2
            // 
            resources.ApplyResources(this.bHeader2, "bHeader2");
            this.bHeader2.Id = 6;
            this.bHeader2.Name = "bHeader2";
            // 
            // bbtnCopy
            // 
            resources.ApplyResources(this.bbtnCopy, "bbtnCopy");
            this.bbtnCopy.Id = 7;
            this.bbtnCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnCopy.ImageOptions.SvgImage")));
            this.bbtnCopy.Name = "bbtnCopy";
            // 
            // popCategories
            // 
            this.popCategories.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bHeader1),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnHideCategory),
            new DevExpress.XtraBars.LinkPersistInfo(this.bHeader2),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnCopy)});
            this.popCategories.Manager = this.barManIspisi;
            this.popCategories.Name = "popCategories";
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // ssm
            // 
            this.ssm.ClosingDelay = 500;
            // 
            // frmReports
            // 
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mxtpContainer);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmReports.IconOptions.SvgImage")));
            this.Name = "frmReports";
            this.Shown += new System.EventHandler(this.frmReports_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtpContainer)).EndInit();
            this.mxtpContainer.ResumeLayout(false);
            this.mxtpContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanReportsTitle)).EndInit();
            this.mxpanReportsTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpReports)).EndInit();
            this.mxtlpReports.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxpanUcContainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribtnIspis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpCategories)).EndInit();
            this.mxtlpCategories.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxgCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanCategoriesControls)).EndInit();
            this.mxpanCategoriesControls.ResumeLayout(false);
            this.mxpanCategoriesControls.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueLanguage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popIspisi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManIspisi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popCategories)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Zalnotec.mxControls.mxTablePanel mxtpContainer;
        private Zalnotec.mxControls.mxLabelControl mxlblReports;
        private Zalnotec.mxControls.mxLabelControl mxlblCategories;
        private Zalnotec.mxControls.mxTablePanel mxtlpCategories;
        private Zalnotec.mxControls.mxTablePanel mxtlpReports;
        private Zalnotec.mxControls.mxPanelControl mxpanCategoriesControls;
        private Zalnotec.mxControls.mxLabelControl mxlblLanguage;
        private Zalnotec.mxControls.mxLookUpEdit mxlueCategory;
        private Zalnotec.mxControls.mxLookUpEdit mxlueLanguage;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl2;
        private Zalnotec.mxControls.mxGridControl mxgCategories;
        private DevExpress.XtraGrid.Views.Grid.GridView mxgvCategories;
        private Zalnotec.mxControls.mxGridControl mxgReports;
        private DevExpress.XtraGrid.Views.Grid.GridView mxgvReports;
        private Zalnotec.mxControls.mxPanelControl mxpanUcContainer;
        private DevExpress.XtraGrid.Columns.GridColumn CodeApp;
        private DevExpress.XtraGrid.Columns.GridColumn CodeModule;
        private DevExpress.XtraGrid.Columns.GridColumn CodeModuleDescription;
        private DevExpress.XtraGrid.Columns.GridColumn xID;
        private DevExpress.XtraGrid.Columns.GridColumn xWebID;
        private DevExpress.XtraGrid.Columns.GridColumn xFileName;
        private DevExpress.XtraGrid.Columns.GridColumn xCodeApp;
        private DevExpress.XtraGrid.Columns.GridColumn xCodeModule;
        private DevExpress.XtraGrid.Columns.GridColumn xCodeNr;
        private DevExpress.XtraGrid.Columns.GridColumn xVersionNumber;
        private DevExpress.XtraGrid.Columns.GridColumn xCodeModuleDescription;
        private DevExpress.XtraGrid.Columns.GridColumn xSourceName;
        private DevExpress.XtraGrid.Columns.GridColumn xSifra;
        private DevExpress.XtraGrid.Columns.GridColumn xTitle;
        private DevExpress.XtraGrid.Columns.GridColumn xCreatedDate;
        private DevExpress.XtraGrid.Columns.GridColumn xCreatedUser;
        private DevExpress.XtraGrid.Columns.GridColumn xNotes;
        private DevExpress.XtraGrid.Columns.GridColumn xSize;
        private DevExpress.XtraGrid.Columns.GridColumn xCustom;
        private DevExpress.XtraGrid.Columns.GridColumn xAktivan;
        private DevExpress.XtraGrid.Columns.GridColumn xLicenced;
        private DevExpress.XtraGrid.Columns.GridColumn xButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribtnIspis;
        private DevExpress.XtraBars.PopupMenu popIspisi;
        private DevExpress.XtraBars.BarButtonItem bbtnHideReport;
        private DevExpress.XtraBars.BarManager barManIspisi;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem bbtnHideCategory;
        private DevExpress.XtraBars.PopupMenu popCategories;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraSplashScreen.SplashScreenManager ssm;
        private Zalnotec.mxControls.mxPanelControl mxpanReportsTitle;
        private Zalnotec.mxControls.mxSimpleButton mxbtnHiddenReports;
        private DevExpress.XtraBars.BarHeaderItem bHeader3;
        private DevExpress.XtraBars.BarHeaderItem bHeader4;
        private DevExpress.XtraBars.BarButtonItem bbtnCopyIspisi;
        private DevExpress.XtraBars.BarHeaderItem bHeader1;
        private DevExpress.XtraBars.BarHeaderItem bHeader2;
        private DevExpress.XtraBars.BarButtonItem bbtnCopy;
    }
}
