namespace Zalnotec.Applications.Catalogs.Financial
{
    partial class frmRazradaPorezaStavkeAddEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRazradaPorezaStavkeAddEdit));
            this.mxlueVarijabla = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxlueKonto = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl20 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl4 = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueMjestoTroska = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbNapomena = new Zalnotec.mxControls.mxTextEdit();
            this.mxchkPotražuje = new Zalnotec.mxControls.mxCheckEdit();
            this.mxchkDuguje = new Zalnotec.mxControls.mxCheckEdit();
            this.mxbtnClearKonta = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnKonta = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnAddKonta = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnClear = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnMjestaTroska = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnAddMjestoTroska = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueVarijabla.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueKonto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueMjestoTroska.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNapomena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxchkPotražuje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxchkDuguje.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxlueVarijabla
            // 
            this.mxlueVarijabla.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mxlueVarijabla.Location = new System.Drawing.Point(166, 16);
            this.mxlueVarijabla.mxUID = null;
            this.mxlueVarijabla.Name = "mxlueVarijabla";
            this.mxlueVarijabla.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mxlueVarijabla.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Naziv", "Naziv")});
            this.mxlueVarijabla.Properties.DropDownRows = 10;
            this.mxlueVarijabla.Properties.NullText = "---";
            this.mxlueVarijabla.Properties.UseDropDownRowsAsMaxCount = true;
            this.mxlueVarijabla.Size = new System.Drawing.Size(405, 20);
            this.mxlueVarijabla.TabIndex = 0;
            // 
            // mxlueKonto
            // 
            this.mxlueKonto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mxlueKonto.Location = new System.Drawing.Point(165, 73);
            this.mxlueKonto.mxUID = null;
            this.mxlueKonto.Name = "mxlueKonto";
            this.mxlueKonto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mxlueKonto.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Naziv", "Naziv")});
            this.mxlueKonto.Properties.DropDownRows = 10;
            this.mxlueKonto.Properties.NullText = "---";
            this.mxlueKonto.Properties.UseDropDownRowsAsMaxCount = true;
            this.mxlueKonto.Size = new System.Drawing.Size(292, 20);
            this.mxlueKonto.TabIndex = 3;
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnCancel.Appearance.Options.UseTextOptions = true;
            this.mxbtnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnCancel.ImageOptions.SvgImage")));
            this.mxbtnCancel.Location = new System.Drawing.Point(12, 174);
            this.mxbtnCancel.mxUID = null;
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 14;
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
            this.mxbtnConfirm.Location = new System.Drawing.Point(386, 174);
            this.mxbtnConfirm.mxUID = null;
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 12;
            this.mxbtnConfirm.Text = "Prihvati (ENTER)";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // mxLabelControl20
            // 
            this.mxLabelControl20.Location = new System.Drawing.Point(12, 76);
            this.mxLabelControl20.mxUID = null;
            this.mxLabelControl20.Name = "mxLabelControl20";
            this.mxLabelControl20.Size = new System.Drawing.Size(34, 13);
            this.mxLabelControl20.TabIndex = 71;
            this.mxLabelControl20.Text = "Konto:";
            // 
            // mxLabelControl1
            // 
            this.mxLabelControl1.Location = new System.Drawing.Point(12, 19);
            this.mxLabelControl1.mxUID = null;
            this.mxLabelControl1.Name = "mxLabelControl1";
            this.mxLabelControl1.Size = new System.Drawing.Size(48, 13);
            this.mxLabelControl1.TabIndex = 70;
            this.mxLabelControl1.Text = "Varijabla:";
            // 
            // mxLabelControl4
            // 
            this.mxLabelControl4.Location = new System.Drawing.Point(12, 48);
            this.mxLabelControl4.mxUID = null;
            this.mxLabelControl4.Name = "mxLabelControl4";
            this.mxLabelControl4.Size = new System.Drawing.Size(85, 13);
            this.mxLabelControl4.TabIndex = 75;
            this.mxLabelControl4.Text = "Strana knjiženja:";
            // 
            // mxlueMjestoTroska
            // 
            this.mxlueMjestoTroska.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mxlueMjestoTroska.Location = new System.Drawing.Point(166, 99);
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
            // mxLabelControl2
            // 
            this.mxLabelControl2.Location = new System.Drawing.Point(12, 102);
            this.mxLabelControl2.mxUID = null;
            this.mxLabelControl2.Name = "mxLabelControl2";
            this.mxLabelControl2.Size = new System.Drawing.Size(73, 13);
            this.mxLabelControl2.TabIndex = 77;
            this.mxLabelControl2.Text = "Mjesto troška:";
            // 
            // mxLabelControl3
            // 
            this.mxLabelControl3.Location = new System.Drawing.Point(12, 131);
            this.mxLabelControl3.mxUID = null;
            this.mxLabelControl3.Name = "mxLabelControl3";
            this.mxLabelControl3.Size = new System.Drawing.Size(59, 13);
            this.mxLabelControl3.TabIndex = 78;
            this.mxLabelControl3.Text = "Napomena:";
            // 
            // mxtbNapomena
            // 
            this.mxtbNapomena.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbNapomena.Location = new System.Drawing.Point(165, 128);
            this.mxtbNapomena.mxUID = null;
            this.mxtbNapomena.Name = "mxtbNapomena";
            this.mxtbNapomena.Size = new System.Drawing.Size(405, 20);
            this.mxtbNapomena.TabIndex = 11;
            // 
            // mxchkPotražuje
            // 
            this.mxchkPotražuje.Location = new System.Drawing.Point(281, 45);
            this.mxchkPotražuje.mxUID = null;
            this.mxchkPotražuje.Name = "mxchkPotražuje";
            this.mxchkPotražuje.Properties.Caption = "Potražuje";
            this.mxchkPotražuje.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Radio;
            this.mxchkPotražuje.Properties.RadioGroupIndex = 0;
            this.mxchkPotražuje.Size = new System.Drawing.Size(110, 19);
            this.mxchkPotražuje.TabIndex = 2;
            this.mxchkPotražuje.TabStop = false;
            // 
            // mxchkDuguje
            // 
            this.mxchkDuguje.EditValue = true;
            this.mxchkDuguje.Location = new System.Drawing.Point(165, 45);
            this.mxchkDuguje.mxUID = null;
            this.mxchkDuguje.Name = "mxchkDuguje";
            this.mxchkDuguje.Properties.Caption = "Duguje";
            this.mxchkDuguje.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Radio;
            this.mxchkDuguje.Properties.RadioGroupIndex = 0;
            this.mxchkDuguje.Size = new System.Drawing.Size(110, 19);
            this.mxchkDuguje.TabIndex = 1;
            // 
            // mxbtnClearKonta
            // 
            this.mxbtnClearKonta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnClearKonta.Appearance.Options.UseTextOptions = true;
            this.mxbtnClearKonta.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnClearKonta.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnClearKonta.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnClearKonta.ImageOptions.SvgImage")));
            this.mxbtnClearKonta.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnClearKonta.Location = new System.Drawing.Point(463, 71);
            this.mxbtnClearKonta.mxUID = null;
            this.mxbtnClearKonta.Name = "mxbtnClearKonta";
            this.mxbtnClearKonta.Size = new System.Drawing.Size(32, 23);
            this.mxbtnClearKonta.TabIndex = 4;
            this.mxbtnClearKonta.TabStop = false;
            this.mxbtnClearKonta.Click += new System.EventHandler(this.mxbtnClearKonta_Click);
            // 
            // mxbtnKonta
            // 
            this.mxbtnKonta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnKonta.Appearance.Options.UseTextOptions = true;
            this.mxbtnKonta.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnKonta.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnKonta.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnKonta.ImageOptions.SvgImage")));
            this.mxbtnKonta.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnKonta.Location = new System.Drawing.Point(539, 71);
            this.mxbtnKonta.mxUID = null;
            this.mxbtnKonta.Name = "mxbtnKonta";
            this.mxbtnKonta.Size = new System.Drawing.Size(32, 23);
            this.mxbtnKonta.TabIndex = 6;
            this.mxbtnKonta.TabStop = false;
            this.mxbtnKonta.Click += new System.EventHandler(this.mxbtnKonta_Click);
            // 
            // mxbtnAddKonta
            // 
            this.mxbtnAddKonta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnAddKonta.Appearance.Options.UseTextOptions = true;
            this.mxbtnAddKonta.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnAddKonta.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnAddKonta.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAddKonta.ImageOptions.SvgImage")));
            this.mxbtnAddKonta.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnAddKonta.Location = new System.Drawing.Point(501, 71);
            this.mxbtnAddKonta.mxUID = null;
            this.mxbtnAddKonta.Name = "mxbtnAddKonta";
            this.mxbtnAddKonta.Size = new System.Drawing.Size(32, 23);
            this.mxbtnAddKonta.TabIndex = 5;
            this.mxbtnAddKonta.TabStop = false;
            this.mxbtnAddKonta.Click += new System.EventHandler(this.mxbtnAddKonta_Click);
            // 
            // mxbtnClear
            // 
            this.mxbtnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnClear.Appearance.Options.UseTextOptions = true;
            this.mxbtnClear.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnClear.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnClear.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnClear.ImageOptions.SvgImage")));
            this.mxbtnClear.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnClear.Location = new System.Drawing.Point(463, 97);
            this.mxbtnClear.mxUID = null;
            this.mxbtnClear.Name = "mxbtnClear";
            this.mxbtnClear.Size = new System.Drawing.Size(32, 23);
            this.mxbtnClear.TabIndex = 8;
            this.mxbtnClear.TabStop = false;
            this.mxbtnClear.Click += new System.EventHandler(this.mxbtnClear_Click);
            // 
            // mxbtnMjestaTroska
            // 
            this.mxbtnMjestaTroska.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnMjestaTroska.Appearance.Options.UseTextOptions = true;
            this.mxbtnMjestaTroska.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnMjestaTroska.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnMjestaTroska.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnMjestaTroska.ImageOptions.SvgImage")));
            this.mxbtnMjestaTroska.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnMjestaTroska.Location = new System.Drawing.Point(538, 97);
            this.mxbtnMjestaTroska.mxUID = null;
            this.mxbtnMjestaTroska.Name = "mxbtnMjestaTroska";
            this.mxbtnMjestaTroska.Size = new System.Drawing.Size(32, 23);
            this.mxbtnMjestaTroska.TabIndex = 10;
            this.mxbtnMjestaTroska.TabStop = false;
            this.mxbtnMjestaTroska.Click += new System.EventHandler(this.mxbtnMjestaTroska_Click);
            // 
            // mxbtnAddMjestoTroska
            // 
            this.mxbtnAddMjestoTroska.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnAddMjestoTroska.Appearance.Options.UseTextOptions = true;
            this.mxbtnAddMjestoTroska.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnAddMjestoTroska.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnAddMjestoTroska.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAddMjestoTroska.ImageOptions.SvgImage")));
            this.mxbtnAddMjestoTroska.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnAddMjestoTroska.Location = new System.Drawing.Point(501, 97);
            this.mxbtnAddMjestoTroska.mxUID = null;
            this.mxbtnAddMjestoTroska.Name = "mxbtnAddMjestoTroska";
            this.mxbtnAddMjestoTroska.Size = new System.Drawing.Size(32, 23);
            this.mxbtnAddMjestoTroska.TabIndex = 9;
            this.mxbtnAddMjestoTroska.TabStop = false;
            this.mxbtnAddMjestoTroska.Click += new System.EventHandler(this.mxbtnAddMjestoTroska_Click);
            // 
            // mxbtnConfirmAndNew
            // 
            this.mxbtnConfirmAndNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirmAndNew.Appearance.Options.UseTextOptions = true;
            this.mxbtnConfirmAndNew.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnConfirmAndNew.Enabled = false;
            this.mxbtnConfirmAndNew.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnConfirmAndNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnConfirmAndNew.ImageOptions.SvgImage")));
            this.mxbtnConfirmAndNew.Location = new System.Drawing.Point(199, 174);
            this.mxbtnConfirmAndNew.mxUID = null;
            this.mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            this.mxbtnConfirmAndNew.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirmAndNew.TabIndex = 13;
            this.mxbtnConfirmAndNew.Text = "Prihvati i novi\r\n(CRTL + ENTER)";
            this.mxbtnConfirmAndNew.Click += new System.EventHandler(this.mxbtnConfirmAndNew_Click);
            // 
            // frmRazradaPorezaStavkeAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.ClientSize = new System.Drawing.Size(582, 239);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxbtnClear);
            this.Controls.Add(this.mxbtnMjestaTroska);
            this.Controls.Add(this.mxbtnAddMjestoTroska);
            this.Controls.Add(this.mxbtnClearKonta);
            this.Controls.Add(this.mxbtnKonta);
            this.Controls.Add(this.mxbtnAddKonta);
            this.Controls.Add(this.mxchkPotražuje);
            this.Controls.Add(this.mxchkDuguje);
            this.Controls.Add(this.mxtbNapomena);
            this.Controls.Add(this.mxLabelControl3);
            this.Controls.Add(this.mxLabelControl2);
            this.Controls.Add(this.mxlueMjestoTroska);
            this.Controls.Add(this.mxLabelControl4);
            this.Controls.Add(this.mxlueVarijabla);
            this.Controls.Add(this.mxlueKonto);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxLabelControl20);
            this.Controls.Add(this.mxLabelControl1);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(592, 271);
            this.Name = "frmRazradaPorezaStavkeAddEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Razrada poreza (stavke) (dodaj/uredi)";
            this.Shown += new System.EventHandler(this.frmRazradaPorezaStavkeAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRazradaPorezaStavkeAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxlueVarijabla.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueKonto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueMjestoTroska.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNapomena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxchkPotražuje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxchkDuguje.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Zalnotec.mxControls.mxLookUpEdit mxlueVarijabla;
        private Zalnotec.mxControls.mxLookUpEdit mxlueKonto;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl20;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl4;
        private Zalnotec.mxControls.mxLookUpEdit mxlueMjestoTroska;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl2;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl3;
        private Zalnotec.mxControls.mxTextEdit mxtbNapomena;
        private Zalnotec.mxControls.mxCheckEdit mxchkPotražuje;
        private Zalnotec.mxControls.mxCheckEdit mxchkDuguje;
        private Zalnotec.mxControls.mxSimpleButton mxbtnClearKonta;
        private Zalnotec.mxControls.mxSimpleButton mxbtnKonta;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAddKonta;
        private Zalnotec.mxControls.mxSimpleButton mxbtnClear;
        private Zalnotec.mxControls.mxSimpleButton mxbtnMjestaTroska;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAddMjestoTroska;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
    }
}
