namespace Zalnotec.Applications.EmployeeRecords
{
    partial class frmKadrovskaDjelatnikPeriodRadaAddEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKadrovskaDjelatnikPeriodRadaAddEdit));
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            this.mxdtpDatumPocetka = new Zalnotec.mxControls.mxDateEdit();
            this.mxLabelControl4 = new Zalnotec.mxControls.mxLabelControl();
            this.mxmemoNapomena = new Zalnotec.mxControls.mxMemoEdit();
            this.mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
            this.mxbtnClearDatumPocetka = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnClearDatumKraja = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            this.mxdtpDatumKraja = new Zalnotec.mxControls.mxDateEdit();
            this.mxlueRazlogPrestanka = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxLabelControl6 = new Zalnotec.mxControls.mxLabelControl();
            this.mxbtnClearRazlogPrestanka = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatumPocetka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatumPocetka.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoNapomena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatumKraja.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatumKraja.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueRazlogPrestanka.Properties)).BeginInit();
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
            // mxdtpDatumPocetka
            // 
            resources.ApplyResources(this.mxdtpDatumPocetka, "mxdtpDatumPocetka");
            this.mxdtpDatumPocetka.mxUID = null;
            this.mxdtpDatumPocetka.Name = "mxdtpDatumPocetka";
            this.mxdtpDatumPocetka.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.mxdtpDatumPocetka.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpDatumPocetka.Properties.Buttons"))))});
            this.mxdtpDatumPocetka.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpDatumPocetka.Properties.CalendarTimeProperties.Buttons"))))});
            this.mxdtpDatumPocetka.Properties.NullText = resources.GetString("mxdtpDatumPocetka.Properties.NullText");
            // 
            // mxLabelControl4
            // 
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
            // mxbtnClearDatumPocetka
            // 
            resources.ApplyResources(this.mxbtnClearDatumPocetka, "mxbtnClearDatumPocetka");
            this.mxbtnClearDatumPocetka.Appearance.Options.UseTextOptions = true;
            this.mxbtnClearDatumPocetka.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnClearDatumPocetka.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnClearDatumPocetka.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnClearDatumPocetka.ImageOptions.SvgImage")));
            this.mxbtnClearDatumPocetka.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnClearDatumPocetka.mxUID = null;
            this.mxbtnClearDatumPocetka.Name = "mxbtnClearDatumPocetka";
            this.mxbtnClearDatumPocetka.TabStop = false;
            this.mxbtnClearDatumPocetka.Click += new System.EventHandler(this.mxbtnClearDatumPocetka_Click);
            // 
            // mxbtnClearDatumKraja
            // 
            resources.ApplyResources(this.mxbtnClearDatumKraja, "mxbtnClearDatumKraja");
            this.mxbtnClearDatumKraja.Appearance.Options.UseTextOptions = true;
            this.mxbtnClearDatumKraja.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnClearDatumKraja.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnClearDatumKraja.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnClearDatumKraja.ImageOptions.SvgImage")));
            this.mxbtnClearDatumKraja.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnClearDatumKraja.mxUID = null;
            this.mxbtnClearDatumKraja.Name = "mxbtnClearDatumKraja";
            this.mxbtnClearDatumKraja.TabStop = false;
            this.mxbtnClearDatumKraja.Click += new System.EventHandler(this.mxbtnClearDatumKraja_Click);
            // 
            // mxLabelControl2
            // 
            resources.ApplyResources(this.mxLabelControl2, "mxLabelControl2");
            this.mxLabelControl2.mxUID = null;
            this.mxLabelControl2.Name = "mxLabelControl2";
            // 
            // mxdtpDatumKraja
            // 
            resources.ApplyResources(this.mxdtpDatumKraja, "mxdtpDatumKraja");
            this.mxdtpDatumKraja.mxUID = null;
            this.mxdtpDatumKraja.Name = "mxdtpDatumKraja";
            this.mxdtpDatumKraja.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpDatumKraja.Properties.Buttons"))))});
            this.mxdtpDatumKraja.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpDatumKraja.Properties.CalendarTimeProperties.Buttons"))))});
            this.mxdtpDatumKraja.Properties.NullText = resources.GetString("mxdtpDatumKraja.Properties.NullText");
            // 
            // mxlueRazlogPrestanka
            // 
            resources.ApplyResources(this.mxlueRazlogPrestanka, "mxlueRazlogPrestanka");
            this.mxlueRazlogPrestanka.mxUID = null;
            this.mxlueRazlogPrestanka.Name = "mxlueRazlogPrestanka";
            this.mxlueRazlogPrestanka.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.mxlueRazlogPrestanka.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxlueRazlogPrestanka.Properties.Buttons"))))});
            this.mxlueRazlogPrestanka.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueRazlogPrestanka.Properties.Columns"), resources.GetString("mxlueRazlogPrestanka.Properties.Columns1"), ((int)(resources.GetObject("mxlueRazlogPrestanka.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("mxlueRazlogPrestanka.Properties.Columns3"))), resources.GetString("mxlueRazlogPrestanka.Properties.Columns4"), ((bool)(resources.GetObject("mxlueRazlogPrestanka.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("mxlueRazlogPrestanka.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("mxlueRazlogPrestanka.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("mxlueRazlogPrestanka.Properties.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueRazlogPrestanka.Properties.Columns9"), resources.GetString("mxlueRazlogPrestanka.Properties.Columns10"), ((int)(resources.GetObject("mxlueRazlogPrestanka.Properties.Columns11"))), ((DevExpress.Utils.FormatType)(resources.GetObject("mxlueRazlogPrestanka.Properties.Columns12"))), resources.GetString("mxlueRazlogPrestanka.Properties.Columns13"), ((bool)(resources.GetObject("mxlueRazlogPrestanka.Properties.Columns14"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("mxlueRazlogPrestanka.Properties.Columns15"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("mxlueRazlogPrestanka.Properties.Columns16"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("mxlueRazlogPrestanka.Properties.Columns17"))))});
            this.mxlueRazlogPrestanka.Properties.NullText = resources.GetString("mxlueRazlogPrestanka.Properties.NullText");
            this.mxlueRazlogPrestanka.Properties.UseDropDownRowsAsMaxCount = true;
            // 
            // mxLabelControl6
            // 
            this.mxLabelControl6.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxLabelControl6.Appearance.Font")));
            this.mxLabelControl6.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.mxLabelControl6, "mxLabelControl6");
            this.mxLabelControl6.mxUID = null;
            this.mxLabelControl6.Name = "mxLabelControl6";
            // 
            // mxbtnClearRazlogPrestanka
            // 
            resources.ApplyResources(this.mxbtnClearRazlogPrestanka, "mxbtnClearRazlogPrestanka");
            this.mxbtnClearRazlogPrestanka.Appearance.Options.UseTextOptions = true;
            this.mxbtnClearRazlogPrestanka.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnClearRazlogPrestanka.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnClearRazlogPrestanka.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnClearRazlogPrestanka.ImageOptions.SvgImage")));
            this.mxbtnClearRazlogPrestanka.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnClearRazlogPrestanka.mxUID = null;
            this.mxbtnClearRazlogPrestanka.Name = "mxbtnClearRazlogPrestanka";
            this.mxbtnClearRazlogPrestanka.TabStop = false;
            this.mxbtnClearRazlogPrestanka.Click += new System.EventHandler(this.mxbtnClearRazlogPrestanka_Click);
            // 
            // frmKadrovskaDjelatnikPeriodRadaAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.Controls.Add(this.mxbtnClearRazlogPrestanka);
            this.Controls.Add(this.mxLabelControl6);
            this.Controls.Add(this.mxlueRazlogPrestanka);
            this.Controls.Add(this.mxbtnClearDatumKraja);
            this.Controls.Add(this.mxLabelControl2);
            this.Controls.Add(this.mxdtpDatumKraja);
            this.Controls.Add(this.mxLabelControl3);
            this.Controls.Add(this.mxbtnClearDatumPocetka);
            this.Controls.Add(this.mxmemoNapomena);
            this.Controls.Add(this.mxLabelControl4);
            this.Controls.Add(this.mxdtpDatumPocetka);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxbtnConfirm);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmKadrovskaDjelatnikPeriodRadaAddEdit.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.Name = "frmKadrovskaDjelatnikPeriodRadaAddEdit";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmKadrovskaDjelatnikPeriodRadaAddEdit_FormClosed);
            this.Shown += new System.EventHandler(this.frmKadrovskaDjelatnikPeriodRadaAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKadrovskaDjelatnikPeriodRadaAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatumPocetka.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatumPocetka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoNapomena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatumKraja.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatumKraja.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueRazlogPrestanka.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private mxControls.mxSimpleButton mxbtnCancel;
        private mxControls.mxSimpleButton mxbtnConfirm;
        private mxControls.mxSimpleButton mxbtnConfirmAndNew;
        private mxControls.mxDateEdit mxdtpDatumPocetka;
        private mxControls.mxLabelControl mxLabelControl4;
        private mxControls.mxMemoEdit mxmemoNapomena;
        private mxControls.mxLabelControl mxLabelControl3;
        private mxControls.mxSimpleButton mxbtnClearDatumPocetka;
        private mxControls.mxSimpleButton mxbtnClearDatumKraja;
        private mxControls.mxLabelControl mxLabelControl2;
        private mxControls.mxDateEdit mxdtpDatumKraja;
        private mxControls.mxLookUpEdit mxlueRazlogPrestanka;
        private mxControls.mxLabelControl mxLabelControl6;
        private mxControls.mxSimpleButton mxbtnClearRazlogPrestanka;
    }
}
