using Zalnotec.mxControls;
using Zalnotec.Localization.Validations;
using Zalnotec.Localization;

namespace Zalnotec.MainForms.Misc
{
    partial class frmChangeText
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChangeText));
            this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbNewName = new Zalnotec.mxControls.mxTextEdit();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxPictureEdit1 = new Zalnotec.mxControls.mxPictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNewName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxPictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxLabelControl2
            // 
            this.mxLabelControl2.Location = new System.Drawing.Point(184, 44);
            this.mxLabelControl2.mxUID = null;
            this.mxLabelControl2.Name = "mxLabelControl2";
            this.mxLabelControl2.Size = new System.Drawing.Size(93, 13);
            this.mxLabelControl2.TabIndex = 1;
            this.mxLabelControl2.Text = "Upišite novi naziv:";
            // 
            // mxtbNewName
            // 
            this.mxtbNewName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbNewName.Location = new System.Drawing.Point(197, 63);
            this.mxtbNewName.mxUID = null;
            this.mxtbNewName.Name = "mxtbNewName";
            this.mxtbNewName.Size = new System.Drawing.Size(532, 20);
            this.mxtbNewName.TabIndex = 4;
            // 
            // mxbtnConfirm
            // 
            this.mxbtnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirm.Appearance.Options.UseTextOptions = true;
            this.mxbtnConfirm.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnConfirm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mxbtnConfirm.ImageOptions.Image")));
            this.mxbtnConfirm.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnConfirm.Location = new System.Drawing.Point(555, 104);
            this.mxbtnConfirm.mxUID = null;
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(174, 53);
            this.mxbtnConfirm.TabIndex = 5;
            this.mxbtnConfirm.Text = "Prihvati";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnCancel.Appearance.Options.UseTextOptions = true;
            this.mxbtnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnCancel.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.mxbtnCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mxbtnCancel.ImageOptions.Image")));
            this.mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnCancel.Location = new System.Drawing.Point(375, 104);
            this.mxbtnCancel.mxUID = null;
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(174, 53);
            this.mxbtnCancel.TabIndex = 6;
            this.mxbtnCancel.Text = "Odustani";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            // 
            // mxPictureEdit1
            // 
            this.mxPictureEdit1.EditValue = ((object)(resources.GetObject("mxPictureEdit1.EditValue")));
            this.mxPictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.mxPictureEdit1.mxUID = null;
            this.mxPictureEdit1.Name = "mxPictureEdit1";
            this.mxPictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.mxPictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.mxPictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mxPictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.mxPictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.mxPictureEdit1.Size = new System.Drawing.Size(151, 145);
            this.mxPictureEdit1.TabIndex = 7;
            // 
            // frmChangeText
            // 
            this.AcceptButton = this.mxbtnConfirm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.ClientSize = new System.Drawing.Size(741, 171);
            this.Controls.Add(this.mxPictureEdit1);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxtbNewName);
            this.Controls.Add(this.mxLabelControl2);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmChangeText.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.Name = "frmChangeText";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Promjena teksta";
            this.Shown += new System.EventHandler(this.frmChangeText_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNewName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxPictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private mxLabelControl mxLabelControl2;
        private mxTextEdit mxtbNewName;
        private mxSimpleButton mxbtnConfirm;
        private mxSimpleButton mxbtnCancel;
        private mxControls.mxPictureEdit mxPictureEdit1;
    }
}
