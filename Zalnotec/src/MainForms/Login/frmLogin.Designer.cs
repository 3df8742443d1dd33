namespace Zalnotec.MainForms.Login
{
    partial class frmLogin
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogin));
            this.mxhlblForgottenPassword = new Zalnotec.mxControls.mxHyperlinkLabelControl();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbPassword = new Zalnotec.mxControls.mxTextEdit();
            this.mxtbEmail = new Zalnotec.mxControls.mxTextEdit();
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblMessage = new Zalnotec.mxControls.mxLabelControl();
            this.mxLogo = new Zalnotec.mxControls.mxPictureEdit();
            this.mxSimpleButton1 = new Zalnotec.mxControls.mxSimpleButton();
            this.mxlblServer = new Zalnotec.mxControls.mxLabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxLogo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxhlblForgottenPassword
            // 
            resources.ApplyResources(this.mxhlblForgottenPassword, "mxhlblForgottenPassword");
            this.mxhlblForgottenPassword.mxUID = null;
            this.mxhlblForgottenPassword.Name = "mxhlblForgottenPassword";
            this.mxhlblForgottenPassword.Click += new System.EventHandler(this.mxhlblForgottenPassword_Click);
            // 
            // mxbtnConfirm
            // 
            this.mxbtnConfirm.Appearance.Options.UseTextOptions = true;
            this.mxbtnConfirm.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnConfirm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mxbtnConfirm.ImageOptions.Image")));
            this.mxbtnConfirm.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.mxbtnConfirm, "mxbtnConfirm");
            this.mxbtnConfirm.mxUID = null;
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // mxLabelControl2
            // 
            resources.ApplyResources(this.mxLabelControl2, "mxLabelControl2");
            this.mxLabelControl2.mxUID = null;
            this.mxLabelControl2.Name = "mxLabelControl2";
            // 
            // mxtbPassword
            // 
            resources.ApplyResources(this.mxtbPassword, "mxtbPassword");
            this.mxtbPassword.mxUID = null;
            this.mxtbPassword.Name = "mxtbPassword";
            this.mxtbPassword.Properties.UseSystemPasswordChar = true;
            // 
            // mxtbEmail
            // 
            resources.ApplyResources(this.mxtbEmail, "mxtbEmail");
            this.mxtbEmail.mxUID = null;
            this.mxtbEmail.Name = "mxtbEmail";
            // 
            // mxLabelControl1
            // 
            resources.ApplyResources(this.mxLabelControl1, "mxLabelControl1");
            this.mxLabelControl1.mxUID = null;
            this.mxLabelControl1.Name = "mxLabelControl1";
            // 
            // mxlblMessage
            // 
            this.mxlblMessage.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxlblMessage.Appearance.Font")));
            this.mxlblMessage.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.mxlblMessage, "mxlblMessage");
            this.mxlblMessage.mxUID = null;
            this.mxlblMessage.Name = "mxlblMessage";
            // 
            // mxLogo
            // 
            resources.ApplyResources(this.mxLogo, "mxLogo");
            this.mxLogo.mxUID = null;
            this.mxLogo.Name = "mxLogo";
            this.mxLogo.Properties.ReadOnly = true;
            this.mxLogo.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.mxLogo.Properties.ShowMenu = false;
            this.mxLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.mxLogo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mxLogo_MouseClick);
            // 
            // mxSimpleButton1
            // 
            this.mxSimpleButton1.Appearance.Options.UseTextOptions = true;
            this.mxSimpleButton1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.mxSimpleButton1, "mxSimpleButton1");
            this.mxSimpleButton1.mxUID = null;
            this.mxSimpleButton1.Name = "mxSimpleButton1";
            this.mxSimpleButton1.Click += new System.EventHandler(this.mxSimpleButton1_Click);
            // 
            // mxlblServer
            // 
            this.mxlblServer.Appearance.BackColor = System.Drawing.Color.White;
            this.mxlblServer.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.mxlblServer, "mxlblServer");
            this.mxlblServer.mxUID = null;
            this.mxlblServer.Name = "mxlblServer";
            // 
            // frmLogin
            // 
            this.AcceptButton = this.mxbtnConfirm;
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mxlblServer);
            this.Controls.Add(this.mxSimpleButton1);
            this.Controls.Add(this.mxLogo);
            this.Controls.Add(this.mxlblMessage);
            this.Controls.Add(this.mxhlblForgottenPassword);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxLabelControl2);
            this.Controls.Add(this.mxtbPassword);
            this.Controls.Add(this.mxtbEmail);
            this.Controls.Add(this.mxLabelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmLogin.IconOptions.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin";
            this.Load += new System.EventHandler(this.frmLogin_Load);
            this.Shown += new System.EventHandler(this.frmLogin_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmLogin_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtbPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxLogo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Zalnotec.mxControls.mxHyperlinkLabelControl mxhlblForgottenPassword;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl2;
        private Zalnotec.mxControls.mxTextEdit mxtbPassword;
        private Zalnotec.mxControls.mxTextEdit mxtbEmail;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
        private Zalnotec.mxControls.mxLabelControl mxlblMessage;
        private Zalnotec.mxControls.mxPictureEdit mxLogo;
        private Zalnotec.mxControls.mxSimpleButton mxSimpleButton1;
        private Zalnotec.mxControls.mxLabelControl mxlblServer;
    }
}
