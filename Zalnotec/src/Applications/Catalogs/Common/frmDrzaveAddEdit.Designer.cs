namespace Zalnotec.Applications.Catalogs.Common
{
    partial class frmDrzaveAddEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDrzaveAddEdit));
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            this.mxlblEU = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsEU = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxtbKod = new Zalnotec.mxControls.mxTextEdit();
            this.mxtbNaziv = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblOstalo = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsOstalo = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxLabelControl6 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsAktivna = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxnePozivniBroj = new Zalnotec.mxControls.mxNumericEdit();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl7 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsTuzemstvo = new Zalnotec.mxControls.mxToggleSwitch();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsEU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbKod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsOstalo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivna.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxnePozivniBroj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsTuzemstvo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mxbtnCancel.Appearance.Options.UseTextOptions = true;
            this.mxbtnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnCancel.ImageOptions.SvgImage")));
            this.mxbtnCancel.Location = new System.Drawing.Point(12, 239);
            this.mxbtnCancel.mxUID = null;
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 9;
            this.mxbtnCancel.Text = "Odustani (ESC)";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            // 
            // mxbtnConfirm
            // 
            this.mxbtnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirm.Appearance.Options.UseTextOptions = true;
            this.mxbtnConfirm.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnConfirm.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnConfirm.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnConfirm.ImageOptions.SvgImage")));
            this.mxbtnConfirm.Location = new System.Drawing.Point(389, 239);
            this.mxbtnConfirm.mxUID = null;
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 7;
            this.mxbtnConfirm.Text = "Prihvati (ENTER)";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // mxlblEU
            // 
            this.mxlblEU.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxlblEU.Appearance.Options.UseFont = true;
            this.mxlblEU.Location = new System.Drawing.Point(12, 135);
            this.mxlblEU.mxUID = null;
            this.mxlblEU.Name = "mxlblEU";
            this.mxlblEU.Size = new System.Drawing.Size(17, 13);
            this.mxlblEU.TabIndex = 42;
            this.mxlblEU.Text = "EU:";
            // 
            // mxLabelControl3
            // 
            this.mxLabelControl3.Location = new System.Drawing.Point(12, 75);
            this.mxLabelControl3.mxUID = null;
            this.mxLabelControl3.Name = "mxLabelControl3";
            this.mxLabelControl3.Size = new System.Drawing.Size(63, 13);
            this.mxLabelControl3.TabIndex = 41;
            this.mxLabelControl3.Text = "Pozivni broj:";
            // 
            // mxLabelControl2
            // 
            this.mxLabelControl2.Location = new System.Drawing.Point(12, 49);
            this.mxLabelControl2.mxUID = null;
            this.mxLabelControl2.Name = "mxLabelControl2";
            this.mxLabelControl2.Size = new System.Drawing.Size(23, 13);
            this.mxLabelControl2.TabIndex = 40;
            this.mxLabelControl2.Text = "Kod:";
            // 
            // mxLabelControl1
            // 
            this.mxLabelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxLabelControl1.Appearance.Options.UseFont = true;
            this.mxLabelControl1.Location = new System.Drawing.Point(12, 23);
            this.mxLabelControl1.mxUID = null;
            this.mxLabelControl1.Name = "mxLabelControl1";
            this.mxLabelControl1.Size = new System.Drawing.Size(32, 13);
            this.mxLabelControl1.TabIndex = 39;
            this.mxLabelControl1.Text = "Naziv:";
            // 
            // mxtsEU
            // 
            this.mxtsEU.Location = new System.Drawing.Point(165, 129);
            this.mxtsEU.mxUID = null;
            this.mxtsEU.Name = "mxtsEU";
            this.mxtsEU.Properties.Name = "mxtsBankaAktivna";
            this.mxtsEU.Properties.OffText = "NE";
            this.mxtsEU.Properties.OnText = "DA";
            this.mxtsEU.Size = new System.Drawing.Size(95, 25);
            this.mxtsEU.TabIndex = 4;
            this.mxtsEU.Toggled += new System.EventHandler(this.mxtsEU_Toggled);
            // 
            // mxtbKod
            // 
            this.mxtbKod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbKod.Location = new System.Drawing.Point(165, 46);
            this.mxtbKod.mxUID = null;
            this.mxtbKod.Name = "mxtbKod";
            this.mxtbKod.Properties.MaxLength = 3;
            this.mxtbKod.Size = new System.Drawing.Size(405, 20);
            this.mxtbKod.TabIndex = 1;
            // 
            // mxtbNaziv
            // 
            this.mxtbNaziv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbNaziv.Location = new System.Drawing.Point(165, 20);
            this.mxtbNaziv.mxUID = null;
            this.mxtbNaziv.Name = "mxtbNaziv";
            this.mxtbNaziv.Properties.MaxLength = 100;
            this.mxtbNaziv.Size = new System.Drawing.Size(405, 20);
            this.mxtbNaziv.TabIndex = 0;
            // 
            // mxlblOstalo
            // 
            this.mxlblOstalo.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxlblOstalo.Appearance.Options.UseFont = true;
            this.mxlblOstalo.Location = new System.Drawing.Point(12, 164);
            this.mxlblOstalo.mxUID = null;
            this.mxlblOstalo.Name = "mxlblOstalo";
            this.mxlblOstalo.Size = new System.Drawing.Size(36, 13);
            this.mxlblOstalo.TabIndex = 44;
            this.mxlblOstalo.Text = "Ostalo:";
            // 
            // mxtsOstalo
            // 
            this.mxtsOstalo.Location = new System.Drawing.Point(165, 158);
            this.mxtsOstalo.mxUID = null;
            this.mxtsOstalo.Name = "mxtsOstalo";
            this.mxtsOstalo.Properties.Name = "mxtsBankaAktivna";
            this.mxtsOstalo.Properties.OffText = "NE";
            this.mxtsOstalo.Properties.OnText = "DA";
            this.mxtsOstalo.Size = new System.Drawing.Size(95, 25);
            this.mxtsOstalo.TabIndex = 5;
            this.mxtsOstalo.Toggled += new System.EventHandler(this.mxtsOstalo_Toggled);
            // 
            // mxLabelControl6
            // 
            this.mxLabelControl6.Location = new System.Drawing.Point(12, 196);
            this.mxLabelControl6.mxUID = null;
            this.mxLabelControl6.Name = "mxLabelControl6";
            this.mxLabelControl6.Size = new System.Drawing.Size(41, 13);
            this.mxLabelControl6.TabIndex = 47;
            this.mxLabelControl6.Text = "Aktivna:";
            // 
            // mxtsAktivna
            // 
            this.mxtsAktivna.Location = new System.Drawing.Point(165, 190);
            this.mxtsAktivna.mxUID = null;
            this.mxtsAktivna.Name = "mxtsAktivna";
            this.mxtsAktivna.Properties.Name = "mxtsBankaAktivna";
            this.mxtsAktivna.Properties.OffText = "NE";
            this.mxtsAktivna.Properties.OnText = "DA";
            this.mxtsAktivna.Size = new System.Drawing.Size(95, 25);
            this.mxtsAktivna.TabIndex = 6;
            // 
            // mxnePozivniBroj
            // 
            this.mxnePozivniBroj.Location = new System.Drawing.Point(165, 72);
            this.mxnePozivniBroj.mxUID = null;
            this.mxnePozivniBroj.Name = "mxnePozivniBroj";
            this.mxnePozivniBroj.Properties.DisplayFormat.FormatString = "d";
            this.mxnePozivniBroj.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mxnePozivniBroj.Properties.EditFormat.FormatString = "d";
            this.mxnePozivniBroj.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mxnePozivniBroj.Properties.Mask.EditMask = "\\d+";
            this.mxnePozivniBroj.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.mxnePozivniBroj.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.mxnePozivniBroj.Properties.MaskSettings.Set("allowBlankInput", true);
            this.mxnePozivniBroj.Properties.MaskSettings.Set("mask", "\\d+");
            this.mxnePozivniBroj.Properties.MaxLength = 3;
            this.mxnePozivniBroj.Size = new System.Drawing.Size(405, 20);
            this.mxnePozivniBroj.TabIndex = 2;
            // 
            // mxbtnConfirmAndNew
            // 
            this.mxbtnConfirmAndNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirmAndNew.Appearance.Options.UseTextOptions = true;
            this.mxbtnConfirmAndNew.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnConfirmAndNew.Enabled = false;
            this.mxbtnConfirmAndNew.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnConfirmAndNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnConfirmAndNew.ImageOptions.SvgImage")));
            this.mxbtnConfirmAndNew.Location = new System.Drawing.Point(201, 239);
            this.mxbtnConfirmAndNew.mxUID = null;
            this.mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            this.mxbtnConfirmAndNew.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirmAndNew.TabIndex = 8;
            this.mxbtnConfirmAndNew.Text = "Prihvati i novi\r\n(CRTL + ENTER)";
            this.mxbtnConfirmAndNew.Click += new System.EventHandler(this.mxbtnConfirmAndNew_Click);
            // 
            // mxLabelControl7
            // 
            this.mxLabelControl7.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxLabelControl7.Appearance.Options.UseFont = true;
            this.mxLabelControl7.Location = new System.Drawing.Point(12, 104);
            this.mxLabelControl7.mxUID = null;
            this.mxLabelControl7.Name = "mxLabelControl7";
            this.mxLabelControl7.Size = new System.Drawing.Size(59, 13);
            this.mxLabelControl7.TabIndex = 49;
            this.mxLabelControl7.Text = "Tuzemstvo:";
            // 
            // mxtsTuzemstvo
            // 
            this.mxtsTuzemstvo.Location = new System.Drawing.Point(165, 98);
            this.mxtsTuzemstvo.mxUID = null;
            this.mxtsTuzemstvo.Name = "mxtsTuzemstvo";
            this.mxtsTuzemstvo.Properties.Name = "mxtsBankaAktivna";
            this.mxtsTuzemstvo.Properties.OffText = "NE";
            this.mxtsTuzemstvo.Properties.OnText = "DA";
            this.mxtsTuzemstvo.Size = new System.Drawing.Size(95, 25);
            this.mxtsTuzemstvo.TabIndex = 3;
            this.mxtsTuzemstvo.Toggled += new System.EventHandler(this.mxtsTuzemstvo_Toggled);
            // 
            // frmDrzaveAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.ClientSize = new System.Drawing.Size(582, 304);
            this.Controls.Add(this.mxLabelControl7);
            this.Controls.Add(this.mxtsTuzemstvo);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxnePozivniBroj);
            this.Controls.Add(this.mxLabelControl6);
            this.Controls.Add(this.mxtsAktivna);
            this.Controls.Add(this.mxlblOstalo);
            this.Controls.Add(this.mxtsOstalo);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxlblEU);
            this.Controls.Add(this.mxLabelControl3);
            this.Controls.Add(this.mxLabelControl2);
            this.Controls.Add(this.mxLabelControl1);
            this.Controls.Add(this.mxtsEU);
            this.Controls.Add(this.mxtbKod);
            this.Controls.Add(this.mxtbNaziv);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmDrzaveAddEdit.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(592, 302);
            this.Name = "frmDrzaveAddEdit";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Država (dodaj/uredi)";
            this.Shown += new System.EventHandler(this.frmDrzavaAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDrzaveAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtsEU.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbKod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsOstalo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivna.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxnePozivniBroj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsTuzemstvo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
        private Zalnotec.mxControls.mxLabelControl mxlblEU;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl3;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl2;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
        private Zalnotec.mxControls.mxToggleSwitch mxtsEU;
        private Zalnotec.mxControls.mxTextEdit mxtbKod;
        private Zalnotec.mxControls.mxTextEdit mxtbNaziv;
        private Zalnotec.mxControls.mxLabelControl mxlblOstalo;
        private Zalnotec.mxControls.mxToggleSwitch mxtsOstalo;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl6;
        private Zalnotec.mxControls.mxToggleSwitch mxtsAktivna;
        private Zalnotec.mxControls.mxNumericEdit mxnePozivniBroj;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl7;
        private Zalnotec.mxControls.mxToggleSwitch mxtsTuzemstvo;
    }
}
