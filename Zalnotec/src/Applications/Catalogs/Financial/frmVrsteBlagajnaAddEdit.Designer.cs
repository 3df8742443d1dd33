namespace Zalnotec.Applications.Catalogs.Financial
{
    partial class frmVrsteBlagajnaAddEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVrsteBlagajnaAddEdit));
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl15 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsAktivan = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbSifra = new Zalnotec.mxControls.mxTextEdit();
            this.mxtbNaziv = new Zalnotec.mxControls.mxTextEdit();
            this.mxtbNapomena = new Zalnotec.mxControls.mxTextEdit();
            this.mxlueKonto = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl4 = new Zalnotec.mxControls.mxLabelControl();
            this.mxbtnClearKonta = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnKonta = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnAddKonta = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbSifra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNapomena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueKonto.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.mxbtnCancel.Appearance.Options.UseTextOptions = true;
            this.mxbtnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnCancel.ImageOptions.SvgImage")));
            this.mxbtnCancel.Location = new System.Drawing.Point(16, 172);
            this.mxbtnCancel.mxUID = null;
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 10;
            this.mxbtnCancel.Text = "Odustani (ESC)";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            // 
            // mxbtnConfirm
            // 
            this.mxbtnConfirm.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.mxbtnConfirm.Appearance.Options.UseTextOptions = true;
            this.mxbtnConfirm.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnConfirm.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnConfirm.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnConfirm.ImageOptions.SvgImage")));
            this.mxbtnConfirm.Location = new System.Drawing.Point(390, 172);
            this.mxbtnConfirm.mxUID = null;
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 8;
            this.mxbtnConfirm.Text = "Prihvati (ENTER)";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // mxLabelControl15
            // 
            this.mxLabelControl15.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxLabelControl15.Appearance.Options.UseFont = true;
            this.mxLabelControl15.Location = new System.Drawing.Point(16, 72);
            this.mxLabelControl15.mxUID = null;
            this.mxLabelControl15.Name = "mxLabelControl15";
            this.mxLabelControl15.Size = new System.Drawing.Size(35, 13);
            this.mxLabelControl15.TabIndex = 126;
            this.mxLabelControl15.Text = "Konto:";
            // 
            // mxtsAktivan
            // 
            this.mxtsAktivan.Location = new System.Drawing.Point(169, 120);
            this.mxtsAktivan.mxUID = null;
            this.mxtsAktivan.Name = "mxtsAktivan";
            this.mxtsAktivan.Properties.OffText = "NE";
            this.mxtsAktivan.Properties.OnText = "DA";
            this.mxtsAktivan.Size = new System.Drawing.Size(95, 25);
            this.mxtsAktivan.TabIndex = 7;
            // 
            // mxLabelControl2
            // 
            this.mxLabelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxLabelControl2.Appearance.Options.UseFont = true;
            this.mxLabelControl2.Location = new System.Drawing.Point(16, 43);
            this.mxLabelControl2.mxUID = null;
            this.mxLabelControl2.Name = "mxLabelControl2";
            this.mxLabelControl2.Size = new System.Drawing.Size(32, 13);
            this.mxLabelControl2.TabIndex = 125;
            this.mxLabelControl2.Text = "Naziv:";
            // 
            // mxLabelControl1
            // 
            this.mxLabelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxLabelControl1.Appearance.Options.UseFont = true;
            this.mxLabelControl1.Location = new System.Drawing.Point(16, 17);
            this.mxLabelControl1.mxUID = null;
            this.mxLabelControl1.Name = "mxLabelControl1";
            this.mxLabelControl1.Size = new System.Drawing.Size(26, 13);
            this.mxLabelControl1.TabIndex = 124;
            this.mxLabelControl1.Text = "Šifra:";
            // 
            // mxtbSifra
            // 
            this.mxtbSifra.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbSifra.Location = new System.Drawing.Point(169, 14);
            this.mxtbSifra.mxUID = null;
            this.mxtbSifra.Name = "mxtbSifra";
            this.mxtbSifra.Properties.MaxLength = 10;
            this.mxtbSifra.Size = new System.Drawing.Size(401, 20);
            this.mxtbSifra.TabIndex = 0;
            // 
            // mxtbNaziv
            // 
            this.mxtbNaziv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbNaziv.Location = new System.Drawing.Point(169, 40);
            this.mxtbNaziv.mxUID = null;
            this.mxtbNaziv.Name = "mxtbNaziv";
            this.mxtbNaziv.Properties.MaxLength = 30;
            this.mxtbNaziv.Size = new System.Drawing.Size(401, 20);
            this.mxtbNaziv.TabIndex = 1;
            // 
            // mxtbNapomena
            // 
            this.mxtbNapomena.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbNapomena.Location = new System.Drawing.Point(169, 94);
            this.mxtbNapomena.mxUID = null;
            this.mxtbNapomena.Name = "mxtbNapomena";
            this.mxtbNapomena.Properties.MaxLength = 200;
            this.mxtbNapomena.Size = new System.Drawing.Size(403, 20);
            this.mxtbNapomena.TabIndex = 6;
            // 
            // mxlueKonto
            // 
            this.mxlueKonto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mxlueKonto.Location = new System.Drawing.Point(169, 66);
            this.mxlueKonto.mxUID = null;
            this.mxlueKonto.Name = "mxlueKonto";
            this.mxlueKonto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mxlueKonto.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Konto", "Konto"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Naziv", "Naziv")});
            this.mxlueKonto.Properties.DropDownRows = 10;
            this.mxlueKonto.Properties.NullText = "---";
            this.mxlueKonto.Properties.UseDropDownRowsAsMaxCount = true;
            this.mxlueKonto.Size = new System.Drawing.Size(289, 20);
            this.mxlueKonto.TabIndex = 2;
            // 
            // mxLabelControl3
            // 
            this.mxLabelControl3.Location = new System.Drawing.Point(16, 97);
            this.mxLabelControl3.mxUID = null;
            this.mxLabelControl3.Name = "mxLabelControl3";
            this.mxLabelControl3.Size = new System.Drawing.Size(59, 13);
            this.mxLabelControl3.TabIndex = 131;
            this.mxLabelControl3.Text = "Napomena:";
            // 
            // mxLabelControl4
            // 
            this.mxLabelControl4.Location = new System.Drawing.Point(16, 126);
            this.mxLabelControl4.mxUID = null;
            this.mxLabelControl4.Name = "mxLabelControl4";
            this.mxLabelControl4.Size = new System.Drawing.Size(41, 13);
            this.mxLabelControl4.TabIndex = 132;
            this.mxLabelControl4.Text = "Aktivna:";
            // 
            // mxbtnClearKonta
            // 
            this.mxbtnClearKonta.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.mxbtnClearKonta.Appearance.Options.UseTextOptions = true;
            this.mxbtnClearKonta.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnClearKonta.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnClearKonta.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnClearKonta.ImageOptions.SvgImage")));
            this.mxbtnClearKonta.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnClearKonta.Location = new System.Drawing.Point(464, 65);
            this.mxbtnClearKonta.mxUID = null;
            this.mxbtnClearKonta.Name = "mxbtnClearKonta";
            this.mxbtnClearKonta.Size = new System.Drawing.Size(32, 23);
            this.mxbtnClearKonta.TabIndex = 3;
            this.mxbtnClearKonta.TabStop = false;
            this.mxbtnClearKonta.Click += new System.EventHandler(this.mxbtnClearKonta_Click);
            // 
            // mxbtnKonta
            // 
            this.mxbtnKonta.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.mxbtnKonta.Appearance.Options.UseTextOptions = true;
            this.mxbtnKonta.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnKonta.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnKonta.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnKonta.ImageOptions.SvgImage")));
            this.mxbtnKonta.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnKonta.Location = new System.Drawing.Point(540, 65);
            this.mxbtnKonta.mxUID = null;
            this.mxbtnKonta.Name = "mxbtnKonta";
            this.mxbtnKonta.Size = new System.Drawing.Size(32, 23);
            this.mxbtnKonta.TabIndex = 5;
            this.mxbtnKonta.TabStop = false;
            this.mxbtnKonta.Click += new System.EventHandler(this.mxbtnKonta_Click);
            // 
            // mxbtnAddKonta
            // 
            this.mxbtnAddKonta.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.mxbtnAddKonta.Appearance.Options.UseTextOptions = true;
            this.mxbtnAddKonta.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnAddKonta.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnAddKonta.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAddKonta.ImageOptions.SvgImage")));
            this.mxbtnAddKonta.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnAddKonta.Location = new System.Drawing.Point(502, 65);
            this.mxbtnAddKonta.mxUID = null;
            this.mxbtnAddKonta.Name = "mxbtnAddKonta";
            this.mxbtnAddKonta.Size = new System.Drawing.Size(32, 23);
            this.mxbtnAddKonta.TabIndex = 4;
            this.mxbtnAddKonta.TabStop = false;
            this.mxbtnAddKonta.Click += new System.EventHandler(this.mxbtnAddKonta_Click);
            // 
            // mxbtnConfirmAndNew
            // 
            this.mxbtnConfirmAndNew.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.mxbtnConfirmAndNew.Appearance.Options.UseTextOptions = true;
            this.mxbtnConfirmAndNew.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnConfirmAndNew.Enabled = false;
            this.mxbtnConfirmAndNew.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnConfirmAndNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnConfirmAndNew.ImageOptions.SvgImage")));
            this.mxbtnConfirmAndNew.Location = new System.Drawing.Point(203, 172);
            this.mxbtnConfirmAndNew.mxUID = null;
            this.mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            this.mxbtnConfirmAndNew.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirmAndNew.TabIndex = 9;
            this.mxbtnConfirmAndNew.Text = "Prihvati i novi\r\n(CRTL + ENTER)";
            this.mxbtnConfirmAndNew.Click += new System.EventHandler(this.mxbtnConfirmAndNew_Click);
            // 
            // frmVrsteBlagajnaAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.ClientSize = new System.Drawing.Size(582, 237);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxbtnClearKonta);
            this.Controls.Add(this.mxbtnKonta);
            this.Controls.Add(this.mxbtnAddKonta);
            this.Controls.Add(this.mxLabelControl4);
            this.Controls.Add(this.mxLabelControl3);
            this.Controls.Add(this.mxlueKonto);
            this.Controls.Add(this.mxtbNapomena);
            this.Controls.Add(this.mxtbNaziv);
            this.Controls.Add(this.mxtbSifra);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxLabelControl15);
            this.Controls.Add(this.mxtsAktivan);
            this.Controls.Add(this.mxLabelControl2);
            this.Controls.Add(this.mxLabelControl1);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(592, 269);
            this.Name = "frmVrsteBlagajnaAddEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Vrste blagajne (dodaj/uredi)";
            this.Shown += new System.EventHandler(this.frmVrsteBlagajnaAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmVrsteBlagajnaAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbSifra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNapomena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueKonto.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl15;
        private Zalnotec.mxControls.mxToggleSwitch mxtsAktivan;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl2;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
        private Zalnotec.mxControls.mxTextEdit mxtbSifra;
        private Zalnotec.mxControls.mxTextEdit mxtbNaziv;
        private Zalnotec.mxControls.mxTextEdit mxtbNapomena;
        private Zalnotec.mxControls.mxLookUpEdit mxlueKonto;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl3;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl4;
        private Zalnotec.mxControls.mxSimpleButton mxbtnClearKonta;
        private Zalnotec.mxControls.mxSimpleButton mxbtnKonta;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAddKonta;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
    }
}
