using Zalnotec.mxControls;
using Zalnotec.Settings.Global;
using System;
using System.Drawing;

namespace Zalnotec.MainForms.Misc
{
    partial class frmConfirmSupportUser
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfirmSupportUser));
            this.mxlblWrongCredidentials = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbPassword = new Zalnotec.mxControls.mxTextEdit();
            this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxPictureEdit1 = new Zalnotec.mxControls.mxPictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxPictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxlblWrongCredidentials
            // 
            this.mxlblWrongCredidentials.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxlblWrongCredidentials.Appearance.Font")));
            this.mxlblWrongCredidentials.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.mxlblWrongCredidentials, "mxlblWrongCredidentials");
            this.mxlblWrongCredidentials.mxUID = null;
            this.mxlblWrongCredidentials.Name = "mxlblWrongCredidentials";
            // 
            // mxtbPassword
            // 
            resources.ApplyResources(this.mxtbPassword, "mxtbPassword");
            this.mxtbPassword.mxUID = null;
            this.mxtbPassword.Name = "mxtbPassword";
            this.mxtbPassword.Properties.UseSystemPasswordChar = true;
            // 
            // mxLabelControl2
            // 
            resources.ApplyResources(this.mxLabelControl2, "mxLabelControl2");
            this.mxLabelControl2.mxUID = null;
            this.mxLabelControl2.Name = "mxLabelControl2";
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
            // frmConfirmSupportUser
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mxlblWrongCredidentials);
            this.Controls.Add(this.mxtbPassword);
            this.Controls.Add(this.mxLabelControl2);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxPictureEdit1);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmConfirmSupportUser.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfirmSupportUser";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmConfirmSupportUser_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtbPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxPictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private mxLabelControl mxlblWrongCredidentials;
        private mxTextEdit mxtbPassword;
        private mxLabelControl mxLabelControl2;
        private mxSimpleButton mxbtnConfirm;
        private mxSimpleButton mxbtnCancel;
        private mxControls.mxPictureEdit mxPictureEdit1;
    }
}
