namespace Zalnotec.Applications.Catalogs.Common
{
    partial class frmValutaAddEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmValutaAddEdit));
            this.mxtbNazivValute = new Zalnotec.mxControls.mxTextEdit();
            this.mxtbOznakaValute = new Zalnotec.mxControls.mxTextEdit();
            this.mxtsValutaKnjizenja = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxtsValutaAktivna = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxtbZakonskaSifraValute = new Zalnotec.mxControls.mxTextEdit();
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl4 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl5 = new Zalnotec.mxControls.mxLabelControl();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNazivValute.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbOznakaValute.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsValutaKnjizenja.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsValutaAktivna.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbZakonskaSifraValute.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxtbNazivValute
            // 
            resources.ApplyResources(this.mxtbNazivValute, "mxtbNazivValute");
            this.mxtbNazivValute.mxUID = null;
            this.mxtbNazivValute.Name = "mxtbNazivValute";
            this.mxtbNazivValute.Properties.MaxLength = 30;
            // 
            // mxtbOznakaValute
            // 
            resources.ApplyResources(this.mxtbOznakaValute, "mxtbOznakaValute");
            this.mxtbOznakaValute.mxUID = null;
            this.mxtbOznakaValute.Name = "mxtbOznakaValute";
            this.mxtbOznakaValute.Properties.MaxLength = 5;
            // 
            // mxtsValutaKnjizenja
            // 
            resources.ApplyResources(this.mxtsValutaKnjizenja, "mxtsValutaKnjizenja");
            this.mxtsValutaKnjizenja.mxUID = null;
            this.mxtsValutaKnjizenja.Name = "mxtsValutaKnjizenja";
            this.mxtsValutaKnjizenja.Properties.OffText = resources.GetString("mxtsValutaKnjizenja.Properties.OffText");
            this.mxtsValutaKnjizenja.Properties.OnText = resources.GetString("mxtsValutaKnjizenja.Properties.OnText");
            // 
            // mxtsValutaAktivna
            // 
            resources.ApplyResources(this.mxtsValutaAktivna, "mxtsValutaAktivna");
            this.mxtsValutaAktivna.mxUID = null;
            this.mxtsValutaAktivna.Name = "mxtsValutaAktivna";
            this.mxtsValutaAktivna.Properties.OffText = resources.GetString("mxtsValutaAktivna.Properties.OffText");
            this.mxtsValutaAktivna.Properties.OnText = resources.GetString("mxtsValutaAktivna.Properties.OnText");
            // 
            // mxtbZakonskaSifraValute
            // 
            resources.ApplyResources(this.mxtbZakonskaSifraValute, "mxtbZakonskaSifraValute");
            this.mxtbZakonskaSifraValute.mxUID = null;
            this.mxtbZakonskaSifraValute.Name = "mxtbZakonskaSifraValute";
            this.mxtbZakonskaSifraValute.Properties.MaxLength = 20;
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
            // frmValutaAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxLabelControl5);
            this.Controls.Add(this.mxLabelControl4);
            this.Controls.Add(this.mxLabelControl3);
            this.Controls.Add(this.mxLabelControl2);
            this.Controls.Add(this.mxLabelControl1);
            this.Controls.Add(this.mxtbZakonskaSifraValute);
            this.Controls.Add(this.mxtsValutaAktivna);
            this.Controls.Add(this.mxtsValutaKnjizenja);
            this.Controls.Add(this.mxtbOznakaValute);
            this.Controls.Add(this.mxtbNazivValute);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmValutaAddEdit.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.Name = "frmValutaAddEdit";
            this.Shown += new System.EventHandler(this.frmValuteAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmValutaAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNazivValute.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbOznakaValute.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsValutaKnjizenja.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsValutaAktivna.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbZakonskaSifraValute.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxTextEdit mxtbNazivValute;
        private Zalnotec.mxControls.mxTextEdit mxtbOznakaValute;
        private Zalnotec.mxControls.mxToggleSwitch mxtsValutaKnjizenja;
        private Zalnotec.mxControls.mxToggleSwitch mxtsValutaAktivna;
        private Zalnotec.mxControls.mxTextEdit mxtbZakonskaSifraValute;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl2;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl3;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl4;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl5;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
    }
}
