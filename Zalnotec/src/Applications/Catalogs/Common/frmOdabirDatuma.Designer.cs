namespace Zalnotec.Applications.Catalogs.Common
{
    partial class frmOdabirDatuma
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
            this.mxlblDatum = new Zalnotec.mxControls.mxLabelControl();
            this.mxdeDatum = new Zalnotec.mxControls.mxDateEdit();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeDatum.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxlblDatum
            // 
            this.mxlblDatum.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxlblDatum.Appearance.Options.UseFont = true;
            this.mxlblDatum.Text = "Datum tečajne liste:";
            this.mxlblDatum.Location = new System.Drawing.Point(20, 23);
            this.mxlblDatum.Name = "mxlblDatum";
            this.mxlblDatum.Size = new System.Drawing.Size(140, 13);
            this.mxlblDatum.TabIndex = 0;
            // 
            // mxdeDatum
            // 
            this.mxdeDatum.Location = new System.Drawing.Point(165, 20);
            this.mxdeDatum.Name = "mxdeDatum";
            this.mxdeDatum.Size = new System.Drawing.Size(200, 20);
            this.mxdeDatum.TabIndex = 1;
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mxbtnCancel.Text = "Odustani (ESC)";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            this.mxbtnCancel.Location = new System.Drawing.Point(12, 70);
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 2;
            // 
            // mxbtnConfirm
            // 
            this.mxbtnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirm.Text = "Prihvati (ENTER)";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            this.mxbtnConfirm.Location = new System.Drawing.Point(201, 70);
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 3;
            // 
            // frmOdabirDatuma
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 135);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxdeDatum);
            this.Controls.Add(this.mxlblDatum);
            this.Name = "frmOdabirDatuma";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Odabir datuma";
            this.AcceptButton = this.mxbtnConfirm;
            this.CancelButton = this.mxbtnCancel;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            ((System.ComponentModel.ISupportInitialize)(this.mxdeDatum.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxLabelControl mxlblDatum;
        private Zalnotec.mxControls.mxDateEdit mxdeDatum;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
    }
}
