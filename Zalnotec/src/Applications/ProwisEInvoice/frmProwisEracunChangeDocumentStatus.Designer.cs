namespace Zalnotec.Applications.ProwisEInvoice
{
    partial class frmProwisEracunChangeDocumentStatus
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
            this.mxlblCurrent = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbCurrent = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblNew = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueNew = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbCurrent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueNew.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxlblCurrent
            // 
            this.mxlblCurrent.Text = "Trenutni status:";
            this.mxlblCurrent.Location = new System.Drawing.Point(20, 23);
            this.mxlblCurrent.Name = "mxlblCurrent";
            this.mxlblCurrent.Size = new System.Drawing.Size(140, 13);
            this.mxlblCurrent.TabIndex = 0;
            // 
            // mxtbCurrent
            // 
            this.mxtbCurrent.Properties.ReadOnly = true;
            this.mxtbCurrent.Location = new System.Drawing.Point(165, 20);
            this.mxtbCurrent.Name = "mxtbCurrent";
            this.mxtbCurrent.Size = new System.Drawing.Size(300, 20);
            this.mxtbCurrent.TabIndex = 1;
            // 
            // mxlblNew
            // 
            this.mxlblNew.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxlblNew.Appearance.Options.UseFont = true;
            this.mxlblNew.Text = "Novi status:";
            this.mxlblNew.Location = new System.Drawing.Point(20, 53);
            this.mxlblNew.Name = "mxlblNew";
            this.mxlblNew.Size = new System.Drawing.Size(140, 13);
            this.mxlblNew.TabIndex = 2;
            // 
            // mxlueNew
            // 
            this.mxlueNew.Location = new System.Drawing.Point(165, 50);
            this.mxlueNew.Name = "mxlueNew";
            this.mxlueNew.Size = new System.Drawing.Size(300, 20);
            this.mxlueNew.TabIndex = 3;
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mxbtnCancel.Text = "Odustani (ESC)";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            this.mxbtnCancel.Location = new System.Drawing.Point(12, 95);
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 4;
            // 
            // mxbtnConfirm
            // 
            this.mxbtnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirm.Text = "Prihvati (ENTER)";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            this.mxbtnConfirm.Location = new System.Drawing.Point(296, 95);
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 5;
            // 
            // frmProwisEracunChangeDocumentStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 160);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxlueNew);
            this.Controls.Add(this.mxlblNew);
            this.Controls.Add(this.mxtbCurrent);
            this.Controls.Add(this.mxlblCurrent);
            this.Name = "frmProwisEracunChangeDocumentStatus";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Promjena statusa dokumenta";
            this.AcceptButton = this.mxbtnConfirm;
            this.CancelButton = this.mxbtnCancel;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            ((System.ComponentModel.ISupportInitialize)(this.mxtbCurrent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueNew.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxLabelControl mxlblCurrent;
        private Zalnotec.mxControls.mxTextEdit mxtbCurrent;
        private Zalnotec.mxControls.mxLabelControl mxlblNew;
        private Zalnotec.mxControls.mxLookUpEdit mxlueNew;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
    }
}
