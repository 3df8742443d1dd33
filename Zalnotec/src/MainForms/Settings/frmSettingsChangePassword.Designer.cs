namespace Zalnotec.MainForms.Settings
{
    partial class frmSettingsChangePassword
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSettingsChangePassword));
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxlblOldPassword = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbOldPassword = new Zalnotec.mxControls.mxTextEdit();
            this.mxtbNewPassword = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblNewPassword = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbNewPasswordConfirmed = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblNewPasswordConfirmed = new Zalnotec.mxControls.mxLabelControl();
            this.mxbtnShowHidePass = new Zalnotec.mxControls.mxSimpleButton();
            this.mxlblNewPasswordWarning = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblOldPasswordWarning = new Zalnotec.mxControls.mxLabelControl();
            this.mxSeparatorControl1 = new Zalnotec.mxControls.mxSeparatorControl();
            this.mxlblCurrentUserL = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblCurrentUser = new Zalnotec.mxControls.mxLabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbOldPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNewPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNewPasswordConfirmed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxSeparatorControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // mxbtnConfirm
            // 
            resources.ApplyResources(this.mxbtnConfirm, "mxbtnConfirm");
            this.mxbtnConfirm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mxbtnConfirm.ImageOptions.Image")));
            this.mxbtnConfirm.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnConfirm.mxUID = null;
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // mxbtnCancel
            // 
            resources.ApplyResources(this.mxbtnCancel, "mxbtnCancel");
            this.mxbtnCancel.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.mxbtnCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mxbtnCancel.ImageOptions.Image")));
            this.mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnCancel.mxUID = null;
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            // 
            // mxlblOldPassword
            // 
            resources.ApplyResources(this.mxlblOldPassword, "mxlblOldPassword");
            this.mxlblOldPassword.mxUID = null;
            this.mxlblOldPassword.Name = "mxlblOldPassword";
            // 
            // mxtbOldPassword
            // 
            resources.ApplyResources(this.mxtbOldPassword, "mxtbOldPassword");
            this.mxtbOldPassword.mxUID = null;
            this.mxtbOldPassword.Name = "mxtbOldPassword";
            this.mxtbOldPassword.Properties.UseSystemPasswordChar = true;
            // 
            // mxtbNewPassword
            // 
            resources.ApplyResources(this.mxtbNewPassword, "mxtbNewPassword");
            this.mxtbNewPassword.mxUID = null;
            this.mxtbNewPassword.Name = "mxtbNewPassword";
            this.mxtbNewPassword.Properties.UseSystemPasswordChar = true;
            // 
            // mxlblNewPassword
            // 
            resources.ApplyResources(this.mxlblNewPassword, "mxlblNewPassword");
            this.mxlblNewPassword.mxUID = null;
            this.mxlblNewPassword.Name = "mxlblNewPassword";
            // 
            // mxtbNewPasswordConfirmed
            // 
            resources.ApplyResources(this.mxtbNewPasswordConfirmed, "mxtbNewPasswordConfirmed");
            this.mxtbNewPasswordConfirmed.mxUID = null;
            this.mxtbNewPasswordConfirmed.Name = "mxtbNewPasswordConfirmed";
            this.mxtbNewPasswordConfirmed.Properties.UseSystemPasswordChar = true;
            // 
            // mxlblNewPasswordConfirmed
            // 
            resources.ApplyResources(this.mxlblNewPasswordConfirmed, "mxlblNewPasswordConfirmed");
            this.mxlblNewPasswordConfirmed.mxUID = null;
            this.mxlblNewPasswordConfirmed.Name = "mxlblNewPasswordConfirmed";
            // 
            // mxbtnShowHidePass
            // 
            resources.ApplyResources(this.mxbtnShowHidePass, "mxbtnShowHidePass");
            this.mxbtnShowHidePass.Appearance.Options.UseTextOptions = true;
            this.mxbtnShowHidePass.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnShowHidePass.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.mxbtnShowHidePass.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnShowHidePass.ImageOptions.SvgImage")));
            this.mxbtnShowHidePass.mxUID = null;
            this.mxbtnShowHidePass.Name = "mxbtnShowHidePass";
            this.mxbtnShowHidePass.Click += new System.EventHandler(this.mxbtnShowHidePass_Click);
            // 
            // mxlblNewPasswordWarning
            // 
            resources.ApplyResources(this.mxlblNewPasswordWarning, "mxlblNewPasswordWarning");
            this.mxlblNewPasswordWarning.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxlblNewPasswordWarning.Appearance.Font")));
            this.mxlblNewPasswordWarning.Appearance.Options.UseFont = true;
            this.mxlblNewPasswordWarning.mxUID = null;
            this.mxlblNewPasswordWarning.Name = "mxlblNewPasswordWarning";
            // 
            // mxlblOldPasswordWarning
            // 
            resources.ApplyResources(this.mxlblOldPasswordWarning, "mxlblOldPasswordWarning");
            this.mxlblOldPasswordWarning.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxlblOldPasswordWarning.Appearance.Font")));
            this.mxlblOldPasswordWarning.Appearance.Options.UseFont = true;
            this.mxlblOldPasswordWarning.mxUID = null;
            this.mxlblOldPasswordWarning.Name = "mxlblOldPasswordWarning";
            // 
            // mxSeparatorControl1
            // 
            resources.ApplyResources(this.mxSeparatorControl1, "mxSeparatorControl1");
            this.mxSeparatorControl1.mxUID = null;
            this.mxSeparatorControl1.Name = "mxSeparatorControl1";
            // 
            // mxlblCurrentUserL
            // 
            resources.ApplyResources(this.mxlblCurrentUserL, "mxlblCurrentUserL");
            this.mxlblCurrentUserL.mxUID = null;
            this.mxlblCurrentUserL.Name = "mxlblCurrentUserL";
            // 
            // mxlblCurrentUser
            // 
            resources.ApplyResources(this.mxlblCurrentUser, "mxlblCurrentUser");
            this.mxlblCurrentUser.mxUID = null;
            this.mxlblCurrentUser.Name = "mxlblCurrentUser";
            // 
            // frmSettingsChangePassword
            // 
            this.AcceptButton = this.mxbtnConfirm;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.Controls.Add(this.mxlblCurrentUser);
            this.Controls.Add(this.mxlblCurrentUserL);
            this.Controls.Add(this.mxSeparatorControl1);
            this.Controls.Add(this.mxlblOldPasswordWarning);
            this.Controls.Add(this.mxlblNewPasswordWarning);
            this.Controls.Add(this.mxbtnShowHidePass);
            this.Controls.Add(this.mxtbNewPasswordConfirmed);
            this.Controls.Add(this.mxlblNewPasswordConfirmed);
            this.Controls.Add(this.mxtbNewPassword);
            this.Controls.Add(this.mxlblNewPassword);
            this.Controls.Add(this.mxtbOldPassword);
            this.Controls.Add(this.mxlblOldPassword);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxbtnCancel);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSettingsChangePassword";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            ((System.ComponentModel.ISupportInitialize)(this.mxtbOldPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNewPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNewPasswordConfirmed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxSeparatorControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxLabelControl mxlblOldPassword;
        private Zalnotec.mxControls.mxTextEdit mxtbOldPassword;
        private Zalnotec.mxControls.mxTextEdit mxtbNewPassword;
        private Zalnotec.mxControls.mxLabelControl mxlblNewPassword;
        private Zalnotec.mxControls.mxTextEdit mxtbNewPasswordConfirmed;
        private Zalnotec.mxControls.mxLabelControl mxlblNewPasswordConfirmed;
        private Zalnotec.mxControls.mxSimpleButton mxbtnShowHidePass;
        private Zalnotec.mxControls.mxLabelControl mxlblNewPasswordWarning;
        private Zalnotec.mxControls.mxLabelControl mxlblOldPasswordWarning;
        private Zalnotec.mxControls.mxSeparatorControl mxSeparatorControl1;
        private Zalnotec.mxControls.mxLabelControl mxlblCurrentUserL;
        private Zalnotec.mxControls.mxLabelControl mxlblCurrentUser;
    }
}
