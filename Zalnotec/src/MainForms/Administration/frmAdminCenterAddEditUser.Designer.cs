namespace Zalnotec.MainForms.Administration
{
    partial class frmAdminCenterAddEditUser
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdminCenterAddEditUser));
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbName = new Zalnotec.mxControls.mxTextEdit();
            this.mxtbSurname = new Zalnotec.mxControls.mxTextEdit();
            this.mxtbEmail = new Zalnotec.mxControls.mxTextEdit();
            this.mxtbPassword = new Zalnotec.mxControls.mxTextEdit();
            this.mxtbPasswordConfirm = new Zalnotec.mxControls.mxTextEdit();
            this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl4 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl5 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl6 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl7 = new Zalnotec.mxControls.mxLabelControl();
            this.mxSeparatorControl1 = new Zalnotec.mxControls.mxSeparatorControl();
            this.mxchkIsAdmin = new Zalnotec.mxControls.mxCheckEdit();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl8 = new Zalnotec.mxControls.mxLabelControl();
            this.mxchkIsActive = new Zalnotec.mxControls.mxCheckEdit();
            this.mxtbOib = new Zalnotec.mxControls.mxOibEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbSurname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbPasswordConfirm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxSeparatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxchkIsAdmin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxchkIsActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbOib.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxLabelControl1
            // 
            resources.ApplyResources(this.mxLabelControl1, "mxLabelControl1");
            this.mxLabelControl1.mxUID = null;
            this.mxLabelControl1.Name = "mxLabelControl1";
            // 
            // mxtbName
            // 
            resources.ApplyResources(this.mxtbName, "mxtbName");
            this.mxtbName.mxUID = null;
            this.mxtbName.Name = "mxtbName";
            // 
            // mxtbSurname
            // 
            resources.ApplyResources(this.mxtbSurname, "mxtbSurname");
            this.mxtbSurname.mxUID = null;
            this.mxtbSurname.Name = "mxtbSurname";
            // 
            // mxtbEmail
            // 
            resources.ApplyResources(this.mxtbEmail, "mxtbEmail");
            this.mxtbEmail.mxUID = null;
            this.mxtbEmail.Name = "mxtbEmail";
            // 
            // mxtbPassword
            // 
            resources.ApplyResources(this.mxtbPassword, "mxtbPassword");
            this.mxtbPassword.mxUID = null;
            this.mxtbPassword.Name = "mxtbPassword";
            this.mxtbPassword.Properties.UseSystemPasswordChar = true;
            // 
            // mxtbPasswordConfirm
            // 
            resources.ApplyResources(this.mxtbPasswordConfirm, "mxtbPasswordConfirm");
            this.mxtbPasswordConfirm.mxUID = null;
            this.mxtbPasswordConfirm.Name = "mxtbPasswordConfirm";
            this.mxtbPasswordConfirm.Properties.UseSystemPasswordChar = true;
            // 
            // mxLabelControl2
            // 
            resources.ApplyResources(this.mxLabelControl2, "mxLabelControl2");
            this.mxLabelControl2.mxUID = null;
            this.mxLabelControl2.Name = "mxLabelControl2";
            // 
            // mxLabelControl3
            // 
            resources.ApplyResources(this.mxLabelControl3, "mxLabelControl3");
            this.mxLabelControl3.mxUID = null;
            this.mxLabelControl3.Name = "mxLabelControl3";
            // 
            // mxLabelControl4
            // 
            resources.ApplyResources(this.mxLabelControl4, "mxLabelControl4");
            this.mxLabelControl4.mxUID = null;
            this.mxLabelControl4.Name = "mxLabelControl4";
            // 
            // mxLabelControl5
            // 
            resources.ApplyResources(this.mxLabelControl5, "mxLabelControl5");
            this.mxLabelControl5.mxUID = null;
            this.mxLabelControl5.Name = "mxLabelControl5";
            // 
            // mxLabelControl6
            // 
            resources.ApplyResources(this.mxLabelControl6, "mxLabelControl6");
            this.mxLabelControl6.mxUID = null;
            this.mxLabelControl6.Name = "mxLabelControl6";
            // 
            // mxLabelControl7
            // 
            resources.ApplyResources(this.mxLabelControl7, "mxLabelControl7");
            this.mxLabelControl7.mxUID = null;
            this.mxLabelControl7.Name = "mxLabelControl7";
            // 
            // mxSeparatorControl1
            // 
            resources.ApplyResources(this.mxSeparatorControl1, "mxSeparatorControl1");
            this.mxSeparatorControl1.mxUID = null;
            this.mxSeparatorControl1.Name = "mxSeparatorControl1";
            // 
            // mxchkIsAdmin
            // 
            resources.ApplyResources(this.mxchkIsAdmin, "mxchkIsAdmin");
            this.mxchkIsAdmin.mxUID = null;
            this.mxchkIsAdmin.Name = "mxchkIsAdmin";
            this.mxchkIsAdmin.Properties.Caption = resources.GetString("mxchkIsAdmin.Properties.Caption");
            // 
            // mxbtnConfirm
            // 
            resources.ApplyResources(this.mxbtnConfirm, "mxbtnConfirm");
            this.mxbtnConfirm.Appearance.Options.UseTextOptions = true;
            this.mxbtnConfirm.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnConfirm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mxbtnConfirm.ImageOptions.Image")));
            this.mxbtnConfirm.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnConfirm.mxUID = null;
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // mxbtnCancel
            // 
            resources.ApplyResources(this.mxbtnCancel, "mxbtnCancel");
            this.mxbtnCancel.Appearance.Options.UseTextOptions = true;
            this.mxbtnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnCancel.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.mxbtnCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mxbtnCancel.ImageOptions.Image")));
            this.mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnCancel.mxUID = null;
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            // 
            // mxLabelControl8
            // 
            this.mxLabelControl8.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxLabelControl8.Appearance.Font")));
            this.mxLabelControl8.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.mxLabelControl8, "mxLabelControl8");
            this.mxLabelControl8.mxUID = null;
            this.mxLabelControl8.Name = "mxLabelControl8";
            // 
            // mxchkIsActive
            // 
            resources.ApplyResources(this.mxchkIsActive, "mxchkIsActive");
            this.mxchkIsActive.mxUID = null;
            this.mxchkIsActive.Name = "mxchkIsActive";
            this.mxchkIsActive.Properties.Caption = resources.GetString("mxchkIsActive.Properties.Caption");
            // 
            // mxtbOib
            // 
            resources.ApplyResources(this.mxtbOib, "mxtbOib");
            this.mxtbOib.mxUID = null;
            this.mxtbOib.Name = "mxtbOib";
            this.mxtbOib.Properties.MaskSettings.Set("mask", "[0-9]{11}");
            this.mxtbOib.Properties.MaskSettings.Set("showPlaceholders", false);
            this.mxtbOib.Properties.MaskSettings.Set("placeholder", '0');
            this.mxtbOib.Properties.MaskSettings.Set("allowBlankInput", true);
            this.mxtbOib.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.mxtbOib.Properties.MaxLength = 11;
            // 
            // frmAdminCenterAddEditUser
            // 
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mxtbOib);
            this.Controls.Add(this.mxchkIsActive);
            this.Controls.Add(this.mxLabelControl8);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxchkIsAdmin);
            this.Controls.Add(this.mxSeparatorControl1);
            this.Controls.Add(this.mxLabelControl7);
            this.Controls.Add(this.mxLabelControl6);
            this.Controls.Add(this.mxLabelControl5);
            this.Controls.Add(this.mxLabelControl4);
            this.Controls.Add(this.mxLabelControl3);
            this.Controls.Add(this.mxLabelControl2);
            this.Controls.Add(this.mxtbPasswordConfirm);
            this.Controls.Add(this.mxtbPassword);
            this.Controls.Add(this.mxtbEmail);
            this.Controls.Add(this.mxtbSurname);
            this.Controls.Add(this.mxtbName);
            this.Controls.Add(this.mxLabelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAdminCenterAddEditUser";
            ((System.ComponentModel.ISupportInitialize)(this.mxtbName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbSurname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbPasswordConfirm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxSeparatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxchkIsAdmin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxchkIsActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbOib.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
        private Zalnotec.mxControls.mxTextEdit mxtbName;
        private Zalnotec.mxControls.mxTextEdit mxtbSurname;
        private Zalnotec.mxControls.mxTextEdit mxtbEmail;
        private Zalnotec.mxControls.mxTextEdit mxtbPassword;
        private Zalnotec.mxControls.mxTextEdit mxtbPasswordConfirm;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl2;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl3;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl4;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl5;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl6;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl7;
        private Zalnotec.mxControls.mxSeparatorControl mxSeparatorControl1;
        private Zalnotec.mxControls.mxCheckEdit mxchkIsAdmin;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl8;
        private Zalnotec.mxControls.mxCheckEdit mxchkIsActive;
        private Zalnotec.mxControls.mxOibEdit mxtbOib;
    }
}
