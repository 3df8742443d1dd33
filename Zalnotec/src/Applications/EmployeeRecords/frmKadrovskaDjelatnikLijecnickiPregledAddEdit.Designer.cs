namespace Zalnotec.Applications.EmployeeRecords
{
    partial class frmKadrovskaDjelatnikLijecnickiPregledAddEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKadrovskaDjelatnikLijecnickiPregledAddEdit));
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            this.mxdtpVrijediOd = new Zalnotec.mxControls.mxDateEdit();
            this.mxLabelControl4 = new Zalnotec.mxControls.mxLabelControl();
            this.mxmemoNapomena = new Zalnotec.mxControls.mxMemoEdit();
            this.mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
            this.mxbtnClearVrijediOd = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnClearVrijediDo = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            this.mxdtpVrijediDo = new Zalnotec.mxControls.mxDateEdit();
            this.mxlueUstanova = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxLabelControl6 = new Zalnotec.mxControls.mxLabelControl();
            this.mxbtnClearUstanova = new Zalnotec.mxControls.mxSimpleButton();
            this.mxdtpVrijemePregleda = new Zalnotec.mxControls.mxDateEdit();
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            this.mxbtnClearVrijemePregleda = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnAddUstanova = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnUstanovas = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnPregledTips = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnAddPregledTip = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnClearPregledTip = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl5 = new Zalnotec.mxControls.mxLabelControl();
            this.mxluePregledTip = new Zalnotec.mxControls.mxLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpVrijediOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpVrijediOd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoNapomena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpVrijediDo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpVrijediDo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueUstanova.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpVrijemePregleda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpVrijemePregleda.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxluePregledTip.Properties)).BeginInit();
            this.SuspendLayout();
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
            // mxdtpVrijediOd
            // 
            resources.ApplyResources(this.mxdtpVrijediOd, "mxdtpVrijediOd");
            this.mxdtpVrijediOd.mxUID = null;
            this.mxdtpVrijediOd.Name = "mxdtpVrijediOd";
            this.mxdtpVrijediOd.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.mxdtpVrijediOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpVrijediOd.Properties.Buttons"))))});
            this.mxdtpVrijediOd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpVrijediOd.Properties.CalendarTimeProperties.Buttons"))))});
            this.mxdtpVrijediOd.Properties.NullText = resources.GetString("mxdtpVrijediOd.Properties.NullText");
            // 
            // mxLabelControl4
            // 
            this.mxLabelControl4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxLabelControl4.Appearance.Font")));
            this.mxLabelControl4.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.mxLabelControl4, "mxLabelControl4");
            this.mxLabelControl4.mxUID = null;
            this.mxLabelControl4.Name = "mxLabelControl4";
            // 
            // mxmemoNapomena
            // 
            resources.ApplyResources(this.mxmemoNapomena, "mxmemoNapomena");
            this.mxmemoNapomena.mxUID = null;
            this.mxmemoNapomena.Name = "mxmemoNapomena";
            // 
            // mxLabelControl3
            // 
            resources.ApplyResources(this.mxLabelControl3, "mxLabelControl3");
            this.mxLabelControl3.mxUID = null;
            this.mxLabelControl3.Name = "mxLabelControl3";
            // 
            // mxbtnClearVrijediOd
            // 
            resources.ApplyResources(this.mxbtnClearVrijediOd, "mxbtnClearVrijediOd");
            this.mxbtnClearVrijediOd.Appearance.Options.UseTextOptions = true;
            this.mxbtnClearVrijediOd.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnClearVrijediOd.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnClearVrijediOd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnClearVrijediOd.ImageOptions.SvgImage")));
            this.mxbtnClearVrijediOd.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnClearVrijediOd.mxUID = null;
            this.mxbtnClearVrijediOd.Name = "mxbtnClearVrijediOd";
            this.mxbtnClearVrijediOd.TabStop = false;
            this.mxbtnClearVrijediOd.Click += new System.EventHandler(this.mxbtnClearVrijediOd_Click);
            // 
            // mxbtnClearVrijediDo
            // 
            resources.ApplyResources(this.mxbtnClearVrijediDo, "mxbtnClearVrijediDo");
            this.mxbtnClearVrijediDo.Appearance.Options.UseTextOptions = true;
            this.mxbtnClearVrijediDo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnClearVrijediDo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnClearVrijediDo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnClearVrijediDo.ImageOptions.SvgImage")));
            this.mxbtnClearVrijediDo.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnClearVrijediDo.mxUID = null;
            this.mxbtnClearVrijediDo.Name = "mxbtnClearVrijediDo";
            this.mxbtnClearVrijediDo.TabStop = false;
            this.mxbtnClearVrijediDo.Click += new System.EventHandler(this.mxbtnClearVrijediDo_Click);
            // 
            // mxLabelControl2
            // 
            resources.ApplyResources(this.mxLabelControl2, "mxLabelControl2");
            this.mxLabelControl2.mxUID = null;
            this.mxLabelControl2.Name = "mxLabelControl2";
            // 
            // mxdtpVrijediDo
            // 
            resources.ApplyResources(this.mxdtpVrijediDo, "mxdtpVrijediDo");
            this.mxdtpVrijediDo.mxUID = null;
            this.mxdtpVrijediDo.Name = "mxdtpVrijediDo";
            this.mxdtpVrijediDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpVrijediDo.Properties.Buttons"))))});
            this.mxdtpVrijediDo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpVrijediDo.Properties.CalendarTimeProperties.Buttons"))))});
            this.mxdtpVrijediDo.Properties.NullText = resources.GetString("mxdtpVrijediDo.Properties.NullText");
            // 
            // mxlueUstanova
            // 
            resources.ApplyResources(this.mxlueUstanova, "mxlueUstanova");
            this.mxlueUstanova.mxUID = null;
            this.mxlueUstanova.Name = "mxlueUstanova";
            this.mxlueUstanova.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.mxlueUstanova.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxlueUstanova.Properties.Buttons"))))});
            this.mxlueUstanova.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueUstanova.Properties.Columns"), resources.GetString("mxlueUstanova.Properties.Columns1"), ((int)(resources.GetObject("mxlueUstanova.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("mxlueUstanova.Properties.Columns3"))), resources.GetString("mxlueUstanova.Properties.Columns4"), ((bool)(resources.GetObject("mxlueUstanova.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("mxlueUstanova.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("mxlueUstanova.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("mxlueUstanova.Properties.Columns8"))))});
            this.mxlueUstanova.Properties.NullText = resources.GetString("mxlueUstanova.Properties.NullText");
            this.mxlueUstanova.Properties.UseDropDownRowsAsMaxCount = true;
            this.mxlueUstanova.EditValueChanged += new System.EventHandler(this.mxlueUstanova_EditValueChanged);
            // 
            // mxLabelControl6
            // 
            this.mxLabelControl6.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxLabelControl6.Appearance.Font")));
            this.mxLabelControl6.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.mxLabelControl6, "mxLabelControl6");
            this.mxLabelControl6.mxUID = null;
            this.mxLabelControl6.Name = "mxLabelControl6";
            // 
            // mxbtnClearUstanova
            // 
            resources.ApplyResources(this.mxbtnClearUstanova, "mxbtnClearUstanova");
            this.mxbtnClearUstanova.Appearance.Options.UseTextOptions = true;
            this.mxbtnClearUstanova.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnClearUstanova.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnClearUstanova.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnClearUstanova.ImageOptions.SvgImage")));
            this.mxbtnClearUstanova.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnClearUstanova.mxUID = null;
            this.mxbtnClearUstanova.Name = "mxbtnClearUstanova";
            this.mxbtnClearUstanova.TabStop = false;
            this.mxbtnClearUstanova.Click += new System.EventHandler(this.mxbtnClearUstanova_Click);
            // 
            // mxdtpVrijemePregleda
            // 
            resources.ApplyResources(this.mxdtpVrijemePregleda, "mxdtpVrijemePregleda");
            this.mxdtpVrijemePregleda.mxUID = null;
            this.mxdtpVrijemePregleda.Name = "mxdtpVrijemePregleda";
            this.mxdtpVrijemePregleda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpVrijemePregleda.Properties.Buttons"))))});
            this.mxdtpVrijemePregleda.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpVrijemePregleda.Properties.CalendarTimeProperties.Buttons"))))});
            this.mxdtpVrijemePregleda.Properties.NullText = resources.GetString("mxdtpVrijemePregleda.Properties.NullText");
            // 
            // mxLabelControl1
            // 
            resources.ApplyResources(this.mxLabelControl1, "mxLabelControl1");
            this.mxLabelControl1.mxUID = null;
            this.mxLabelControl1.Name = "mxLabelControl1";
            // 
            // mxbtnClearVrijemePregleda
            // 
            resources.ApplyResources(this.mxbtnClearVrijemePregleda, "mxbtnClearVrijemePregleda");
            this.mxbtnClearVrijemePregleda.Appearance.Options.UseTextOptions = true;
            this.mxbtnClearVrijemePregleda.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnClearVrijemePregleda.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnClearVrijemePregleda.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnClearVrijemePregleda.ImageOptions.SvgImage")));
            this.mxbtnClearVrijemePregleda.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnClearVrijemePregleda.mxUID = null;
            this.mxbtnClearVrijemePregleda.Name = "mxbtnClearVrijemePregleda";
            this.mxbtnClearVrijemePregleda.TabStop = false;
            this.mxbtnClearVrijemePregleda.Click += new System.EventHandler(this.mxbtnClearVrijemePregleda_Click);
            // 
            // mxbtnAddUstanova
            // 
            resources.ApplyResources(this.mxbtnAddUstanova, "mxbtnAddUstanova");
            this.mxbtnAddUstanova.Appearance.Options.UseTextOptions = true;
            this.mxbtnAddUstanova.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnAddUstanova.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnAddUstanova.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAddUstanova.ImageOptions.SvgImage")));
            this.mxbtnAddUstanova.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnAddUstanova.mxUID = null;
            this.mxbtnAddUstanova.Name = "mxbtnAddUstanova";
            this.mxbtnAddUstanova.TabStop = false;
            this.mxbtnAddUstanova.Click += new System.EventHandler(this.mxbtnAddUstanova_Click);
            // 
            // mxbtnUstanovas
            // 
            resources.ApplyResources(this.mxbtnUstanovas, "mxbtnUstanovas");
            this.mxbtnUstanovas.Appearance.Options.UseTextOptions = true;
            this.mxbtnUstanovas.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnUstanovas.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnUstanovas.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnUstanovas.ImageOptions.SvgImage")));
            this.mxbtnUstanovas.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnUstanovas.mxUID = null;
            this.mxbtnUstanovas.Name = "mxbtnUstanovas";
            this.mxbtnUstanovas.TabStop = false;
            this.mxbtnUstanovas.Click += new System.EventHandler(this.mxbtnUstanovas_Click);
            // 
            // mxbtnPregledTips
            // 
            resources.ApplyResources(this.mxbtnPregledTips, "mxbtnPregledTips");
            this.mxbtnPregledTips.Appearance.Options.UseTextOptions = true;
            this.mxbtnPregledTips.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnPregledTips.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnPregledTips.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnPregledTips.ImageOptions.SvgImage")));
            this.mxbtnPregledTips.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnPregledTips.mxUID = null;
            this.mxbtnPregledTips.Name = "mxbtnPregledTips";
            this.mxbtnPregledTips.TabStop = false;
            this.mxbtnPregledTips.Click += new System.EventHandler(this.mxbtnPregledTips_Click);
            // 
            // mxbtnAddPregledTip
            // 
            resources.ApplyResources(this.mxbtnAddPregledTip, "mxbtnAddPregledTip");
            this.mxbtnAddPregledTip.Appearance.Options.UseTextOptions = true;
            this.mxbtnAddPregledTip.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnAddPregledTip.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnAddPregledTip.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAddPregledTip.ImageOptions.SvgImage")));
            this.mxbtnAddPregledTip.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnAddPregledTip.mxUID = null;
            this.mxbtnAddPregledTip.Name = "mxbtnAddPregledTip";
            this.mxbtnAddPregledTip.TabStop = false;
            this.mxbtnAddPregledTip.Click += new System.EventHandler(this.mxbtnAddPregledTip_Click);
            // 
            // mxbtnClearPregledTip
            // 
            resources.ApplyResources(this.mxbtnClearPregledTip, "mxbtnClearPregledTip");
            this.mxbtnClearPregledTip.Appearance.Options.UseTextOptions = true;
            this.mxbtnClearPregledTip.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnClearPregledTip.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnClearPregledTip.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnClearPregledTip.ImageOptions.SvgImage")));
            this.mxbtnClearPregledTip.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnClearPregledTip.mxUID = null;
            this.mxbtnClearPregledTip.Name = "mxbtnClearPregledTip";
            this.mxbtnClearPregledTip.TabStop = false;
            this.mxbtnClearPregledTip.Click += new System.EventHandler(this.mxbtnClearPregledTip_Click);
            // 
            // mxLabelControl5
            // 
            this.mxLabelControl5.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxLabelControl5.Appearance.Font")));
            this.mxLabelControl5.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.mxLabelControl5, "mxLabelControl5");
            this.mxLabelControl5.mxUID = null;
            this.mxLabelControl5.Name = "mxLabelControl5";
            // 
            // mxluePregledTip
            // 
            resources.ApplyResources(this.mxluePregledTip, "mxluePregledTip");
            this.mxluePregledTip.mxUID = null;
            this.mxluePregledTip.Name = "mxluePregledTip";
            this.mxluePregledTip.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.mxluePregledTip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxluePregledTip.Properties.Buttons"))))});
            this.mxluePregledTip.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxluePregledTip.Properties.Columns"), resources.GetString("mxluePregledTip.Properties.Columns1"), ((int)(resources.GetObject("mxluePregledTip.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("mxluePregledTip.Properties.Columns3"))), resources.GetString("mxluePregledTip.Properties.Columns4"), ((bool)(resources.GetObject("mxluePregledTip.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("mxluePregledTip.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("mxluePregledTip.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("mxluePregledTip.Properties.Columns8"))))});
            this.mxluePregledTip.Properties.NullText = resources.GetString("mxluePregledTip.Properties.NullText");
            this.mxluePregledTip.Properties.UseDropDownRowsAsMaxCount = true;
            // 
            // frmKadrovskaDjelatnikLijecnickiPregledAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.Controls.Add(this.mxbtnPregledTips);
            this.Controls.Add(this.mxbtnAddPregledTip);
            this.Controls.Add(this.mxbtnClearPregledTip);
            this.Controls.Add(this.mxLabelControl5);
            this.Controls.Add(this.mxluePregledTip);
            this.Controls.Add(this.mxbtnUstanovas);
            this.Controls.Add(this.mxbtnAddUstanova);
            this.Controls.Add(this.mxbtnClearVrijemePregleda);
            this.Controls.Add(this.mxLabelControl1);
            this.Controls.Add(this.mxdtpVrijemePregleda);
            this.Controls.Add(this.mxbtnClearUstanova);
            this.Controls.Add(this.mxLabelControl6);
            this.Controls.Add(this.mxlueUstanova);
            this.Controls.Add(this.mxbtnClearVrijediDo);
            this.Controls.Add(this.mxLabelControl2);
            this.Controls.Add(this.mxdtpVrijediDo);
            this.Controls.Add(this.mxLabelControl3);
            this.Controls.Add(this.mxbtnClearVrijediOd);
            this.Controls.Add(this.mxmemoNapomena);
            this.Controls.Add(this.mxLabelControl4);
            this.Controls.Add(this.mxdtpVrijediOd);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxbtnConfirm);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmKadrovskaDjelatnikLijecnickiPregledAddEdit.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.Name = "frmKadrovskaDjelatnikLijecnickiPregledAddEdit";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmKadrovskaDjelatnikLijecnickiPregledAddEdit_FormClosed);
            this.Shown += new System.EventHandler(this.frmKadrovskaDjelatnikLijecnickiPregledAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKadrovskaDjelatnikLijecnickiPregledAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpVrijediOd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpVrijediOd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoNapomena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpVrijediDo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpVrijediDo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueUstanova.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpVrijemePregleda.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpVrijemePregleda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxluePregledTip.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
        private Zalnotec.mxControls.mxDateEdit mxdtpVrijediOd;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl4;
        private Zalnotec.mxControls.mxMemoEdit mxmemoNapomena;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl3;
        private Zalnotec.mxControls.mxSimpleButton mxbtnClearVrijediOd;
        private Zalnotec.mxControls.mxSimpleButton mxbtnClearVrijediDo;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl2;
        private Zalnotec.mxControls.mxDateEdit mxdtpVrijediDo;
        private Zalnotec.mxControls.mxLookUpEdit mxlueUstanova;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl6;
        private Zalnotec.mxControls.mxSimpleButton mxbtnClearUstanova;
        private Zalnotec.mxControls.mxDateEdit mxdtpVrijemePregleda;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
        private Zalnotec.mxControls.mxSimpleButton mxbtnClearVrijemePregleda;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAddUstanova;
        private Zalnotec.mxControls.mxSimpleButton mxbtnUstanovas;
        private Zalnotec.mxControls.mxSimpleButton mxbtnPregledTips;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAddPregledTip;
        private Zalnotec.mxControls.mxSimpleButton mxbtnClearPregledTip;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl5;
        private Zalnotec.mxControls.mxLookUpEdit mxluePregledTip;
    }
}
