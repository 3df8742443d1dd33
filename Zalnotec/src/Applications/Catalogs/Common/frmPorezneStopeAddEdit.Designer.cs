namespace Zalnotec.Applications.Catalogs.Common
{
    partial class frmPorezneStopeAddEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPorezneStopeAddEdit));
            mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            mxtbOpis = new Zalnotec.mxControls.mxTextEdit();
            mxLabelControl5 = new Zalnotec.mxControls.mxLabelControl();
            mxtsAktivna = new Zalnotec.mxControls.mxToggleSwitch();
            mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)mxtbOpis.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxtsAktivna.Properties).BeginInit();
            SuspendLayout();
            // 
            // mxLabelControl1
            // 
            mxLabelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            mxLabelControl1.Appearance.Options.UseFont = true;
            mxLabelControl1.Location = new System.Drawing.Point(14, 23);
            mxLabelControl1.mxUID = null;
            mxLabelControl1.Name = "mxLabelControl1";
            mxLabelControl1.Size = new System.Drawing.Size(26, 13);
            mxLabelControl1.TabIndex = 59;
            mxLabelControl1.Text = "Opis:";
            // 
            // mxtbOpis
            // 
            mxtbOpis.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            mxtbOpis.Location = new System.Drawing.Point(165, 20);
            mxtbOpis.mxUID = null;
            mxtbOpis.Name = "mxtbOpis";
            mxtbOpis.Properties.MaxLength = 50;
            mxtbOpis.Size = new System.Drawing.Size(405, 20);
            mxtbOpis.TabIndex = 0;
            // 
            // mxLabelControl5
            // 
            mxLabelControl5.Location = new System.Drawing.Point(14, 52);
            mxLabelControl5.mxUID = null;
            mxLabelControl5.Name = "mxLabelControl5";
            mxLabelControl5.Size = new System.Drawing.Size(42, 13);
            mxLabelControl5.TabIndex = 69;
            mxLabelControl5.Text = "Aktivno:";
            // 
            // mxtsAktivna
            // 
            mxtsAktivna.Location = new System.Drawing.Point(165, 46);
            mxtsAktivna.mxUID = null;
            mxtsAktivna.Name = "mxtsAktivna";
            mxtsAktivna.Properties.Name = "mxtsBankaAktivna";
            mxtsAktivna.Properties.OffText = "NE";
            mxtsAktivna.Properties.OnText = "DA";
            mxtsAktivna.Size = new System.Drawing.Size(95, 25);
            mxtsAktivna.TabIndex = 1;
            // 
            // mxbtnCancel
            // 
            mxbtnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            mxbtnCancel.Appearance.Options.UseTextOptions = true;
            mxbtnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnCancel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnCancel.ImageOptions.SvgImage");
            mxbtnCancel.Location = new System.Drawing.Point(12, 93);
            mxbtnCancel.mxUID = null;
            mxbtnCancel.Name = "mxbtnCancel";
            mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            mxbtnCancel.TabIndex = 4;
            mxbtnCancel.Text = "Odustani (ESC)";
            mxbtnCancel.Click += mxbtnCancel_Click;
            // 
            // mxbtnConfirm
            // 
            mxbtnConfirm.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            mxbtnConfirm.Appearance.Options.UseTextOptions = true;
            mxbtnConfirm.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnConfirm.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnConfirm.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnConfirm.ImageOptions.SvgImage");
            mxbtnConfirm.Location = new System.Drawing.Point(389, 93);
            mxbtnConfirm.mxUID = null;
            mxbtnConfirm.Name = "mxbtnConfirm";
            mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            mxbtnConfirm.TabIndex = 2;
            mxbtnConfirm.Text = "Prihvati (ENTER)";
            mxbtnConfirm.Click += mxbtnConfirm_Click;
            // 
            // mxbtnConfirmAndNew
            // 
            mxbtnConfirmAndNew.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            mxbtnConfirmAndNew.Appearance.Options.UseTextOptions = true;
            mxbtnConfirmAndNew.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnConfirmAndNew.Enabled = false;
            mxbtnConfirmAndNew.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnConfirmAndNew.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnConfirmAndNew.ImageOptions.SvgImage");
            mxbtnConfirmAndNew.Location = new System.Drawing.Point(201, 93);
            mxbtnConfirmAndNew.mxUID = null;
            mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            mxbtnConfirmAndNew.Size = new System.Drawing.Size(181, 53);
            mxbtnConfirmAndNew.TabIndex = 3;
            mxbtnConfirmAndNew.Text = "Prihvati i novi\r\n(CRTL + ENTER)";
            mxbtnConfirmAndNew.Click += mxbtnConfirmAndNew_Click;
            // 
            // frmPorezneStopeAddEdit
            // 
            AcceptButton = mxbtnConfirm;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = mxbtnCancel;
            ClientSize = new System.Drawing.Size(582, 158);
            Controls.Add(mxbtnConfirmAndNew);
            Controls.Add(mxbtnCancel);
            Controls.Add(mxbtnConfirm);
            Controls.Add(mxLabelControl5);
            Controls.Add(mxtsAktivna);
            Controls.Add(mxLabelControl1);
            Controls.Add(mxtbOpis);
            IconOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("frmPorezneStopeAddEdit.IconOptions.SvgImage");
            KeyPreview = true;
            MinimumSize = new System.Drawing.Size(592, 190);
            Name = "frmPorezneStopeAddEdit";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Kategorija poreza (dodaj/uredi)";
            Shown += frmPorezneStopeAddEdit_Shown;
            KeyDown += frmPorezneStopeAddEdit_KeyDown;
            ((System.ComponentModel.ISupportInitialize)mxtbOpis.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxtsAktivna.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
        private Zalnotec.mxControls.mxTextEdit mxtbOpis;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl5;
        private Zalnotec.mxControls.mxToggleSwitch mxtsAktivna;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
    }
}
