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
            this.mxlblName = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbName = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblEmail = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbEmail = new Zalnotec.mxControls.mxTextEdit();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbEmail.Properties)).BeginInit();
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
            // mxlblName
            // 
            this.mxlblName.Text = "Primatelj:";
            this.mxlblName.Location = new System.Drawing.Point(20, 49);
            this.mxlblName.Name = "mxlblName";
            this.mxlblName.Size = new System.Drawing.Size(140, 13);
            this.mxlblName.TabIndex = 2;
            // 
            // mxtbName
            // 
            this.mxtbName.Location = new System.Drawing.Point(165, 46);
            this.mxtbName.Name = "mxtbName";
            this.mxtbName.Size = new System.Drawing.Size(300, 20);
            this.mxtbName.TabIndex = 3;
            // 
            // mxlblEmail
            // 
            this.mxlblEmail.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxlblEmail.Appearance.Options.UseFont = true;
            this.mxlblEmail.Text = "E-mail primatelja:";
            this.mxlblEmail.Location = new System.Drawing.Point(20, 75);
            this.mxlblEmail.Name = "mxlblEmail";
            this.mxlblEmail.Size = new System.Drawing.Size(140, 13);
            this.mxlblEmail.TabIndex = 4;
            // 
            // mxtbEmail
            // 
            this.mxtbEmail.Location = new System.Drawing.Point(165, 72);
            this.mxtbEmail.Name = "mxtbEmail";
            this.mxtbEmail.Size = new System.Drawing.Size(300, 20);
            this.mxtbEmail.TabIndex = 5;
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mxbtnCancel.Text = "Odustani (ESC)";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            this.mxbtnCancel.Location = new System.Drawing.Point(12, 110);
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 6;
            // 
            // mxbtnConfirm
            // 
            this.mxbtnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirm.Text = "Pošalji kopiju";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            this.mxbtnConfirm.Location = new System.Drawing.Point(296, 110);
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 7;
            // 
            // frmProwisEracunSlanjeKopije
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 175);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxtbEmail);
            this.Controls.Add(this.mxlblEmail);
            this.Controls.Add(this.mxtbName);
            this.Controls.Add(this.mxlblName);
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
            ((System.ComponentModel.ISupportInitialize)(this.mxtbName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbEmail.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxLabelControl mxlblDocument;
        private Zalnotec.mxControls.mxTextEdit mxtbDocument;
        private Zalnotec.mxControls.mxLabelControl mxlblName;
        private Zalnotec.mxControls.mxTextEdit mxtbName;
        private Zalnotec.mxControls.mxLabelControl mxlblEmail;
        private Zalnotec.mxControls.mxTextEdit mxtbEmail;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
    }
}
