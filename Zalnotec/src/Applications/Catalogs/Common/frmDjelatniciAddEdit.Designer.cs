namespace Zalnotec.Applications.Catalogs.Common
{
    partial class frmDjelatniciAddEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDjelatniciAddEdit));
            this.mxbtnClearMjTroska = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnMjTroska = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnAddMjTroska = new Zalnotec.mxControls.mxSimpleButton();
            this.mxlueMjestoTroska = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxLabelControl8 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl7 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl6 = new Zalnotec.mxControls.mxLabelControl();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl5 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsAktivanDjelatnik = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxtbIme = new Zalnotec.mxControls.mxTextEdit();
            this.mxLabelControl4 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbSifraPrebivalista = new Zalnotec.mxControls.mxTextEdit();
            this.mxLabelControl9 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbSifraMjestaRada = new Zalnotec.mxControls.mxTextEdit();
            this.mxtbKucniBroj = new Zalnotec.mxControls.mxTextEdit();
            this.mxLabelControl14 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbAdresa = new Zalnotec.mxControls.mxTextEdit();
            this.mxbtnClearOrgJed = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnOrgJedinice = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnAddOrgJed = new Zalnotec.mxControls.mxSimpleButton();
            this.mxlueOrgJedinica = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxbtnClearMjPrebivalista = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnMjestaPrebivalista = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnAddMjestoPrebivalista = new Zalnotec.mxControls.mxSimpleButton();
            this.mxlueMjestoPrebivalista = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxtbPrezime = new Zalnotec.mxControls.mxTextEdit();
            this.mxLabelControl10 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsAktivan = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxtbOIB = new Zalnotec.mxControls.mxOibEdit();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueMjestoTroska.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivanDjelatnik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbIme.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbSifraPrebivalista.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbSifraMjestaRada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbKucniBroj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbAdresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueOrgJedinica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueMjestoPrebivalista.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbPrezime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbOIB.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxbtnClearMjTroska
            // 
            this.mxbtnClearMjTroska.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnClearMjTroska.Appearance.Options.UseTextOptions = true;
            this.mxbtnClearMjTroska.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnClearMjTroska.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnClearMjTroska.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnClearMjTroska.ImageOptions.SvgImage")));
            this.mxbtnClearMjTroska.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnClearMjTroska.Location = new System.Drawing.Point(462, 123);
            this.mxbtnClearMjTroska.mxUID = null;
            this.mxbtnClearMjTroska.Name = "mxbtnClearMjTroska";
            this.mxbtnClearMjTroska.Size = new System.Drawing.Size(32, 23);
            this.mxbtnClearMjTroska.TabIndex = 8;
            this.mxbtnClearMjTroska.TabStop = false;
            this.mxbtnClearMjTroska.Click += new System.EventHandler(this.mxbtnClearMjTroska_Click);
            // 
            // mxbtnMjTroska
            // 
            this.mxbtnMjTroska.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnMjTroska.Appearance.Options.UseTextOptions = true;
            this.mxbtnMjTroska.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnMjTroska.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnMjTroska.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnMjTroska.ImageOptions.SvgImage")));
            this.mxbtnMjTroska.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnMjTroska.Location = new System.Drawing.Point(538, 123);
            this.mxbtnMjTroska.mxUID = null;
            this.mxbtnMjTroska.Name = "mxbtnMjTroska";
            this.mxbtnMjTroska.Size = new System.Drawing.Size(32, 23);
            this.mxbtnMjTroska.TabIndex = 10;
            this.mxbtnMjTroska.TabStop = false;
            this.mxbtnMjTroska.Click += new System.EventHandler(this.mxbtnMjTroska_Click);
            // 
            // mxbtnAddMjTroska
            // 
            this.mxbtnAddMjTroska.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnAddMjTroska.Appearance.Options.UseTextOptions = true;
            this.mxbtnAddMjTroska.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnAddMjTroska.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnAddMjTroska.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAddMjTroska.ImageOptions.SvgImage")));
            this.mxbtnAddMjTroska.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnAddMjTroska.Location = new System.Drawing.Point(500, 123);
            this.mxbtnAddMjTroska.mxUID = null;
            this.mxbtnAddMjTroska.Name = "mxbtnAddMjTroska";
            this.mxbtnAddMjTroska.Size = new System.Drawing.Size(32, 23);
            this.mxbtnAddMjTroska.TabIndex = 9;
            this.mxbtnAddMjTroska.TabStop = false;
            this.mxbtnAddMjTroska.Click += new System.EventHandler(this.mxbtnAddMjTroska_Click);
            // 
            // mxlueMjestoTroska
            // 
            this.mxlueMjestoTroska.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxlueMjestoTroska.Location = new System.Drawing.Point(165, 125);
            this.mxlueMjestoTroska.mxUID = null;
            this.mxlueMjestoTroska.Name = "mxlueMjestoTroska";
            this.mxlueMjestoTroska.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mxlueMjestoTroska.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Naziv", "Naziv")});
            this.mxlueMjestoTroska.Properties.DropDownRows = 10;
            this.mxlueMjestoTroska.Properties.NullText = "---";
            this.mxlueMjestoTroska.Properties.UseDropDownRowsAsMaxCount = true;
            this.mxlueMjestoTroska.Size = new System.Drawing.Size(291, 20);
            this.mxlueMjestoTroska.TabIndex = 7;
            // 
            // mxLabelControl8
            // 
            this.mxLabelControl8.Location = new System.Drawing.Point(12, 231);
            this.mxLabelControl8.mxUID = null;
            this.mxLabelControl8.Name = "mxLabelControl8";
            this.mxLabelControl8.Size = new System.Drawing.Size(100, 13);
            this.mxLabelControl8.TabIndex = 46;
            this.mxLabelControl8.Text = "Mjesto prebivališta:";
            // 
            // mxLabelControl7
            // 
            this.mxLabelControl7.Location = new System.Drawing.Point(13, 128);
            this.mxLabelControl7.mxUID = null;
            this.mxLabelControl7.Name = "mxLabelControl7";
            this.mxLabelControl7.Size = new System.Drawing.Size(73, 13);
            this.mxLabelControl7.TabIndex = 45;
            this.mxLabelControl7.Text = "Mjesto troška:";
            // 
            // mxLabelControl6
            // 
            this.mxLabelControl6.Location = new System.Drawing.Point(12, 101);
            this.mxLabelControl6.mxUID = null;
            this.mxLabelControl6.Name = "mxLabelControl6";
            this.mxLabelControl6.Size = new System.Drawing.Size(69, 13);
            this.mxLabelControl6.TabIndex = 44;
            this.mxLabelControl6.Text = "Org. jedinica:";
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mxbtnCancel.Appearance.Options.UseTextOptions = true;
            this.mxbtnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnCancel.ImageOptions.SvgImage")));
            this.mxbtnCancel.Location = new System.Drawing.Point(13, 321);
            this.mxbtnCancel.mxUID = null;
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 22;
            this.mxbtnCancel.Text = "Odustani (ESC)";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            // 
            // mxbtnConfirm
            // 
            this.mxbtnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirm.Appearance.Options.UseTextOptions = true;
            this.mxbtnConfirm.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnConfirm.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnConfirm.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnConfirm.ImageOptions.SvgImage")));
            this.mxbtnConfirm.Location = new System.Drawing.Point(389, 321);
            this.mxbtnConfirm.mxUID = null;
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 21;
            this.mxbtnConfirm.Text = "Prihvati (ENTER)";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // mxLabelControl5
            // 
            this.mxLabelControl5.Location = new System.Drawing.Point(12, 260);
            this.mxLabelControl5.mxUID = null;
            this.mxLabelControl5.Name = "mxLabelControl5";
            this.mxLabelControl5.Size = new System.Drawing.Size(97, 13);
            this.mxLabelControl5.TabIndex = 43;
            this.mxLabelControl5.Text = "U radnom odnosu:";
            // 
            // mxLabelControl3
            // 
            this.mxLabelControl3.Location = new System.Drawing.Point(13, 75);
            this.mxLabelControl3.mxUID = null;
            this.mxLabelControl3.Name = "mxLabelControl3";
            this.mxLabelControl3.Size = new System.Drawing.Size(21, 13);
            this.mxLabelControl3.TabIndex = 42;
            this.mxLabelControl3.Text = "OIB:";
            // 
            // mxLabelControl2
            // 
            this.mxLabelControl2.Location = new System.Drawing.Point(12, 49);
            this.mxLabelControl2.mxUID = null;
            this.mxLabelControl2.Name = "mxLabelControl2";
            this.mxLabelControl2.Size = new System.Drawing.Size(42, 13);
            this.mxLabelControl2.TabIndex = 41;
            this.mxLabelControl2.Text = "Prezime:";
            // 
            // mxLabelControl1
            // 
            this.mxLabelControl1.Location = new System.Drawing.Point(12, 23);
            this.mxLabelControl1.mxUID = null;
            this.mxLabelControl1.Name = "mxLabelControl1";
            this.mxLabelControl1.Size = new System.Drawing.Size(21, 13);
            this.mxLabelControl1.TabIndex = 40;
            this.mxLabelControl1.Text = "Ime:";
            // 
            // mxtsAktivanDjelatnik
            // 
            this.mxtsAktivanDjelatnik.Location = new System.Drawing.Point(165, 254);
            this.mxtsAktivanDjelatnik.mxUID = null;
            this.mxtsAktivanDjelatnik.Name = "mxtsAktivanDjelatnik";
            this.mxtsAktivanDjelatnik.Properties.Name = "mxtsBankaAktivna";
            this.mxtsAktivanDjelatnik.Properties.OffText = "NE";
            this.mxtsAktivanDjelatnik.Properties.OnText = "DA";
            this.mxtsAktivanDjelatnik.Size = new System.Drawing.Size(95, 25);
            this.mxtsAktivanDjelatnik.TabIndex = 19;
            // 
            // mxtbIme
            // 
            this.mxtbIme.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbIme.Location = new System.Drawing.Point(165, 20);
            this.mxtbIme.mxUID = null;
            this.mxtbIme.Name = "mxtbIme";
            this.mxtbIme.Properties.MaxLength = 50;
            this.mxtbIme.Size = new System.Drawing.Size(405, 20);
            this.mxtbIme.TabIndex = 0;
            // 
            // mxLabelControl4
            // 
            this.mxLabelControl4.Location = new System.Drawing.Point(12, 153);
            this.mxLabelControl4.mxUID = null;
            this.mxLabelControl4.Name = "mxLabelControl4";
            this.mxLabelControl4.Size = new System.Drawing.Size(88, 13);
            this.mxLabelControl4.TabIndex = 48;
            this.mxLabelControl4.Text = "Šifra prebivališta:";
            // 
            // mxtbSifraPrebivalista
            // 
            this.mxtbSifraPrebivalista.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbSifraPrebivalista.Location = new System.Drawing.Point(165, 150);
            this.mxtbSifraPrebivalista.mxUID = null;
            this.mxtbSifraPrebivalista.Name = "mxtbSifraPrebivalista";
            this.mxtbSifraPrebivalista.Properties.MaxLength = 50;
            this.mxtbSifraPrebivalista.Size = new System.Drawing.Size(405, 20);
            this.mxtbSifraPrebivalista.TabIndex = 11;
            // 
            // mxLabelControl9
            // 
            this.mxLabelControl9.Location = new System.Drawing.Point(12, 179);
            this.mxLabelControl9.mxUID = null;
            this.mxLabelControl9.Name = "mxLabelControl9";
            this.mxLabelControl9.Size = new System.Drawing.Size(88, 13);
            this.mxLabelControl9.TabIndex = 50;
            this.mxLabelControl9.Text = "Šifra mjesta rada:";
            // 
            // mxtbSifraMjestaRada
            // 
            this.mxtbSifraMjestaRada.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbSifraMjestaRada.Location = new System.Drawing.Point(165, 176);
            this.mxtbSifraMjestaRada.mxUID = null;
            this.mxtbSifraMjestaRada.Name = "mxtbSifraMjestaRada";
            this.mxtbSifraMjestaRada.Properties.MaxLength = 50;
            this.mxtbSifraMjestaRada.Size = new System.Drawing.Size(405, 20);
            this.mxtbSifraMjestaRada.TabIndex = 12;
            // 
            // mxtbKucniBroj
            // 
            this.mxtbKucniBroj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbKucniBroj.Location = new System.Drawing.Point(462, 202);
            this.mxtbKucniBroj.mxUID = null;
            this.mxtbKucniBroj.Name = "mxtbKucniBroj";
            this.mxtbKucniBroj.Properties.MaxLength = 50;
            this.mxtbKucniBroj.Size = new System.Drawing.Size(108, 20);
            this.mxtbKucniBroj.TabIndex = 14;
            // 
            // mxLabelControl14
            // 
            this.mxLabelControl14.Location = new System.Drawing.Point(12, 205);
            this.mxLabelControl14.mxUID = null;
            this.mxLabelControl14.Name = "mxLabelControl14";
            this.mxLabelControl14.Size = new System.Drawing.Size(94, 13);
            this.mxLabelControl14.TabIndex = 61;
            this.mxLabelControl14.Text = "Adresa/kućni broj:";
            // 
            // mxtbAdresa
            // 
            this.mxtbAdresa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbAdresa.Location = new System.Drawing.Point(165, 202);
            this.mxtbAdresa.mxUID = null;
            this.mxtbAdresa.Name = "mxtbAdresa";
            this.mxtbAdresa.Properties.MaxLength = 255;
            this.mxtbAdresa.Size = new System.Drawing.Size(291, 20);
            this.mxtbAdresa.TabIndex = 13;
            // 
            // mxbtnClearOrgJed
            // 
            this.mxbtnClearOrgJed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnClearOrgJed.Appearance.Options.UseTextOptions = true;
            this.mxbtnClearOrgJed.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnClearOrgJed.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnClearOrgJed.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnClearOrgJed.ImageOptions.SvgImage")));
            this.mxbtnClearOrgJed.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnClearOrgJed.Location = new System.Drawing.Point(462, 96);
            this.mxbtnClearOrgJed.mxUID = null;
            this.mxbtnClearOrgJed.Name = "mxbtnClearOrgJed";
            this.mxbtnClearOrgJed.Size = new System.Drawing.Size(32, 23);
            this.mxbtnClearOrgJed.TabIndex = 4;
            this.mxbtnClearOrgJed.TabStop = false;
            this.mxbtnClearOrgJed.Click += new System.EventHandler(this.mxbtnClearOrgJed_Click);
            // 
            // mxbtnOrgJedinice
            // 
            this.mxbtnOrgJedinice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnOrgJedinice.Appearance.Options.UseTextOptions = true;
            this.mxbtnOrgJedinice.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnOrgJedinice.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnOrgJedinice.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnOrgJedinice.ImageOptions.SvgImage")));
            this.mxbtnOrgJedinice.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnOrgJedinice.Location = new System.Drawing.Point(538, 96);
            this.mxbtnOrgJedinice.mxUID = null;
            this.mxbtnOrgJedinice.Name = "mxbtnOrgJedinice";
            this.mxbtnOrgJedinice.Size = new System.Drawing.Size(32, 23);
            this.mxbtnOrgJedinice.TabIndex = 6;
            this.mxbtnOrgJedinice.TabStop = false;
            this.mxbtnOrgJedinice.Click += new System.EventHandler(this.mxbtnOrgJedinice_Click);
            // 
            // mxbtnAddOrgJed
            // 
            this.mxbtnAddOrgJed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnAddOrgJed.Appearance.Options.UseTextOptions = true;
            this.mxbtnAddOrgJed.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnAddOrgJed.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnAddOrgJed.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAddOrgJed.ImageOptions.SvgImage")));
            this.mxbtnAddOrgJed.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnAddOrgJed.Location = new System.Drawing.Point(500, 96);
            this.mxbtnAddOrgJed.mxUID = null;
            this.mxbtnAddOrgJed.Name = "mxbtnAddOrgJed";
            this.mxbtnAddOrgJed.Size = new System.Drawing.Size(32, 23);
            this.mxbtnAddOrgJed.TabIndex = 5;
            this.mxbtnAddOrgJed.TabStop = false;
            this.mxbtnAddOrgJed.Click += new System.EventHandler(this.mxbtnAddOrgJed_Click);
            // 
            // mxlueOrgJedinica
            // 
            this.mxlueOrgJedinica.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxlueOrgJedinica.Location = new System.Drawing.Point(165, 98);
            this.mxlueOrgJedinica.mxUID = null;
            this.mxlueOrgJedinica.Name = "mxlueOrgJedinica";
            this.mxlueOrgJedinica.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mxlueOrgJedinica.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Naziv", "Naziv")});
            this.mxlueOrgJedinica.Properties.DropDownRows = 10;
            this.mxlueOrgJedinica.Properties.NullText = "---";
            this.mxlueOrgJedinica.Properties.UseDropDownRowsAsMaxCount = true;
            this.mxlueOrgJedinica.Size = new System.Drawing.Size(291, 20);
            this.mxlueOrgJedinica.TabIndex = 3;
            // 
            // mxbtnClearMjPrebivalista
            // 
            this.mxbtnClearMjPrebivalista.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnClearMjPrebivalista.Appearance.Options.UseTextOptions = true;
            this.mxbtnClearMjPrebivalista.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnClearMjPrebivalista.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnClearMjPrebivalista.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnClearMjPrebivalista.ImageOptions.SvgImage")));
            this.mxbtnClearMjPrebivalista.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnClearMjPrebivalista.Location = new System.Drawing.Point(462, 226);
            this.mxbtnClearMjPrebivalista.mxUID = null;
            this.mxbtnClearMjPrebivalista.Name = "mxbtnClearMjPrebivalista";
            this.mxbtnClearMjPrebivalista.Size = new System.Drawing.Size(32, 23);
            this.mxbtnClearMjPrebivalista.TabIndex = 16;
            this.mxbtnClearMjPrebivalista.TabStop = false;
            this.mxbtnClearMjPrebivalista.Click += new System.EventHandler(this.mxbtnClearMjPrebivalista_Click);
            // 
            // mxbtnMjestaPrebivalista
            // 
            this.mxbtnMjestaPrebivalista.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnMjestaPrebivalista.Appearance.Options.UseTextOptions = true;
            this.mxbtnMjestaPrebivalista.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnMjestaPrebivalista.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnMjestaPrebivalista.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnMjestaPrebivalista.ImageOptions.SvgImage")));
            this.mxbtnMjestaPrebivalista.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnMjestaPrebivalista.Location = new System.Drawing.Point(538, 226);
            this.mxbtnMjestaPrebivalista.mxUID = null;
            this.mxbtnMjestaPrebivalista.Name = "mxbtnMjestaPrebivalista";
            this.mxbtnMjestaPrebivalista.Size = new System.Drawing.Size(32, 23);
            this.mxbtnMjestaPrebivalista.TabIndex = 18;
            this.mxbtnMjestaPrebivalista.TabStop = false;
            this.mxbtnMjestaPrebivalista.Click += new System.EventHandler(this.mxbtnMjestaPrebivalista_Click);
            // 
            // mxbtnAddMjestoPrebivalista
            // 
            this.mxbtnAddMjestoPrebivalista.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnAddMjestoPrebivalista.Appearance.Options.UseTextOptions = true;
            this.mxbtnAddMjestoPrebivalista.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnAddMjestoPrebivalista.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnAddMjestoPrebivalista.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAddMjestoPrebivalista.ImageOptions.SvgImage")));
            this.mxbtnAddMjestoPrebivalista.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnAddMjestoPrebivalista.Location = new System.Drawing.Point(500, 226);
            this.mxbtnAddMjestoPrebivalista.mxUID = null;
            this.mxbtnAddMjestoPrebivalista.Name = "mxbtnAddMjestoPrebivalista";
            this.mxbtnAddMjestoPrebivalista.Size = new System.Drawing.Size(32, 23);
            this.mxbtnAddMjestoPrebivalista.TabIndex = 17;
            this.mxbtnAddMjestoPrebivalista.TabStop = false;
            this.mxbtnAddMjestoPrebivalista.Click += new System.EventHandler(this.mxbtnAddMjestoPrebivalista_Click);
            // 
            // mxlueMjestoPrebivalista
            // 
            this.mxlueMjestoPrebivalista.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxlueMjestoPrebivalista.Location = new System.Drawing.Point(165, 228);
            this.mxlueMjestoPrebivalista.mxUID = null;
            this.mxlueMjestoPrebivalista.Name = "mxlueMjestoPrebivalista";
            this.mxlueMjestoPrebivalista.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mxlueMjestoPrebivalista.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Naziv", "Naziv"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ZIP", "Poštanski broj")});
            this.mxlueMjestoPrebivalista.Properties.DropDownRows = 10;
            this.mxlueMjestoPrebivalista.Properties.NullText = "---";
            this.mxlueMjestoPrebivalista.Properties.UseDropDownRowsAsMaxCount = true;
            this.mxlueMjestoPrebivalista.Size = new System.Drawing.Size(291, 20);
            this.mxlueMjestoPrebivalista.TabIndex = 15;
            // 
            // mxtbPrezime
            // 
            this.mxtbPrezime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbPrezime.Location = new System.Drawing.Point(165, 46);
            this.mxtbPrezime.mxUID = null;
            this.mxtbPrezime.Name = "mxtbPrezime";
            this.mxtbPrezime.Properties.MaxLength = 50;
            this.mxtbPrezime.Size = new System.Drawing.Size(405, 20);
            this.mxtbPrezime.TabIndex = 1;
            // 
            // mxLabelControl10
            // 
            this.mxLabelControl10.Location = new System.Drawing.Point(13, 291);
            this.mxLabelControl10.mxUID = null;
            this.mxLabelControl10.Name = "mxLabelControl10";
            this.mxLabelControl10.Size = new System.Drawing.Size(41, 13);
            this.mxLabelControl10.TabIndex = 63;
            this.mxLabelControl10.Text = "Aktivan:";
            // 
            // mxtsAktivan
            // 
            this.mxtsAktivan.Location = new System.Drawing.Point(165, 285);
            this.mxtsAktivan.mxUID = null;
            this.mxtsAktivan.Name = "mxtsAktivan";
            this.mxtsAktivan.Properties.Name = "mxtsBankaAktivna";
            this.mxtsAktivan.Properties.OffText = "NE";
            this.mxtsAktivan.Properties.OnText = "DA";
            this.mxtsAktivan.Size = new System.Drawing.Size(95, 25);
            this.mxtsAktivan.TabIndex = 20;
            // 
            // mxtbOIB
            // 
            this.mxtbOIB.Location = new System.Drawing.Point(165, 72);
            this.mxtbOIB.mxUID = null;
            this.mxtbOIB.Name = "mxtbOIB";
            this.mxtbOIB.Properties.MaskSettings.Set("mask", "[0-9]{11}");
            this.mxtbOIB.Properties.MaskSettings.Set("showPlaceholders", false);
            this.mxtbOIB.Properties.MaskSettings.Set("placeholder", '0');
            this.mxtbOIB.Properties.MaskSettings.Set("allowBlankInput", true);
            this.mxtbOIB.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.mxtbOIB.Properties.MaxLength = 11;
            this.mxtbOIB.Size = new System.Drawing.Size(405, 20);
            this.mxtbOIB.TabIndex = 2;
            // 
            // mxbtnConfirmAndNew
            // 
            this.mxbtnConfirmAndNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirmAndNew.Appearance.Options.UseTextOptions = true;
            this.mxbtnConfirmAndNew.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnConfirmAndNew.Enabled = false;
            this.mxbtnConfirmAndNew.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnConfirmAndNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnConfirmAndNew.ImageOptions.SvgImage")));
            this.mxbtnConfirmAndNew.Location = new System.Drawing.Point(201, 321);
            this.mxbtnConfirmAndNew.mxUID = null;
            this.mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            this.mxbtnConfirmAndNew.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirmAndNew.TabIndex = 23;
            this.mxbtnConfirmAndNew.Text = "Prihvati i novi\r\n(CRTL + ENTER)";
            this.mxbtnConfirmAndNew.Click += new System.EventHandler(this.mxbtnConfirmAndNew_Click);
            // 
            // frmDjelatniciAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.ClientSize = new System.Drawing.Size(582, 386);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxtbOIB);
            this.Controls.Add(this.mxLabelControl10);
            this.Controls.Add(this.mxtsAktivan);
            this.Controls.Add(this.mxtbPrezime);
            this.Controls.Add(this.mxbtnClearMjPrebivalista);
            this.Controls.Add(this.mxbtnMjestaPrebivalista);
            this.Controls.Add(this.mxbtnAddMjestoPrebivalista);
            this.Controls.Add(this.mxlueMjestoPrebivalista);
            this.Controls.Add(this.mxbtnClearOrgJed);
            this.Controls.Add(this.mxbtnOrgJedinice);
            this.Controls.Add(this.mxbtnAddOrgJed);
            this.Controls.Add(this.mxlueOrgJedinica);
            this.Controls.Add(this.mxtbKucniBroj);
            this.Controls.Add(this.mxLabelControl14);
            this.Controls.Add(this.mxtbAdresa);
            this.Controls.Add(this.mxLabelControl9);
            this.Controls.Add(this.mxtbSifraMjestaRada);
            this.Controls.Add(this.mxLabelControl4);
            this.Controls.Add(this.mxtbSifraPrebivalista);
            this.Controls.Add(this.mxbtnClearMjTroska);
            this.Controls.Add(this.mxbtnMjTroska);
            this.Controls.Add(this.mxbtnAddMjTroska);
            this.Controls.Add(this.mxlueMjestoTroska);
            this.Controls.Add(this.mxLabelControl8);
            this.Controls.Add(this.mxLabelControl7);
            this.Controls.Add(this.mxLabelControl6);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxLabelControl5);
            this.Controls.Add(this.mxLabelControl3);
            this.Controls.Add(this.mxLabelControl2);
            this.Controls.Add(this.mxLabelControl1);
            this.Controls.Add(this.mxtsAktivanDjelatnik);
            this.Controls.Add(this.mxtbIme);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmDjelatniciAddEdit.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(592, 395);
            this.Name = "frmDjelatniciAddEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Djelatnik (dodaj/uredi)";
            this.Shown += new System.EventHandler(this.frmDjelatniciAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDjelatniciAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxlueMjestoTroska.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivanDjelatnik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbIme.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbSifraPrebivalista.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbSifraMjestaRada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbKucniBroj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbAdresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueOrgJedinica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueMjestoPrebivalista.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbPrezime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbOIB.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Zalnotec.mxControls.mxSimpleButton mxbtnClearMjTroska;
        private Zalnotec.mxControls.mxSimpleButton mxbtnMjTroska;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAddMjTroska;
        private Zalnotec.mxControls.mxLookUpEdit mxlueMjestoTroska;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl8;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl7;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl6;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl5;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl3;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl2;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
        private Zalnotec.mxControls.mxToggleSwitch mxtsAktivanDjelatnik;
        private Zalnotec.mxControls.mxTextEdit mxtbIme;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl4;
        private Zalnotec.mxControls.mxTextEdit mxtbSifraPrebivalista;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl9;
        private Zalnotec.mxControls.mxTextEdit mxtbSifraMjestaRada;
        private Zalnotec.mxControls.mxTextEdit mxtbKucniBroj;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl14;
        private Zalnotec.mxControls.mxTextEdit mxtbAdresa;
        private Zalnotec.mxControls.mxSimpleButton mxbtnClearOrgJed;
        private Zalnotec.mxControls.mxSimpleButton mxbtnOrgJedinice;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAddOrgJed;
        private Zalnotec.mxControls.mxLookUpEdit mxlueOrgJedinica;
        private Zalnotec.mxControls.mxSimpleButton mxbtnClearMjPrebivalista;
        private Zalnotec.mxControls.mxSimpleButton mxbtnMjestaPrebivalista;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAddMjestoPrebivalista;
        private Zalnotec.mxControls.mxLookUpEdit mxlueMjestoPrebivalista;
        private Zalnotec.mxControls.mxTextEdit mxtbPrezime;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl10;
        private Zalnotec.mxControls.mxToggleSwitch mxtsAktivan;
        private Zalnotec.mxControls.mxOibEdit mxtbOIB;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
    }
}
