namespace Zalnotec.MainForms.Administration
{
    partial class frmAdminCenterUserRightsManagement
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdminCenterUserRightsManagement));
            this.mxgbUser = new Zalnotec.mxControls.mxGroupControl();
            this.mxlueUsers = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxlblChooseUser = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblOib = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblNameSurname = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            this.gMain = new Zalnotec.mxControls.mxGridControl();
            this.gvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Razina_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Naziv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Pristup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Citanje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Pisanje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mxgbGroups = new Zalnotec.mxControls.mxGroupControl();
            this.mxbtnEditGroups = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnAddGroup = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnSaveChanges = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnClose = new Zalnotec.mxControls.mxSimpleButton();
            this.mxchkPristup = new Zalnotec.mxControls.mxCheckEdit();
            this.mxchkRead = new Zalnotec.mxControls.mxCheckEdit();
            this.mxchkWrite = new Zalnotec.mxControls.mxCheckEdit();
            this.mxLabelControl6 = new Zalnotec.mxControls.mxLabelControl();
            this.mxpanRights = new Zalnotec.mxControls.mxPanelControl();
            this.mxlblPleaseWait = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueApplications = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxLabelControl5 = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueCompanies = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxlueRights = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxLabelControl4 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mxgbUser)).BeginInit();
            this.mxgbUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueUsers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgbGroups)).BeginInit();
            this.mxgbGroups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxchkPristup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxchkRead.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxchkWrite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanRights)).BeginInit();
            this.mxpanRights.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueApplications.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueCompanies.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueRights.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxgbUser
            // 
            resources.ApplyResources(this.mxgbUser, "mxgbUser");
            this.mxgbUser.Controls.Add(this.mxlueUsers);
            this.mxgbUser.Controls.Add(this.mxlblChooseUser);
            this.mxgbUser.Controls.Add(this.mxlblOib);
            this.mxgbUser.Controls.Add(this.mxlblNameSurname);
            this.mxgbUser.Controls.Add(this.mxLabelControl2);
            this.mxgbUser.Controls.Add(this.mxLabelControl1);
            this.mxgbUser.mxUID = null;
            this.mxgbUser.Name = "mxgbUser";
            // 
            // mxlueUsers
            // 
            resources.ApplyResources(this.mxlueUsers, "mxlueUsers");
            this.mxlueUsers.mxUID = null;
            this.mxlueUsers.Name = "mxlueUsers";
            this.mxlueUsers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxlueUsers.Properties.Buttons"))))});
            this.mxlueUsers.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueUsers.Properties.Columns"), resources.GetString("mxlueUsers.Properties.Columns1")),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueUsers.Properties.Columns2"), resources.GetString("mxlueUsers.Properties.Columns3"))});
            this.mxlueUsers.Properties.NullText = resources.GetString("mxlueUsers.Properties.NullText");
            this.mxlueUsers.EditValueChanged += new System.EventHandler(this.mxlueUsers_EditValueChanged);
            // 
            // mxlblChooseUser
            // 
            resources.ApplyResources(this.mxlblChooseUser, "mxlblChooseUser");
            this.mxlblChooseUser.mxUID = null;
            this.mxlblChooseUser.Name = "mxlblChooseUser";
            // 
            // mxlblOib
            // 
            resources.ApplyResources(this.mxlblOib, "mxlblOib");
            this.mxlblOib.mxUID = null;
            this.mxlblOib.Name = "mxlblOib";
            // 
            // mxlblNameSurname
            // 
            resources.ApplyResources(this.mxlblNameSurname, "mxlblNameSurname");
            this.mxlblNameSurname.mxUID = null;
            this.mxlblNameSurname.Name = "mxlblNameSurname";
            // 
            // mxLabelControl2
            // 
            resources.ApplyResources(this.mxLabelControl2, "mxLabelControl2");
            this.mxLabelControl2.mxUID = null;
            this.mxLabelControl2.Name = "mxLabelControl2";
            // 
            // mxLabelControl1
            // 
            resources.ApplyResources(this.mxLabelControl1, "mxLabelControl1");
            this.mxLabelControl1.mxUID = null;
            this.mxLabelControl1.Name = "mxLabelControl1";
            // 
            // gMain
            // 
            resources.ApplyResources(this.gMain, "gMain");
            this.gMain.EmbeddedNavigator.AccessibleDescription = resources.GetString("gMain.EmbeddedNavigator.AccessibleDescription");
            this.gMain.EmbeddedNavigator.AccessibleName = resources.GetString("gMain.EmbeddedNavigator.AccessibleName");
            this.gMain.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gMain.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gMain.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gMain.EmbeddedNavigator.Anchor")));
            this.gMain.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gMain.EmbeddedNavigator.BackgroundImage")));
            this.gMain.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gMain.EmbeddedNavigator.BackgroundImageLayout")));
            this.gMain.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gMain.EmbeddedNavigator.ImeMode")));
            this.gMain.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gMain.EmbeddedNavigator.MaximumSize")));
            this.gMain.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gMain.EmbeddedNavigator.TextLocation")));
            this.gMain.EmbeddedNavigator.ToolTip = resources.GetString("gMain.EmbeddedNavigator.ToolTip");
            this.gMain.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gMain.EmbeddedNavigator.ToolTipIconType")));
            this.gMain.EmbeddedNavigator.ToolTipTitle = resources.GetString("gMain.EmbeddedNavigator.ToolTipTitle");
            this.gMain.MainView = this.gvMain;
            this.gMain.mxUID = null;
            this.gMain.Name = "gMain";
            this.gMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMain});
            // 
            // gvMain
            // 
            resources.ApplyResources(this.gvMain, "gvMain");
            this.gvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Razina_Id,
            this.Naziv,
            this.Pristup,
            this.Citanje,
            this.Pisanje,
            this.gridColumn1});
            this.gvMain.GridControl = this.gMain;
            this.gvMain.Name = "gvMain";
            this.gvMain.DataSourceChanged += new System.EventHandler(this.gvMain_DataSourceChanged);
            // 
            // Razina_Id
            // 
            resources.ApplyResources(this.Razina_Id, "Razina_Id");
            this.Razina_Id.FieldName = "Razina_Id";
            this.Razina_Id.Name = "Razina_Id";
            // 
            // Naziv
            // 
            resources.ApplyResources(this.Naziv, "Naziv");
            this.Naziv.FieldName = "Objekt.Naziv";
            this.Naziv.MaxWidth = 250;
            this.Naziv.MinWidth = 250;
            this.Naziv.Name = "Naziv";
            this.Naziv.OptionsColumn.ReadOnly = true;
            // 
            // Pristup
            // 
            resources.ApplyResources(this.Pristup, "Pristup");
            this.Pristup.FieldName = "Pristup";
            this.Pristup.MaxWidth = 100;
            this.Pristup.MinWidth = 100;
            this.Pristup.Name = "Pristup";
            // 
            // Citanje
            // 
            resources.ApplyResources(this.Citanje, "Citanje");
            this.Citanje.FieldName = "Citanje";
            this.Citanje.MaxWidth = 100;
            this.Citanje.MinWidth = 100;
            this.Citanje.Name = "Citanje";
            // 
            // Pisanje
            // 
            resources.ApplyResources(this.Pisanje, "Pisanje");
            this.Pisanje.FieldName = "Pisanje";
            this.Pisanje.MaxWidth = 100;
            this.Pisanje.MinWidth = 100;
            this.Pisanje.Name = "Pisanje";
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.Name = "gridColumn1";
            // 
            // mxgbGroups
            // 
            resources.ApplyResources(this.mxgbGroups, "mxgbGroups");
            this.mxgbGroups.Controls.Add(this.mxbtnEditGroups);
            this.mxgbGroups.Controls.Add(this.mxbtnAddGroup);
            this.mxgbGroups.mxUID = null;
            this.mxgbGroups.Name = "mxgbGroups";
            // 
            // mxbtnEditGroups
            // 
            resources.ApplyResources(this.mxbtnEditGroups, "mxbtnEditGroups");
            this.mxbtnEditGroups.Appearance.Options.UseTextOptions = true;
            this.mxbtnEditGroups.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnEditGroups.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnEditGroups.ImageOptions.SvgImage")));
            this.mxbtnEditGroups.mxUID = null;
            this.mxbtnEditGroups.Name = "mxbtnEditGroups";
            this.mxbtnEditGroups.Click += new System.EventHandler(this.mxbtnEditGroups_Click);
            // 
            // mxbtnAddGroup
            // 
            resources.ApplyResources(this.mxbtnAddGroup, "mxbtnAddGroup");
            this.mxbtnAddGroup.Appearance.Options.UseTextOptions = true;
            this.mxbtnAddGroup.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnAddGroup.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAddGroup.ImageOptions.SvgImage")));
            this.mxbtnAddGroup.mxUID = null;
            this.mxbtnAddGroup.Name = "mxbtnAddGroup";
            this.mxbtnAddGroup.Click += new System.EventHandler(this.mxbtnAddGroup_Click);
            // 
            // mxbtnSaveChanges
            // 
            resources.ApplyResources(this.mxbtnSaveChanges, "mxbtnSaveChanges");
            this.mxbtnSaveChanges.Appearance.Options.UseTextOptions = true;
            this.mxbtnSaveChanges.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnSaveChanges.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnSaveChanges.ImageOptions.SvgImage")));
            this.mxbtnSaveChanges.mxUID = null;
            this.mxbtnSaveChanges.Name = "mxbtnSaveChanges";
            this.mxbtnSaveChanges.Click += new System.EventHandler(this.mxbtnSaveChanges_Click);
            // 
            // mxbtnClose
            // 
            resources.ApplyResources(this.mxbtnClose, "mxbtnClose");
            this.mxbtnClose.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.mxbtnClose.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnClose.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnClose.ImageOptions.SvgImage")));
            this.mxbtnClose.mxUID = null;
            this.mxbtnClose.Name = "mxbtnClose";
            this.mxbtnClose.Click += new System.EventHandler(this.mxbtnClose_Click);
            // 
            // mxchkPristup
            // 
            resources.ApplyResources(this.mxchkPristup, "mxchkPristup");
            this.mxchkPristup.mxUID = null;
            this.mxchkPristup.Name = "mxchkPristup";
            this.mxchkPristup.Properties.Caption = resources.GetString("mxchkPristup.Properties.Caption");
            this.mxchkPristup.Properties.DisplayValueChecked = resources.GetString("mxchkPristup.Properties.DisplayValueChecked");
            this.mxchkPristup.Properties.DisplayValueGrayed = resources.GetString("mxchkPristup.Properties.DisplayValueGrayed");
            this.mxchkPristup.Properties.DisplayValueUnchecked = resources.GetString("mxchkPristup.Properties.DisplayValueUnchecked");
            this.mxchkPristup.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("mxchkPristup.Properties.GlyphVerticalAlignment")));
            this.mxchkPristup.CheckedChanged += new System.EventHandler(this.mxchkPrava_CheckedChanged);
            // 
            // mxchkRead
            // 
            resources.ApplyResources(this.mxchkRead, "mxchkRead");
            this.mxchkRead.mxUID = null;
            this.mxchkRead.Name = "mxchkRead";
            this.mxchkRead.Properties.Caption = resources.GetString("mxchkRead.Properties.Caption");
            this.mxchkRead.Properties.DisplayValueChecked = resources.GetString("mxchkRead.Properties.DisplayValueChecked");
            this.mxchkRead.Properties.DisplayValueGrayed = resources.GetString("mxchkRead.Properties.DisplayValueGrayed");
            this.mxchkRead.Properties.DisplayValueUnchecked = resources.GetString("mxchkRead.Properties.DisplayValueUnchecked");
            this.mxchkRead.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("mxchkRead.Properties.GlyphVerticalAlignment")));
            this.mxchkRead.CheckedChanged += new System.EventHandler(this.mxchkPrava_CheckedChanged);
            // 
            // mxchkWrite
            // 
            resources.ApplyResources(this.mxchkWrite, "mxchkWrite");
            this.mxchkWrite.mxUID = null;
            this.mxchkWrite.Name = "mxchkWrite";
            this.mxchkWrite.Properties.Caption = resources.GetString("mxchkWrite.Properties.Caption");
            this.mxchkWrite.Properties.DisplayValueChecked = resources.GetString("mxchkWrite.Properties.DisplayValueChecked");
            this.mxchkWrite.Properties.DisplayValueGrayed = resources.GetString("mxchkWrite.Properties.DisplayValueGrayed");
            this.mxchkWrite.Properties.DisplayValueUnchecked = resources.GetString("mxchkWrite.Properties.DisplayValueUnchecked");
            this.mxchkWrite.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("mxchkWrite.Properties.GlyphVerticalAlignment")));
            this.mxchkWrite.CheckedChanged += new System.EventHandler(this.mxchkPrava_CheckedChanged);
            // 
            // mxLabelControl6
            // 
            resources.ApplyResources(this.mxLabelControl6, "mxLabelControl6");
            this.mxLabelControl6.mxUID = null;
            this.mxLabelControl6.Name = "mxLabelControl6";
            // 
            // mxpanRights
            // 
            resources.ApplyResources(this.mxpanRights, "mxpanRights");
            this.mxpanRights.Controls.Add(this.mxlblPleaseWait);
            this.mxpanRights.Controls.Add(this.mxlueApplications);
            this.mxpanRights.Controls.Add(this.mxLabelControl5);
            this.mxpanRights.Controls.Add(this.mxlueCompanies);
            this.mxpanRights.Controls.Add(this.mxlueRights);
            this.mxpanRights.Controls.Add(this.mxLabelControl4);
            this.mxpanRights.Controls.Add(this.mxLabelControl3);
            this.mxpanRights.Controls.Add(this.gMain);
            this.mxpanRights.Controls.Add(this.mxLabelControl6);
            this.mxpanRights.Controls.Add(this.mxbtnSaveChanges);
            this.mxpanRights.Controls.Add(this.mxchkWrite);
            this.mxpanRights.Controls.Add(this.mxchkPristup);
            this.mxpanRights.Controls.Add(this.mxchkRead);
            this.mxpanRights.mxUID = null;
            this.mxpanRights.Name = "mxpanRights";
            // 
            // mxlblPleaseWait
            // 
            resources.ApplyResources(this.mxlblPleaseWait, "mxlblPleaseWait");
            this.mxlblPleaseWait.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxlblPleaseWait.Appearance.Font")));
            this.mxlblPleaseWait.Appearance.Options.UseFont = true;
            this.mxlblPleaseWait.mxUID = null;
            this.mxlblPleaseWait.Name = "mxlblPleaseWait";
            // 
            // mxlueApplications
            // 
            resources.ApplyResources(this.mxlueApplications, "mxlueApplications");
            this.mxlueApplications.mxUID = null;
            this.mxlueApplications.Name = "mxlueApplications";
            this.mxlueApplications.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxlueApplications.Properties.Buttons"))))});
            this.mxlueApplications.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueApplications.Properties.Columns"), resources.GetString("mxlueApplications.Properties.Columns1"))});
            this.mxlueApplications.Properties.NullText = resources.GetString("mxlueApplications.Properties.NullText");
            this.mxlueApplications.EditValueChanged += new System.EventHandler(this.mxlueApplications_EditValueChanged);
            // 
            // mxLabelControl5
            // 
            resources.ApplyResources(this.mxLabelControl5, "mxLabelControl5");
            this.mxLabelControl5.mxUID = null;
            this.mxLabelControl5.Name = "mxLabelControl5";
            // 
            // mxlueCompanies
            // 
            resources.ApplyResources(this.mxlueCompanies, "mxlueCompanies");
            this.mxlueCompanies.mxUID = null;
            this.mxlueCompanies.Name = "mxlueCompanies";
            this.mxlueCompanies.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxlueCompanies.Properties.Buttons"))))});
            this.mxlueCompanies.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueCompanies.Properties.Columns"), resources.GetString("mxlueCompanies.Properties.Columns1"), ((int)(resources.GetObject("mxlueCompanies.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("mxlueCompanies.Properties.Columns3"))), resources.GetString("mxlueCompanies.Properties.Columns4"), ((bool)(resources.GetObject("mxlueCompanies.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("mxlueCompanies.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("mxlueCompanies.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("mxlueCompanies.Properties.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueCompanies.Properties.Columns9"), resources.GetString("mxlueCompanies.Properties.Columns10"))});
            this.mxlueCompanies.Properties.NullText = resources.GetString("mxlueCompanies.Properties.NullText");
            this.mxlueCompanies.EditValueChanged += new System.EventHandler(this.mxlueCompanies_EditValueChanged);
            // 
            // mxlueRights
            // 
            resources.ApplyResources(this.mxlueRights, "mxlueRights");
            this.mxlueRights.mxUID = null;
            this.mxlueRights.Name = "mxlueRights";
            this.mxlueRights.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxlueRights.Properties.Buttons"))))});
            this.mxlueRights.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueRights.Properties.Columns"), resources.GetString("mxlueRights.Properties.Columns1"))});
            this.mxlueRights.Properties.NullText = resources.GetString("mxlueRights.Properties.NullText");
            this.mxlueRights.EditValueChanged += new System.EventHandler(this.mxlueRights_EditValueChanged);
            // 
            // mxLabelControl4
            // 
            resources.ApplyResources(this.mxLabelControl4, "mxLabelControl4");
            this.mxLabelControl4.mxUID = null;
            this.mxLabelControl4.Name = "mxLabelControl4";
            // 
            // mxLabelControl3
            // 
            resources.ApplyResources(this.mxLabelControl3, "mxLabelControl3");
            this.mxLabelControl3.mxUID = null;
            this.mxLabelControl3.Name = "mxLabelControl3";
            // 
            // frmAdminCenterUserRightsManagement
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mxpanRights);
            this.Controls.Add(this.mxbtnClose);
            this.Controls.Add(this.mxgbGroups);
            this.Controls.Add(this.mxgbUser);
            this.Name = "frmAdminCenterUserRightsManagement";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAdminCenterUserRightsManagement_FormClosed);
            this.Load += new System.EventHandler(this.frmAdminCenterUserRightsManagement_Load);
            this.Shown += new System.EventHandler(this.frmAdminCenterUserRightsManagement_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.mxgbUser)).EndInit();
            this.mxgbUser.ResumeLayout(false);
            this.mxgbUser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueUsers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgbGroups)).EndInit();
            this.mxgbGroups.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxchkPristup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxchkRead.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxchkWrite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanRights)).EndInit();
            this.mxpanRights.ResumeLayout(false);
            this.mxpanRights.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueApplications.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueCompanies.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueRights.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private Zalnotec.mxControls.mxGroupControl mxgbUser;
        private Zalnotec.mxControls.mxLabelControl mxlblOib;
        private Zalnotec.mxControls.mxLabelControl mxlblNameSurname;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl2;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
        private Zalnotec.mxControls.mxGridControl gMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMain;
        private Zalnotec.mxControls.mxGroupControl mxgbGroups;
        private Zalnotec.mxControls.mxSimpleButton mxbtnEditGroups;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAddGroup;
        private DevExpress.XtraGrid.Columns.GridColumn Razina_Id;
        private DevExpress.XtraGrid.Columns.GridColumn Naziv;
        private DevExpress.XtraGrid.Columns.GridColumn Pristup;
        private DevExpress.XtraGrid.Columns.GridColumn Citanje;
        private DevExpress.XtraGrid.Columns.GridColumn Pisanje;
        private Zalnotec.mxControls.mxSimpleButton mxbtnSaveChanges;
        private Zalnotec.mxControls.mxSimpleButton mxbtnClose;
        private Zalnotec.mxControls.mxCheckEdit mxchkPristup;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private Zalnotec.mxControls.mxCheckEdit mxchkRead;
        private Zalnotec.mxControls.mxCheckEdit mxchkWrite;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl6;
        private Zalnotec.mxControls.mxPanelControl mxpanRights;
        private Zalnotec.mxControls.mxLookUpEdit mxlueUsers;
        private Zalnotec.mxControls.mxLabelControl mxlblChooseUser;
        private Zalnotec.mxControls.mxLookUpEdit mxlueApplications;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl5;
        private Zalnotec.mxControls.mxLookUpEdit mxlueCompanies;
        private Zalnotec.mxControls.mxLookUpEdit mxlueRights;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl4;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl3;
        private Zalnotec.mxControls.mxLabelControl mxlblPleaseWait;
    }
}
