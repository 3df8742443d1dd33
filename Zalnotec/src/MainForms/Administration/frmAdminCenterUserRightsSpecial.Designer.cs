namespace Zalnotec.MainForms.Administration
{
    partial class frmAdminCenterUserRightsSpecial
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
            this.mxlblUser = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbUser = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblMasterAdmin = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsMasterAdmin = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsMasterAdmin.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxlblUser
            // 
            this.mxlblUser.Text = "Korisnik:";
            this.mxlblUser.Location = new System.Drawing.Point(20, 23);
            this.mxlblUser.Name = "mxlblUser";
            this.mxlblUser.Size = new System.Drawing.Size(140, 13);
            this.mxlblUser.TabIndex = 0;
            // 
            // mxtbUser
            // 
            this.mxtbUser.Properties.ReadOnly = true;
            this.mxtbUser.Location = new System.Drawing.Point(165, 20);
            this.mxtbUser.Name = "mxtbUser";
            this.mxtbUser.Size = new System.Drawing.Size(300, 20);
            this.mxtbUser.TabIndex = 1;
            // 
            // mxlblMasterAdmin
            // 
            this.mxlblMasterAdmin.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxlblMasterAdmin.Appearance.Options.UseFont = true;
            this.mxlblMasterAdmin.Text = "Administrator sustava:";
            this.mxlblMasterAdmin.Location = new System.Drawing.Point(20, 55);
            this.mxlblMasterAdmin.Name = "mxlblMasterAdmin";
            this.mxlblMasterAdmin.Size = new System.Drawing.Size(140, 13);
            this.mxlblMasterAdmin.TabIndex = 2;
            // 
            // mxtsMasterAdmin
            // 
            this.mxtsMasterAdmin.Properties.OffText = "NE";
            this.mxtsMasterAdmin.Properties.OnText = "DA";
            this.mxtsMasterAdmin.Location = new System.Drawing.Point(165, 50);
            this.mxtsMasterAdmin.Name = "mxtsMasterAdmin";
            this.mxtsMasterAdmin.Size = new System.Drawing.Size(95, 25);
            this.mxtsMasterAdmin.TabIndex = 3;
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mxbtnCancel.Text = "Odustani (ESC)";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            this.mxbtnCancel.Location = new System.Drawing.Point(12, 100);
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 4;
            // 
            // mxbtnConfirm
            // 
            this.mxbtnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirm.Text = "Prihvati (ENTER)";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            this.mxbtnConfirm.Location = new System.Drawing.Point(296, 100);
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 5;
            // 
            // frmAdminCenterUserRightsSpecial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 165);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxtsMasterAdmin);
            this.Controls.Add(this.mxlblMasterAdmin);
            this.Controls.Add(this.mxtbUser);
            this.Controls.Add(this.mxlblUser);
            this.Name = "frmAdminCenterUserRightsSpecial";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Posebna prava korisnika";
            this.AcceptButton = this.mxbtnConfirm;
            this.CancelButton = this.mxbtnCancel;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            ((System.ComponentModel.ISupportInitialize)(this.mxtbUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsMasterAdmin.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxLabelControl mxlblUser;
        private Zalnotec.mxControls.mxTextEdit mxtbUser;
        private Zalnotec.mxControls.mxLabelControl mxlblMasterAdmin;
        private Zalnotec.mxControls.mxToggleSwitch mxtsMasterAdmin;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
    }
}
