namespace Zalnotec.MainForms.Settings
{
    partial class frmSettings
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSettings));
            this.mxbtnChangePassword = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnRefreshLicence = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnProgramUpgrade = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnThemes = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnLanguages = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnSyncReports = new Zalnotec.mxControls.mxSimpleButton();
            this.SuspendLayout();
            // 
            // mxbtnChangePassword
            // 
            this.mxbtnChangePassword.Appearance.Options.UseTextOptions = true;
            this.mxbtnChangePassword.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.mxbtnChangePassword.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnChangePassword.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnChangePassword.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnChangePassword, "mxbtnChangePassword");
            this.mxbtnChangePassword.mxUID = null;
            this.mxbtnChangePassword.Name = "mxbtnChangePassword";
            this.mxbtnChangePassword.Click += new System.EventHandler(this.mxbtnChangePassword_Click);
            // 
            // mxbtnRefreshLicence
            // 
            this.mxbtnRefreshLicence.Appearance.Options.UseTextOptions = true;
            this.mxbtnRefreshLicence.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.mxbtnRefreshLicence.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnRefreshLicence.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnRefreshLicence.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnRefreshLicence, "mxbtnRefreshLicence");
            this.mxbtnRefreshLicence.mxUID = null;
            this.mxbtnRefreshLicence.Name = "mxbtnRefreshLicence";
            this.mxbtnRefreshLicence.Click += new System.EventHandler(this.mxbtnRefreshLicence_Click);
            // 
            // mxbtnProgramUpgrade
            // 
            this.mxbtnProgramUpgrade.Appearance.Options.UseTextOptions = true;
            this.mxbtnProgramUpgrade.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.mxbtnProgramUpgrade.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnProgramUpgrade.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnProgramUpgrade.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnProgramUpgrade, "mxbtnProgramUpgrade");
            this.mxbtnProgramUpgrade.mxUID = null;
            this.mxbtnProgramUpgrade.Name = "mxbtnProgramUpgrade";
            this.mxbtnProgramUpgrade.Click += new System.EventHandler(this.mxbtnProgramUpgrade_Click);
            // 
            // mxbtnThemes
            // 
            this.mxbtnThemes.Appearance.Options.UseTextOptions = true;
            this.mxbtnThemes.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.mxbtnThemes.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnThemes.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnThemes.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnThemes, "mxbtnThemes");
            this.mxbtnThemes.mxUID = null;
            this.mxbtnThemes.Name = "mxbtnThemes";
            this.mxbtnThemes.Click += new System.EventHandler(this.mxbtnThemes_Click);
            // 
            // mxbtnLanguages
            // 
            this.mxbtnLanguages.Appearance.Options.UseTextOptions = true;
            this.mxbtnLanguages.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.mxbtnLanguages.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnLanguages.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnLanguages.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnLanguages, "mxbtnLanguages");
            this.mxbtnLanguages.mxUID = null;
            this.mxbtnLanguages.Name = "mxbtnLanguages";
            this.mxbtnLanguages.Click += new System.EventHandler(this.mxbtnLanguages_Click);
            // 
            // mxbtnSyncReports
            // 
            this.mxbtnSyncReports.Appearance.Options.UseTextOptions = true;
            this.mxbtnSyncReports.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.mxbtnSyncReports.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnSyncReports.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnSyncReports.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnSyncReports, "mxbtnSyncReports");
            this.mxbtnSyncReports.mxUID = null;
            this.mxbtnSyncReports.Name = "mxbtnSyncReports";
            this.mxbtnSyncReports.Click += new System.EventHandler(this.mxbtnSyncReports_Click);
            // 
            // frmSettings
            // 
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mxbtnSyncReports);
            this.Controls.Add(this.mxbtnLanguages);
            this.Controls.Add(this.mxbtnThemes);
            this.Controls.Add(this.mxbtnProgramUpgrade);
            this.Controls.Add(this.mxbtnRefreshLicence);
            this.Controls.Add(this.mxbtnChangePassword);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSettings";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.ResumeLayout(false);
        }

        private Zalnotec.mxControls.mxSimpleButton mxbtnChangePassword;
        private Zalnotec.mxControls.mxSimpleButton mxbtnRefreshLicence;
        private Zalnotec.mxControls.mxSimpleButton mxbtnProgramUpgrade;
        private Zalnotec.mxControls.mxSimpleButton mxbtnThemes;
        private Zalnotec.mxControls.mxSimpleButton mxbtnLanguages;
        private Zalnotec.mxControls.mxSimpleButton mxbtnSyncReports;
    }
}
