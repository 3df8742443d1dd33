namespace Zalnotec.MainForms.Licence;

partial class frmAccountingLicence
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

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccountingLicence));
        this.mxgbAccountingLicence = new Zalnotec.mxControls.mxGroupControl();
        this.mxtlpLeft = new Zalnotec.mxControls.mxTablePanel();
        this.mxpanSwapper = new Zalnotec.mxControls.mxPanelControl();
        this.mxbtnRemove = new Zalnotec.mxControls.mxSimpleButton();
        this.mxbtnAdd = new Zalnotec.mxControls.mxSimpleButton();
        this.mxgCompanies = new Zalnotec.mxControls.mxGridControl();
        this.mxgvCompanies = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colLicNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colLicOib = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colLicAktivan = new DevExpress.XtraGrid.Columns.GridColumn();
        this.mxlblSelectedUsers = new Zalnotec.mxControls.mxLabelControl();
        this.mxgbLicModules = new Zalnotec.mxControls.mxGroupControl();
        this.mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
        this.mxmemoNotice = new Zalnotec.mxControls.mxMemoEdit();
        this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
        this.mxitbmaxActiveCompaniesTotal = new Zalnotec.mxControls.mxIntegerEdit();
        this.mxchkIsDeactivated = new Zalnotec.mxControls.mxCheckEdit();
        this.mxlblSaveSuccess = new Zalnotec.mxControls.mxLabelControl();
        this.mxbtnModules = new Zalnotec.mxControls.mxSimpleButton();
        this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
        this.mxchkReadOnly = new Zalnotec.mxControls.mxCheckEdit();
        this.mxLabelControl14 = new Zalnotec.mxControls.mxLabelControl();
        this.mxitbnumberOfDaysWithoutCheck = new Zalnotec.mxControls.mxIntegerEdit();
        this.mxdtpLastSuccessfulCheckDate = new Zalnotec.mxControls.mxDateEdit();
        this.mxLabelControl13 = new Zalnotec.mxControls.mxLabelControl();
        this.mxdtpExpirationDate = new Zalnotec.mxControls.mxDateEdit();
        this.mxdtpIssueDate = new Zalnotec.mxControls.mxDateEdit();
        this.mxLabelControl11 = new Zalnotec.mxControls.mxLabelControl();
        this.mxLabelControl12 = new Zalnotec.mxControls.mxLabelControl();
        this.mxlblidentifier = new Zalnotec.mxControls.mxLabelControl();
        this.mxLabelControl10 = new Zalnotec.mxControls.mxLabelControl();
        this.mxlblCompanyOib = new Zalnotec.mxControls.mxLabelControl();
        this.mxLabelControl4 = new Zalnotec.mxControls.mxLabelControl();
        this.mxlblCompanyName = new Zalnotec.mxControls.mxLabelControl();
        this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
        this.tSaveNotify = new System.Windows.Forms.Timer(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.mxgbAccountingLicence)).BeginInit();
        this.mxgbAccountingLicence.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.mxtlpLeft)).BeginInit();
        this.mxtlpLeft.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.mxpanSwapper)).BeginInit();
        this.mxpanSwapper.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.mxgCompanies)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxgvCompanies)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxgbLicModules)).BeginInit();
        this.mxgbLicModules.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.mxmemoNotice.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxitbmaxActiveCompaniesTotal.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxchkIsDeactivated.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxchkReadOnly.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxitbnumberOfDaysWithoutCheck.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxdtpLastSuccessfulCheckDate.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxdtpLastSuccessfulCheckDate.Properties.CalendarTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxdtpExpirationDate.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxdtpExpirationDate.Properties.CalendarTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxdtpIssueDate.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxdtpIssueDate.Properties.CalendarTimeProperties)).BeginInit();
        this.SuspendLayout();
        // 
        // mxgbAccountingLicence
        // 
        resources.ApplyResources(this.mxgbAccountingLicence, "mxgbAccountingLicence");
        this.mxgbAccountingLicence.Controls.Add(this.mxtlpLeft);
        this.mxgbAccountingLicence.mxUID = null;
        this.mxgbAccountingLicence.Name = "mxgbAccountingLicence";
        // 
        // mxtlpLeft
        // 
        this.mxtlpLeft.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.mxtlpLeft.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
        this.mxtlpLeft.Controls.Add(this.mxpanSwapper);
        this.mxtlpLeft.Controls.Add(this.mxgCompanies);
        this.mxtlpLeft.Controls.Add(this.mxlblSelectedUsers);
        resources.ApplyResources(this.mxtlpLeft, "mxtlpLeft");
        this.mxtlpLeft.mxUID = null;
        this.mxtlpLeft.Name = "mxtlpLeft";
        this.mxtlpLeft.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 36F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
        this.mxtlpLeft.UseSkinIndents = true;
        // 
        // mxpanSwapper
        // 
        this.mxtlpLeft.SetColumn(this.mxpanSwapper, 0);
        this.mxpanSwapper.Controls.Add(this.mxbtnRemove);
        this.mxpanSwapper.Controls.Add(this.mxbtnAdd);
        resources.ApplyResources(this.mxpanSwapper, "mxpanSwapper");
        this.mxpanSwapper.mxUID = null;
        this.mxpanSwapper.Name = "mxpanSwapper";
        this.mxtlpLeft.SetRow(this.mxpanSwapper, 0);
        // 
        // mxbtnRemove
        // 
        resources.ApplyResources(this.mxbtnRemove, "mxbtnRemove");
        this.mxbtnRemove.Appearance.Options.UseTextOptions = true;
        this.mxbtnRemove.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.mxbtnRemove.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnRemove.ImageOptions.SvgImage")));
        this.mxbtnRemove.mxUID = null;
        this.mxbtnRemove.Name = "mxbtnRemove";
        this.mxbtnRemove.Click += new System.EventHandler(this.mxbtnRemove_Click);
        // 
        // mxbtnAdd
        // 
        resources.ApplyResources(this.mxbtnAdd, "mxbtnAdd");
        this.mxbtnAdd.Appearance.Options.UseTextOptions = true;
        this.mxbtnAdd.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.mxbtnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAdd.ImageOptions.SvgImage")));
        this.mxbtnAdd.mxUID = null;
        this.mxbtnAdd.Name = "mxbtnAdd";
        this.mxbtnAdd.Click += new System.EventHandler(this.mxbtnAdd_Click);
        // 
        // mxgCompanies
        // 
        this.mxtlpLeft.SetColumn(this.mxgCompanies, 0);
        resources.ApplyResources(this.mxgCompanies, "mxgCompanies");
        this.mxgCompanies.MainView = this.mxgvCompanies;
        this.mxgCompanies.mxUID = null;
        this.mxgCompanies.Name = "mxgCompanies";
        this.mxtlpLeft.SetRow(this.mxgCompanies, 2);
        this.mxgCompanies.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mxgvCompanies});
        // 
        // mxgvCompanies
        // 
        this.mxgvCompanies.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLicNaziv,
            this.colLicOib,
            this.colLicAktivan});
        this.mxgvCompanies.GridControl = this.mxgCompanies;
        this.mxgvCompanies.Name = "mxgvCompanies";
        this.mxgvCompanies.OptionsBehavior.Editable = false;
        this.mxgvCompanies.OptionsBehavior.ReadOnly = true;
        this.mxgvCompanies.OptionsSelection.EnableAppearanceFocusedCell = false;
        this.mxgvCompanies.OptionsView.ShowAutoFilterRow = true;
        this.mxgvCompanies.OptionsView.ShowGroupPanel = false;
        // 
        // colLicNaziv
        // 
        resources.ApplyResources(this.colLicNaziv, "colLicNaziv");
        this.colLicNaziv.FieldName = "Naziv";
        this.colLicNaziv.Name = "colLicNaziv";
        // 
        // colLicOib
        // 
        resources.ApplyResources(this.colLicOib, "colLicOib");
        this.colLicOib.FieldName = "OIB";
        this.colLicOib.Name = "colLicOib";
        // 
        // colLicAktivan
        // 
        this.colLicAktivan.AppearanceCell.Options.UseTextOptions = true;
        this.colLicAktivan.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colLicAktivan.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
        this.colLicAktivan.AppearanceHeader.Options.UseTextOptions = true;
        this.colLicAktivan.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colLicAktivan.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
        resources.ApplyResources(this.colLicAktivan, "colLicAktivan");
        this.colLicAktivan.FieldName = "Aktivan";
        this.colLicAktivan.MaxWidth = 75;
        this.colLicAktivan.MinWidth = 75;
        this.colLicAktivan.Name = "colLicAktivan";
        // 
        // mxlblSelectedUsers
        // 
        this.mxlblSelectedUsers.Appearance.Options.UseTextOptions = true;
        this.mxlblSelectedUsers.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
        resources.ApplyResources(this.mxlblSelectedUsers, "mxlblSelectedUsers");
        this.mxtlpLeft.SetColumn(this.mxlblSelectedUsers, 0);
        this.mxlblSelectedUsers.mxUID = null;
        this.mxlblSelectedUsers.Name = "mxlblSelectedUsers";
        this.mxtlpLeft.SetRow(this.mxlblSelectedUsers, 1);
        // 
        // mxgbLicModules
        // 
        resources.ApplyResources(this.mxgbLicModules, "mxgbLicModules");
        this.mxgbLicModules.Controls.Add(this.mxLabelControl3);
        this.mxgbLicModules.Controls.Add(this.mxmemoNotice);
        this.mxgbLicModules.Controls.Add(this.mxLabelControl2);
        this.mxgbLicModules.Controls.Add(this.mxitbmaxActiveCompaniesTotal);
        this.mxgbLicModules.Controls.Add(this.mxchkIsDeactivated);
        this.mxgbLicModules.Controls.Add(this.mxlblSaveSuccess);
        this.mxgbLicModules.Controls.Add(this.mxbtnModules);
        this.mxgbLicModules.Controls.Add(this.mxbtnConfirm);
        this.mxgbLicModules.Controls.Add(this.mxchkReadOnly);
        this.mxgbLicModules.Controls.Add(this.mxLabelControl14);
        this.mxgbLicModules.Controls.Add(this.mxitbnumberOfDaysWithoutCheck);
        this.mxgbLicModules.Controls.Add(this.mxdtpLastSuccessfulCheckDate);
        this.mxgbLicModules.Controls.Add(this.mxLabelControl13);
        this.mxgbLicModules.Controls.Add(this.mxdtpExpirationDate);
        this.mxgbLicModules.Controls.Add(this.mxdtpIssueDate);
        this.mxgbLicModules.Controls.Add(this.mxLabelControl11);
        this.mxgbLicModules.Controls.Add(this.mxLabelControl12);
        this.mxgbLicModules.Controls.Add(this.mxlblidentifier);
        this.mxgbLicModules.Controls.Add(this.mxLabelControl10);
        this.mxgbLicModules.Controls.Add(this.mxlblCompanyOib);
        this.mxgbLicModules.Controls.Add(this.mxLabelControl4);
        this.mxgbLicModules.Controls.Add(this.mxlblCompanyName);
        this.mxgbLicModules.Controls.Add(this.mxLabelControl1);
        this.mxgbLicModules.mxUID = null;
        this.mxgbLicModules.Name = "mxgbLicModules";
        // 
        // mxLabelControl3
        // 
        resources.ApplyResources(this.mxLabelControl3, "mxLabelControl3");
        this.mxLabelControl3.mxUID = null;
        this.mxLabelControl3.Name = "mxLabelControl3";
        // 
        // mxmemoNotice
        // 
        resources.ApplyResources(this.mxmemoNotice, "mxmemoNotice");
        this.mxmemoNotice.mxUID = null;
        this.mxmemoNotice.Name = "mxmemoNotice";
        // 
        // mxLabelControl2
        // 
        resources.ApplyResources(this.mxLabelControl2, "mxLabelControl2");
        this.mxLabelControl2.mxUID = null;
        this.mxLabelControl2.Name = "mxLabelControl2";
        // 
        // mxitbmaxActiveCompaniesTotal
        // 
        resources.ApplyResources(this.mxitbmaxActiveCompaniesTotal, "mxitbmaxActiveCompaniesTotal");
        this.mxitbmaxActiveCompaniesTotal.mxAllowNegatives = true;
        this.mxitbmaxActiveCompaniesTotal.mxUID = null;
        this.mxitbmaxActiveCompaniesTotal.Name = "mxitbmaxActiveCompaniesTotal";
        this.mxitbmaxActiveCompaniesTotal.Properties.DisplayFormat.FormatString = "d";
        this.mxitbmaxActiveCompaniesTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.mxitbmaxActiveCompaniesTotal.Properties.EditFormat.FormatString = "d";
        this.mxitbmaxActiveCompaniesTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.mxitbmaxActiveCompaniesTotal.Properties.Mask.EditMask = resources.GetString("mxitbmaxActiveCompaniesTotal.Properties.Mask.EditMask");
        this.mxitbmaxActiveCompaniesTotal.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("mxitbmaxActiveCompaniesTotal.Properties.Mask.MaskType")));
        this.mxitbmaxActiveCompaniesTotal.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
        this.mxitbmaxActiveCompaniesTotal.Properties.MaskSettings.Set("mask", "d");
        // 
        // mxchkIsDeactivated
        // 
        resources.ApplyResources(this.mxchkIsDeactivated, "mxchkIsDeactivated");
        this.mxchkIsDeactivated.mxUID = null;
        this.mxchkIsDeactivated.Name = "mxchkIsDeactivated";
        this.mxchkIsDeactivated.Properties.Caption = resources.GetString("mxchkIsDeactivated.Properties.Caption");
        // 
        // mxlblSaveSuccess
        // 
        resources.ApplyResources(this.mxlblSaveSuccess, "mxlblSaveSuccess");
        this.mxlblSaveSuccess.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxlblSaveSuccess.Appearance.Font")));
        this.mxlblSaveSuccess.Appearance.Options.UseFont = true;
        this.mxlblSaveSuccess.mxUID = null;
        this.mxlblSaveSuccess.Name = "mxlblSaveSuccess";
        // 
        // mxbtnModules
        // 
        resources.ApplyResources(this.mxbtnModules, "mxbtnModules");
        this.mxbtnModules.Appearance.Options.UseTextOptions = true;
        this.mxbtnModules.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.mxbtnModules.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
        this.mxbtnModules.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnModules.ImageOptions.SvgImage")));
        this.mxbtnModules.mxUID = null;
        this.mxbtnModules.Name = "mxbtnModules";
        this.mxbtnModules.Click += new System.EventHandler(this.mxbtnModules_Click);
        // 
        // mxbtnConfirm
        // 
        resources.ApplyResources(this.mxbtnConfirm, "mxbtnConfirm");
        this.mxbtnConfirm.Appearance.Options.UseTextOptions = true;
        this.mxbtnConfirm.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.mxbtnConfirm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mxbtnConfirm.ImageOptions.Image")));
        this.mxbtnConfirm.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
        this.mxbtnConfirm.mxUID = null;
        this.mxbtnConfirm.Name = "mxbtnConfirm";
        this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
        // 
        // mxchkReadOnly
        // 
        resources.ApplyResources(this.mxchkReadOnly, "mxchkReadOnly");
        this.mxchkReadOnly.mxUID = null;
        this.mxchkReadOnly.Name = "mxchkReadOnly";
        this.mxchkReadOnly.Properties.Caption = resources.GetString("mxchkReadOnly.Properties.Caption");
        // 
        // mxLabelControl14
        // 
        resources.ApplyResources(this.mxLabelControl14, "mxLabelControl14");
        this.mxLabelControl14.mxUID = null;
        this.mxLabelControl14.Name = "mxLabelControl14";
        // 
        // mxitbnumberOfDaysWithoutCheck
        // 
        resources.ApplyResources(this.mxitbnumberOfDaysWithoutCheck, "mxitbnumberOfDaysWithoutCheck");
        this.mxitbnumberOfDaysWithoutCheck.mxAllowNegatives = true;
        this.mxitbnumberOfDaysWithoutCheck.mxUID = null;
        this.mxitbnumberOfDaysWithoutCheck.Name = "mxitbnumberOfDaysWithoutCheck";
        this.mxitbnumberOfDaysWithoutCheck.Properties.DisplayFormat.FormatString = "d";
        this.mxitbnumberOfDaysWithoutCheck.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.mxitbnumberOfDaysWithoutCheck.Properties.EditFormat.FormatString = "d";
        this.mxitbnumberOfDaysWithoutCheck.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.mxitbnumberOfDaysWithoutCheck.Properties.Mask.EditMask = resources.GetString("mxitbnumberOfDaysWithoutCheck.Properties.Mask.EditMask");
        this.mxitbnumberOfDaysWithoutCheck.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("mxitbnumberOfDaysWithoutCheck.Properties.Mask.MaskType")));
        this.mxitbnumberOfDaysWithoutCheck.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
        this.mxitbnumberOfDaysWithoutCheck.Properties.MaskSettings.Set("mask", "d");
        // 
        // mxdtpLastSuccessfulCheckDate
        // 
        resources.ApplyResources(this.mxdtpLastSuccessfulCheckDate, "mxdtpLastSuccessfulCheckDate");
        this.mxdtpLastSuccessfulCheckDate.mxUID = null;
        this.mxdtpLastSuccessfulCheckDate.Name = "mxdtpLastSuccessfulCheckDate";
        this.mxdtpLastSuccessfulCheckDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpLastSuccessfulCheckDate.Properties.Buttons"))))});
        this.mxdtpLastSuccessfulCheckDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpLastSuccessfulCheckDate.Properties.CalendarTimeProperties.Buttons"))))});
        this.mxdtpLastSuccessfulCheckDate.Properties.NullText = resources.GetString("mxdtpLastSuccessfulCheckDate.Properties.NullText");
        // 
        // mxLabelControl13
        // 
        resources.ApplyResources(this.mxLabelControl13, "mxLabelControl13");
        this.mxLabelControl13.mxUID = null;
        this.mxLabelControl13.Name = "mxLabelControl13";
        // 
        // mxdtpExpirationDate
        // 
        resources.ApplyResources(this.mxdtpExpirationDate, "mxdtpExpirationDate");
        this.mxdtpExpirationDate.mxUID = null;
        this.mxdtpExpirationDate.Name = "mxdtpExpirationDate";
        this.mxdtpExpirationDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpExpirationDate.Properties.Buttons"))))});
        this.mxdtpExpirationDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpExpirationDate.Properties.CalendarTimeProperties.Buttons"))))});
        this.mxdtpExpirationDate.Properties.NullText = resources.GetString("mxdtpExpirationDate.Properties.NullText");
        // 
        // mxdtpIssueDate
        // 
        resources.ApplyResources(this.mxdtpIssueDate, "mxdtpIssueDate");
        this.mxdtpIssueDate.mxUID = null;
        this.mxdtpIssueDate.Name = "mxdtpIssueDate";
        this.mxdtpIssueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpIssueDate.Properties.Buttons"))))});
        this.mxdtpIssueDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpIssueDate.Properties.CalendarTimeProperties.Buttons"))))});
        this.mxdtpIssueDate.Properties.NullText = resources.GetString("mxdtpIssueDate.Properties.NullText");
        // 
        // mxLabelControl11
        // 
        resources.ApplyResources(this.mxLabelControl11, "mxLabelControl11");
        this.mxLabelControl11.mxUID = null;
        this.mxLabelControl11.Name = "mxLabelControl11";
        // 
        // mxLabelControl12
        // 
        resources.ApplyResources(this.mxLabelControl12, "mxLabelControl12");
        this.mxLabelControl12.mxUID = null;
        this.mxLabelControl12.Name = "mxLabelControl12";
        // 
        // mxlblidentifier
        // 
        resources.ApplyResources(this.mxlblidentifier, "mxlblidentifier");
        this.mxlblidentifier.mxUID = null;
        this.mxlblidentifier.Name = "mxlblidentifier";
        // 
        // mxLabelControl10
        // 
        resources.ApplyResources(this.mxLabelControl10, "mxLabelControl10");
        this.mxLabelControl10.mxUID = null;
        this.mxLabelControl10.Name = "mxLabelControl10";
        // 
        // mxlblCompanyOib
        // 
        resources.ApplyResources(this.mxlblCompanyOib, "mxlblCompanyOib");
        this.mxlblCompanyOib.mxUID = null;
        this.mxlblCompanyOib.Name = "mxlblCompanyOib";
        // 
        // mxLabelControl4
        // 
        resources.ApplyResources(this.mxLabelControl4, "mxLabelControl4");
        this.mxLabelControl4.mxUID = null;
        this.mxLabelControl4.Name = "mxLabelControl4";
        // 
        // mxlblCompanyName
        // 
        this.mxlblCompanyName.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxlblCompanyName.Appearance.Font")));
        this.mxlblCompanyName.Appearance.Options.UseFont = true;
        resources.ApplyResources(this.mxlblCompanyName, "mxlblCompanyName");
        this.mxlblCompanyName.mxUID = null;
        this.mxlblCompanyName.Name = "mxlblCompanyName";
        // 
        // mxLabelControl1
        // 
        resources.ApplyResources(this.mxLabelControl1, "mxLabelControl1");
        this.mxLabelControl1.mxUID = null;
        this.mxLabelControl1.Name = "mxLabelControl1";
        // 
        // tSaveNotify
        // 
        this.tSaveNotify.Interval = 1000;
        this.tSaveNotify.Tick += new System.EventHandler(this.tSaveNotify_Tick);
        // 
        // frmAccountingLicence
        // 
        this.Appearance.Options.UseFont = true;
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.mxgbLicModules);
        this.Controls.Add(this.mxgbAccountingLicence);
        this.Name = "frmAccountingLicence";
        this.Shown += new System.EventHandler(this.frmAccountingLicence_Shown);
        ((System.ComponentModel.ISupportInitialize)(this.mxgbAccountingLicence)).EndInit();
        this.mxgbAccountingLicence.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.mxtlpLeft)).EndInit();
        this.mxtlpLeft.ResumeLayout(false);
        this.mxtlpLeft.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.mxpanSwapper)).EndInit();
        this.mxpanSwapper.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.mxgCompanies)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxgvCompanies)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxgbLicModules)).EndInit();
        this.mxgbLicModules.ResumeLayout(false);
        this.mxgbLicModules.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.mxmemoNotice.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxitbmaxActiveCompaniesTotal.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxchkIsDeactivated.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxchkReadOnly.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxitbnumberOfDaysWithoutCheck.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxdtpLastSuccessfulCheckDate.Properties.CalendarTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxdtpLastSuccessfulCheckDate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxdtpExpirationDate.Properties.CalendarTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxdtpExpirationDate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxdtpIssueDate.Properties.CalendarTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxdtpIssueDate.Properties)).EndInit();
        this.ResumeLayout(false);
    }

    private Zalnotec.mxControls.mxGroupControl mxgbAccountingLicence;
    private Zalnotec.mxControls.mxTablePanel mxtlpLeft;
    private Zalnotec.mxControls.mxGridControl mxgCompanies;
    private DevExpress.XtraGrid.Views.Grid.GridView mxgvCompanies;
    private DevExpress.XtraGrid.Columns.GridColumn colLicOib;
    private DevExpress.XtraGrid.Columns.GridColumn colLicNaziv;
    private Zalnotec.mxControls.mxLabelControl mxlblSelectedUsers;
    private Zalnotec.mxControls.mxGroupControl mxgbLicModules;
    private Zalnotec.mxControls.mxCheckEdit mxchkIsDeactivated;
    private Zalnotec.mxControls.mxLabelControl mxlblSaveSuccess;
    private Zalnotec.mxControls.mxSimpleButton mxbtnModules;
    private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
    private Zalnotec.mxControls.mxCheckEdit mxchkReadOnly;
    private Zalnotec.mxControls.mxLabelControl mxLabelControl14;
    private Zalnotec.mxControls.mxIntegerEdit mxitbnumberOfDaysWithoutCheck;
    private Zalnotec.mxControls.mxDateEdit mxdtpLastSuccessfulCheckDate;
    private Zalnotec.mxControls.mxLabelControl mxLabelControl13;
    private Zalnotec.mxControls.mxDateEdit mxdtpExpirationDate;
    private Zalnotec.mxControls.mxDateEdit mxdtpIssueDate;
    private Zalnotec.mxControls.mxLabelControl mxLabelControl11;
    private Zalnotec.mxControls.mxLabelControl mxLabelControl12;
    private Zalnotec.mxControls.mxLabelControl mxlblidentifier;
    private Zalnotec.mxControls.mxLabelControl mxLabelControl10;
    private Zalnotec.mxControls.mxLabelControl mxlblCompanyOib;
    private Zalnotec.mxControls.mxLabelControl mxLabelControl4;
    private Zalnotec.mxControls.mxLabelControl mxlblCompanyName;
    private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
    private System.Windows.Forms.Timer tSaveNotify;
    private Zalnotec.mxControls.mxLabelControl mxLabelControl2;
    private Zalnotec.mxControls.mxIntegerEdit mxitbmaxActiveCompaniesTotal;
    private DevExpress.XtraGrid.Columns.GridColumn colLicAktivan;
    private Zalnotec.mxControls.mxPanelControl mxpanSwapper;
    private Zalnotec.mxControls.mxSimpleButton mxbtnAdd;
    private Zalnotec.mxControls.mxSimpleButton mxbtnRemove;
    private Zalnotec.mxControls.mxLabelControl mxLabelControl3;
    private Zalnotec.mxControls.mxMemoEdit mxmemoNotice;
}
