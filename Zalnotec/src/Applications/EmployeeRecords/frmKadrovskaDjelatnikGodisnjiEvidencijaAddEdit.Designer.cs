namespace Zalnotec.Applications.EmployeeRecords
{
    partial class frmKadrovskaDjelatnikGodisnjiEvidencijaAddEdit
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKadrovskaDjelatnikGodisnjiEvidencijaAddEdit));
            this.mxlblVrstaKontakta = new Zalnotec.mxControls.mxLabelControl();
            this.mxbtnClearGoPostavkeTip = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnGoPostavkeTips = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnAddGoPostavkeTip = new Zalnotec.mxControls.mxSimpleButton();
            this.mxlueGoPostavkeTip = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            this.mxdtpDatumOd = new Zalnotec.mxControls.mxDateEdit();
            this.mxdtpDatumDo = new Zalnotec.mxControls.mxDateEdit();
            this.mxdtpDatumPovratkaNaPosao = new Zalnotec.mxControls.mxDateEdit();
            this.mxnumDanaIskoristenoUkupno = new Zalnotec.mxControls.mxIntegerEdit();
            this.mxnumDanaIskoristenoAktualno = new Zalnotec.mxControls.mxIntegerEdit();
            this.mxnumDanaIskoristenoPreneseno = new Zalnotec.mxControls.mxIntegerEdit();
            this.mxmemoNapomena = new Zalnotec.mxControls.mxMemoEdit();
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl4 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl5 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl6 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl7 = new Zalnotec.mxControls.mxLabelControl();
            this.mxbtnClearDatumOd = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnClearDatumDo = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnClearDatumPovratkaNaPosao = new Zalnotec.mxControls.mxSimpleButton();
            this.mxpanData = new Zalnotec.mxControls.mxPanelControl();
            this.mxlblPostavkeGodina = new Zalnotec.mxControls.mxLabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueGoPostavkeTip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatumOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatumOd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatumDo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatumDo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatumPovratkaNaPosao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatumPovratkaNaPosao.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxnumDanaIskoristenoUkupno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxnumDanaIskoristenoAktualno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxnumDanaIskoristenoPreneseno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoNapomena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanData)).BeginInit();
            this.mxpanData.SuspendLayout();
            this.SuspendLayout();
            // 
            // mxlblVrstaKontakta
            // 
            this.mxlblVrstaKontakta.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxlblVrstaKontakta.Appearance.Font")));
            this.mxlblVrstaKontakta.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.mxlblVrstaKontakta, "mxlblVrstaKontakta");
            this.mxlblVrstaKontakta.mxUID = null;
            this.mxlblVrstaKontakta.Name = "mxlblVrstaKontakta";
            // 
            // mxbtnClearGoPostavkeTip
            // 
            resources.ApplyResources(this.mxbtnClearGoPostavkeTip, "mxbtnClearGoPostavkeTip");
            this.mxbtnClearGoPostavkeTip.Appearance.Options.UseTextOptions = true;
            this.mxbtnClearGoPostavkeTip.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnClearGoPostavkeTip.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnClearGoPostavkeTip.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnClearGoPostavkeTip.ImageOptions.SvgImage")));
            this.mxbtnClearGoPostavkeTip.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnClearGoPostavkeTip.mxUID = null;
            this.mxbtnClearGoPostavkeTip.Name = "mxbtnClearGoPostavkeTip";
            this.mxbtnClearGoPostavkeTip.TabStop = false;
            this.mxbtnClearGoPostavkeTip.Click += new System.EventHandler(this.mxbtnClearGoPostavkeTip_Click);
            // 
            // mxbtnGoPostavkeTips
            // 
            resources.ApplyResources(this.mxbtnGoPostavkeTips, "mxbtnGoPostavkeTips");
            this.mxbtnGoPostavkeTips.Appearance.Options.UseTextOptions = true;
            this.mxbtnGoPostavkeTips.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnGoPostavkeTips.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnGoPostavkeTips.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnGoPostavkeTips.ImageOptions.SvgImage")));
            this.mxbtnGoPostavkeTips.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnGoPostavkeTips.mxUID = null;
            this.mxbtnGoPostavkeTips.Name = "mxbtnGoPostavkeTips";
            this.mxbtnGoPostavkeTips.TabStop = false;
            this.mxbtnGoPostavkeTips.Click += new System.EventHandler(this.mxbtnGoPostavkeTips_Click);
            // 
            // mxbtnAddGoPostavkeTip
            // 
            resources.ApplyResources(this.mxbtnAddGoPostavkeTip, "mxbtnAddGoPostavkeTip");
            this.mxbtnAddGoPostavkeTip.Appearance.Options.UseTextOptions = true;
            this.mxbtnAddGoPostavkeTip.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnAddGoPostavkeTip.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnAddGoPostavkeTip.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAddGoPostavkeTip.ImageOptions.SvgImage")));
            this.mxbtnAddGoPostavkeTip.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnAddGoPostavkeTip.mxUID = null;
            this.mxbtnAddGoPostavkeTip.Name = "mxbtnAddGoPostavkeTip";
            this.mxbtnAddGoPostavkeTip.TabStop = false;
            // 
            // mxlueGoPostavkeTip
            // 
            resources.ApplyResources(this.mxlueGoPostavkeTip, "mxlueGoPostavkeTip");
            this.mxlueGoPostavkeTip.mxUID = null;
            this.mxlueGoPostavkeTip.Name = "mxlueGoPostavkeTip";
            this.mxlueGoPostavkeTip.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.mxlueGoPostavkeTip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxlueGoPostavkeTip.Properties.Buttons"))))}
            );
            this.mxlueGoPostavkeTip.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueGoPostavkeTip.Properties.Columns"), resources.GetString("mxlueGoPostavkeTip.Properties.Columns1"))});
            this.mxlueGoPostavkeTip.Properties.NullText = resources.GetString("mxlueGoPostavkeTip.Properties.NullText");
            this.mxlueGoPostavkeTip.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSearch;
            this.mxlueGoPostavkeTip.Properties.UseDropDownRowsAsMaxCount = true;
            // 
            // mxbtnConfirmAndNew
            // 
            resources.ApplyResources(this.mxbtnConfirmAndNew, "mxbtnConfirmAndNew");
            this.mxbtnConfirmAndNew.Appearance.Options.UseTextOptions = true;
            this.mxbtnConfirmAndNew.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnConfirmAndNew.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnConfirmAndNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnConfirmAndNew.ImageOptions.SvgImage")));
            this.mxbtnConfirmAndNew.mxUID = null;
            this.mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            this.mxbtnConfirmAndNew.Click += new System.EventHandler(this.mxbtnConfirmAndNew_Click);
            // 
            // mxbtnCancel
            // 
            resources.ApplyResources(this.mxbtnCancel, "mxbtnCancel");
            this.mxbtnCancel.Appearance.Options.UseTextOptions = true;
            this.mxbtnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnCancel.ImageOptions.SvgImage")));
            this.mxbtnCancel.mxUID = null;
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            // 
            // mxbtnConfirm
            // 
            resources.ApplyResources(this.mxbtnConfirm, "mxbtnConfirm");
            this.mxbtnConfirm.Appearance.Options.UseTextOptions = true;
            this.mxbtnConfirm.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnConfirm.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnConfirm.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnConfirm.ImageOptions.SvgImage")));
            this.mxbtnConfirm.mxUID = null;
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // mxdtpDatumOd
            // 
            resources.ApplyResources(this.mxdtpDatumOd, "mxdtpDatumOd");
            this.mxdtpDatumOd.mxUID = null;
            this.mxdtpDatumOd.Name = "mxdtpDatumOd";
            this.mxdtpDatumOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpDatumOd.Properties.Buttons"))))}
            );
            this.mxdtpDatumOd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpDatumOd.Properties.CalendarTimeProperties.Buttons"))))}
            );
            this.mxdtpDatumOd.Properties.NullText = resources.GetString("mxdtpDatumOd.Properties.NullText");
            this.mxdtpDatumOd.Leave += new System.EventHandler(this.mxdtpDatumOd_Leave);
            // 
            // mxdtpDatumDo
            // 
            resources.ApplyResources(this.mxdtpDatumDo, "mxdtpDatumDo");
            this.mxdtpDatumDo.mxUID = null;
            this.mxdtpDatumDo.Name = "mxdtpDatumDo";
            this.mxdtpDatumDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpDatumDo.Properties.Buttons"))))}
            );
            this.mxdtpDatumDo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpDatumDo.Properties.CalendarTimeProperties.Buttons"))))}
            );
            this.mxdtpDatumDo.Properties.NullText = resources.GetString("mxdtpDatumDo.Properties.NullText");
            // 
            // mxdtpDatumPovratkaNaPosao
            // 
            resources.ApplyResources(this.mxdtpDatumPovratkaNaPosao, "mxdtpDatumPovratkaNaPosao");
            this.mxdtpDatumPovratkaNaPosao.mxUID = null;
            this.mxdtpDatumPovratkaNaPosao.Name = "mxdtpDatumPovratkaNaPosao";
            this.mxdtpDatumPovratkaNaPosao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpDatumPovratkaNaPosao.Properties.Buttons"))))}
            );
            this.mxdtpDatumPovratkaNaPosao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpDatumPovratkaNaPosao.Properties.CalendarTimeProperties.Buttons"))))}
            );
            this.mxdtpDatumPovratkaNaPosao.Properties.NullText = resources.GetString("mxdtpDatumPovratkaNaPosao.Properties.NullText");
            // 
            // mxnumDanaIskoristenoUkupno
            // 
            resources.ApplyResources(this.mxnumDanaIskoristenoUkupno, "mxnumDanaIskoristenoUkupno");
            this.mxnumDanaIskoristenoUkupno.mxAllowNegatives = false;
            this.mxnumDanaIskoristenoUkupno.mxUID = null;
            this.mxnumDanaIskoristenoUkupno.Name = "mxnumDanaIskoristenoUkupno";
            this.mxnumDanaIskoristenoUkupno.Properties.DisplayFormat.FormatString = "d";
            this.mxnumDanaIskoristenoUkupno.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mxnumDanaIskoristenoUkupno.Properties.EditFormat.FormatString = "d";
            this.mxnumDanaIskoristenoUkupno.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mxnumDanaIskoristenoUkupno.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.mxnumDanaIskoristenoUkupno.Properties.MaskSettings.Set("mask", "d");
            // 
            // mxnumDanaIskoristenoAktualno
            // 
            resources.ApplyResources(this.mxnumDanaIskoristenoAktualno, "mxnumDanaIskoristenoAktualno");
            this.mxnumDanaIskoristenoAktualno.mxAllowNegatives = false;
            this.mxnumDanaIskoristenoAktualno.mxUID = null;
            this.mxnumDanaIskoristenoAktualno.Name = "mxnumDanaIskoristenoAktualno";
            this.mxnumDanaIskoristenoAktualno.Properties.DisplayFormat.FormatString = "d";
            this.mxnumDanaIskoristenoAktualno.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mxnumDanaIskoristenoAktualno.Properties.EditFormat.FormatString = "d";
            this.mxnumDanaIskoristenoAktualno.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mxnumDanaIskoristenoAktualno.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.mxnumDanaIskoristenoAktualno.Properties.MaskSettings.Set("mask", "d");
            // 
            // mxnumDanaIskoristenoPreneseno
            // 
            resources.ApplyResources(this.mxnumDanaIskoristenoPreneseno, "mxnumDanaIskoristenoPreneseno");
            this.mxnumDanaIskoristenoPreneseno.mxAllowNegatives = false;
            this.mxnumDanaIskoristenoPreneseno.mxUID = null;
            this.mxnumDanaIskoristenoPreneseno.Name = "mxnumDanaIskoristenoPreneseno";
            this.mxnumDanaIskoristenoPreneseno.Properties.DisplayFormat.FormatString = "d";
            this.mxnumDanaIskoristenoPreneseno.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mxnumDanaIskoristenoPreneseno.Properties.EditFormat.FormatString = "d";
            this.mxnumDanaIskoristenoPreneseno.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mxnumDanaIskoristenoPreneseno.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.mxnumDanaIskoristenoPreneseno.Properties.MaskSettings.Set("mask", "d");
            // 
            // mxmemoNapomena
            // 
            resources.ApplyResources(this.mxmemoNapomena, "mxmemoNapomena");
            this.mxmemoNapomena.mxUID = null;
            this.mxmemoNapomena.Name = "mxmemoNapomena";
            // 
            // mxLabelControl1
            // 
            this.mxLabelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxLabelControl1.Appearance.Font")));
            this.mxLabelControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.mxLabelControl1, "mxLabelControl1");
            this.mxLabelControl1.mxUID = null;
            this.mxLabelControl1.Name = "mxLabelControl1";
            // 
            // mxLabelControl2
            // 
            this.mxLabelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxLabelControl2.Appearance.Font")));
            this.mxLabelControl2.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.mxLabelControl2, "mxLabelControl2");
            this.mxLabelControl2.mxUID = null;
            this.mxLabelControl2.Name = "mxLabelControl2";
            // 
            // mxLabelControl3
            // 
            resources.ApplyResources(this.mxLabelControl3, "mxLabelControl3");
            this.mxLabelControl3.mxUID = null;
            this.mxLabelControl3.Name = "mxLabelControl3";
            // 
            // mxLabelControl4
            // 
            resources.ApplyResources(this.mxLabelControl4, "mxLabelControl4");
            this.mxLabelControl4.mxUID = null;
            this.mxLabelControl4.Name = "mxLabelControl4";
            // 
            // mxLabelControl5
            // 
            resources.ApplyResources(this.mxLabelControl5, "mxLabelControl5");
            this.mxLabelControl5.mxUID = null;
            this.mxLabelControl5.Name = "mxLabelControl5";
            // 
            // mxLabelControl6
            // 
            resources.ApplyResources(this.mxLabelControl6, "mxLabelControl6");
            this.mxLabelControl6.mxUID = null;
            this.mxLabelControl6.Name = "mxLabelControl6";
            // 
            // mxLabelControl7
            // 
            resources.ApplyResources(this.mxLabelControl7, "mxLabelControl7");
            this.mxLabelControl7.mxUID = null;
            this.mxLabelControl7.Name = "mxLabelControl7";
            // 
            // mxbtnClearDatumOd
            // 
            resources.ApplyResources(this.mxbtnClearDatumOd, "mxbtnClearDatumOd");
            this.mxbtnClearDatumOd.Appearance.Options.UseTextOptions = true;
            this.mxbtnClearDatumOd.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnClearDatumOd.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnClearDatumOd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnClearDatumOd.ImageOptions.SvgImage")));
            this.mxbtnClearDatumOd.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnClearDatumOd.mxUID = null;
            this.mxbtnClearDatumOd.Name = "mxbtnClearDatumOd";
            this.mxbtnClearDatumOd.TabStop = false;
            this.mxbtnClearDatumOd.Click += new System.EventHandler(this.mxbtnClearDatumOd_Click);
            // 
            // mxbtnClearDatumDo
            // 
            resources.ApplyResources(this.mxbtnClearDatumDo, "mxbtnClearDatumDo");
            this.mxbtnClearDatumDo.Appearance.Options.UseTextOptions = true;
            this.mxbtnClearDatumDo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnClearDatumDo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnClearDatumDo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnClearDatumDo.ImageOptions.SvgImage")));
            this.mxbtnClearDatumDo.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnClearDatumDo.mxUID = null;
            this.mxbtnClearDatumDo.Name = "mxbtnClearDatumDo";
            this.mxbtnClearDatumDo.TabStop = false;
            this.mxbtnClearDatumDo.Click += new System.EventHandler(this.mxbtnClearDatumDo_Click);
            // 
            // mxbtnClearDatumPovratkaNaPosao
            // 
            resources.ApplyResources(this.mxbtnClearDatumPovratkaNaPosao, "mxbtnClearDatumPovratkaNaPosao");
            this.mxbtnClearDatumPovratkaNaPosao.Appearance.Options.UseTextOptions = true;
            this.mxbtnClearDatumPovratkaNaPosao.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnClearDatumPovratkaNaPosao.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnClearDatumPovratkaNaPosao.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnClearDatumPovratkaNaPosao.ImageOptions.SvgImage")));
            this.mxbtnClearDatumPovratkaNaPosao.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnClearDatumPovratkaNaPosao.mxUID = null;
            this.mxbtnClearDatumPovratkaNaPosao.Name = "mxbtnClearDatumPovratkaNaPosao";
            this.mxbtnClearDatumPovratkaNaPosao.TabStop = false;
            this.mxbtnClearDatumPovratkaNaPosao.Click += new System.EventHandler(this.mxbtnClearDatumPovratkaNaPosao_Click);
            // 
            // mxpanData
            // 
            resources.ApplyResources(this.mxpanData, "mxpanData");
            this.mxpanData.Controls.Add(this.mxlblPostavkeGodina);
            this.mxpanData.Controls.Add(this.labelControl1);
            this.mxpanData.mxUID = null;
            this.mxpanData.Name = "mxpanData";
            // 
            // mxlblPostavkeGodina
            // 
            resources.ApplyResources(this.mxlblPostavkeGodina, "mxlblPostavkeGodina");
            this.mxlblPostavkeGodina.mxUID = null;
            this.mxlblPostavkeGodina.Name = "mxlblPostavkeGodina";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // frmKadrovskaDjelatnikGodisnjiEvidencijaAddEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AcceptButton = this.mxbtnConfirm;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.Controls.Add(this.mxpanData);
            this.Controls.Add(this.mxbtnClearDatumPovratkaNaPosao);
            this.Controls.Add(this.mxbtnClearDatumDo);
            this.Controls.Add(this.mxbtnClearDatumOd);
            this.Controls.Add(this.mxLabelControl7);
            this.Controls.Add(this.mxLabelControl6);
            this.Controls.Add(this.mxLabelControl5);
            this.Controls.Add(this.mxLabelControl4);
            this.Controls.Add(this.mxLabelControl3);
            this.Controls.Add(this.mxLabelControl2);
            this.Controls.Add(this.mxLabelControl1);
            this.Controls.Add(this.mxmemoNapomena);
            this.Controls.Add(this.mxnumDanaIskoristenoPreneseno);
            this.Controls.Add(this.mxnumDanaIskoristenoAktualno);
            this.Controls.Add(this.mxnumDanaIskoristenoUkupno);
            this.Controls.Add(this.mxdtpDatumPovratkaNaPosao);
            this.Controls.Add(this.mxdtpDatumDo);
            this.Controls.Add(this.mxdtpDatumOd);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxlblVrstaKontakta);
            this.Controls.Add(this.mxbtnClearGoPostavkeTip);
            this.Controls.Add(this.mxbtnGoPostavkeTips);
            this.Controls.Add(this.mxbtnAddGoPostavkeTip);
            this.Controls.Add(this.mxlueGoPostavkeTip);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmKadrovskaDjelatnikGodisnjiEvidencijaAddEdit.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.Name = "frmKadrovskaDjelatnikGodisnjiEvidencijaAddEdit";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmKadrovskaDjelatnikGodisnjiEvidencijaAddEdit_FormClosed);
            this.Shown += new System.EventHandler(this.frmKadrovskaDjelatnikGodisnjiEvidencijaAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKadrovskaDjelatnikGodisnjiEvidencijaAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxlueGoPostavkeTip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatumOd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatumOd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatumDo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatumDo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatumPovratkaNaPosao.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatumPovratkaNaPosao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxnumDanaIskoristenoUkupno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxnumDanaIskoristenoAktualno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxnumDanaIskoristenoPreneseno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoNapomena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanData)).EndInit();
            this.mxpanData.ResumeLayout(false);
            this.mxpanData.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private Zalnotec.mxControls.mxLabelControl mxlblVrstaKontakta;
        private Zalnotec.mxControls.mxSimpleButton mxbtnClearGoPostavkeTip;
        private Zalnotec.mxControls.mxSimpleButton mxbtnGoPostavkeTips;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAddGoPostavkeTip;
        private Zalnotec.mxControls.mxLookUpEdit mxlueGoPostavkeTip;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
        private Zalnotec.mxControls.mxDateEdit mxdtpDatumOd;
        private Zalnotec.mxControls.mxDateEdit mxdtpDatumDo;
        private Zalnotec.mxControls.mxDateEdit mxdtpDatumPovratkaNaPosao;
        private Zalnotec.mxControls.mxIntegerEdit mxnumDanaIskoristenoUkupno;
        private Zalnotec.mxControls.mxIntegerEdit mxnumDanaIskoristenoAktualno;
        private Zalnotec.mxControls.mxIntegerEdit mxnumDanaIskoristenoPreneseno;
        private Zalnotec.mxControls.mxMemoEdit mxmemoNapomena;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl2;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl3;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl4;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl5;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl6;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl7;
        private Zalnotec.mxControls.mxSimpleButton mxbtnClearDatumDo;
        private Zalnotec.mxControls.mxSimpleButton mxbtnClearDatumOd;
        private Zalnotec.mxControls.mxSimpleButton mxbtnClearDatumPovratkaNaPosao;
        private Zalnotec.mxControls.mxPanelControl mxpanData;
        private Zalnotec.mxControls.mxLabelControl mxlblPostavkeGodina;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
