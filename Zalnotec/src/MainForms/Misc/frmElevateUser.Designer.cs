namespace Zalnotec.MainForms.Misc
{
    partial class frmElevateUser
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmElevateUser));
            this.mxPictureEdit1 = new Zalnotec.mxControls.mxPictureEdit();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbUsername = new Zalnotec.mxControls.mxTextEdit();
            this.mxtbPassword = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblWrongCredidentials = new Zalnotec.mxControls.mxLabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mxPictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbPassword.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxPictureEdit1
            // 
            resources.ApplyResources(this.mxPictureEdit1, "mxPictureEdit1");
            this.mxPictureEdit1.mxUID = null;
            this.mxPictureEdit1.Name = "mxPictureEdit1";
            this.mxPictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.mxPictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.mxPictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mxPictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.mxPictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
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
            // mxLabelControl1
            // 
            resources.ApplyResources(this.mxLabelControl1, "mxLabelControl1");
            this.mxLabelControl1.mxUID = null;
            this.mxLabelControl1.Name = "mxLabelControl1";
            // 
            // mxLabelControl2
            // 
            resources.ApplyResources(this.mxLabelControl2, "mxLabelControl2");
            this.mxLabelControl2.mxUID = null;
            this.mxLabelControl2.Name = "mxLabelControl2";
            // 
            // mxtbUsername
            // 
            resources.ApplyResources(this.mxtbUsername, "mxtbUsername");
            this.mxtbUsername.mxUID = null;
            this.mxtbUsername.Name = "mxtbUsername";
            // 
            // mxtbPassword
            // 
            resources.ApplyResources(this.mxtbPassword, "mxtbPassword");
            this.mxtbPassword.mxUID = null;
            this.mxtbPassword.Name = "mxtbPassword";
            this.mxtbPassword.Properties.UseSystemPasswordChar = true;
            // 
            // mxlblWrongCredidentials
            // 
            this.mxlblWrongCredidentials.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxlblWrongCredidentials.Appearance.Font")));
            this.mxlblWrongCredidentials.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.mxlblWrongCredidentials, "mxlblWrongCredidentials");
            this.mxlblWrongCredidentials.mxUID = null;
            this.mxlblWrongCredidentials.Name = "mxlblWrongCredidentials";
            // 
            // frmElevateUser
            // 
            this.AcceptButton = this.mxbtnConfirm;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.Controls.Add(this.mxlblWrongCredidentials);
            this.Controls.Add(this.mxtbPassword);
            this.Controls.Add(this.mxtbUsername);
            this.Controls.Add(this.mxLabelControl2);
            this.Controls.Add(this.mxLabelControl1);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxPictureEdit1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmElevateUser.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmElevateUser";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            ((System.ComponentModel.ISupportInitialize)(this.mxPictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbPassword.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxPictureEdit mxPictureEdit1;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl2;
        private Zalnotec.mxControls.mxTextEdit mxtbUsername;
        private Zalnotec.mxControls.mxTextEdit mxtbPassword;
        private Zalnotec.mxControls.mxLabelControl mxlblWrongCredidentials;
    }
}
