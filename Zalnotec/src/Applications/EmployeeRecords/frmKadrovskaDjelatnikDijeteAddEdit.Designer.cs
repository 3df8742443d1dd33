namespace Zalnotec.Applications.EmployeeRecords
{
    partial class frmKadrovskaDjelatnikDijeteAddEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKadrovskaDjelatnikDijeteAddEdit));
            this.mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
            this.mxmemoNapomena = new Zalnotec.mxControls.mxMemoEdit();
            this.mxLabelControl4 = new Zalnotec.mxControls.mxLabelControl();
            this.mxdtpDatumRodenja = new Zalnotec.mxControls.mxDateEdit();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl5 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsAktivna = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxtbIme = new Zalnotec.mxControls.mxTextEdit();
            this.mxbtnClearDatumRodenja = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbPrezime = new Zalnotec.mxControls.mxTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoNapomena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatumRodenja.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatumRodenja.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivna.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbIme.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbPrezime.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxLabelControl3
            // 
            resources.ApplyResources(this.mxLabelControl3, "mxLabelControl3");
            this.mxLabelControl3.mxUID = null;
            this.mxLabelControl3.Name = "mxLabelControl3";
            // 
            // mxmemoNapomena
            // 
            resources.ApplyResources(this.mxmemoNapomena, "mxmemoNapomena");
            this.mxmemoNapomena.mxUID = null;
            this.mxmemoNapomena.Name = "mxmemoNapomena";
            // 
            // mxLabelControl4
            // 
            resources.ApplyResources(this.mxLabelControl4, "mxLabelControl4");
            this.mxLabelControl4.mxUID = null;
            this.mxLabelControl4.Name = "mxLabelControl4";
            // 
            // mxdtpDatumRodenja
            // 
            resources.ApplyResources(this.mxdtpDatumRodenja, "mxdtpDatumRodenja");
            this.mxdtpDatumRodenja.mxUID = null;
            this.mxdtpDatumRodenja.Name = "mxdtpDatumRodenja";
            this.mxdtpDatumRodenja.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpDatumRodenja.Properties.Buttons"))))});
            this.mxdtpDatumRodenja.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpDatumRodenja.Properties.CalendarTimeProperties.Buttons"))))});
            this.mxdtpDatumRodenja.Properties.NullText = resources.GetString("mxdtpDatumRodenja.Properties.NullText");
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
            // mxLabelControl5
            // 
            resources.ApplyResources(this.mxLabelControl5, "mxLabelControl5");
            this.mxLabelControl5.mxUID = null;
            this.mxLabelControl5.Name = "mxLabelControl5";
            // 
            // mxLabelControl1
            // 
            this.mxLabelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxLabelControl1.Appearance.Font")));
            this.mxLabelControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.mxLabelControl1, "mxLabelControl1");
            this.mxLabelControl1.mxUID = null;
            this.mxLabelControl1.Name = "mxLabelControl1";
            // 
            // mxtsAktivna
            // 
            resources.ApplyResources(this.mxtsAktivna, "mxtsAktivna");
            this.mxtsAktivna.mxUID = null;
            this.mxtsAktivna.Name = "mxtsAktivna";
            this.mxtsAktivna.Properties.Name = "mxtsBankaAktivna";
            this.mxtsAktivna.Properties.OffText = resources.GetString("mxtsAktivna.Properties.OffText");
            this.mxtsAktivna.Properties.OnText = resources.GetString("mxtsAktivna.Properties.OnText");
            // 
            // mxtbIme
            // 
            resources.ApplyResources(this.mxtbIme, "mxtbIme");
            this.mxtbIme.mxUID = null;
            this.mxtbIme.Name = "mxtbIme";
            this.mxtbIme.Properties.MaxLength = 200;
            // 
            // mxbtnClearDatumRodenja
            // 
            this.mxbtnClearDatumRodenja.Appearance.Options.UseTextOptions = true;
            this.mxbtnClearDatumRodenja.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnClearDatumRodenja.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnClearDatumRodenja.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnClearVrijediOd.ImageOptions.SvgImage")));
            this.mxbtnClearDatumRodenja.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.mxbtnClearDatumRodenja, "mxbtnClearDatumRodenja");
            this.mxbtnClearDatumRodenja.mxUID = null;
            this.mxbtnClearDatumRodenja.Name = "mxbtnClearDatumRodenja";
            this.mxbtnClearDatumRodenja.TabStop = false;
            this.mxbtnClearDatumRodenja.Click += new System.EventHandler(this.mxbtnClearDatumRodenja_Click);
            // 
            // mxLabelControl2
            // 
            this.mxLabelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxLabelControl2.Appearance.Font")));
            this.mxLabelControl2.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.mxLabelControl2, "mxLabelControl2");
            this.mxLabelControl2.mxUID = null;
            this.mxLabelControl2.Name = "mxLabelControl2";
            // 
            // mxtbPrezime
            // 
            resources.ApplyResources(this.mxtbPrezime, "mxtbPrezime");
            this.mxtbPrezime.mxUID = null;
            this.mxtbPrezime.Name = "mxtbPrezime";
            this.mxtbPrezime.Properties.MaxLength = 200;
            // 
            // frmKadrovskaDjelatnikDijeteAddEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mxLabelControl2);
            this.Controls.Add(this.mxtbPrezime);
            this.Controls.Add(this.mxbtnClearDatumRodenja);
            this.Controls.Add(this.mxLabelControl3);
            this.Controls.Add(this.mxmemoNapomena);
            this.Controls.Add(this.mxLabelControl4);
            this.Controls.Add(this.mxdtpDatumRodenja);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxLabelControl5);
            this.Controls.Add(this.mxLabelControl1);
            this.Controls.Add(this.mxtsAktivna);
            this.Controls.Add(this.mxtbIme);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmKadrovskaDjelatnikDijeteAddEdit.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.Name = "frmKadrovskaDjelatnikDijeteAddEdit";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmKadrovskaDjelatnikDijeteAddEdit_FormClosed);
            this.Shown += new System.EventHandler(this.frmKadrovskaDjelatnikDijeteAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKadrovskaDjelatnikDijeteAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoNapomena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatumRodenja.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatumRodenja.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivna.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbIme.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbPrezime.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxLabelControl mxLabelControl3;
        private Zalnotec.mxControls.mxMemoEdit mxmemoNapomena;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl4;
        private Zalnotec.mxControls.mxDateEdit mxdtpDatumRodenja;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl5;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
        private Zalnotec.mxControls.mxToggleSwitch mxtsAktivna;
        private Zalnotec.mxControls.mxTextEdit mxtbIme;
        private Zalnotec.mxControls.mxSimpleButton mxbtnClearDatumRodenja;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl2;
        private Zalnotec.mxControls.mxTextEdit mxtbPrezime;
    }
}
