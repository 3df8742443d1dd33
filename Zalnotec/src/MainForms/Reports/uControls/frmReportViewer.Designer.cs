namespace Zalnotec.MainForms.Reports.uControls
{
    partial class frmReportViewer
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
            this.mxlblReport = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbReport = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblParameters = new Zalnotec.mxControls.mxLabelControl();
            this.mxmeParameters = new Zalnotec.mxControls.mxMemoEdit();
            this.mxbtnExportPdf = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnPrint = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnClose = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeParameters.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxlblReport
            // 
            this.mxlblReport.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxlblReport.Appearance.Options.UseFont = true;
            this.mxlblReport.Text = "Izvještaj:";
            this.mxlblReport.Location = new System.Drawing.Point(20, 23);
            this.mxlblReport.Name = "mxlblReport";
            this.mxlblReport.Size = new System.Drawing.Size(120, 13);
            this.mxlblReport.TabIndex = 0;
            // 
            // mxtbReport
            // 
            this.mxtbReport.Properties.ReadOnly = true;
            this.mxtbReport.Location = new System.Drawing.Point(145, 20);
            this.mxtbReport.Name = "mxtbReport";
            this.mxtbReport.Size = new System.Drawing.Size(380, 20);
            this.mxtbReport.TabIndex = 1;
            // 
            // mxlblParameters
            // 
            this.mxlblParameters.Text = "Parametri:";
            this.mxlblParameters.Location = new System.Drawing.Point(20, 53);
            this.mxlblParameters.Name = "mxlblParameters";
            this.mxlblParameters.Size = new System.Drawing.Size(140, 13);
            this.mxlblParameters.TabIndex = 2;
            // 
            // mxmeParameters
            // 
            this.mxmeParameters.Properties.ReadOnly = true;
            this.mxmeParameters.Location = new System.Drawing.Point(145, 50);
            this.mxmeParameters.Name = "mxmeParameters";
            this.mxmeParameters.Size = new System.Drawing.Size(380, 120);
            this.mxmeParameters.TabIndex = 3;
            // 
            // mxbtnExportPdf
            // 
            this.mxbtnExportPdf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mxbtnExportPdf.Text = "Spremi PDF";
            this.mxbtnExportPdf.Click += new System.EventHandler(this.mxbtnExportPdf_Click);
            this.mxbtnExportPdf.Location = new System.Drawing.Point(12, 185);
            this.mxbtnExportPdf.Name = "mxbtnExportPdf";
            this.mxbtnExportPdf.Size = new System.Drawing.Size(165, 53);
            this.mxbtnExportPdf.TabIndex = 4;
            // 
            // mxbtnPrint
            // 
            this.mxbtnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnPrint.Text = "Ispis";
            this.mxbtnPrint.Click += new System.EventHandler(this.mxbtnPrint_Click);
            this.mxbtnPrint.Location = new System.Drawing.Point(184, 185);
            this.mxbtnPrint.Name = "mxbtnPrint";
            this.mxbtnPrint.Size = new System.Drawing.Size(165, 53);
            this.mxbtnPrint.TabIndex = 5;
            // 
            // mxbtnClose
            // 
            this.mxbtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnClose.Text = "Zatvori (ESC)";
            this.mxbtnClose.Click += new System.EventHandler(this.mxbtnClose_Click);
            this.mxbtnClose.Location = new System.Drawing.Point(356, 185);
            this.mxbtnClose.Name = "mxbtnClose";
            this.mxbtnClose.Size = new System.Drawing.Size(165, 53);
            this.mxbtnClose.TabIndex = 6;
            // 
            // frmReportViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(549, 250);
            this.Controls.Add(this.mxbtnClose);
            this.Controls.Add(this.mxbtnPrint);
            this.Controls.Add(this.mxbtnExportPdf);
            this.Controls.Add(this.mxmeParameters);
            this.Controls.Add(this.mxlblParameters);
            this.Controls.Add(this.mxtbReport);
            this.Controls.Add(this.mxlblReport);
            this.Name = "frmReportViewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pregled izvještaja";
            this.CancelButton = this.mxbtnClose;
            ((System.ComponentModel.ISupportInitialize)(this.mxtbReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeParameters.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxLabelControl mxlblReport;
        private Zalnotec.mxControls.mxTextEdit mxtbReport;
        private Zalnotec.mxControls.mxLabelControl mxlblParameters;
        private Zalnotec.mxControls.mxMemoEdit mxmeParameters;
        private Zalnotec.mxControls.mxSimpleButton mxbtnExportPdf;
        private Zalnotec.mxControls.mxSimpleButton mxbtnPrint;
        private Zalnotec.mxControls.mxSimpleButton mxbtnClose;
    }
}
