namespace Zalnotec.myControls {
    partial class myGridControlPanel {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(myGridControlPanel));
            this.mxbtnSaveLayout = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnLoadDefaultLayout = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnLoadLayout = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnExportXsls = new Zalnotec.mxControls.mxSimpleButton();
            this.mxExportPdf = new Zalnotec.mxControls.mxSimpleButton();
            this.mxExportPrint = new Zalnotec.mxControls.mxSimpleButton();
            this.mxpanLayout = new Zalnotec.mxControls.mxPanelControl();
            this.mxlblLayout = new Zalnotec.mxControls.mxLabelControl();
            this.mxpanExport = new Zalnotec.mxControls.mxPanelControl();
            this.mxlblExport = new Zalnotec.mxControls.mxLabelControl();
            this.mxpbStatus = new Zalnotec.mxControls.mxPictureEdit();
            this.svgImgColl = new DevExpress.Utils.SvgImageCollection(this.components);
            this.tStatus = new System.Windows.Forms.Timer(this.components);
            this.ssm = new DevExpress.XtraSplashScreen.SplashScreenManager((System.Windows.Forms.UserControl)this, typeof(Zalnotec.Splashes.wForm), false, false, typeof(System.Windows.Forms.UserControl));
            this.mxlblRowCountL = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblRowCount = new Zalnotec.mxControls.mxLabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanLayout)).BeginInit();
            this.mxpanLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanExport)).BeginInit();
            this.mxpanExport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxpbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImgColl)).BeginInit();
            this.SuspendLayout();

            // mxbtnSaveLayout
            resources.ApplyResources(this.mxbtnSaveLayout, "mxbtnSaveLayout");
            this.mxbtnSaveLayout.Appearance.Options.UseTextOptions = true;
            this.mxbtnSaveLayout.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnSaveLayout.ImageOptions.ImageKey = resources.GetString("mxbtnSaveLayout.ImageOptions.ImageKey");
            this.mxbtnSaveLayout.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.mxbtnSaveLayout.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnSaveLayout.ImageOptions.SvgImage")));
            this.mxbtnSaveLayout.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnSaveLayout.mxUID = null;
            this.mxbtnSaveLayout.Name = "mxbtnSaveLayout";
            this.mxbtnSaveLayout.Click += new System.EventHandler(this.mxbtnSaveLayout_Click);

            // mxbtnLoadDefaultLayout
            resources.ApplyResources(this.mxbtnLoadDefaultLayout, "mxbtnLoadDefaultLayout");
            this.mxbtnLoadDefaultLayout.Appearance.Options.UseTextOptions = true;
            this.mxbtnLoadDefaultLayout.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnLoadDefaultLayout.ImageOptions.ImageKey = resources.GetString("mxbtnLoadDefaultLayout.ImageOptions.ImageKey");
            this.mxbtnLoadDefaultLayout.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.mxbtnLoadDefaultLayout.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnLoadDefaultLayout.ImageOptions.SvgImage")));
            this.mxbtnLoadDefaultLayout.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 18);
            this.mxbtnLoadDefaultLayout.mxUID = null;
            this.mxbtnLoadDefaultLayout.Name = "mxbtnLoadDefaultLayout";
            this.mxbtnLoadDefaultLayout.Click += new System.EventHandler(this.mxbtnLoadDefaultLayout_Click);

            // mxbtnLoadLayout
            resources.ApplyResources(this.mxbtnLoadLayout, "mxbtnLoadLayout");
            this.mxbtnLoadLayout.Appearance.Options.UseTextOptions = true;
            this.mxbtnLoadLayout.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnLoadLayout.ImageOptions.ImageKey = resources.GetString("mxbtnLoadLayout.ImageOptions.ImageKey");
            this.mxbtnLoadLayout.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.mxbtnLoadLayout.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnLoadLayout.ImageOptions.SvgImage")));
            this.mxbtnLoadLayout.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnLoadLayout.mxUID = null;
            this.mxbtnLoadLayout.Name = "mxbtnLoadLayout";
            this.mxbtnLoadLayout.Click += new System.EventHandler(this.mxbtnLoadLayout_Click);

            // mxbtnExportXsls
            resources.ApplyResources(this.mxbtnExportXsls, "mxbtnExportXsls");
            this.mxbtnExportXsls.Appearance.Options.UseTextOptions = true;
            this.mxbtnExportXsls.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnExportXsls.ImageOptions.ImageKey = resources.GetString("mxbtnExportXsls.ImageOptions.ImageKey");
            this.mxbtnExportXsls.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.mxbtnExportXsls.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnExportXsls.ImageOptions.SvgImage")));
            this.mxbtnExportXsls.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnExportXsls.mxUID = null;
            this.mxbtnExportXsls.Name = "mxbtnExportXsls";
            this.mxbtnExportXsls.Click += new System.EventHandler(this.mxbtnExportXsls_Click);

            // mxExportPdf
            resources.ApplyResources(this.mxExportPdf, "mxExportPdf");
            this.mxExportPdf.Appearance.Options.UseTextOptions = true;
            this.mxExportPdf.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxExportPdf.ImageOptions.ImageKey = resources.GetString("mxExportPdf.ImageOptions.ImageKey");
            this.mxExportPdf.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.mxExportPdf.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxExportPdf.ImageOptions.SvgImage")));
            this.mxExportPdf.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxExportPdf.mxUID = null;
            this.mxExportPdf.Name = "mxExportPdf";
            this.mxExportPdf.Click += new System.EventHandler(this.mxExportPdf_Click);

            // mxExportPrint
            resources.ApplyResources(this.mxExportPrint, "mxExportPrint");
            this.mxExportPrint.Appearance.Options.UseTextOptions = true;
            this.mxExportPrint.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxExportPrint.ImageOptions.ImageKey = resources.GetString("mxExportPrint.ImageOptions.ImageKey");
            this.mxExportPrint.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.mxExportPrint.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxExportPrint.ImageOptions.SvgImage")));
            this.mxExportPrint.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxExportPrint.mxUID = null;
            this.mxExportPrint.Name = "mxExportPrint";
            this.mxExportPrint.Click += new System.EventHandler(this.mxExportPrint_Click);

            // mxpanLayout
            resources.ApplyResources(this.mxpanLayout, "mxpanLayout");
            this.mxpanLayout.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mxpanLayout.Controls.Add(this.mxlblLayout);
            this.mxpanLayout.Controls.Add(this.mxbtnSaveLayout);
            this.mxpanLayout.Controls.Add(this.mxbtnLoadLayout);
            this.mxpanLayout.Controls.Add(this.mxbtnLoadDefaultLayout);
            this.mxpanLayout.mxUID = null;
            this.mxpanLayout.Name = "mxpanLayout";

            // mxlblLayout
            resources.ApplyResources(this.mxlblLayout, "mxlblLayout");
            this.mxlblLayout.mxUID = null;
            this.mxlblLayout.Name = "mxlblLayout";

            // mxpanExport
            resources.ApplyResources(this.mxpanExport, "mxpanExport");
            this.mxpanExport.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mxpanExport.Controls.Add(this.mxlblExport);
            this.mxpanExport.Controls.Add(this.mxExportPrint);
            this.mxpanExport.Controls.Add(this.mxbtnExportXsls);
            this.mxpanExport.Controls.Add(this.mxExportPdf);
            this.mxpanExport.mxUID = null;
            this.mxpanExport.Name = "mxpanExport";

            // mxlblExport
            resources.ApplyResources(this.mxlblExport, "mxlblExport");
            this.mxlblExport.mxUID = null;
            this.mxlblExport.Name = "mxlblExport";

            // mxpbStatus
            resources.ApplyResources(this.mxpbStatus, "mxpbStatus");
            this.mxpbStatus.mxUID = null;
            this.mxpbStatus.Name = "mxpbStatus";
            this.mxpbStatus.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.mxpbStatus.Properties.Appearance.Options.UseBackColor = true;
            this.mxpbStatus.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mxpbStatus.Properties.NullText = resources.GetString("mxpbStatus.Properties.NullText");
            this.mxpbStatus.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.mxpbStatus.Properties.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxpbStatus.Click += new System.EventHandler(this.mxpbStatus_Click);

            // svgImgColl
            this.svgImgColl.ImageSize = new System.Drawing.Size(20, 0);
            this.svgImgColl.Add("ok", "image://svgimages/icon builder/actions_checkcircled.svg");
            this.svgImgColl.Add("nok", "image://svgimages/icon builder/actions_deletecircled.svg");
            this.svgImgColl.Add("neutral", "image://svgimages/scheduling/appointmentnightclock.svg");

            // tStatus
            this.tStatus.Interval = 1000;
            this.tStatus.Tick += new System.EventHandler(this.tStatus_Tick);

            // ssm
            this.ssm.ClosingDelay = 500;

            // mxlblRowCountL
            resources.ApplyResources(this.mxlblRowCountL, "mxlblRowCountL");
            this.mxlblRowCountL.mxUID = null;
            this.mxlblRowCountL.Name = "mxlblRowCountL";

            // mxlblRowCount
            resources.ApplyResources(this.mxlblRowCount, "mxlblRowCount");
            this.mxlblRowCount.mxUID = null;
            this.mxlblRowCount.Name = "mxlblRowCount";

            // myGridControlPanel
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mxlblRowCount);
            this.Controls.Add(this.mxlblRowCountL);
            this.Controls.Add(this.mxpanLayout);
            this.Controls.Add(this.mxpanExport);
            this.Controls.Add(this.mxpbStatus);
            this.Name = "myGridControlPanel";
            ((System.ComponentModel.ISupportInitialize)(this.mxpanLayout)).EndInit();
            this.mxpanLayout.ResumeLayout(false);
            this.mxpanLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanExport)).EndInit();
            this.mxpanExport.ResumeLayout(false);
            this.mxpanExport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxpbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImgColl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private mxControls.mxSimpleButton mxbtnSaveLayout;
        private mxControls.mxSimpleButton mxbtnLoadDefaultLayout;
        private mxControls.mxSimpleButton mxbtnLoadLayout;
        private mxControls.mxSimpleButton mxbtnExportXsls;
        private mxControls.mxSimpleButton mxExportPdf;
        private mxControls.mxSimpleButton mxExportPrint;
        private mxControls.mxPanelControl mxpanLayout;
        private mxControls.mxLabelControl mxlblLayout;
        private mxControls.mxPanelControl mxpanExport;
        private mxControls.mxLabelControl mxlblExport;
        private mxControls.mxPictureEdit mxpbStatus;
        private DevExpress.Utils.SvgImageCollection svgImgColl;
        private System.Windows.Forms.Timer tStatus;
        private DevExpress.XtraSplashScreen.SplashScreenManager ssm;
        private mxControls.mxLabelControl mxlblRowCountL;
        private mxControls.mxLabelControl mxlblRowCount;
    }
}
