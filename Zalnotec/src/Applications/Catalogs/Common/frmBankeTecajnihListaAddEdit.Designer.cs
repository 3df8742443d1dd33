namespace Zalnotec.Applications.Catalogs.Common
{
    partial class frmBankeTecajnihListaAddEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBankeTecajnihListaAddEdit));
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl5 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsKoristiKupovniTecaj = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            this.mxbtnClearBanka = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnBanke = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnAddBanka = new Zalnotec.mxControls.mxSimpleButton();
            this.mxlueBanke = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsKoristiSrednjiTecaj = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsKoristiProdajniTecaj = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxLabelControl4 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsAktivna = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsKoristiKupovniTecaj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueBanke.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsKoristiSrednjiTecaj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsKoristiProdajniTecaj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivna.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mxbtnCancel.Appearance.Options.UseTextOptions = true;
            this.mxbtnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnCancel.ImageOptions.SvgImage")));
            this.mxbtnCancel.Location = new System.Drawing.Point(12, 182);
            this.mxbtnCancel.mxUID = null;
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 10;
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
            this.mxbtnConfirm.Location = new System.Drawing.Point(389, 182);
            this.mxbtnConfirm.mxUID = null;
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 8;
            this.mxbtnConfirm.Text = "Prihvati (ENTER)";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // mxLabelControl5
            // 
            this.mxLabelControl5.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxLabelControl5.Appearance.Options.UseFont = true;
            this.mxLabelControl5.Location = new System.Drawing.Point(12, 52);
            this.mxLabelControl5.mxUID = null;
            this.mxLabelControl5.Name = "mxLabelControl5";
            this.mxLabelControl5.Size = new System.Drawing.Size(109, 13);
            this.mxLabelControl5.TabIndex = 74;
            this.mxLabelControl5.Text = "Koristi kupovni tečaj:";
            // 
            // mxtsKoristiKupovniTecaj
            // 
            this.mxtsKoristiKupovniTecaj.Location = new System.Drawing.Point(165, 46);
            this.mxtsKoristiKupovniTecaj.mxUID = null;
            this.mxtsKoristiKupovniTecaj.Name = "mxtsKoristiKupovniTecaj";
            this.mxtsKoristiKupovniTecaj.Properties.Name = "mxtsBankaAktivna";
            this.mxtsKoristiKupovniTecaj.Properties.OffText = "NE";
            this.mxtsKoristiKupovniTecaj.Properties.OnText = "DA";
            this.mxtsKoristiKupovniTecaj.Size = new System.Drawing.Size(95, 25);
            this.mxtsKoristiKupovniTecaj.TabIndex = 4;
            this.mxtsKoristiKupovniTecaj.EditValueChanged += new System.EventHandler(this.ToggleSwitch_EditValueChanged);
            // 
            // mxLabelControl1
            // 
            this.mxLabelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxLabelControl1.Appearance.Options.UseFont = true;
            this.mxLabelControl1.Location = new System.Drawing.Point(12, 23);
            this.mxLabelControl1.mxUID = null;
            this.mxLabelControl1.Name = "mxLabelControl1";
            this.mxLabelControl1.Size = new System.Drawing.Size(35, 13);
            this.mxLabelControl1.TabIndex = 77;
            this.mxLabelControl1.Text = "Banka:";
            // 
            // mxbtnClearBanka
            // 
            this.mxbtnClearBanka.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnClearBanka.Appearance.Options.UseTextOptions = true;
            this.mxbtnClearBanka.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnClearBanka.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnClearBanka.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnClearBanka.ImageOptions.SvgImage")));
            this.mxbtnClearBanka.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnClearBanka.Location = new System.Drawing.Point(466, 18);
            this.mxbtnClearBanka.mxUID = null;
            this.mxbtnClearBanka.Name = "mxbtnClearBanka";
            this.mxbtnClearBanka.Size = new System.Drawing.Size(32, 23);
            this.mxbtnClearBanka.TabIndex = 1;
            this.mxbtnClearBanka.TabStop = false;
            this.mxbtnClearBanka.Click += new System.EventHandler(this.mxbtnClearBanka_Click);
            // 
            // mxbtnBanke
            // 
            this.mxbtnBanke.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnBanke.Appearance.Options.UseTextOptions = true;
            this.mxbtnBanke.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnBanke.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnBanke.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnBanke.ImageOptions.SvgImage")));
            this.mxbtnBanke.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnBanke.Location = new System.Drawing.Point(542, 18);
            this.mxbtnBanke.mxUID = null;
            this.mxbtnBanke.Name = "mxbtnBanke";
            this.mxbtnBanke.Size = new System.Drawing.Size(32, 23);
            this.mxbtnBanke.TabIndex = 3;
            this.mxbtnBanke.TabStop = false;
            this.mxbtnBanke.Click += new System.EventHandler(this.mxbtnBanke_Click);
            // 
            // mxbtnAddBanka
            // 
            this.mxbtnAddBanka.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnAddBanka.Appearance.Options.UseTextOptions = true;
            this.mxbtnAddBanka.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnAddBanka.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnAddBanka.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAddBanka.ImageOptions.SvgImage")));
            this.mxbtnAddBanka.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnAddBanka.Location = new System.Drawing.Point(504, 18);
            this.mxbtnAddBanka.mxUID = null;
            this.mxbtnAddBanka.Name = "mxbtnAddBanka";
            this.mxbtnAddBanka.Size = new System.Drawing.Size(32, 23);
            this.mxbtnAddBanka.TabIndex = 2;
            this.mxbtnAddBanka.TabStop = false;
            this.mxbtnAddBanka.Click += new System.EventHandler(this.mxbtnAddBanka_Click);
            // 
            // mxlueBanke
            // 
            this.mxlueBanke.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxlueBanke.Location = new System.Drawing.Point(165, 20);
            this.mxlueBanke.mxUID = null;
            this.mxlueBanke.Name = "mxlueBanke";
            this.mxlueBanke.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mxlueBanke.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Naziv", "Naziv")});
            this.mxlueBanke.Properties.DropDownRows = 10;
            this.mxlueBanke.Properties.NullText = "---";
            this.mxlueBanke.Properties.UseDropDownRowsAsMaxCount = true;
            this.mxlueBanke.Size = new System.Drawing.Size(295, 20);
            this.mxlueBanke.TabIndex = 0;
            // 
            // mxLabelControl2
            // 
            this.mxLabelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxLabelControl2.Appearance.Options.UseFont = true;
            this.mxLabelControl2.Location = new System.Drawing.Point(12, 80);
            this.mxLabelControl2.mxUID = null;
            this.mxLabelControl2.Name = "mxLabelControl2";
            this.mxLabelControl2.Size = new System.Drawing.Size(101, 13);
            this.mxLabelControl2.TabIndex = 83;
            this.mxLabelControl2.Text = "Koristi srednji tečaj:";
            // 
            // mxtsKoristiSrednjiTecaj
            // 
            this.mxtsKoristiSrednjiTecaj.Location = new System.Drawing.Point(165, 75);
            this.mxtsKoristiSrednjiTecaj.mxUID = null;
            this.mxtsKoristiSrednjiTecaj.Name = "mxtsKoristiSrednjiTecaj";
            this.mxtsKoristiSrednjiTecaj.Properties.Name = "mxtsBankaAktivna";
            this.mxtsKoristiSrednjiTecaj.Properties.OffText = "NE";
            this.mxtsKoristiSrednjiTecaj.Properties.OnText = "DA";
            this.mxtsKoristiSrednjiTecaj.Size = new System.Drawing.Size(95, 25);
            this.mxtsKoristiSrednjiTecaj.TabIndex = 5;
            this.mxtsKoristiSrednjiTecaj.EditValueChanged += new System.EventHandler(this.ToggleSwitch_EditValueChanged);
            // 
            // mxLabelControl3
            // 
            this.mxLabelControl3.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxLabelControl3.Appearance.Options.UseFont = true;
            this.mxLabelControl3.Location = new System.Drawing.Point(12, 110);
            this.mxLabelControl3.mxUID = null;
            this.mxLabelControl3.Name = "mxLabelControl3";
            this.mxLabelControl3.Size = new System.Drawing.Size(110, 13);
            this.mxLabelControl3.TabIndex = 85;
            this.mxLabelControl3.Text = "Koristi prodajni tečaj:";
            // 
            // mxtsKoristiProdajniTecaj
            // 
            this.mxtsKoristiProdajniTecaj.Location = new System.Drawing.Point(165, 106);
            this.mxtsKoristiProdajniTecaj.mxUID = null;
            this.mxtsKoristiProdajniTecaj.Name = "mxtsKoristiProdajniTecaj";
            this.mxtsKoristiProdajniTecaj.Properties.Name = "mxtsBankaAktivna";
            this.mxtsKoristiProdajniTecaj.Properties.OffText = "NE";
            this.mxtsKoristiProdajniTecaj.Properties.OnText = "DA";
            this.mxtsKoristiProdajniTecaj.Size = new System.Drawing.Size(95, 25);
            this.mxtsKoristiProdajniTecaj.TabIndex = 6;
            this.mxtsKoristiProdajniTecaj.EditValueChanged += new System.EventHandler(this.ToggleSwitch_EditValueChanged);
            // 
            // mxLabelControl4
            // 
            this.mxLabelControl4.Location = new System.Drawing.Point(12, 140);
            this.mxLabelControl4.mxUID = null;
            this.mxLabelControl4.Name = "mxLabelControl4";
            this.mxLabelControl4.Size = new System.Drawing.Size(41, 13);
            this.mxLabelControl4.TabIndex = 87;
            this.mxLabelControl4.Text = "Aktivna:";
            // 
            // mxtsAktivna
            // 
            this.mxtsAktivna.Location = new System.Drawing.Point(165, 137);
            this.mxtsAktivna.mxUID = null;
            this.mxtsAktivna.Name = "mxtsAktivna";
            this.mxtsAktivna.Properties.Name = "mxtsBankaAktivna";
            this.mxtsAktivna.Properties.OffText = "NE";
            this.mxtsAktivna.Properties.OnText = "DA";
            this.mxtsAktivna.Size = new System.Drawing.Size(95, 25);
            this.mxtsAktivna.TabIndex = 7;
            // 
            // mxbtnConfirmAndNew
            // 
            this.mxbtnConfirmAndNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirmAndNew.Appearance.Options.UseTextOptions = true;
            this.mxbtnConfirmAndNew.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnConfirmAndNew.Enabled = false;
            this.mxbtnConfirmAndNew.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnConfirmAndNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnConfirmAndNew.ImageOptions.SvgImage")));
            this.mxbtnConfirmAndNew.Location = new System.Drawing.Point(201, 182);
            this.mxbtnConfirmAndNew.mxUID = null;
            this.mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            this.mxbtnConfirmAndNew.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirmAndNew.TabIndex = 9;
            this.mxbtnConfirmAndNew.Text = "Prihvati i novi\r\n(CRTL + ENTER)";
            this.mxbtnConfirmAndNew.Click += new System.EventHandler(this.mxbtnConfirmAndNew_Click);
            // 
            // frmBankeTecajnihListaAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.ClientSize = new System.Drawing.Size(582, 247);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxLabelControl4);
            this.Controls.Add(this.mxtsAktivna);
            this.Controls.Add(this.mxLabelControl3);
            this.Controls.Add(this.mxtsKoristiProdajniTecaj);
            this.Controls.Add(this.mxLabelControl2);
            this.Controls.Add(this.mxtsKoristiSrednjiTecaj);
            this.Controls.Add(this.mxbtnClearBanka);
            this.Controls.Add(this.mxbtnBanke);
            this.Controls.Add(this.mxbtnAddBanka);
            this.Controls.Add(this.mxlueBanke);
            this.Controls.Add(this.mxLabelControl1);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxLabelControl5);
            this.Controls.Add(this.mxtsKoristiKupovniTecaj);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmBankeTecajnihListaAddEdit.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(584, 279);
            this.Name = "frmBankeTecajnihListaAddEdit";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Banka tečajnih lista (dodaj/uredi)";
            this.Shown += new System.EventHandler(this.frmBankeTecajnihListaAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBankeTecajnihListaAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtsKoristiKupovniTecaj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueBanke.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsKoristiSrednjiTecaj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsKoristiProdajniTecaj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivna.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl5;
        private Zalnotec.mxControls.mxToggleSwitch mxtsKoristiKupovniTecaj;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
        private Zalnotec.mxControls.mxSimpleButton mxbtnClearBanka;
        private Zalnotec.mxControls.mxSimpleButton mxbtnBanke;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAddBanka;
        private Zalnotec.mxControls.mxLookUpEdit mxlueBanke;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl2;
        private Zalnotec.mxControls.mxToggleSwitch mxtsKoristiSrednjiTecaj;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl3;
        private Zalnotec.mxControls.mxToggleSwitch mxtsKoristiProdajniTecaj;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl4;
        private Zalnotec.mxControls.mxToggleSwitch mxtsAktivna;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
    }
}
