namespace Zalnotec.MainForms.Administration
{
    partial class frmFirstRunWizard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFirstRunWizard));
            this.mxpanMain = new Zalnotec.mxControls.mxPanelControl();
            this.mxbtnExecuteFirstRun = new Zalnotec.mxControls.mxSimpleButton();
            this.mxpbEinvoiceSettings = new Zalnotec.mxControls.mxPictureEdit();
            this.mxpbAddCompany = new Zalnotec.mxControls.mxPictureEdit();
            this.mxpbAddUser = new Zalnotec.mxControls.mxPictureEdit();
            this.mxpbInstallationType = new Zalnotec.mxControls.mxPictureEdit();
            this.mxbtnEinvoiceSettings = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnAddCompany = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnAddUser = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnInstallationType = new Zalnotec.mxControls.mxSimpleButton();
            this.svgImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
            this.mxBarMain = new Zalnotec.mxControls.mxBarManager();
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.sbarLabelServer = new DevExpress.XtraBars.BarStaticItem();
            this.sbarServer = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanMain)).BeginInit();
            this.mxpanMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxpbEinvoiceSettings.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpbAddCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpbAddUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpbInstallationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxBarMain)).BeginInit();
            this.SuspendLayout();
            // 
            // mxpanMain
            // 
            this.mxpanMain.Controls.Add(this.mxbtnExecuteFirstRun);
            this.mxpanMain.Controls.Add(this.mxpbEinvoiceSettings);
            this.mxpanMain.Controls.Add(this.mxpbAddCompany);
            this.mxpanMain.Controls.Add(this.mxpbAddUser);
            this.mxpanMain.Controls.Add(this.mxpbInstallationType);
            this.mxpanMain.Controls.Add(this.mxbtnEinvoiceSettings);
            this.mxpanMain.Controls.Add(this.mxbtnAddCompany);
            this.mxpanMain.Controls.Add(this.mxbtnAddUser);
            this.mxpanMain.Controls.Add(this.mxbtnInstallationType);
            resources.ApplyResources(this.mxpanMain, "mxpanMain");
            this.mxpanMain.mxUID = null;
            this.mxpanMain.Name = "mxpanMain";
            // 
            // mxbtnExecuteFirstRun
            // 
            this.mxbtnExecuteFirstRun.Appearance.Options.UseTextOptions = true;
            this.mxbtnExecuteFirstRun.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnExecuteFirstRun.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnExecuteFirstRun.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnExecuteFirstRun, "mxbtnExecuteFirstRun");
            this.mxbtnExecuteFirstRun.mxUID = null;
            this.mxbtnExecuteFirstRun.Name = "mxbtnExecuteFirstRun";
            this.mxbtnExecuteFirstRun.Tag = "";
            this.mxbtnExecuteFirstRun.Click += new System.EventHandler(this.mxbtnExecuteFirstRun_Click);
            // 
            // mxpbEinvoiceSettings
            // 
            resources.ApplyResources(this.mxpbEinvoiceSettings, "mxpbEinvoiceSettings");
            this.mxpbEinvoiceSettings.mxUID = null;
            this.mxpbEinvoiceSettings.Name = "mxpbEinvoiceSettings";
            this.mxpbEinvoiceSettings.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.mxpbEinvoiceSettings.Properties.Appearance.Options.UseBackColor = true;
            this.mxpbEinvoiceSettings.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mxpbEinvoiceSettings.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.mxpbEinvoiceSettings.Tag = "3";
            // 
            // mxpbAddCompany
            // 
            resources.ApplyResources(this.mxpbAddCompany, "mxpbAddCompany");
            this.mxpbAddCompany.mxUID = null;
            this.mxpbAddCompany.Name = "mxpbAddCompany";
            this.mxpbAddCompany.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.mxpbAddCompany.Properties.Appearance.Options.UseBackColor = true;
            this.mxpbAddCompany.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mxpbAddCompany.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.mxpbAddCompany.Tag = "2";
            // 
            // mxpbAddUser
            // 
            resources.ApplyResources(this.mxpbAddUser, "mxpbAddUser");
            this.mxpbAddUser.mxUID = null;
            this.mxpbAddUser.Name = "mxpbAddUser";
            this.mxpbAddUser.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.mxpbAddUser.Properties.Appearance.Options.UseBackColor = true;
            this.mxpbAddUser.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mxpbAddUser.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.mxpbAddUser.Tag = "1";
            // 
            // mxpbInstallationType
            // 
            resources.ApplyResources(this.mxpbInstallationType, "mxpbInstallationType");
            this.mxpbInstallationType.mxUID = null;
            this.mxpbInstallationType.Name = "mxpbInstallationType";
            this.mxpbInstallationType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.mxpbInstallationType.Properties.Appearance.Options.UseBackColor = true;
            this.mxpbInstallationType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mxpbInstallationType.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.mxpbInstallationType.Tag = "0";
            // 
            // mxbtnEinvoiceSettings
            // 
            this.mxbtnEinvoiceSettings.Appearance.Options.UseTextOptions = true;
            this.mxbtnEinvoiceSettings.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnEinvoiceSettings.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnEinvoiceSettings.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnEinvoiceSettings, "mxbtnEinvoiceSettings");
            this.mxbtnEinvoiceSettings.mxUID = null;
            this.mxbtnEinvoiceSettings.Name = "mxbtnEinvoiceSettings";
            this.mxbtnEinvoiceSettings.Tag = "3";
            this.mxbtnEinvoiceSettings.Click += new System.EventHandler(this.mxbtnEinvoiceSettings_Click);
            // 
            // mxbtnAddCompany
            // 
            this.mxbtnAddCompany.Appearance.Options.UseTextOptions = true;
            this.mxbtnAddCompany.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnAddCompany.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAddCompany.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnAddCompany, "mxbtnAddCompany");
            this.mxbtnAddCompany.mxUID = null;
            this.mxbtnAddCompany.Name = "mxbtnAddCompany";
            this.mxbtnAddCompany.Tag = "2";
            this.mxbtnAddCompany.Click += new System.EventHandler(this.mxbtnAddCompany_Click);
            // 
            // mxbtnAddUser
            // 
            this.mxbtnAddUser.Appearance.Options.UseTextOptions = true;
            this.mxbtnAddUser.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnAddUser.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAddUser.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnAddUser, "mxbtnAddUser");
            this.mxbtnAddUser.mxUID = null;
            this.mxbtnAddUser.Name = "mxbtnAddUser";
            this.mxbtnAddUser.Tag = "1";
            this.mxbtnAddUser.Click += new System.EventHandler(this.mxbtnAddUser_Click);
            // 
            // mxbtnInstallationType
            // 
            this.mxbtnInstallationType.Appearance.Options.UseTextOptions = true;
            this.mxbtnInstallationType.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnInstallationType.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnInstallationType.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnInstallationType, "mxbtnInstallationType");
            this.mxbtnInstallationType.mxUID = null;
            this.mxbtnInstallationType.Name = "mxbtnInstallationType";
            this.mxbtnInstallationType.Tag = "0";
            this.mxbtnInstallationType.Click += new System.EventHandler(this.mxbtnInstallationType_Click);
            // 
            // svgImageCollection
            // 
            this.svgImageCollection.ImageSize = new System.Drawing.Size(32, 32);
            this.svgImageCollection.Add("bo_attention", "image://svgimages/business objects/bo_attention.svg");
            this.svgImageCollection.Add("bo_validation", "image://svgimages/business objects/bo_validation.svg");
            this.svgImageCollection.Add("prioritized", "image://svgimages/outlook inspired/prioritized.svg");
            // 
            // mxBarMain
            // 
            this.mxBarMain.AllowCustomization = false;
            this.mxBarMain.AllowQuickCustomization = false;
            this.mxBarMain.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.statusBar});
            this.mxBarMain.DockControls.Add(this.barDockControlTop);
            this.mxBarMain.DockControls.Add(this.barDockControlBottom);
            this.mxBarMain.DockControls.Add(this.barDockControlLeft);
            this.mxBarMain.DockControls.Add(this.barDockControlRight);
            this.mxBarMain.Form = this;
            this.mxBarMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.sbarLabelServer,
            this.sbarServer});
            this.mxBarMain.MaxItemId = 10;
            this.mxBarMain.mxUID = null;
            this.mxBarMain.StatusBar = this.statusBar;
            // 
            // statusBar
            // 
            this.statusBar.BarName = "Status bar";
            this.statusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.statusBar.DockCol = 0;
            this.statusBar.DockRow = 0;
            this.statusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.statusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.sbarLabelServer),
            new DevExpress.XtraBars.LinkPersistInfo(this.sbarServer)});
            this.statusBar.OptionsBar.AllowQuickCustomization = false;
            this.statusBar.OptionsBar.DrawDragBorder = false;
            this.statusBar.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.statusBar, "statusBar");
            // 
            // sbarLabelServer
            // 
            this.sbarLabelServer.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.sbarLabelServer, "sbarLabelServer");
            this.sbarLabelServer.Id = 0;
            this.sbarLabelServer.Name = "sbarLabelServer";
            // 
            // sbarServer
            // 
            resources.ApplyResources(this.sbarServer, "sbarServer");
            this.sbarServer.Id = 1;
            this.sbarServer.Name = "sbarServer";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.mxBarMain;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.mxBarMain;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.mxBarMain;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.mxBarMain;
            // 
            // frmFirstRunWizard
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mxpanMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmFirstRunWizard.IconOptions.SvgImage")));
            this.IsMdiContainer = true;
            this.Name = "frmFirstRunWizard";
            ((System.ComponentModel.ISupportInitialize)(this.mxpanMain)).EndInit();
            this.mxpanMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxpbEinvoiceSettings.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpbAddCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpbAddUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpbInstallationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxBarMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Zalnotec.mxControls.mxPanelControl mxpanMain;
        private Zalnotec.mxControls.mxSimpleButton mxbtnInstallationType;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAddCompany;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAddUser;
        private Zalnotec.mxControls.mxSimpleButton mxbtnEinvoiceSettings;
        private DevExpress.Utils.SvgImageCollection svgImageCollection;
        private Zalnotec.mxControls.mxPictureEdit mxpbAddCompany;
        private Zalnotec.mxControls.mxPictureEdit mxpbAddUser;
        private Zalnotec.mxControls.mxPictureEdit mxpbInstallationType;
        private Zalnotec.mxControls.mxPictureEdit mxpbEinvoiceSettings;
        private Zalnotec.mxControls.mxSimpleButton mxbtnExecuteFirstRun;
        private Zalnotec.mxControls.mxBarManager mxBarMain;
        private DevExpress.XtraBars.Bar statusBar;
        private DevExpress.XtraBars.BarStaticItem sbarLabelServer;
        private DevExpress.XtraBars.BarStaticItem sbarServer;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
    }
}
