namespace Zalnotec.Applications.ProwisEInvoice
{
    partial class frmProwisEracunExportOptions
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
            this.mxlblTitle = new Zalnotec.mxControls.mxLabelControl();
            this.mxrgOptions = new Zalnotec.mxControls.mxRadioGroup();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxrgOptions.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxlblTitle
            // 
            this.mxlblTitle.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxlblTitle.Appearance.Options.UseFont = true;
            this.mxlblTitle.Text = "Način spremanja datoteka (mapa \\ podmapa \\ datoteka):";
            this.mxlblTitle.Location = new System.Drawing.Point(20, 15);
            this.mxlblTitle.Name = "mxlblTitle";
            this.mxlblTitle.Size = new System.Drawing.Size(400, 13);
            this.mxlblTitle.TabIndex = 0;
            // 
            // mxrgOptions
            // 
            this.mxrgOptions.Location = new System.Drawing.Point(20, 40);
            this.mxrgOptions.Name = "mxrgOptions";
            this.mxrgOptions.Size = new System.Drawing.Size(440, 200);
            this.mxrgOptions.TabIndex = 1;
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mxbtnCancel.Text = "Odustani (ESC)";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            this.mxbtnCancel.Location = new System.Drawing.Point(12, 255);
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 2;
            // 
            // mxbtnConfirm
            // 
            this.mxbtnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirm.Text = "Prihvati (ENTER)";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            this.mxbtnConfirm.Location = new System.Drawing.Point(291, 255);
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 3;
            // 
            // frmProwisEracunExportOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 320);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxrgOptions);
            this.Controls.Add(this.mxlblTitle);
            this.Name = "frmProwisEracunExportOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Izvoz e-računa";
            this.AcceptButton = this.mxbtnConfirm;
            this.CancelButton = this.mxbtnCancel;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            ((System.ComponentModel.ISupportInitialize)(this.mxrgOptions.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxLabelControl mxlblTitle;
        private Zalnotec.mxControls.mxRadioGroup mxrgOptions;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
    }
}
