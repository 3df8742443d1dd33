namespace Zalnotec.Applications.ProwisEInvoice
{
    partial class frmProwisEracunSlanjeKopije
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
            this.mxlblDocument = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbDocument = new Zalnotec.mxControls.mxTextEdit();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbDocument.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxlblDocument
            // 
            this.mxlblDocument.Text = "Dokument:";
            this.mxlblDocument.Location = new System.Drawing.Point(20, 23);
            this.mxlblDocument.Name = "mxlblDocument";
            this.mxlblDocument.Size = new System.Drawing.Size(140, 13);
            this.mxlblDocument.TabIndex = 0;
            // 
            // mxtbDocument
            // 
            this.mxtbDocument.Properties.ReadOnly = true;
            this.mxtbDocument.Location = new System.Drawing.Point(165, 20);
            this.mxtbDocument.Name = "mxtbDocument";
            this.mxtbDocument.Size = new System.Drawing.Size(300, 20);
            this.mxtbDocument.TabIndex = 1;
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mxbtnCancel.Text = "Odustani (ESC)";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            this.mxbtnCancel.Location = new System.Drawing.Point(12, 58);
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 6;
            // 
            // mxbtnConfirm
            // 
            this.mxbtnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirm.Text = "Pošalji kopiju";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            this.mxbtnConfirm.Location = new System.Drawing.Point(296, 58);
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 7;
            // 
            // frmProwisEracunSlanjeKopije
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 123);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxtbDocument);
            this.Controls.Add(this.mxlblDocument);
            this.Name = "frmProwisEracunSlanjeKopije";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Slanje kopije e-računa";
            this.CancelButton = this.mxbtnCancel;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            ((System.ComponentModel.ISupportInitialize)(this.mxtbDocument.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxLabelControl mxlblDocument;
        private Zalnotec.mxControls.mxTextEdit mxtbDocument;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
    }
}
