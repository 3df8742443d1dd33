namespace Zalnotec.Applications.Catalogs.Financial
{
    partial class frmKontniPlanoviAddEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKontniPlanoviAddEdit));
            mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            mxtbNaziv = new Zalnotec.mxControls.mxTextEdit();
            mxtsUPrimjeni = new Zalnotec.mxControls.mxToggleSwitch();
            mxtsAktivan = new Zalnotec.mxControls.mxToggleSwitch();
            mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
            mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)mxtbNaziv.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxtsUPrimjeni.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxtsAktivan.Properties).BeginInit();
            SuspendLayout();
            // 
            // mxLabelControl2
            // 
            mxLabelControl2.Location = new System.Drawing.Point(12, 52);
            mxLabelControl2.mxUID = null;
            mxLabelControl2.Name = "mxLabelControl2";
            mxLabelControl2.Size = new System.Drawing.Size(56, 13);
            mxLabelControl2.TabIndex = 10;
            mxLabelControl2.Text = "U primjeni:";
            // 
            // mxLabelControl1
            // 
            mxLabelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            mxLabelControl1.Appearance.Options.UseFont = true;
            mxLabelControl1.Location = new System.Drawing.Point(12, 23);
            mxLabelControl1.mxUID = null;
            mxLabelControl1.Name = "mxLabelControl1";
            mxLabelControl1.Size = new System.Drawing.Size(32, 13);
            mxLabelControl1.TabIndex = 9;
            mxLabelControl1.Text = "Naziv:";
            // 
            // mxtbNaziv
            // 
            mxtbNaziv.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            mxtbNaziv.Location = new System.Drawing.Point(165, 20);
            mxtbNaziv.mxUID = null;
            mxtbNaziv.Name = "mxtbNaziv";
            mxtbNaziv.Properties.MaxLength = 250;
            mxtbNaziv.Size = new System.Drawing.Size(405, 20);
            mxtbNaziv.TabIndex = 0;
            // 
            // mxtsUPrimjeni
            // 
            mxtsUPrimjeni.Location = new System.Drawing.Point(165, 46);
            mxtsUPrimjeni.mxUID = null;
            mxtsUPrimjeni.Name = "mxtsUPrimjeni";
            mxtsUPrimjeni.Properties.OffText = "NE";
            mxtsUPrimjeni.Properties.OnText = "DA";
            mxtsUPrimjeni.Size = new System.Drawing.Size(95, 25);
            mxtsUPrimjeni.TabIndex = 1;
            // 
            // mxtsAktivan
            // 
            mxtsAktivan.Location = new System.Drawing.Point(165, 77);
            mxtsAktivan.mxUID = null;
            mxtsAktivan.Name = "mxtsAktivan";
            mxtsAktivan.Properties.OffText = "NE";
            mxtsAktivan.Properties.OnText = "DA";
            mxtsAktivan.Size = new System.Drawing.Size(95, 25);
            mxtsAktivan.TabIndex = 2;
            // 
            // mxLabelControl3
            // 
            mxLabelControl3.Location = new System.Drawing.Point(12, 83);
            mxLabelControl3.mxUID = null;
            mxLabelControl3.Name = "mxLabelControl3";
            mxLabelControl3.Size = new System.Drawing.Size(41, 13);
            mxLabelControl3.TabIndex = 28;
            mxLabelControl3.Text = "Aktivan:";
            // 
            // mxbtnCancel
            // 
            mxbtnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            mxbtnCancel.Appearance.Options.UseTextOptions = true;
            mxbtnCancel.Appearance.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            mxbtnCancel.ImageOptions.ImageToTextAlignment = global::DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnCancel.ImageOptions.SvgImage = (global::DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnCancel.ImageOptions.SvgImage");
            mxbtnCancel.Location = new System.Drawing.Point(12, 128);
            mxbtnCancel.mxUID = null;
            mxbtnCancel.Name = "mxbtnCancel";
            mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            mxbtnCancel.TabIndex = 5;
            mxbtnCancel.Text = "Odustani (ESC)";
            mxbtnCancel.Click += new System.EventHandler(mxbtnCancel_Click);
            // 
            // mxbtnConfirm
            // 
            mxbtnConfirm.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            mxbtnConfirm.Appearance.Options.UseTextOptions = true;
            mxbtnConfirm.Appearance.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            mxbtnConfirm.ImageOptions.ImageToTextAlignment = global::DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnConfirm.ImageOptions.SvgImage = (global::DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnConfirm.ImageOptions.SvgImage");
            mxbtnConfirm.Location = new System.Drawing.Point(386, 128);
            mxbtnConfirm.mxUID = null;
            mxbtnConfirm.Name = "mxbtnConfirm";
            mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            mxbtnConfirm.TabIndex = 3;
            mxbtnConfirm.Text = "Prihvati (ENTER)";
            mxbtnConfirm.Click += new System.EventHandler(mxbtnConfirm_Click);
            // 
            // mxbtnConfirmAndNew
            // 
            mxbtnConfirmAndNew.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            mxbtnConfirmAndNew.Appearance.Options.UseTextOptions = true;
            mxbtnConfirmAndNew.Appearance.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            mxbtnConfirmAndNew.Enabled = false;
            mxbtnConfirmAndNew.ImageOptions.ImageToTextAlignment = global::DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnConfirmAndNew.ImageOptions.SvgImage = (global::DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnConfirmAndNew.ImageOptions.SvgImage");
            mxbtnConfirmAndNew.Location = new System.Drawing.Point(199, 128);
            mxbtnConfirmAndNew.mxUID = null;
            mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            mxbtnConfirmAndNew.Size = new System.Drawing.Size(181, 53);
            mxbtnConfirmAndNew.TabIndex = 4;
            mxbtnConfirmAndNew.Text = "Prihvati i novi\r\n(CRTL + ENTER)";
            mxbtnConfirmAndNew.Click += new System.EventHandler(mxbtnConfirmAndNew_Click);
            // 
            // frmKontniPlanoviAddEdit
            // 
            AcceptButton = mxbtnConfirm;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = mxbtnCancel;
            ClientSize = new System.Drawing.Size(582, 193);
            Controls.Add(mxbtnConfirmAndNew);
            Controls.Add(mxbtnCancel);
            Controls.Add(mxbtnConfirm);
            Controls.Add(mxLabelControl3);
            Controls.Add(mxtsAktivan);
            Controls.Add(mxtsUPrimjeni);
            Controls.Add(mxLabelControl2);
            Controls.Add(mxLabelControl1);
            Controls.Add(mxtbNaziv);
            KeyPreview = true;
            MinimumSize = new System.Drawing.Size(592, 225);
            Name = "frmKontniPlanoviAddEdit";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Kontni planovi (dodaj/uredi)";
            Shown += new System.EventHandler(frmKontniPlanoviAddEdit_Shown);
            KeyDown += new System.Windows.Forms.KeyEventHandler(frmKontniPlanoviAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)mxtbNaziv.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxtsUPrimjeni.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxtsAktivan.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private Zalnotec.mxControls.mxLabelControl mxLabelControl2;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
        private Zalnotec.mxControls.mxTextEdit mxtbNaziv;
        private Zalnotec.mxControls.mxToggleSwitch mxtsUPrimjeni;
        private Zalnotec.mxControls.mxToggleSwitch mxtsAktivan;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl3;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
    }
}
