namespace Zalnotec.MainForms.Administration.UserControls
{
    partial class ucFinaSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucFinaSettings));
            mxtbPassword = new Zalnotec.mxControls.mxTextEdit();
            mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            mxbtnLoadCertificate = new Zalnotec.mxControls.mxSimpleButton();
            mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
            mxSeparatorControl1 = new Zalnotec.mxControls.mxSeparatorControl();
            mxtsFinaInternalProvider = new Zalnotec.mxControls.mxToggleSwitch();
            mxLabelControl4 = new Zalnotec.mxControls.mxLabelControl();
            mxLabelControl6 = new Zalnotec.mxControls.mxLabelControl();
            mxtsActive = new Zalnotec.mxControls.mxToggleSwitch();
            mxtsEnvironment = new Zalnotec.mxControls.mxToggleSwitch();
            mxgrpOvlasti = new Zalnotec.mxControls.mxGroupControl();
            mxtsPermissionFiscalization = new Zalnotec.mxControls.mxToggleSwitch();
            mxtsPermissionSend = new Zalnotec.mxControls.mxToggleSwitch();
            mxtsPermissionReceive = new Zalnotec.mxControls.mxToggleSwitch();
            mxgrpProduction = new Zalnotec.mxControls.mxGroupControl();
            mxlblCertStatusValidity = new Zalnotec.mxControls.mxLabelControl();
            mxbtnProdServiceCertLocation = new Zalnotec.mxControls.mxSimpleButton();
            mxlblProdServiceCertificate = new Zalnotec.mxControls.mxLabelControl();
            mxLabelControl11 = new Zalnotec.mxControls.mxLabelControl();
            mxbtnDownloadCertificate = new Zalnotec.mxControls.mxSimpleButton();
            mxlblCertStatus = new Zalnotec.mxControls.mxLabelControl();
            mxbtnRemoveCertificate = new Zalnotec.mxControls.mxSimpleButton();
            mxgrpDemo = new Zalnotec.mxControls.mxGroupControl();
            mxlblCertDemoStatusValidity = new Zalnotec.mxControls.mxLabelControl();
            mxbtnDemoServiceCertLocation = new Zalnotec.mxControls.mxSimpleButton();
            mxlblDemoServiceCertificate = new Zalnotec.mxControls.mxLabelControl();
            mxLabelControl9 = new Zalnotec.mxControls.mxLabelControl();
            mxbtnDownloadDemoCertificate = new Zalnotec.mxControls.mxSimpleButton();
            mxlblCertDemoStatus = new Zalnotec.mxControls.mxLabelControl();
            mxbtnRemoveDemoCertificate = new Zalnotec.mxControls.mxSimpleButton();
            mxLabelControl5 = new Zalnotec.mxControls.mxLabelControl();
            mxtsFinaDemoInternalProvider = new Zalnotec.mxControls.mxToggleSwitch();
            mxLabelControl7 = new Zalnotec.mxControls.mxLabelControl();
            mxtbDemoPassword = new Zalnotec.mxControls.mxTextEdit();
            mxLabelControl8 = new Zalnotec.mxControls.mxLabelControl();
            mxbtnPickDemoCertificate = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)mxtbPassword.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxSeparatorControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxtsFinaInternalProvider.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxtsActive.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxtsEnvironment.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxgrpOvlasti).BeginInit();
            mxgrpOvlasti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)mxtsPermissionFiscalization.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxtsPermissionSend.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxtsPermissionReceive.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxgrpProduction).BeginInit();
            mxgrpProduction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)mxgrpDemo).BeginInit();
            mxgrpDemo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)mxtsFinaDemoInternalProvider.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxtbDemoPassword.Properties).BeginInit();
            SuspendLayout();
            // 
            // mxtbPassword
            // 
            resources.ApplyResources(mxtbPassword, "mxtbPassword");
            mxtbPassword.mxUID = null;
            mxtbPassword.Name = "mxtbPassword";
            mxtbPassword.Properties.UseSystemPasswordChar = true;
            // 
            // mxLabelControl2
            // 
            resources.ApplyResources(mxLabelControl2, "mxLabelControl2");
            mxLabelControl2.mxUID = null;
            mxLabelControl2.Name = "mxLabelControl2";
            // 
            // mxLabelControl1
            // 
            resources.ApplyResources(mxLabelControl1, "mxLabelControl1");
            mxLabelControl1.mxUID = null;
            mxLabelControl1.Name = "mxLabelControl1";
            // 
            // mxbtnLoadCertificate
            // 
            resources.ApplyResources(mxbtnLoadCertificate, "mxbtnLoadCertificate");
            mxbtnLoadCertificate.Appearance.Options.UseTextOptions = true;
            mxbtnLoadCertificate.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnLoadCertificate.mxUID = null;
            mxbtnLoadCertificate.Name = "mxbtnLoadCertificate";
            mxbtnLoadCertificate.Click += mxbtnPickCertificate_Click;
            // 
            // mxLabelControl3
            // 
            resources.ApplyResources(mxLabelControl3, "mxLabelControl3");
            mxLabelControl3.mxUID = null;
            mxLabelControl3.Name = "mxLabelControl3";
            // 
            // mxSeparatorControl1
            // 
            resources.ApplyResources(mxSeparatorControl1, "mxSeparatorControl1");
            mxSeparatorControl1.mxUID = null;
            mxSeparatorControl1.Name = "mxSeparatorControl1";
            // 
            // mxtsFinaInternalProvider
            // 
            resources.ApplyResources(mxtsFinaInternalProvider, "mxtsFinaInternalProvider");
            mxtsFinaInternalProvider.mxUID = null;
            mxtsFinaInternalProvider.Name = "mxtsFinaInternalProvider";
            mxtsFinaInternalProvider.Properties.OffText = resources.GetString("mxtsFinaInternalProvider.Properties.OffText");
            mxtsFinaInternalProvider.Properties.OnText = resources.GetString("mxtsFinaInternalProvider.Properties.OnText");
            // 
            // mxLabelControl4
            // 
            resources.ApplyResources(mxLabelControl4, "mxLabelControl4");
            mxLabelControl4.mxUID = null;
            mxLabelControl4.Name = "mxLabelControl4";
            // 
            // mxLabelControl6
            // 
            resources.ApplyResources(mxLabelControl6, "mxLabelControl6");
            mxLabelControl6.Appearance.Options.UseFont = true;
            mxLabelControl6.Appearance.Options.UseTextOptions = true;
            mxLabelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            mxLabelControl6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            mxLabelControl6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxLabelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            mxLabelControl6.mxUID = null;
            mxLabelControl6.Name = "mxLabelControl6";
            // 
            // mxtsActive
            // 
            resources.ApplyResources(mxtsActive, "mxtsActive");
            mxtsActive.mxUID = null;
            mxtsActive.Name = "mxtsActive";
            mxtsActive.Properties.Appearance.Options.UseFont = true;
            mxtsActive.Properties.OffText = resources.GetString("mxtsActive.Properties.OffText");
            mxtsActive.Properties.OnText = resources.GetString("mxtsActive.Properties.OnText");
            // 
            // mxtsEnvironment
            // 
            resources.ApplyResources(mxtsEnvironment, "mxtsEnvironment");
            mxtsEnvironment.mxUID = null;
            mxtsEnvironment.Name = "mxtsEnvironment";
            mxtsEnvironment.Properties.Appearance.Options.UseFont = true;
            mxtsEnvironment.Properties.OffText = resources.GetString("mxtsEnvironment.Properties.OffText");
            mxtsEnvironment.Properties.OnText = resources.GetString("mxtsEnvironment.Properties.OnText");
            // 
            // mxgrpOvlasti
            // 
            resources.ApplyResources(mxgrpOvlasti, "mxgrpOvlasti");
            mxgrpOvlasti.Controls.Add(mxtsPermissionFiscalization);
            mxgrpOvlasti.Controls.Add(mxtsPermissionSend);
            mxgrpOvlasti.Controls.Add(mxtsPermissionReceive);
            mxgrpOvlasti.mxUID = null;
            mxgrpOvlasti.Name = "mxgrpOvlasti";
            // 
            // mxtsPermissionFiscalization
            // 
            resources.ApplyResources(mxtsPermissionFiscalization, "mxtsPermissionFiscalization");
            mxtsPermissionFiscalization.mxUID = null;
            mxtsPermissionFiscalization.Name = "mxtsPermissionFiscalization";
            mxtsPermissionFiscalization.Properties.OffText = resources.GetString("mxtsPermissionFiscalization.Properties.OffText");
            mxtsPermissionFiscalization.Properties.OnText = resources.GetString("mxtsPermissionFiscalization.Properties.OnText");
            // 
            // mxtsPermissionSend
            // 
            resources.ApplyResources(mxtsPermissionSend, "mxtsPermissionSend");
            mxtsPermissionSend.mxUID = null;
            mxtsPermissionSend.Name = "mxtsPermissionSend";
            mxtsPermissionSend.Properties.OffText = resources.GetString("mxtsPermissionSend.Properties.OffText");
            mxtsPermissionSend.Properties.OnText = resources.GetString("mxtsPermissionSend.Properties.OnText");
            // 
            // mxtsPermissionReceive
            // 
            resources.ApplyResources(mxtsPermissionReceive, "mxtsPermissionReceive");
            mxtsPermissionReceive.mxUID = null;
            mxtsPermissionReceive.Name = "mxtsPermissionReceive";
            mxtsPermissionReceive.Properties.OffText = resources.GetString("mxtsPermissionReceive.Properties.OffText");
            mxtsPermissionReceive.Properties.OnText = resources.GetString("mxtsPermissionReceive.Properties.OnText");
            // 
            // mxgrpProduction
            // 
            resources.ApplyResources(mxgrpProduction, "mxgrpProduction");
            mxgrpProduction.Controls.Add(mxlblCertStatusValidity);
            mxgrpProduction.Controls.Add(mxbtnProdServiceCertLocation);
            mxgrpProduction.Controls.Add(mxlblProdServiceCertificate);
            mxgrpProduction.Controls.Add(mxLabelControl11);
            mxgrpProduction.Controls.Add(mxbtnDownloadCertificate);
            mxgrpProduction.Controls.Add(mxlblCertStatus);
            mxgrpProduction.Controls.Add(mxbtnRemoveCertificate);
            mxgrpProduction.Controls.Add(mxLabelControl4);
            mxgrpProduction.Controls.Add(mxtsFinaInternalProvider);
            mxgrpProduction.Controls.Add(mxLabelControl1);
            mxgrpProduction.Controls.Add(mxtbPassword);
            mxgrpProduction.Controls.Add(mxLabelControl2);
            mxgrpProduction.Controls.Add(mxbtnLoadCertificate);
            mxgrpProduction.mxUID = null;
            mxgrpProduction.Name = "mxgrpProduction";
            // 
            // mxlblCertStatusValidity
            // 
            resources.ApplyResources(mxlblCertStatusValidity, "mxlblCertStatusValidity");
            mxlblCertStatusValidity.mxUID = null;
            mxlblCertStatusValidity.Name = "mxlblCertStatusValidity";
            // 
            // mxbtnProdServiceCertLocation
            // 
            resources.ApplyResources(mxbtnProdServiceCertLocation, "mxbtnProdServiceCertLocation");
            mxbtnProdServiceCertLocation.Appearance.Options.UseTextOptions = true;
            mxbtnProdServiceCertLocation.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnProdServiceCertLocation.mxUID = null;
            mxbtnProdServiceCertLocation.Name = "mxbtnProdServiceCertLocation";
            mxbtnProdServiceCertLocation.Click += mxbtnProdServiceCertLocation_Click;
            // 
            // mxlblProdServiceCertificate
            // 
            mxlblProdServiceCertificate.Appearance.Font = (System.Drawing.Font)resources.GetObject("mxlblProdServiceCertificate.Appearance.Font");
            mxlblProdServiceCertificate.Appearance.Options.UseFont = true;
            resources.ApplyResources(mxlblProdServiceCertificate, "mxlblProdServiceCertificate");
            mxlblProdServiceCertificate.mxUID = null;
            mxlblProdServiceCertificate.Name = "mxlblProdServiceCertificate";
            // 
            // mxLabelControl11
            // 
            resources.ApplyResources(mxLabelControl11, "mxLabelControl11");
            mxLabelControl11.mxUID = null;
            mxLabelControl11.Name = "mxLabelControl11";
            // 
            // mxbtnDownloadCertificate
            // 
            resources.ApplyResources(mxbtnDownloadCertificate, "mxbtnDownloadCertificate");
            mxbtnDownloadCertificate.Appearance.Options.UseTextOptions = true;
            mxbtnDownloadCertificate.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnDownloadCertificate.mxUID = null;
            mxbtnDownloadCertificate.Name = "mxbtnDownloadCertificate";
            mxbtnDownloadCertificate.Click += mxbtnDownloadCertificate_Click;
            // 
            // mxlblCertStatus
            // 
            resources.ApplyResources(mxlblCertStatus, "mxlblCertStatus");
            mxlblCertStatus.mxUID = null;
            mxlblCertStatus.Name = "mxlblCertStatus";
            // 
            // mxbtnRemoveCertificate
            // 
            resources.ApplyResources(mxbtnRemoveCertificate, "mxbtnRemoveCertificate");
            mxbtnRemoveCertificate.Appearance.Options.UseTextOptions = true;
            mxbtnRemoveCertificate.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnRemoveCertificate.mxUID = null;
            mxbtnRemoveCertificate.Name = "mxbtnRemoveCertificate";
            mxbtnRemoveCertificate.Click += mxbtnRemoveCertificate_Click;
            // 
            // mxgrpDemo
            // 
            resources.ApplyResources(mxgrpDemo, "mxgrpDemo");
            mxgrpDemo.Controls.Add(mxlblCertDemoStatusValidity);
            mxgrpDemo.Controls.Add(mxbtnDemoServiceCertLocation);
            mxgrpDemo.Controls.Add(mxlblDemoServiceCertificate);
            mxgrpDemo.Controls.Add(mxLabelControl9);
            mxgrpDemo.Controls.Add(mxbtnDownloadDemoCertificate);
            mxgrpDemo.Controls.Add(mxlblCertDemoStatus);
            mxgrpDemo.Controls.Add(mxbtnRemoveDemoCertificate);
            mxgrpDemo.Controls.Add(mxLabelControl5);
            mxgrpDemo.Controls.Add(mxtsFinaDemoInternalProvider);
            mxgrpDemo.Controls.Add(mxLabelControl7);
            mxgrpDemo.Controls.Add(mxtbDemoPassword);
            mxgrpDemo.Controls.Add(mxLabelControl8);
            mxgrpDemo.Controls.Add(mxbtnPickDemoCertificate);
            mxgrpDemo.mxUID = null;
            mxgrpDemo.Name = "mxgrpDemo";
            // 
            // mxlblCertDemoStatusValidity
            // 
            resources.ApplyResources(mxlblCertDemoStatusValidity, "mxlblCertDemoStatusValidity");
            mxlblCertDemoStatusValidity.mxUID = null;
            mxlblCertDemoStatusValidity.Name = "mxlblCertDemoStatusValidity";
            // 
            // mxbtnDemoServiceCertLocation
            // 
            resources.ApplyResources(mxbtnDemoServiceCertLocation, "mxbtnDemoServiceCertLocation");
            mxbtnDemoServiceCertLocation.Appearance.Options.UseTextOptions = true;
            mxbtnDemoServiceCertLocation.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnDemoServiceCertLocation.mxUID = null;
            mxbtnDemoServiceCertLocation.Name = "mxbtnDemoServiceCertLocation";
            mxbtnDemoServiceCertLocation.Click += mxbtnDemoServiceCertLocation_Click;
            // 
            // mxlblDemoServiceCertificate
            // 
            mxlblDemoServiceCertificate.Appearance.Font = (System.Drawing.Font)resources.GetObject("mxlblDemoServiceCertificate.Appearance.Font");
            mxlblDemoServiceCertificate.Appearance.Options.UseFont = true;
            resources.ApplyResources(mxlblDemoServiceCertificate, "mxlblDemoServiceCertificate");
            mxlblDemoServiceCertificate.mxUID = null;
            mxlblDemoServiceCertificate.Name = "mxlblDemoServiceCertificate";
            // 
            // mxLabelControl9
            // 
            resources.ApplyResources(mxLabelControl9, "mxLabelControl9");
            mxLabelControl9.mxUID = null;
            mxLabelControl9.Name = "mxLabelControl9";
            // 
            // mxbtnDownloadDemoCertificate
            // 
            resources.ApplyResources(mxbtnDownloadDemoCertificate, "mxbtnDownloadDemoCertificate");
            mxbtnDownloadDemoCertificate.Appearance.Options.UseTextOptions = true;
            mxbtnDownloadDemoCertificate.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnDownloadDemoCertificate.mxUID = null;
            mxbtnDownloadDemoCertificate.Name = "mxbtnDownloadDemoCertificate";
            mxbtnDownloadDemoCertificate.Click += mxbtnDownloadDemoCertificate_Click;
            // 
            // mxlblCertDemoStatus
            // 
            resources.ApplyResources(mxlblCertDemoStatus, "mxlblCertDemoStatus");
            mxlblCertDemoStatus.mxUID = null;
            mxlblCertDemoStatus.Name = "mxlblCertDemoStatus";
            // 
            // mxbtnRemoveDemoCertificate
            // 
            resources.ApplyResources(mxbtnRemoveDemoCertificate, "mxbtnRemoveDemoCertificate");
            mxbtnRemoveDemoCertificate.Appearance.Options.UseTextOptions = true;
            mxbtnRemoveDemoCertificate.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnRemoveDemoCertificate.mxUID = null;
            mxbtnRemoveDemoCertificate.Name = "mxbtnRemoveDemoCertificate";
            mxbtnRemoveDemoCertificate.Click += mxbtnRemoveDemoCertificate_Click;
            // 
            // mxLabelControl5
            // 
            resources.ApplyResources(mxLabelControl5, "mxLabelControl5");
            mxLabelControl5.mxUID = null;
            mxLabelControl5.Name = "mxLabelControl5";
            // 
            // mxtsFinaDemoInternalProvider
            // 
            resources.ApplyResources(mxtsFinaDemoInternalProvider, "mxtsFinaDemoInternalProvider");
            mxtsFinaDemoInternalProvider.mxUID = null;
            mxtsFinaDemoInternalProvider.Name = "mxtsFinaDemoInternalProvider";
            mxtsFinaDemoInternalProvider.Properties.OffText = resources.GetString("mxtsFinaDemoInternalProvider.Properties.OffText");
            mxtsFinaDemoInternalProvider.Properties.OnText = resources.GetString("mxtsFinaDemoInternalProvider.Properties.OnText");
            // 
            // mxLabelControl7
            // 
            resources.ApplyResources(mxLabelControl7, "mxLabelControl7");
            mxLabelControl7.mxUID = null;
            mxLabelControl7.Name = "mxLabelControl7";
            // 
            // mxtbDemoPassword
            // 
            resources.ApplyResources(mxtbDemoPassword, "mxtbDemoPassword");
            mxtbDemoPassword.mxUID = null;
            mxtbDemoPassword.Name = "mxtbDemoPassword";
            mxtbDemoPassword.Properties.UseSystemPasswordChar = true;
            // 
            // mxLabelControl8
            // 
            resources.ApplyResources(mxLabelControl8, "mxLabelControl8");
            mxLabelControl8.mxUID = null;
            mxLabelControl8.Name = "mxLabelControl8";
            // 
            // mxbtnPickDemoCertificate
            // 
            resources.ApplyResources(mxbtnPickDemoCertificate, "mxbtnPickDemoCertificate");
            mxbtnPickDemoCertificate.Appearance.Options.UseTextOptions = true;
            mxbtnPickDemoCertificate.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnPickDemoCertificate.mxUID = null;
            mxbtnPickDemoCertificate.Name = "mxbtnPickDemoCertificate";
            mxbtnPickDemoCertificate.Click += mxbtnPickDemoCertificate_Click;
            // 
            // mxbtnConfirm
            // 
            resources.ApplyResources(mxbtnConfirm, "mxbtnConfirm");
            mxbtnConfirm.Appearance.Options.UseTextOptions = true;
            mxbtnConfirm.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnConfirm.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("mxbtnConfirm.ImageOptions.Image");
            mxbtnConfirm.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnConfirm.mxUID = null;
            mxbtnConfirm.Name = "mxbtnConfirm";
            mxbtnConfirm.Click += mxbtnConfirm_Click;
            // 
            // ucFinaSettings
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(mxbtnConfirm);
            Controls.Add(mxgrpDemo);
            Controls.Add(mxgrpProduction);
            Controls.Add(mxgrpOvlasti);
            Controls.Add(mxtsActive);
            Controls.Add(mxtsEnvironment);
            Controls.Add(mxLabelControl6);
            Controls.Add(mxLabelControl3);
            Controls.Add(mxSeparatorControl1);
            Name = "ucFinaSettings";
            Load += ucFinaSettings_Load;
            ((System.ComponentModel.ISupportInitialize)mxtbPassword.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxSeparatorControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxtsFinaInternalProvider.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxtsActive.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxtsEnvironment.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxgrpOvlasti).EndInit();
            mxgrpOvlasti.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)mxtsPermissionFiscalization.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxtsPermissionSend.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxtsPermissionReceive.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxgrpProduction).EndInit();
            mxgrpProduction.ResumeLayout(false);
            mxgrpProduction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)mxgrpDemo).EndInit();
            mxgrpDemo.ResumeLayout(false);
            mxgrpDemo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)mxtsFinaDemoInternalProvider.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxtbDemoPassword.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private Zalnotec.mxControls.mxLabelControl mxLabelControl2;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
        private Zalnotec.mxControls.mxSimpleButton mxbtnLoadCertificate;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl3;
        private Zalnotec.mxControls.mxSeparatorControl mxSeparatorControl1;
        public Zalnotec.mxControls.mxTextEdit mxtbPassword;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl4;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl6;
        public Zalnotec.mxControls.mxToggleSwitch mxtsFinaInternalProvider;
        public Zalnotec.mxControls.mxToggleSwitch mxtsActive;
        public Zalnotec.mxControls.mxToggleSwitch mxtsEnvironment;
        private Zalnotec.mxControls.mxGroupControl mxgrpOvlasti;
        private Zalnotec.mxControls.mxGroupControl mxgrpProduction;
        private Zalnotec.mxControls.mxGroupControl mxgrpDemo;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl5;
        public Zalnotec.mxControls.mxToggleSwitch mxtsFinaDemoInternalProvider;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl7;
        public Zalnotec.mxControls.mxTextEdit mxtbDemoPassword;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl8;
        private Zalnotec.mxControls.mxSimpleButton mxbtnPickDemoCertificate;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
        private Zalnotec.mxControls.mxSimpleButton mxbtnRemoveCertificate;
        private Zalnotec.mxControls.mxSimpleButton mxbtnRemoveDemoCertificate;
        private Zalnotec.mxControls.mxSimpleButton mxbtnDownloadCertificate;
        private Zalnotec.mxControls.mxSimpleButton mxbtnDownloadDemoCertificate;
        public Zalnotec.mxControls.mxLabelControl mxlblCertStatus;
        public Zalnotec.mxControls.mxLabelControl mxlblCertDemoStatus;
        private Zalnotec.mxControls.mxSimpleButton mxbtnDemoServiceCertLocation;
        private Zalnotec.mxControls.mxLabelControl mxlblDemoServiceCertificate;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl9;
        private Zalnotec.mxControls.mxSimpleButton mxbtnProdServiceCertLocation;
        private Zalnotec.mxControls.mxLabelControl mxlblProdServiceCertificate;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl11;
        public Zalnotec.mxControls.mxLabelControl mxlblCertStatusValidity;
        public Zalnotec.mxControls.mxLabelControl mxlblCertDemoStatusValidity;
        public Zalnotec.mxControls.mxToggleSwitch mxtsPermissionFiscalization;
        public Zalnotec.mxControls.mxToggleSwitch mxtsPermissionSend;
        public Zalnotec.mxControls.mxToggleSwitch mxtsPermissionReceive;
    }
}
