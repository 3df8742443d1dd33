namespace Zalnotec.Applications.ProwisEInvoice
{
    partial class frmProwisEracunRejectReason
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
            this.mxlblRejectCode = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueRejectCode = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxlblRejectReason = new Zalnotec.mxControls.mxLabelControl();
            this.mxmeRejectReason = new Zalnotec.mxControls.mxMemoEdit();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueRejectCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeRejectReason.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxlblRejectCode
            // 
            this.mxlblRejectCode.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxlblRejectCode.Appearance.Options.UseFont = true;
            this.mxlblRejectCode.Text = "Razlog odbijanja:";
            this.mxlblRejectCode.Location = new System.Drawing.Point(20, 23);
            this.mxlblRejectCode.Name = "mxlblRejectCode";
            this.mxlblRejectCode.Size = new System.Drawing.Size(140, 13);
            this.mxlblRejectCode.TabIndex = 0;
            // 
            // mxlueRejectCode
            // 
            this.mxlueRejectCode.Location = new System.Drawing.Point(165, 20);
            this.mxlueRejectCode.Name = "mxlueRejectCode";
            this.mxlueRejectCode.Size = new System.Drawing.Size(300, 20);
            this.mxlueRejectCode.TabIndex = 1;
            // 
            // mxlblRejectReason
            // 
            this.mxlblRejectReason.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxlblRejectReason.Appearance.Options.UseFont = true;
            this.mxlblRejectReason.Text = "Opis razloga:";
            this.mxlblRejectReason.Location = new System.Drawing.Point(20, 53);
            this.mxlblRejectReason.Name = "mxlblRejectReason";
            this.mxlblRejectReason.Size = new System.Drawing.Size(140, 13);
            this.mxlblRejectReason.TabIndex = 2;
            // 
            // mxmeRejectReason
            // 
            this.mxmeRejectReason.Location = new System.Drawing.Point(165, 50);
            this.mxmeRejectReason.Name = "mxmeRejectReason";
            this.mxmeRejectReason.Size = new System.Drawing.Size(300, 100);
            this.mxmeRejectReason.TabIndex = 3;
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mxbtnCancel.Text = "Odustani (ESC)";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            this.mxbtnCancel.Location = new System.Drawing.Point(12, 165);
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 4;
            // 
            // mxbtnConfirm
            // 
            this.mxbtnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirm.Text = "Prihvati (ENTER)";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            this.mxbtnConfirm.Location = new System.Drawing.Point(296, 165);
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 5;
            // 
            // frmProwisEracunRejectReason
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 230);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxmeRejectReason);
            this.Controls.Add(this.mxlblRejectReason);
            this.Controls.Add(this.mxlueRejectCode);
            this.Controls.Add(this.mxlblRejectCode);
            this.Name = "frmProwisEracunRejectReason";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Odbijanje e-računa";
            this.CancelButton = this.mxbtnCancel;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            ((System.ComponentModel.ISupportInitialize)(this.mxlueRejectCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeRejectReason.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxLabelControl mxlblRejectCode;
        private Zalnotec.mxControls.mxLookUpEdit mxlueRejectCode;
        private Zalnotec.mxControls.mxLabelControl mxlblRejectReason;
        private Zalnotec.mxControls.mxMemoEdit mxmeRejectReason;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
    }
}
