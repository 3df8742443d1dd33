namespace Zalnotec.MainForms.Upgrade
{
    partial class frmUpgrade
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpgrade));
            this.mxbtnUpgrade = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mximgLogo = new Zalnotec.mxControls.mxPictureEdit();
            this.mxlblInfo = new Zalnotec.mxControls.mxLabelControl();
            this.mxPanelControl1 = new Zalnotec.mxControls.mxPanelControl();
            this.mxlblCurrentVersion = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblAvaliableVersion = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblCurrentVersionL = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblAvaliableVersionL = new Zalnotec.mxControls.mxLabelControl();
            this.mxgrpMain = new Zalnotec.mxControls.mxGroupControl();
            this.mxmpbMD5 = new Zalnotec.mxControls.mxMarqueeProgressBarControl();
            this.mxmpbFrameworkUpgrade = new Zalnotec.mxControls.mxMarqueeProgressBarControl();
            this.mximgMD5 = new Zalnotec.mxControls.mxPictureEdit();
            this.mximgFrameworkUpgrade = new Zalnotec.mxControls.mxPictureEdit();
            this.mximgUpgradePackageDownload = new Zalnotec.mxControls.mxPictureEdit();
            this.mximgUpdaterDownload = new Zalnotec.mxControls.mxPictureEdit();
            this.mxpbUpdaterDownload = new Zalnotec.mxControls.mxProgressBarControl();
            this.mxpbUpgradePackageDownload = new Zalnotec.mxControls.mxProgressBarControl();
            this.mxLabelControl5 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl4 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            this.svgImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mximgLogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxPanelControl1)).BeginInit();
            this.mxPanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxgrpMain)).BeginInit();
            this.mxgrpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxmpbMD5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmpbFrameworkUpgrade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mximgMD5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mximgFrameworkUpgrade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mximgUpgradePackageDownload.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mximgUpdaterDownload.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpbUpdaterDownload.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpbUpgradePackageDownload.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // mxbtnUpgrade
            // 
            resources.ApplyResources(this.mxbtnUpgrade, "mxbtnUpgrade");
            this.mxbtnUpgrade.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxbtnUpgrade.Appearance.Font")));
            this.mxbtnUpgrade.Appearance.Options.UseFont = true;
            this.mxbtnUpgrade.Appearance.Options.UseTextOptions = true;
            this.mxbtnUpgrade.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnUpgrade.mxUID = null;
            this.mxbtnUpgrade.Name = "mxbtnUpgrade";
            this.mxbtnUpgrade.Click += new System.EventHandler(this.mxbtnUpgrade_Click);
            // 
            // mxbtnCancel
            // 
            resources.ApplyResources(this.mxbtnCancel, "mxbtnCancel");
            this.mxbtnCancel.Appearance.Options.UseTextOptions = true;
            this.mxbtnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnCancel.mxUID = null;
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            // 
            // mximgLogo
            // 
            resources.ApplyResources(this.mximgLogo, "mximgLogo");
            this.mximgLogo.mxUID = null;
            this.mximgLogo.Name = "mximgLogo";
            this.mximgLogo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.mximgLogo.Properties.Appearance.Options.UseBackColor = true;
            this.mximgLogo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mximgLogo.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.mximgLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // mxlblInfo
            // 
            resources.ApplyResources(this.mxlblInfo, "mxlblInfo");
            this.mxlblInfo.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxlblInfo.Appearance.Font")));
            this.mxlblInfo.Appearance.Options.UseFont = true;
            this.mxlblInfo.Appearance.Options.UseTextOptions = true;
            this.mxlblInfo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.mxlblInfo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.mxlblInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mxlblInfo.mxUID = null;
            this.mxlblInfo.Name = "mxlblInfo";
            // 
            // mxPanelControl1
            // 
            resources.ApplyResources(this.mxPanelControl1, "mxPanelControl1");
            this.mxPanelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mxPanelControl1.Controls.Add(this.mxlblCurrentVersion);
            this.mxPanelControl1.Controls.Add(this.mxlblAvaliableVersion);
            this.mxPanelControl1.Controls.Add(this.mxlblCurrentVersionL);
            this.mxPanelControl1.Controls.Add(this.mxlblAvaliableVersionL);
            this.mxPanelControl1.mxUID = null;
            this.mxPanelControl1.Name = "mxPanelControl1";
            // 
            // mxlblCurrentVersion
            // 
            resources.ApplyResources(this.mxlblCurrentVersion, "mxlblCurrentVersion");
            this.mxlblCurrentVersion.mxUID = null;
            this.mxlblCurrentVersion.Name = "mxlblCurrentVersion";
            // 
            // mxlblAvaliableVersion
            // 
            resources.ApplyResources(this.mxlblAvaliableVersion, "mxlblAvaliableVersion");
            this.mxlblAvaliableVersion.mxUID = null;
            this.mxlblAvaliableVersion.Name = "mxlblAvaliableVersion";
            // 
            // mxlblCurrentVersionL
            // 
            resources.ApplyResources(this.mxlblCurrentVersionL, "mxlblCurrentVersionL");
            this.mxlblCurrentVersionL.mxUID = null;
            this.mxlblCurrentVersionL.Name = "mxlblCurrentVersionL";
            // 
            // mxlblAvaliableVersionL
            // 
            resources.ApplyResources(this.mxlblAvaliableVersionL, "mxlblAvaliableVersionL");
            this.mxlblAvaliableVersionL.mxUID = null;
            this.mxlblAvaliableVersionL.Name = "mxlblAvaliableVersionL";
            // 
            // mxgrpMain
            // 
            resources.ApplyResources(this.mxgrpMain, "mxgrpMain");
            this.mxgrpMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mxgrpMain.Controls.Add(this.mxmpbMD5);
            this.mxgrpMain.Controls.Add(this.mxmpbFrameworkUpgrade);
            this.mxgrpMain.Controls.Add(this.mximgMD5);
            this.mxgrpMain.Controls.Add(this.mximgFrameworkUpgrade);
            this.mxgrpMain.Controls.Add(this.mximgUpgradePackageDownload);
            this.mxgrpMain.Controls.Add(this.mximgUpdaterDownload);
            this.mxgrpMain.Controls.Add(this.mxpbUpdaterDownload);
            this.mxgrpMain.Controls.Add(this.mxpbUpgradePackageDownload);
            this.mxgrpMain.Controls.Add(this.mxLabelControl5);
            this.mxgrpMain.Controls.Add(this.mxLabelControl4);
            this.mxgrpMain.Controls.Add(this.mxLabelControl3);
            this.mxgrpMain.Controls.Add(this.mxLabelControl2);
            this.mxgrpMain.Controls.Add(this.mxLabelControl1);
            this.mxgrpMain.mxUID = null;
            this.mxgrpMain.Name = "mxgrpMain";
            // 
            // mxmpbMD5
            // 
            resources.ApplyResources(this.mxmpbMD5, "mxmpbMD5");
            this.mxmpbMD5.mxUID = null;
            this.mxmpbMD5.Name = "mxmpbMD5";
            this.mxmpbMD5.Properties.Stopped = true;
            // 
            // mxmpbFrameworkUpgrade
            // 
            resources.ApplyResources(this.mxmpbFrameworkUpgrade, "mxmpbFrameworkUpgrade");
            this.mxmpbFrameworkUpgrade.mxUID = null;
            this.mxmpbFrameworkUpgrade.Name = "mxmpbFrameworkUpgrade";
            this.mxmpbFrameworkUpgrade.Properties.Stopped = true;
            // 
            // mximgMD5
            // 
            resources.ApplyResources(this.mximgMD5, "mximgMD5");
            this.mximgMD5.mxUID = null;
            this.mximgMD5.Name = "mximgMD5";
            this.mximgMD5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.mximgMD5.Properties.Appearance.Options.UseBackColor = true;
            this.mximgMD5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.mximgMD5.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.mximgMD5.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // mximgFrameworkUpgrade
            // 
            resources.ApplyResources(this.mximgFrameworkUpgrade, "mximgFrameworkUpgrade");
            this.mximgFrameworkUpgrade.mxUID = null;
            this.mximgFrameworkUpgrade.Name = "mximgFrameworkUpgrade";
            this.mximgFrameworkUpgrade.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.mximgFrameworkUpgrade.Properties.Appearance.Options.UseBackColor = true;
            this.mximgFrameworkUpgrade.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.mximgFrameworkUpgrade.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.mximgFrameworkUpgrade.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // mximgUpgradePackageDownload
            // 
            resources.ApplyResources(this.mximgUpgradePackageDownload, "mximgUpgradePackageDownload");
            this.mximgUpgradePackageDownload.mxUID = null;
            this.mximgUpgradePackageDownload.Name = "mximgUpgradePackageDownload";
            this.mximgUpgradePackageDownload.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.mximgUpgradePackageDownload.Properties.Appearance.Options.UseBackColor = true;
            this.mximgUpgradePackageDownload.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.mximgUpgradePackageDownload.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.mximgUpgradePackageDownload.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // mximgUpdaterDownload
            // 
            resources.ApplyResources(this.mximgUpdaterDownload, "mximgUpdaterDownload");
            this.mximgUpdaterDownload.mxUID = null;
            this.mximgUpdaterDownload.Name = "mximgUpdaterDownload";
            this.mximgUpdaterDownload.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.mximgUpdaterDownload.Properties.Appearance.Options.UseBackColor = true;
            this.mximgUpdaterDownload.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.mximgUpdaterDownload.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.mximgUpdaterDownload.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // mxpbUpdaterDownload
            // 
            resources.ApplyResources(this.mxpbUpdaterDownload, "mxpbUpdaterDownload");
            this.mxpbUpdaterDownload.mxUID = null;
            this.mxpbUpdaterDownload.Name = "mxpbUpdaterDownload";
            // 
            // mxpbUpgradePackageDownload
            // 
            resources.ApplyResources(this.mxpbUpgradePackageDownload, "mxpbUpgradePackageDownload");
            this.mxpbUpgradePackageDownload.mxUID = null;
            this.mxpbUpgradePackageDownload.Name = "mxpbUpgradePackageDownload";
            // 
            // mxLabelControl5
            // 
            resources.ApplyResources(this.mxLabelControl5, "mxLabelControl5");
            this.mxLabelControl5.mxUID = null;
            this.mxLabelControl5.Name = "mxLabelControl5";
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
            // svgImageCollection
            // 
            this.svgImageCollection.ImageSize = new System.Drawing.Size(32, 32);
            this.svgImageCollection.Add("check", "image://svgimages/diagramicons/check.svg");
            this.svgImageCollection.Add("delete", "image://svgimages/dashboards/delete.svg");
            this.svgImageCollection.Add("next", "image://svgimages/arrows/next.svg");
            this.svgImageCollection.Add("warning", "image://svgimages/status/warning.svg");
            // 
            // frmUpgrade
            // 
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.mxgrpMain);
            this.Controls.Add(this.mxPanelControl1);
            this.Controls.Add(this.mxlblInfo);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxbtnUpgrade);
            this.Controls.Add(this.mximgLogo);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmUpgrade.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUpgrade";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Shown += new System.EventHandler(this.frmUpgrade_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.mximgLogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxPanelControl1)).EndInit();
            this.mxPanelControl1.ResumeLayout(false);
            this.mxPanelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxgrpMain)).EndInit();
            this.mxgrpMain.ResumeLayout(false);
            this.mxgrpMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxmpbMD5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmpbFrameworkUpgrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mximgMD5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mximgFrameworkUpgrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mximgUpgradePackageDownload.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mximgUpdaterDownload.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpbUpdaterDownload.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpbUpgradePackageDownload.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).EndInit();
            this.ResumeLayout(false);
        }

        private Zalnotec.mxControls.mxPictureEdit mximgLogo;
        private Zalnotec.mxControls.mxSimpleButton mxbtnUpgrade;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxLabelControl mxlblInfo;
        private Zalnotec.mxControls.mxPanelControl mxPanelControl1;
        private Zalnotec.mxControls.mxLabelControl mxlblCurrentVersion;
        private Zalnotec.mxControls.mxLabelControl mxlblAvaliableVersion;
        private Zalnotec.mxControls.mxLabelControl mxlblCurrentVersionL;
        private Zalnotec.mxControls.mxLabelControl mxlblAvaliableVersionL;
        private Zalnotec.mxControls.mxGroupControl mxgrpMain;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl4;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl3;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl2;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl5;
        private Zalnotec.mxControls.mxProgressBarControl mxpbUpdaterDownload;
        private Zalnotec.mxControls.mxProgressBarControl mxpbUpgradePackageDownload;
        private Zalnotec.mxControls.mxPictureEdit mximgMD5;
        private Zalnotec.mxControls.mxPictureEdit mximgFrameworkUpgrade;
        private Zalnotec.mxControls.mxPictureEdit mximgUpgradePackageDownload;
        private Zalnotec.mxControls.mxPictureEdit mximgUpdaterDownload;
        private DevExpress.Utils.SvgImageCollection svgImageCollection;
        private Zalnotec.mxControls.mxMarqueeProgressBarControl mxmpbFrameworkUpgrade;
        private Zalnotec.mxControls.mxMarqueeProgressBarControl mxmpbMD5;
    }
}
