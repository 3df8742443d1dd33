namespace Zalnotec.MainForms.uControls.ErrorMessage {
    partial class frmErrorMessageBoxPopup {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmErrorMessageBoxPopup));
            this.mxTablePanel1 = new Zalnotec.mxControls.mxTablePanel();
            this.mxbtnSendReport = new Zalnotec.mxControls.mxSimpleButton();
            this.mxmemoDetails = new Zalnotec.mxControls.mxMemoEdit();
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mxTablePanel1)).BeginInit();
            this.mxTablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoDetails.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxTablePanel1
            // 
            this.mxTablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.mxTablePanel1.Controls.Add(this.mxbtnSendReport);
            this.mxTablePanel1.Controls.Add(this.mxmemoDetails);
            this.mxTablePanel1.Controls.Add(this.mxLabelControl1);
            resources.ApplyResources(this.mxTablePanel1, "mxTablePanel1");
            this.mxTablePanel1.mxUID = null;
            this.mxTablePanel1.Name = "mxTablePanel1";
            this.mxTablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 40F)});
            this.mxTablePanel1.UseSkinIndents = true;
            // 
            // mxbtnSendReport
            // 
            this.mxbtnSendReport.Appearance.Options.UseTextOptions = true;
            this.mxbtnSendReport.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxTablePanel1.SetColumn(this.mxbtnSendReport, 0);
            resources.ApplyResources(this.mxbtnSendReport, "mxbtnSendReport");
            this.mxbtnSendReport.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnSendReport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnSendReport.ImageOptions.SvgImage")));
            this.mxbtnSendReport.mxUID = null;
            this.mxbtnSendReport.Name = "mxbtnSendReport";
            this.mxTablePanel1.SetRow(this.mxbtnSendReport, 2);
            this.mxbtnSendReport.Click += new System.EventHandler(this.mxbtnSendReport_Click);
            // 
            // mxmemoDetails
            // 
            this.mxTablePanel1.SetColumn(this.mxmemoDetails, 0);
            resources.ApplyResources(this.mxmemoDetails, "mxmemoDetails");
            this.mxmemoDetails.mxUID = null;
            this.mxmemoDetails.Name = "mxmemoDetails";
            this.mxmemoDetails.Properties.ReadOnly = true;
            this.mxTablePanel1.SetRow(this.mxmemoDetails, 1);
            // 
            // mxLabelControl1
            // 
            this.mxTablePanel1.SetColumn(this.mxLabelControl1, 0);
            resources.ApplyResources(this.mxLabelControl1, "mxLabelControl1");
            this.mxLabelControl1.mxUID = null;
            this.mxLabelControl1.Name = "mxLabelControl1";
            this.mxTablePanel1.SetRow(this.mxLabelControl1, 0);
            // 
            // frmErrorMessageBoxPopup
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mxTablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmErrorMessageBoxPopup.IconOptions.Icon")));
            this.Name = "frmErrorMessageBoxPopup";
            this.Shown += new System.EventHandler(this.frmErrorMessageBoxPopup_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.mxTablePanel1)).EndInit();
            this.mxTablePanel1.ResumeLayout(false);
            this.mxTablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoDetails.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private mxControls.mxTablePanel mxTablePanel1;
        private mxControls.mxMemoEdit mxmemoDetails;
        private mxControls.mxLabelControl mxLabelControl1;
        private mxControls.mxSimpleButton mxbtnSendReport;
    }
}
