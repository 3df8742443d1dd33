namespace Zalnotec.MainForms.Administration
{
    partial class frmAdminCenter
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdminCenter));
            this.mxbtnNewUser = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnNewCompany = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnCompanyUsers = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnCompanyApplications = new Zalnotec.mxControls.mxSimpleButton();
            this.mxPanelControl1 = new Zalnotec.mxControls.mxPanelControl();
            this.mxlblUsername = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            this.mxSeparatorControl1 = new Zalnotec.mxControls.mxSeparatorControl();
            this.mxSeparatorControl2 = new Zalnotec.mxControls.mxSeparatorControl();
            this.mxbtnUserRights = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnEditUser = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnUserRightsSpecial = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnUpgradeChannel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnFileManagement = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnLicencing = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnCreateNewEInvoiceDatabase = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnCreateNewDocumentDatabase = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxPanelControl1)).BeginInit();
            this.mxPanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxSeparatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxSeparatorControl2)).BeginInit();
            this.SuspendLayout();
            // 
            // mxbtnNewUser
            // 
            this.mxbtnNewUser.Appearance.Options.UseTextOptions = true;
            this.mxbtnNewUser.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnNewUser.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.mxbtnNewUser.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnNewUser.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnNewUser, "mxbtnNewUser");
            this.mxbtnNewUser.mxUID = null;
            this.mxbtnNewUser.Name = "mxbtnNewUser";
            this.mxbtnNewUser.Click += new System.EventHandler(this.mxbtnNewUser_Click);
            // 
            // mxbtnNewCompany
            // 
            this.mxbtnNewCompany.Appearance.Options.UseTextOptions = true;
            this.mxbtnNewCompany.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnNewCompany.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.mxbtnNewCompany.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnNewCompany.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnNewCompany, "mxbtnNewCompany");
            this.mxbtnNewCompany.mxUID = null;
            this.mxbtnNewCompany.Name = "mxbtnNewCompany";
            this.mxbtnNewCompany.Click += new System.EventHandler(this.mxbtnNewCompany_Click);
            // 
            // mxbtnCompanyUsers
            // 
            this.mxbtnCompanyUsers.Appearance.Options.UseTextOptions = true;
            this.mxbtnCompanyUsers.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnCompanyUsers.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.mxbtnCompanyUsers.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnCompanyUsers.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnCompanyUsers, "mxbtnCompanyUsers");
            this.mxbtnCompanyUsers.mxUID = null;
            this.mxbtnCompanyUsers.Name = "mxbtnCompanyUsers";
            this.mxbtnCompanyUsers.Click += new System.EventHandler(this.mxbtnCompanyUsers_Click);
            // 
            // mxbtnCompanyApplications
            // 
            this.mxbtnCompanyApplications.Appearance.Options.UseTextOptions = true;
            this.mxbtnCompanyApplications.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnCompanyApplications.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.mxbtnCompanyApplications.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnCompanyApplications.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnCompanyApplications, "mxbtnCompanyApplications");
            this.mxbtnCompanyApplications.mxUID = null;
            this.mxbtnCompanyApplications.Name = "mxbtnCompanyApplications";
            this.mxbtnCompanyApplications.Click += new System.EventHandler(this.mxbtnCompanyApplications_Click);
            // 
            // mxPanelControl1
            // 
            this.mxPanelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mxPanelControl1.Controls.Add(this.mxlblUsername);
            this.mxPanelControl1.Controls.Add(this.mxLabelControl1);
            resources.ApplyResources(this.mxPanelControl1, "mxPanelControl1");
            this.mxPanelControl1.mxUID = null;
            this.mxPanelControl1.Name = "mxPanelControl1";
            // 
            // mxlblUsername
            // 
            resources.ApplyResources(this.mxlblUsername, "mxlblUsername");
            this.mxlblUsername.mxUID = null;
            this.mxlblUsername.Name = "mxlblUsername";
            // 
            // mxLabelControl1
            // 
            resources.ApplyResources(this.mxLabelControl1, "mxLabelControl1");
            this.mxLabelControl1.mxUID = null;
            this.mxLabelControl1.Name = "mxLabelControl1";
            // 
            // mxSeparatorControl1
            // 
            resources.ApplyResources(this.mxSeparatorControl1, "mxSeparatorControl1");
            this.mxSeparatorControl1.mxUID = null;
            this.mxSeparatorControl1.Name = "mxSeparatorControl1";
            // 
            // mxSeparatorControl2
            // 
            resources.ApplyResources(this.mxSeparatorControl2, "mxSeparatorControl2");
            this.mxSeparatorControl2.mxUID = null;
            this.mxSeparatorControl2.Name = "mxSeparatorControl2";
            // 
            // mxbtnUserRights
            // 
            this.mxbtnUserRights.Appearance.Options.UseTextOptions = true;
            this.mxbtnUserRights.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnUserRights.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.mxbtnUserRights.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnUserRights.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnUserRights, "mxbtnUserRights");
            this.mxbtnUserRights.mxUID = null;
            this.mxbtnUserRights.Name = "mxbtnUserRights";
            this.mxbtnUserRights.Click += new System.EventHandler(this.mxbtnUserRights_Click);
            // 
            // mxbtnEditUser
            // 
            this.mxbtnEditUser.Appearance.Options.UseTextOptions = true;
            this.mxbtnEditUser.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnEditUser.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.mxbtnEditUser.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnEditUser.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnEditUser, "mxbtnEditUser");
            this.mxbtnEditUser.mxUID = null;
            this.mxbtnEditUser.Name = "mxbtnEditUser";
            this.mxbtnEditUser.Click += new System.EventHandler(this.mxbtnEditUser_Click);
            // 
            // mxbtnUserRightsSpecial
            // 
            this.mxbtnUserRightsSpecial.Appearance.Options.UseTextOptions = true;
            this.mxbtnUserRightsSpecial.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnUserRightsSpecial.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.mxbtnUserRightsSpecial.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnUserRightsSpecial.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnUserRightsSpecial, "mxbtnUserRightsSpecial");
            this.mxbtnUserRightsSpecial.mxUID = null;
            this.mxbtnUserRightsSpecial.Name = "mxbtnUserRightsSpecial";
            this.mxbtnUserRightsSpecial.Click += new System.EventHandler(this.mxbtnUserRightsSpecial_Click);
            // 
            // mxbtnUpgradeChannel
            // 
            resources.ApplyResources(this.mxbtnUpgradeChannel, "mxbtnUpgradeChannel");
            this.mxbtnUpgradeChannel.Appearance.Options.UseTextOptions = true;
            this.mxbtnUpgradeChannel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnUpgradeChannel.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.mxbtnUpgradeChannel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnUpgradeChannel.ImageOptions.SvgImage")));
            this.mxbtnUpgradeChannel.mxUID = null;
            this.mxbtnUpgradeChannel.Name = "mxbtnUpgradeChannel";
            this.mxbtnUpgradeChannel.Click += new System.EventHandler(this.mxbtnUpgradeChannel_Click);
            // 
            // mxbtnFileManagement
            // 
            resources.ApplyResources(this.mxbtnFileManagement, "mxbtnFileManagement");
            this.mxbtnFileManagement.Appearance.Options.UseTextOptions = true;
            this.mxbtnFileManagement.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnFileManagement.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.mxbtnFileManagement.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnFileManagement.ImageOptions.SvgImage")));
            this.mxbtnFileManagement.mxUID = null;
            this.mxbtnFileManagement.Name = "mxbtnFileManagement";
            this.mxbtnFileManagement.Click += new System.EventHandler(this.mxbtnFileManagement_Click);
            // 
            // mxbtnLicencing
            // 
            this.mxbtnLicencing.Appearance.Options.UseTextOptions = true;
            this.mxbtnLicencing.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnLicencing.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.mxbtnLicencing.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnLicencing.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnLicencing, "mxbtnLicencing");
            this.mxbtnLicencing.mxUID = null;
            this.mxbtnLicencing.Name = "mxbtnLicencing";
            this.mxbtnLicencing.Click += new System.EventHandler(this.mxbtnLicencing_Click);
            // 
            // mxbtnCreateNewEInvoiceDatabase
            // 
            resources.ApplyResources(this.mxbtnCreateNewEInvoiceDatabase, "mxbtnCreateNewEInvoiceDatabase");
            this.mxbtnCreateNewEInvoiceDatabase.Appearance.Options.UseTextOptions = true;
            this.mxbtnCreateNewEInvoiceDatabase.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnCreateNewEInvoiceDatabase.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.mxbtnCreateNewEInvoiceDatabase.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnCreateNewEInvoiceDatabase.ImageOptions.SvgImage")));
            this.mxbtnCreateNewEInvoiceDatabase.mxUID = null;
            this.mxbtnCreateNewEInvoiceDatabase.Name = "mxbtnCreateNewEInvoiceDatabase";
            this.mxbtnCreateNewEInvoiceDatabase.Click += new System.EventHandler(this.mxbtnCreateNewEInvoiceDatabase_Click);
            // 
            // mxbtnCreateNewDocumentDatabase
            // 
            resources.ApplyResources(this.mxbtnCreateNewDocumentDatabase, "mxbtnCreateNewDocumentDatabase");
            this.mxbtnCreateNewDocumentDatabase.Appearance.Options.UseTextOptions = true;
            this.mxbtnCreateNewDocumentDatabase.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnCreateNewDocumentDatabase.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.mxbtnCreateNewDocumentDatabase.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxSimpleButton1.ImageOptions.SvgImage")));
            this.mxbtnCreateNewDocumentDatabase.mxUID = null;
            this.mxbtnCreateNewDocumentDatabase.Name = "mxbtnCreateNewDocumentDatabase";
            this.mxbtnCreateNewDocumentDatabase.Click += new System.EventHandler(this.mxbtnCreateNewDocumentDatabase_Click);
            // 
            // frmAdminCenter
            // 
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mxbtnCreateNewDocumentDatabase);
            this.Controls.Add(this.mxbtnCreateNewEInvoiceDatabase);
            this.Controls.Add(this.mxbtnLicencing);
            this.Controls.Add(this.mxbtnFileManagement);
            this.Controls.Add(this.mxbtnUpgradeChannel);
            this.Controls.Add(this.mxbtnUserRightsSpecial);
            this.Controls.Add(this.mxbtnEditUser);
            this.Controls.Add(this.mxbtnUserRights);
            this.Controls.Add(this.mxSeparatorControl2);
            this.Controls.Add(this.mxSeparatorControl1);
            this.Controls.Add(this.mxPanelControl1);
            this.Controls.Add(this.mxbtnCompanyApplications);
            this.Controls.Add(this.mxbtnCompanyUsers);
            this.Controls.Add(this.mxbtnNewCompany);
            this.Controls.Add(this.mxbtnNewUser);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAdminCenter";
            ((System.ComponentModel.ISupportInitialize)(this.mxPanelControl1)).EndInit();
            this.mxPanelControl1.ResumeLayout(false);
            this.mxPanelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxSeparatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxSeparatorControl2)).EndInit();
            this.ResumeLayout(false);

        }

        private Zalnotec.mxControls.mxSimpleButton mxbtnNewUser;
        private Zalnotec.mxControls.mxSimpleButton mxbtnNewCompany;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCompanyUsers;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCompanyApplications;
        private Zalnotec.mxControls.mxPanelControl mxPanelControl1;
        private Zalnotec.mxControls.mxLabelControl mxlblUsername;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
        private Zalnotec.mxControls.mxSeparatorControl mxSeparatorControl1;
        private Zalnotec.mxControls.mxSeparatorControl mxSeparatorControl2;
        private Zalnotec.mxControls.mxSimpleButton mxbtnUserRights;
        private Zalnotec.mxControls.mxSimpleButton mxbtnEditUser;
        private Zalnotec.mxControls.mxSimpleButton mxbtnUserRightsSpecial;
        private Zalnotec.mxControls.mxSimpleButton mxbtnUpgradeChannel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnFileManagement;
        private Zalnotec.mxControls.mxSimpleButton mxbtnLicencing;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCreateNewEInvoiceDatabase;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCreateNewDocumentDatabase;
    }
}
