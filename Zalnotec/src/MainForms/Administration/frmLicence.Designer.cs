namespace Zalnotec.MainForms.Administration
{
    partial class frmLicence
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
            this.mxlblLicenceType = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbLicenceType = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblHolder = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbHolder = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblIdentifier = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbIdentifier = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblDateIssued = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbDateIssued = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblDateExpired = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbDateExpired = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblLastCheck = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbLastCheck = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblStatus = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbStatus = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblNotice = new Zalnotec.mxControls.mxLabelControl();
            this.mxmeNotice = new Zalnotec.mxControls.mxMemoEdit();
            this.mxbtnModules = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnClose = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbLicenceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbHolder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbIdentifier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbDateIssued.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbDateExpired.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbLastCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeNotice.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxlblLicenceType
            // 
            this.mxlblLicenceType.Text = "Vrsta licence:";
            this.mxlblLicenceType.Location = new System.Drawing.Point(20, 23);
            this.mxlblLicenceType.Name = "mxlblLicenceType";
            this.mxlblLicenceType.Size = new System.Drawing.Size(140, 13);
            this.mxlblLicenceType.TabIndex = 0;
            // 
            // mxtbLicenceType
            // 
            this.mxtbLicenceType.Properties.ReadOnly = true;
            this.mxtbLicenceType.Location = new System.Drawing.Point(165, 20);
            this.mxtbLicenceType.Name = "mxtbLicenceType";
            this.mxtbLicenceType.Size = new System.Drawing.Size(360, 20);
            this.mxtbLicenceType.TabIndex = 1;
            // 
            // mxlblHolder
            // 
            this.mxlblHolder.Text = "Nositelj:";
            this.mxlblHolder.Location = new System.Drawing.Point(20, 49);
            this.mxlblHolder.Name = "mxlblHolder";
            this.mxlblHolder.Size = new System.Drawing.Size(140, 13);
            this.mxlblHolder.TabIndex = 2;
            // 
            // mxtbHolder
            // 
            this.mxtbHolder.Properties.ReadOnly = true;
            this.mxtbHolder.Location = new System.Drawing.Point(165, 46);
            this.mxtbHolder.Name = "mxtbHolder";
            this.mxtbHolder.Size = new System.Drawing.Size(360, 20);
            this.mxtbHolder.TabIndex = 3;
            // 
            // mxlblIdentifier
            // 
            this.mxlblIdentifier.Text = "Oznaka licence:";
            this.mxlblIdentifier.Location = new System.Drawing.Point(20, 75);
            this.mxlblIdentifier.Name = "mxlblIdentifier";
            this.mxlblIdentifier.Size = new System.Drawing.Size(140, 13);
            this.mxlblIdentifier.TabIndex = 4;
            // 
            // mxtbIdentifier
            // 
            this.mxtbIdentifier.Properties.ReadOnly = true;
            this.mxtbIdentifier.Location = new System.Drawing.Point(165, 72);
            this.mxtbIdentifier.Name = "mxtbIdentifier";
            this.mxtbIdentifier.Size = new System.Drawing.Size(360, 20);
            this.mxtbIdentifier.TabIndex = 5;
            // 
            // mxlblDateIssued
            // 
            this.mxlblDateIssued.Text = "Izdana:";
            this.mxlblDateIssued.Location = new System.Drawing.Point(20, 101);
            this.mxlblDateIssued.Name = "mxlblDateIssued";
            this.mxlblDateIssued.Size = new System.Drawing.Size(140, 13);
            this.mxlblDateIssued.TabIndex = 6;
            // 
            // mxtbDateIssued
            // 
            this.mxtbDateIssued.Properties.ReadOnly = true;
            this.mxtbDateIssued.Location = new System.Drawing.Point(165, 98);
            this.mxtbDateIssued.Name = "mxtbDateIssued";
            this.mxtbDateIssued.Size = new System.Drawing.Size(360, 20);
            this.mxtbDateIssued.TabIndex = 7;
            // 
            // mxlblDateExpired
            // 
            this.mxlblDateExpired.Text = "Vrijedi do:";
            this.mxlblDateExpired.Location = new System.Drawing.Point(20, 127);
            this.mxlblDateExpired.Name = "mxlblDateExpired";
            this.mxlblDateExpired.Size = new System.Drawing.Size(140, 13);
            this.mxlblDateExpired.TabIndex = 8;
            // 
            // mxtbDateExpired
            // 
            this.mxtbDateExpired.Properties.ReadOnly = true;
            this.mxtbDateExpired.Location = new System.Drawing.Point(165, 124);
            this.mxtbDateExpired.Name = "mxtbDateExpired";
            this.mxtbDateExpired.Size = new System.Drawing.Size(360, 20);
            this.mxtbDateExpired.TabIndex = 9;
            // 
            // mxlblLastCheck
            // 
            this.mxlblLastCheck.Text = "Zadnja provjera:";
            this.mxlblLastCheck.Location = new System.Drawing.Point(20, 153);
            this.mxlblLastCheck.Name = "mxlblLastCheck";
            this.mxlblLastCheck.Size = new System.Drawing.Size(140, 13);
            this.mxlblLastCheck.TabIndex = 10;
            // 
            // mxtbLastCheck
            // 
            this.mxtbLastCheck.Properties.ReadOnly = true;
            this.mxtbLastCheck.Location = new System.Drawing.Point(165, 150);
            this.mxtbLastCheck.Name = "mxtbLastCheck";
            this.mxtbLastCheck.Size = new System.Drawing.Size(360, 20);
            this.mxtbLastCheck.TabIndex = 11;
            // 
            // mxlblStatus
            // 
            this.mxlblStatus.Text = "Stanje:";
            this.mxlblStatus.Location = new System.Drawing.Point(20, 179);
            this.mxlblStatus.Name = "mxlblStatus";
            this.mxlblStatus.Size = new System.Drawing.Size(140, 13);
            this.mxlblStatus.TabIndex = 12;
            // 
            // mxtbStatus
            // 
            this.mxtbStatus.Properties.ReadOnly = true;
            this.mxtbStatus.Location = new System.Drawing.Point(165, 176);
            this.mxtbStatus.Name = "mxtbStatus";
            this.mxtbStatus.Size = new System.Drawing.Size(360, 20);
            this.mxtbStatus.TabIndex = 13;
            // 
            // mxlblNotice
            // 
            this.mxlblNotice.Text = "Napomena:";
            this.mxlblNotice.Location = new System.Drawing.Point(20, 205);
            this.mxlblNotice.Name = "mxlblNotice";
            this.mxlblNotice.Size = new System.Drawing.Size(140, 13);
            this.mxlblNotice.TabIndex = 14;
            // 
            // mxmeNotice
            // 
            this.mxmeNotice.Properties.ReadOnly = true;
            this.mxmeNotice.Location = new System.Drawing.Point(165, 202);
            this.mxmeNotice.Name = "mxmeNotice";
            this.mxmeNotice.Size = new System.Drawing.Size(360, 60);
            this.mxmeNotice.TabIndex = 15;
            // 
            // mxbtnModules
            // 
            this.mxbtnModules.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mxbtnModules.Text = "Moduli licence";
            this.mxbtnModules.Click += new System.EventHandler(this.mxbtnModules_Click);
            this.mxbtnModules.Location = new System.Drawing.Point(12, 277);
            this.mxbtnModules.Name = "mxbtnModules";
            this.mxbtnModules.Size = new System.Drawing.Size(181, 53);
            this.mxbtnModules.TabIndex = 16;
            // 
            // mxbtnClose
            // 
            this.mxbtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnClose.Text = "Zatvori (ESC)";
            this.mxbtnClose.Click += new System.EventHandler(this.mxbtnClose_Click);
            this.mxbtnClose.Location = new System.Drawing.Point(356, 277);
            this.mxbtnClose.Name = "mxbtnClose";
            this.mxbtnClose.Size = new System.Drawing.Size(181, 53);
            this.mxbtnClose.TabIndex = 17;
            // 
            // frmLicence
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(549, 342);
            this.Controls.Add(this.mxbtnClose);
            this.Controls.Add(this.mxbtnModules);
            this.Controls.Add(this.mxmeNotice);
            this.Controls.Add(this.mxlblNotice);
            this.Controls.Add(this.mxtbStatus);
            this.Controls.Add(this.mxlblStatus);
            this.Controls.Add(this.mxtbLastCheck);
            this.Controls.Add(this.mxlblLastCheck);
            this.Controls.Add(this.mxtbDateExpired);
            this.Controls.Add(this.mxlblDateExpired);
            this.Controls.Add(this.mxtbDateIssued);
            this.Controls.Add(this.mxlblDateIssued);
            this.Controls.Add(this.mxtbIdentifier);
            this.Controls.Add(this.mxlblIdentifier);
            this.Controls.Add(this.mxtbHolder);
            this.Controls.Add(this.mxlblHolder);
            this.Controls.Add(this.mxtbLicenceType);
            this.Controls.Add(this.mxlblLicenceType);
            this.Name = "frmLicence";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Licenca";
            this.CancelButton = this.mxbtnClose;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            ((System.ComponentModel.ISupportInitialize)(this.mxtbLicenceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbHolder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbIdentifier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbDateIssued.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbDateExpired.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbLastCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeNotice.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxLabelControl mxlblLicenceType;
        private Zalnotec.mxControls.mxTextEdit mxtbLicenceType;
        private Zalnotec.mxControls.mxLabelControl mxlblHolder;
        private Zalnotec.mxControls.mxTextEdit mxtbHolder;
        private Zalnotec.mxControls.mxLabelControl mxlblIdentifier;
        private Zalnotec.mxControls.mxTextEdit mxtbIdentifier;
        private Zalnotec.mxControls.mxLabelControl mxlblDateIssued;
        private Zalnotec.mxControls.mxTextEdit mxtbDateIssued;
        private Zalnotec.mxControls.mxLabelControl mxlblDateExpired;
        private Zalnotec.mxControls.mxTextEdit mxtbDateExpired;
        private Zalnotec.mxControls.mxLabelControl mxlblLastCheck;
        private Zalnotec.mxControls.mxTextEdit mxtbLastCheck;
        private Zalnotec.mxControls.mxLabelControl mxlblStatus;
        private Zalnotec.mxControls.mxTextEdit mxtbStatus;
        private Zalnotec.mxControls.mxLabelControl mxlblNotice;
        private Zalnotec.mxControls.mxMemoEdit mxmeNotice;
        private Zalnotec.mxControls.mxSimpleButton mxbtnModules;
        private Zalnotec.mxControls.mxSimpleButton mxbtnClose;
    }
}
