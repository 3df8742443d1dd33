using System;

namespace Zalnotec.MainForms.Misc
{
    partial class frmForgottenPassword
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmForgottenPassword));
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbEmail = new Zalnotec.mxControls.mxTextEdit();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblMessage = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl5 = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblSenderEmail = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblSenderName = new Zalnotec.mxControls.mxLabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbEmail.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxLabelControl1
            // 
            resources.ApplyResources(this.mxLabelControl1, "mxLabelControl1");
            this.mxLabelControl1.mxUID = null;
            this.mxLabelControl1.Name = "mxLabelControl1";
            // 
            // mxtbEmail
            // 
            resources.ApplyResources(this.mxtbEmail, "mxtbEmail");
            this.mxtbEmail.mxUID = null;
            this.mxtbEmail.Name = "mxtbEmail";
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
            // mxLabelControl2
            // 
            this.mxLabelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxLabelControl2.Appearance.Font")));
            this.mxLabelControl2.Appearance.Options.UseFont = true;
            this.mxLabelControl2.Appearance.Options.UseTextOptions = true;
            this.mxLabelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.mxLabelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.mxLabelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.mxLabelControl2, "mxLabelControl2");
            this.mxLabelControl2.mxUID = null;
            this.mxLabelControl2.Name = "mxLabelControl2";
            // 
            // mxlblMessage
            // 
            this.mxlblMessage.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxlblMessage.Appearance.Font")));
            this.mxlblMessage.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.mxlblMessage, "mxlblMessage");
            this.mxlblMessage.mxUID = null;
            this.mxlblMessage.Name = "mxlblMessage";
            // 
            // mxLabelControl3
            // 
            this.mxLabelControl3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxLabelControl3.Appearance.Font")));
            this.mxLabelControl3.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.mxLabelControl3, "mxLabelControl3");
            this.mxLabelControl3.mxUID = null;
            this.mxLabelControl3.Name = "mxLabelControl3";
            // 
            // mxLabelControl5
            // 
            this.mxLabelControl5.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxLabelControl5.Appearance.Font")));
            this.mxLabelControl5.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.mxLabelControl5, "mxLabelControl5");
            this.mxLabelControl5.mxUID = null;
            this.mxLabelControl5.Name = "mxLabelControl5";
            // 
            // mxlblSenderEmail
            // 
            resources.ApplyResources(this.mxlblSenderEmail, "mxlblSenderEmail");
            this.mxlblSenderEmail.mxUID = null;
            this.mxlblSenderEmail.Name = "mxlblSenderEmail";
            // 
            // mxlblSenderName
            // 
            resources.ApplyResources(this.mxlblSenderName, "mxlblSenderName");
            this.mxlblSenderName.mxUID = null;
            this.mxlblSenderName.Name = "mxlblSenderName";
            // 
            // frmForgottenPassword
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mxlblSenderName);
            this.Controls.Add(this.mxlblSenderEmail);
            this.Controls.Add(this.mxLabelControl5);
            this.Controls.Add(this.mxLabelControl3);
            this.Controls.Add(this.mxlblMessage);
            this.Controls.Add(this.mxLabelControl2);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxtbEmail);
            this.Controls.Add(this.mxLabelControl1);
            this.Name = "frmForgottenPassword";
            ((System.ComponentModel.ISupportInitialize)(this.mxtbEmail.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
        private Zalnotec.mxControls.mxTextEdit mxtbEmail;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl2;
        private Zalnotec.mxControls.mxLabelControl mxlblMessage;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl3;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl5;
        private Zalnotec.mxControls.mxLabelControl mxlblSenderEmail;
        private Zalnotec.mxControls.mxLabelControl mxlblSenderName;
    }
}
