namespace Zalnotec.Applications.Catalogs.Financial
{
    partial class frmProjektiAddEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProjektiAddEdit));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.mxLabelControl4 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
            this.mxluePartner = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxtbOznaka = new Zalnotec.mxControls.mxTextEdit();
            this.mxtbSifra = new Zalnotec.mxControls.mxTextEdit();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl15 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsProjektAktivan = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            this.mxseVrijednost = new Zalnotec.mxControls.mxSpinEdit();
            this.mxseVrijednostDevizno = new Zalnotec.mxControls.mxSpinEdit();
            this.mxLabelControl5 = new Zalnotec.mxControls.mxLabelControl();
            this.mxdeDatumPocetka = new Zalnotec.mxControls.mxDateEdit();
            this.mxdeDatumZavrsetka = new Zalnotec.mxControls.mxDateEdit();
            this.mxdeRokZavrsetka = new Zalnotec.mxControls.mxDateEdit();
            this.mxLabelControl6 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl7 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl8 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl9 = new Zalnotec.mxControls.mxLabelControl();
            this.mxmeNapomena = new Zalnotec.mxControls.mxMemoEdit();
            this.mxLabelControl10 = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueValuta = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxLabelControl11 = new Zalnotec.mxControls.mxLabelControl();
            this.mxseTecaj = new Zalnotec.mxControls.mxSpinEdit();
            this.mxLabelControl12 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsAktivan = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxluePartner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbOznaka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbSifra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsProjektAktivan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxseVrijednost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxseVrijednostDevizno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeDatumPocetka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeDatumPocetka.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeDatumZavrsetka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeDatumZavrsetka.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeRokZavrsetka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeRokZavrsetka.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeNapomena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueValuta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxseTecaj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivan.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxLabelControl4
            // 
            this.mxLabelControl4.Location = new System.Drawing.Point(11, 354);
            this.mxLabelControl4.mxUID = null;
            this.mxLabelControl4.Name = "mxLabelControl4";
            this.mxLabelControl4.Size = new System.Drawing.Size(81, 13);
            this.mxLabelControl4.TabIndex = 144;
            this.mxLabelControl4.Text = "Projekt aktivan?";
            // 
            // mxLabelControl3
            // 
            this.mxLabelControl3.Location = new System.Drawing.Point(11, 95);
            this.mxLabelControl3.mxUID = null;
            this.mxLabelControl3.Name = "mxLabelControl3";
            this.mxLabelControl3.Size = new System.Drawing.Size(56, 13);
            this.mxLabelControl3.TabIndex = 143;
            this.mxLabelControl3.Text = "Vrijednost:";
            // 
            // mxluePartner
            // 
            this.mxluePartner.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mxluePartner.Location = new System.Drawing.Point(165, 66);
            this.mxluePartner.mxUID = null;
            this.mxluePartner.Name = "mxluePartner";
            this.mxluePartner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mxluePartner.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Sifra", "Šifra"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Naziv", "Naziv")});
            this.mxluePartner.Properties.DropDownRows = 10;
            this.mxluePartner.Properties.NullText = "---";
            this.mxluePartner.Properties.UseDropDownRowsAsMaxCount = true;
            this.mxluePartner.Size = new System.Drawing.Size(401, 20);
            this.mxluePartner.TabIndex = 2;
            // 
            // mxtbOznaka
            // 
            this.mxtbOznaka.Location = new System.Drawing.Point(165, 40);
            this.mxtbOznaka.mxUID = null;
            this.mxtbOznaka.Name = "mxtbOznaka";
            this.mxtbOznaka.Properties.MaxLength = 250;
            this.mxtbOznaka.Size = new System.Drawing.Size(401, 20);
            this.mxtbOznaka.TabIndex = 1;
            // 
            // mxtbSifra
            // 
            this.mxtbSifra.Location = new System.Drawing.Point(165, 14);
            this.mxtbSifra.mxUID = null;
            this.mxtbSifra.Name = "mxtbSifra";
            this.mxtbSifra.Properties.MaxLength = 250;
            this.mxtbSifra.Size = new System.Drawing.Size(401, 20);
            this.mxtbSifra.TabIndex = 0;
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnCancel.Appearance.Options.UseTextOptions = true;
            this.mxbtnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnCancel.ImageOptions.SvgImage")));
            this.mxbtnCancel.Location = new System.Drawing.Point(16, 435);
            this.mxbtnCancel.mxUID = null;
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 15;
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
            this.mxbtnConfirm.Location = new System.Drawing.Point(390, 435);
            this.mxbtnConfirm.mxUID = null;
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 13;
            this.mxbtnConfirm.Text = "Prihvati (ENTER)";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // mxLabelControl15
            // 
            this.mxLabelControl15.Location = new System.Drawing.Point(12, 69);
            this.mxLabelControl15.mxUID = null;
            this.mxLabelControl15.Name = "mxLabelControl15";
            this.mxLabelControl15.Size = new System.Drawing.Size(40, 13);
            this.mxLabelControl15.TabIndex = 138;
            this.mxLabelControl15.Text = "Partner:";
            // 
            // mxtsProjektAktivan
            // 
            this.mxtsProjektAktivan.Location = new System.Drawing.Point(165, 348);
            this.mxtsProjektAktivan.mxUID = null;
            this.mxtsProjektAktivan.Name = "mxtsProjektAktivan";
            this.mxtsProjektAktivan.Properties.OffText = "NE";
            this.mxtsProjektAktivan.Properties.OnText = "DA";
            this.mxtsProjektAktivan.Size = new System.Drawing.Size(95, 25);
            this.mxtsProjektAktivan.TabIndex = 11;
            // 
            // mxLabelControl2
            // 
            this.mxLabelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxLabelControl2.Appearance.Options.UseFont = true;
            this.mxLabelControl2.Location = new System.Drawing.Point(12, 43);
            this.mxLabelControl2.mxUID = null;
            this.mxLabelControl2.Name = "mxLabelControl2";
            this.mxLabelControl2.Size = new System.Drawing.Size(88, 13);
            this.mxLabelControl2.TabIndex = 137;
            this.mxLabelControl2.Text = "Oznaka ugovora:";
            // 
            // mxLabelControl1
            // 
            this.mxLabelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxLabelControl1.Appearance.Options.UseFont = true;
            this.mxLabelControl1.Location = new System.Drawing.Point(12, 17);
            this.mxLabelControl1.mxUID = null;
            this.mxLabelControl1.Name = "mxLabelControl1";
            this.mxLabelControl1.Size = new System.Drawing.Size(26, 13);
            this.mxLabelControl1.TabIndex = 136;
            this.mxLabelControl1.Text = "Šifra:";
            // 
            // mxseVrijednost
            // 
            this.mxseVrijednost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mxseVrijednost.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.mxseVrijednost.Location = new System.Drawing.Point(165, 92);
            this.mxseVrijednost.mxUID = null;
            this.mxseVrijednost.Name = "mxseVrijednost";
            this.mxseVrijednost.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.mxseVrijednost.Properties.Appearance.Options.UseTextOptions = true;
            this.mxseVrijednost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.mxseVrijednost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.mxseVrijednost.Properties.MaskSettings.Set("mask", "n2");
            this.mxseVrijednost.Properties.MaxValue = new decimal(new int[] {
            -1486618625,
            232830643,
            0,
            131072});
            this.mxseVrijednost.Properties.UseMaskAsDisplayFormat = true;
            this.mxseVrijednost.Size = new System.Drawing.Size(401, 20);
            this.mxseVrijednost.TabIndex = 3;
            // 
            // mxseVrijednostDevizno
            // 
            this.mxseVrijednostDevizno.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mxseVrijednostDevizno.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.mxseVrijednostDevizno.Location = new System.Drawing.Point(165, 118);
            this.mxseVrijednostDevizno.mxUID = null;
            this.mxseVrijednostDevizno.Name = "mxseVrijednostDevizno";
            this.mxseVrijednostDevizno.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.mxseVrijednostDevizno.Properties.Appearance.Options.UseTextOptions = true;
            this.mxseVrijednostDevizno.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.mxseVrijednostDevizno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.mxseVrijednostDevizno.Properties.MaskSettings.Set("mask", "n2");
            this.mxseVrijednostDevizno.Properties.MaxValue = new decimal(new int[] {
            -1486618625,
            232830643,
            0,
            131072});
            this.mxseVrijednostDevizno.Properties.UseMaskAsDisplayFormat = true;
            this.mxseVrijednostDevizno.Size = new System.Drawing.Size(401, 20);
            this.mxseVrijednostDevizno.TabIndex = 4;
            // 
            // mxLabelControl5
            // 
            this.mxLabelControl5.Location = new System.Drawing.Point(12, 121);
            this.mxLabelControl5.mxUID = null;
            this.mxLabelControl5.Name = "mxLabelControl5";
            this.mxLabelControl5.Size = new System.Drawing.Size(99, 13);
            this.mxLabelControl5.TabIndex = 147;
            this.mxLabelControl5.Text = "Vrijednost devizno:";
            // 
            // mxdeDatumPocetka
            // 
            this.mxdeDatumPocetka.EditValue = null;
            this.mxdeDatumPocetka.Location = new System.Drawing.Point(165, 144);
            this.mxdeDatumPocetka.mxUID = null;
            this.mxdeDatumPocetka.Name = "mxdeDatumPocetka";
            this.mxdeDatumPocetka.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.mxdeDatumPocetka.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mxdeDatumPocetka.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mxdeDatumPocetka.Properties.NullText = "---";
            this.mxdeDatumPocetka.Size = new System.Drawing.Size(401, 20);
            this.mxdeDatumPocetka.TabIndex = 5;
            // 
            // mxdeDatumZavrsetka
            // 
            this.mxdeDatumZavrsetka.EditValue = null;
            this.mxdeDatumZavrsetka.Location = new System.Drawing.Point(165, 170);
            this.mxdeDatumZavrsetka.mxUID = null;
            this.mxdeDatumZavrsetka.Name = "mxdeDatumZavrsetka";
            this.mxdeDatumZavrsetka.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.mxdeDatumZavrsetka.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mxdeDatumZavrsetka.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mxdeDatumZavrsetka.Properties.NullText = "---";
            this.mxdeDatumZavrsetka.Size = new System.Drawing.Size(401, 20);
            this.mxdeDatumZavrsetka.TabIndex = 6;
            // 
            // mxdeRokZavrsetka
            // 
            this.mxdeRokZavrsetka.EditValue = null;
            this.mxdeRokZavrsetka.Location = new System.Drawing.Point(165, 196);
            this.mxdeRokZavrsetka.mxUID = null;
            this.mxdeRokZavrsetka.Name = "mxdeRokZavrsetka";
            this.mxdeRokZavrsetka.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.mxdeRokZavrsetka.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mxdeRokZavrsetka.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mxdeRokZavrsetka.Properties.NullText = "---";
            this.mxdeRokZavrsetka.Size = new System.Drawing.Size(401, 20);
            this.mxdeRokZavrsetka.TabIndex = 7;
            // 
            // mxLabelControl6
            // 
            this.mxLabelControl6.Location = new System.Drawing.Point(12, 147);
            this.mxLabelControl6.mxUID = null;
            this.mxLabelControl6.Name = "mxLabelControl6";
            this.mxLabelControl6.Size = new System.Drawing.Size(81, 13);
            this.mxLabelControl6.TabIndex = 151;
            this.mxLabelControl6.Text = "Datum početka:";
            // 
            // mxLabelControl7
            // 
            this.mxLabelControl7.Location = new System.Drawing.Point(12, 173);
            this.mxLabelControl7.mxUID = null;
            this.mxLabelControl7.Name = "mxLabelControl7";
            this.mxLabelControl7.Size = new System.Drawing.Size(87, 13);
            this.mxLabelControl7.TabIndex = 152;
            this.mxLabelControl7.Text = "Datum završetka:";
            // 
            // mxLabelControl8
            // 
            this.mxLabelControl8.Location = new System.Drawing.Point(12, 199);
            this.mxLabelControl8.mxUID = null;
            this.mxLabelControl8.Name = "mxLabelControl8";
            this.mxLabelControl8.Size = new System.Drawing.Size(73, 13);
            this.mxLabelControl8.TabIndex = 153;
            this.mxLabelControl8.Text = "Rok završetka:";
            // 
            // mxLabelControl9
            // 
            this.mxLabelControl9.Location = new System.Drawing.Point(11, 223);
            this.mxLabelControl9.mxUID = null;
            this.mxLabelControl9.Name = "mxLabelControl9";
            this.mxLabelControl9.Size = new System.Drawing.Size(59, 13);
            this.mxLabelControl9.TabIndex = 154;
            this.mxLabelControl9.Text = "Napomena:";
            // 
            // mxmeNapomena
            // 
            this.mxmeNapomena.Location = new System.Drawing.Point(165, 222);
            this.mxmeNapomena.mxUID = null;
            this.mxmeNapomena.Name = "mxmeNapomena";
            this.mxmeNapomena.Size = new System.Drawing.Size(401, 68);
            this.mxmeNapomena.TabIndex = 8;
            // 
            // mxLabelControl10
            // 
            this.mxLabelControl10.Location = new System.Drawing.Point(12, 299);
            this.mxLabelControl10.mxUID = null;
            this.mxLabelControl10.Name = "mxLabelControl10";
            this.mxLabelControl10.Size = new System.Drawing.Size(36, 13);
            this.mxLabelControl10.TabIndex = 156;
            this.mxLabelControl10.Text = "Valuta:";
            // 
            // mxlueValuta
            // 
            this.mxlueValuta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mxlueValuta.Location = new System.Drawing.Point(165, 296);
            this.mxlueValuta.mxUID = null;
            this.mxlueValuta.Name = "mxlueValuta";
            this.mxlueValuta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mxlueValuta.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Naziv", "Naziv")});
            this.mxlueValuta.Properties.DropDownRows = 10;
            this.mxlueValuta.Properties.NullText = "---";
            this.mxlueValuta.Properties.UseDropDownRowsAsMaxCount = true;
            this.mxlueValuta.Size = new System.Drawing.Size(401, 20);
            this.mxlueValuta.TabIndex = 9;
            // 
            // mxLabelControl11
            // 
            this.mxLabelControl11.Location = new System.Drawing.Point(11, 325);
            this.mxLabelControl11.mxUID = null;
            this.mxLabelControl11.Name = "mxLabelControl11";
            this.mxLabelControl11.Size = new System.Drawing.Size(29, 13);
            this.mxLabelControl11.TabIndex = 158;
            this.mxLabelControl11.Text = "Tečaj:";
            // 
            // mxseTecaj
            // 
            this.mxseTecaj.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mxseTecaj.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.mxseTecaj.Location = new System.Drawing.Point(165, 322);
            this.mxseTecaj.mxUID = null;
            this.mxseTecaj.Name = "mxseTecaj";
            this.mxseTecaj.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.mxseTecaj.Properties.Appearance.Options.UseTextOptions = true;
            this.mxseTecaj.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.mxseTecaj.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.mxseTecaj.Properties.MaskSettings.Set("mask", "n6");
            this.mxseTecaj.Properties.MaxValue = new decimal(new int[] {
            -1486618625,
            232830643,
            0,
            393216});
            this.mxseTecaj.Properties.UseMaskAsDisplayFormat = true;
            this.mxseTecaj.Size = new System.Drawing.Size(401, 20);
            this.mxseTecaj.TabIndex = 10;
            // 
            // mxLabelControl12
            // 
            this.mxLabelControl12.Location = new System.Drawing.Point(12, 383);
            this.mxLabelControl12.mxUID = null;
            this.mxLabelControl12.Name = "mxLabelControl12";
            this.mxLabelControl12.Size = new System.Drawing.Size(41, 13);
            this.mxLabelControl12.TabIndex = 160;
            this.mxLabelControl12.Text = "Aktivan:";
            // 
            // mxtsAktivan
            // 
            this.mxtsAktivan.Location = new System.Drawing.Point(165, 377);
            this.mxtsAktivan.mxUID = null;
            this.mxtsAktivan.Name = "mxtsAktivan";
            this.mxtsAktivan.Properties.OffText = "NE";
            this.mxtsAktivan.Properties.OnText = "DA";
            this.mxtsAktivan.Size = new System.Drawing.Size(95, 25);
            this.mxtsAktivan.TabIndex = 12;
            // 
            // mxbtnConfirmAndNew
            // 
            this.mxbtnConfirmAndNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirmAndNew.Appearance.Options.UseTextOptions = true;
            this.mxbtnConfirmAndNew.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnConfirmAndNew.Enabled = false;
            this.mxbtnConfirmAndNew.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnConfirmAndNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnConfirmAndNew.ImageOptions.SvgImage")));
            this.mxbtnConfirmAndNew.Location = new System.Drawing.Point(203, 435);
            this.mxbtnConfirmAndNew.mxUID = null;
            this.mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            this.mxbtnConfirmAndNew.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirmAndNew.TabIndex = 14;
            this.mxbtnConfirmAndNew.Text = "Prihvati i novi\r\n(CRTL + ENTER)";
            this.mxbtnConfirmAndNew.Click += new System.EventHandler(this.mxbtnConfirmAndNew_Click);
            // 
            // frmProjektiAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.ClientSize = new System.Drawing.Size(582, 500);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxtsAktivan);
            this.Controls.Add(this.mxLabelControl12);
            this.Controls.Add(this.mxseTecaj);
            this.Controls.Add(this.mxLabelControl11);
            this.Controls.Add(this.mxlueValuta);
            this.Controls.Add(this.mxLabelControl10);
            this.Controls.Add(this.mxmeNapomena);
            this.Controls.Add(this.mxLabelControl9);
            this.Controls.Add(this.mxLabelControl8);
            this.Controls.Add(this.mxLabelControl7);
            this.Controls.Add(this.mxLabelControl6);
            this.Controls.Add(this.mxdeRokZavrsetka);
            this.Controls.Add(this.mxdeDatumZavrsetka);
            this.Controls.Add(this.mxdeDatumPocetka);
            this.Controls.Add(this.mxLabelControl5);
            this.Controls.Add(this.mxseVrijednostDevizno);
            this.Controls.Add(this.mxseVrijednost);
            this.Controls.Add(this.mxLabelControl4);
            this.Controls.Add(this.mxLabelControl3);
            this.Controls.Add(this.mxluePartner);
            this.Controls.Add(this.mxtbOznaka);
            this.Controls.Add(this.mxtbSifra);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxLabelControl15);
            this.Controls.Add(this.mxtsProjektAktivan);
            this.Controls.Add(this.mxLabelControl2);
            this.Controls.Add(this.mxLabelControl1);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(592, 532);
            this.Name = "frmProjektiAddEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Projekti (dodaj/uredi)";
            this.Shown += new System.EventHandler(this.frmProjektiAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmProjektiAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxluePartner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbOznaka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbSifra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsProjektAktivan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxseVrijednost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxseVrijednostDevizno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeDatumPocetka.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeDatumPocetka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeDatumZavrsetka.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeDatumZavrsetka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeRokZavrsetka.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeRokZavrsetka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeNapomena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueValuta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxseTecaj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivan.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Zalnotec.mxControls.mxLabelControl mxLabelControl4;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl3;
        private Zalnotec.mxControls.mxLookUpEdit mxluePartner;
        private Zalnotec.mxControls.mxTextEdit mxtbOznaka;
        private Zalnotec.mxControls.mxTextEdit mxtbSifra;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl15;
        private Zalnotec.mxControls.mxToggleSwitch mxtsProjektAktivan;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl2;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
        private Zalnotec.mxControls.mxSpinEdit mxseVrijednost;
        private Zalnotec.mxControls.mxSpinEdit mxseVrijednostDevizno;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl5;
        private Zalnotec.mxControls.mxDateEdit mxdeDatumPocetka;
        private Zalnotec.mxControls.mxDateEdit mxdeDatumZavrsetka;
        private Zalnotec.mxControls.mxDateEdit mxdeRokZavrsetka;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl6;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl7;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl8;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl9;
        private Zalnotec.mxControls.mxMemoEdit mxmeNapomena;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl10;
        private Zalnotec.mxControls.mxLookUpEdit mxlueValuta;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl11;
        private Zalnotec.mxControls.mxSpinEdit mxseTecaj;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl12;
        private Zalnotec.mxControls.mxToggleSwitch mxtsAktivan;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
    }
}
