namespace Zalnotec.Applications.Catalogs.Common
{
    partial class frmPorezneStopeStavkeAddEdit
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPorezneStopeStavkeAddEdit));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl5 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbNaziv = new Zalnotec.mxControls.mxTextEdit();
            this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl4 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl6 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl7 = new Zalnotec.mxControls.mxLabelControl();
            this.mxdeDatumStart = new Zalnotec.mxControls.mxDateEdit();
            this.mxdeDatumKraj = new Zalnotec.mxControls.mxDateEdit();
            this.mxluePDVUlazni = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxluePDVIzlazni = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxtsAktivno = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxseIznos = new Zalnotec.mxControls.mxSpinEdit();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnClearDatumKraj = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnClearPdvUlazni = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnClearPdvIzlazni = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeDatumStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeDatumStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeDatumKraj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeDatumKraj.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxluePDVUlazni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxluePDVIzlazni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxseIznos.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mxbtnCancel.Appearance.Options.UseTextOptions = true;
            this.mxbtnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnCancel.ImageOptions.SvgImage")));
            this.mxbtnCancel.Location = new System.Drawing.Point(12, 220);
            this.mxbtnCancel.mxUID = null;
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 12;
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
            this.mxbtnConfirm.Location = new System.Drawing.Point(389, 220);
            this.mxbtnConfirm.mxUID = null;
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 10;
            this.mxbtnConfirm.Text = "Prihvati (ENTER)";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // mxLabelControl5
            // 
            this.mxLabelControl5.Location = new System.Drawing.Point(14, 182);
            this.mxLabelControl5.mxUID = null;
            this.mxLabelControl5.Name = "mxLabelControl5";
            this.mxLabelControl5.Size = new System.Drawing.Size(41, 13);
            this.mxLabelControl5.TabIndex = 75;
            this.mxLabelControl5.Text = "Aktivna:";
            // 
            // mxLabelControl1
            // 
            this.mxLabelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mxLabelControl1.Appearance.Options.UseFont = true;
            this.mxLabelControl1.Location = new System.Drawing.Point(14, 23);
            this.mxLabelControl1.mxUID = null;
            this.mxLabelControl1.Name = "mxLabelControl1";
            this.mxLabelControl1.Size = new System.Drawing.Size(32, 13);
            this.mxLabelControl1.TabIndex = 73;
            this.mxLabelControl1.Text = "Naziv:";
            // 
            // mxtbNaziv
            // 
            this.mxtbNaziv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbNaziv.Location = new System.Drawing.Point(165, 20);
            this.mxtbNaziv.mxUID = null;
            this.mxtbNaziv.Name = "mxtbNaziv";
            this.mxtbNaziv.Properties.MaxLength = 30;
            this.mxtbNaziv.Size = new System.Drawing.Size(405, 20);
            this.mxtbNaziv.TabIndex = 0;
            // 
            // mxLabelControl2
            // 
            this.mxLabelControl2.Location = new System.Drawing.Point(14, 49);
            this.mxLabelControl2.mxUID = null;
            this.mxLabelControl2.Name = "mxLabelControl2";
            this.mxLabelControl2.Size = new System.Drawing.Size(30, 13);
            this.mxLabelControl2.TabIndex = 79;
            this.mxLabelControl2.Text = "Iznos:";
            // 
            // mxLabelControl3
            // 
            this.mxLabelControl3.Location = new System.Drawing.Point(14, 75);
            this.mxLabelControl3.mxUID = null;
            this.mxLabelControl3.Name = "mxLabelControl3";
            this.mxLabelControl3.Size = new System.Drawing.Size(122, 13);
            this.mxLabelControl3.TabIndex = 81;
            this.mxLabelControl3.Text = "Datum početka važenja:";
            // 
            // mxLabelControl4
            // 
            this.mxLabelControl4.Location = new System.Drawing.Point(14, 101);
            this.mxLabelControl4.mxUID = null;
            this.mxLabelControl4.Name = "mxLabelControl4";
            this.mxLabelControl4.Size = new System.Drawing.Size(128, 13);
            this.mxLabelControl4.TabIndex = 83;
            this.mxLabelControl4.Text = "Datum završetka važenja:";
            // 
            // mxLabelControl6
            // 
            this.mxLabelControl6.Location = new System.Drawing.Point(14, 127);
            this.mxLabelControl6.mxUID = null;
            this.mxLabelControl6.Name = "mxLabelControl6";
            this.mxLabelControl6.Size = new System.Drawing.Size(82, 13);
            this.mxLabelControl6.TabIndex = 85;
            this.mxLabelControl6.Text = "Poz. PDV ulazni:";
            // 
            // mxLabelControl7
            // 
            this.mxLabelControl7.Location = new System.Drawing.Point(14, 153);
            this.mxLabelControl7.mxUID = null;
            this.mxLabelControl7.Name = "mxLabelControl7";
            this.mxLabelControl7.Size = new System.Drawing.Size(83, 13);
            this.mxLabelControl7.TabIndex = 87;
            this.mxLabelControl7.Text = "Poz. PDV izlazni:";
            // 
            // mxdeDatumStart
            // 
            this.mxdeDatumStart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxdeDatumStart.EditValue = null;
            this.mxdeDatumStart.Location = new System.Drawing.Point(165, 72);
            this.mxdeDatumStart.mxUID = null;
            this.mxdeDatumStart.Name = "mxdeDatumStart";
            this.mxdeDatumStart.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.mxdeDatumStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mxdeDatumStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mxdeDatumStart.Properties.NullDate = "";
            this.mxdeDatumStart.Properties.NullText = "---";
            this.mxdeDatumStart.Size = new System.Drawing.Size(405, 20);
            this.mxdeDatumStart.TabIndex = 2;
            // 
            // mxdeDatumKraj
            // 
            this.mxdeDatumKraj.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxdeDatumKraj.EditValue = null;
            this.mxdeDatumKraj.Location = new System.Drawing.Point(165, 98);
            this.mxdeDatumKraj.mxUID = null;
            this.mxdeDatumKraj.Name = "mxdeDatumKraj";
            this.mxdeDatumKraj.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mxdeDatumKraj.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mxdeDatumKraj.Properties.NullText = "---";
            this.mxdeDatumKraj.Size = new System.Drawing.Size(367, 20);
            this.mxdeDatumKraj.TabIndex = 3;
            // 
            // mxluePDVUlazni
            // 
            this.mxluePDVUlazni.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxluePDVUlazni.Location = new System.Drawing.Point(165, 124);
            this.mxluePDVUlazni.mxUID = null;
            this.mxluePDVUlazni.Name = "mxluePDVUlazni";
            this.mxluePDVUlazni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mxluePDVUlazni.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GrupaPdv", "Grupa PDV"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Opis", "Opis")});
            this.mxluePDVUlazni.Properties.DropDownRows = 10;
            this.mxluePDVUlazni.Properties.NullText = "---";
            this.mxluePDVUlazni.Properties.UseDropDownRowsAsMaxCount = true;
            this.mxluePDVUlazni.Size = new System.Drawing.Size(367, 20);
            this.mxluePDVUlazni.TabIndex = 5;
            // 
            // mxluePDVIzlazni
            // 
            this.mxluePDVIzlazni.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxluePDVIzlazni.Location = new System.Drawing.Point(165, 150);
            this.mxluePDVIzlazni.mxUID = null;
            this.mxluePDVIzlazni.Name = "mxluePDVIzlazni";
            this.mxluePDVIzlazni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mxluePDVIzlazni.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GrupaPdv", "Grupa PDV", 10, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Opis", "Opis")});
            this.mxluePDVIzlazni.Properties.DropDownRows = 10;
            this.mxluePDVIzlazni.Properties.NullText = "---";
            this.mxluePDVIzlazni.Properties.UseDropDownRowsAsMaxCount = true;
            this.mxluePDVIzlazni.Size = new System.Drawing.Size(367, 20);
            this.mxluePDVIzlazni.TabIndex = 7;
            // 
            // mxtsAktivno
            // 
            this.mxtsAktivno.Location = new System.Drawing.Point(165, 176);
            this.mxtsAktivno.mxUID = null;
            this.mxtsAktivno.Name = "mxtsAktivno";
            this.mxtsAktivno.Properties.Name = "mxtsBankaAktivna";
            this.mxtsAktivno.Properties.OffText = "NE";
            this.mxtsAktivno.Properties.OnText = "DA";
            this.mxtsAktivno.Size = new System.Drawing.Size(95, 25);
            this.mxtsAktivno.TabIndex = 9;
            // 
            // mxseIznos
            // 
            this.mxseIznos.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.mxseIznos.Location = new System.Drawing.Point(165, 46);
            this.mxseIznos.mxUID = null;
            this.mxseIznos.Name = "mxseIznos";
            this.mxseIznos.Properties.Appearance.Options.UseTextOptions = true;
            this.mxseIznos.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.mxseIznos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.mxseIznos.Properties.MaskSettings.Set("mask", "n2");
            this.mxseIznos.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
            this.mxseIznos.Size = new System.Drawing.Size(405, 20);
            this.mxseIznos.TabIndex = 1;
            // 
            // mxbtnConfirmAndNew
            // 
            this.mxbtnConfirmAndNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirmAndNew.Appearance.Options.UseTextOptions = true;
            this.mxbtnConfirmAndNew.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnConfirmAndNew.Enabled = false;
            this.mxbtnConfirmAndNew.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnConfirmAndNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnConfirmAndNew.ImageOptions.SvgImage")));
            this.mxbtnConfirmAndNew.Location = new System.Drawing.Point(201, 220);
            this.mxbtnConfirmAndNew.mxUID = null;
            this.mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            this.mxbtnConfirmAndNew.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirmAndNew.TabIndex = 11;
            this.mxbtnConfirmAndNew.Text = "Prihvati i novi\r\n(CRTL + ENTER)";
            this.mxbtnConfirmAndNew.Click += new System.EventHandler(this.mxbtnConfirmAndNew_Click);
            // 
            // mxbtnClearDatumKraj
            // 
            this.mxbtnClearDatumKraj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnClearDatumKraj.Appearance.Options.UseTextOptions = true;
            this.mxbtnClearDatumKraj.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnClearDatumKraj.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnClearDatumKraj.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnClearDatumKraj.ImageOptions.SvgImage")));
            this.mxbtnClearDatumKraj.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnClearDatumKraj.Location = new System.Drawing.Point(538, 96);
            this.mxbtnClearDatumKraj.mxUID = null;
            this.mxbtnClearDatumKraj.Name = "mxbtnClearDatumKraj";
            this.mxbtnClearDatumKraj.Size = new System.Drawing.Size(32, 23);
            this.mxbtnClearDatumKraj.TabIndex = 4;
            this.mxbtnClearDatumKraj.TabStop = false;
            this.mxbtnClearDatumKraj.Click += new System.EventHandler(this.mxbtnClearDatumKraj_Click);
            // 
            // mxbtnClearPdvUlazni
            // 
            this.mxbtnClearPdvUlazni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnClearPdvUlazni.Appearance.Options.UseTextOptions = true;
            this.mxbtnClearPdvUlazni.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnClearPdvUlazni.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnClearPdvUlazni.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnClearPdvUlazni.ImageOptions.SvgImage")));
            this.mxbtnClearPdvUlazni.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnClearPdvUlazni.Location = new System.Drawing.Point(538, 122);
            this.mxbtnClearPdvUlazni.mxUID = null;
            this.mxbtnClearPdvUlazni.Name = "mxbtnClearPdvUlazni";
            this.mxbtnClearPdvUlazni.Size = new System.Drawing.Size(32, 23);
            this.mxbtnClearPdvUlazni.TabIndex = 6;
            this.mxbtnClearPdvUlazni.TabStop = false;
            this.mxbtnClearPdvUlazni.Click += new System.EventHandler(this.mxbtnClearPdvUlazni_Click);
            // 
            // mxbtnClearPdvIzlazni
            // 
            this.mxbtnClearPdvIzlazni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnClearPdvIzlazni.Appearance.Options.UseTextOptions = true;
            this.mxbtnClearPdvIzlazni.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnClearPdvIzlazni.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnClearPdvIzlazni.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnClearPdvIzlazni.ImageOptions.SvgImage")));
            this.mxbtnClearPdvIzlazni.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnClearPdvIzlazni.Location = new System.Drawing.Point(538, 148);
            this.mxbtnClearPdvIzlazni.mxUID = null;
            this.mxbtnClearPdvIzlazni.Name = "mxbtnClearPdvIzlazni";
            this.mxbtnClearPdvIzlazni.Size = new System.Drawing.Size(32, 23);
            this.mxbtnClearPdvIzlazni.TabIndex = 8;
            this.mxbtnClearPdvIzlazni.TabStop = false;
            this.mxbtnClearPdvIzlazni.Click += new System.EventHandler(this.mxbtnClearPdvIzlazni_Click);
            // 
            // frmPorezneStopeStavkeAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.ClientSize = new System.Drawing.Size(582, 285);
            this.Controls.Add(this.mxbtnClearPdvIzlazni);
            this.Controls.Add(this.mxbtnClearPdvUlazni);
            this.Controls.Add(this.mxbtnClearDatumKraj);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxseIznos);
            this.Controls.Add(this.mxtsAktivno);
            this.Controls.Add(this.mxluePDVIzlazni);
            this.Controls.Add(this.mxluePDVUlazni);
            this.Controls.Add(this.mxdeDatumKraj);
            this.Controls.Add(this.mxdeDatumStart);
            this.Controls.Add(this.mxLabelControl7);
            this.Controls.Add(this.mxLabelControl6);
            this.Controls.Add(this.mxLabelControl4);
            this.Controls.Add(this.mxLabelControl3);
            this.Controls.Add(this.mxLabelControl2);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxLabelControl5);
            this.Controls.Add(this.mxLabelControl1);
            this.Controls.Add(this.mxtbNaziv);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmPorezneStopeStavkeAddEdit.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(592, 317);
            this.Name = "frmPorezneStopeStavkeAddEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Stavke kategorije poreza (dodaj/uredi)";
            this.Shown += new System.EventHandler(this.frmPorezneStopeStavkeAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPorezneStopeStavkeAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeDatumStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeDatumStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeDatumKraj.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeDatumKraj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxluePDVUlazni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxluePDVIzlazni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxseIznos.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl5;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
        private Zalnotec.mxControls.mxTextEdit mxtbNaziv;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl2;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl3;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl4;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl6;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl7;
        private Zalnotec.mxControls.mxDateEdit mxdeDatumStart;
        private Zalnotec.mxControls.mxDateEdit mxdeDatumKraj;
        private Zalnotec.mxControls.mxLookUpEdit mxluePDVUlazni;
        private Zalnotec.mxControls.mxLookUpEdit mxluePDVIzlazni;
        private Zalnotec.mxControls.mxToggleSwitch mxtsAktivno;
        private Zalnotec.mxControls.mxSpinEdit mxseIznos;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
        private Zalnotec.mxControls.mxSimpleButton mxbtnClearDatumKraj;
        private Zalnotec.mxControls.mxSimpleButton mxbtnClearPdvUlazni;
        private Zalnotec.mxControls.mxSimpleButton mxbtnClearPdvIzlazni;
    }
}
