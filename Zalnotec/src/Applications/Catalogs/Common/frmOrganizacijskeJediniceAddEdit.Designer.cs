namespace Zalnotec.Applications.Catalogs.Common
{
    partial class frmOrganizacijskeJediniceAddEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrganizacijskeJediniceAddEdit));
            this.mxtbNaziv = new Zalnotec.mxControls.mxTextEdit();
            this.mxLabelControl5 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsOsnovno = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxLabelControl4 = new Zalnotec.mxControls.mxLabelControl();
            this.mxbtnCities = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnAddCity = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnClearCity = new Zalnotec.mxControls.mxSimpleButton();
            this.mxlueCities = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbSifra = new Zalnotec.mxControls.mxTextEdit();
            this.mxtbAdresa = new Zalnotec.mxControls.mxTextEdit();
            this.mxLabelControl6 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsAktivna = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsOsnovno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueCities.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbSifra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbAdresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivna.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxtbNaziv
            // 
            resources.ApplyResources(this.mxtbNaziv, "mxtbNaziv");
            this.mxtbNaziv.mxUID = null;
            this.mxtbNaziv.Name = "mxtbNaziv";
            this.mxtbNaziv.Properties.MaxLength = 50;
            // 
            // mxLabelControl5
            // 
            resources.ApplyResources(this.mxLabelControl5, "mxLabelControl5");
            this.mxLabelControl5.mxUID = null;
            this.mxLabelControl5.Name = "mxLabelControl5";
            // 
            // mxtsOsnovno
            // 
            resources.ApplyResources(this.mxtsOsnovno, "mxtsOsnovno");
            this.mxtsOsnovno.mxUID = null;
            this.mxtsOsnovno.Name = "mxtsOsnovno";
            this.mxtsOsnovno.Properties.Name = "mxtsBankaAktivna";
            this.mxtsOsnovno.Properties.OffText = resources.GetString("mxtsOsnovno.Properties.OffText");
            this.mxtsOsnovno.Properties.OnText = resources.GetString("mxtsOsnovno.Properties.OnText");
            // 
            // mxLabelControl4
            // 
            resources.ApplyResources(this.mxLabelControl4, "mxLabelControl4");
            this.mxLabelControl4.mxUID = null;
            this.mxLabelControl4.Name = "mxLabelControl4";
            // 
            // mxbtnCities
            // 
            resources.ApplyResources(this.mxbtnCities, "mxbtnCities");
            this.mxbtnCities.Appearance.Options.UseTextOptions = true;
            this.mxbtnCities.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnCities.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnCities.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnCities.ImageOptions.SvgImage")));
            this.mxbtnCities.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnCities.mxUID = null;
            this.mxbtnCities.Name = "mxbtnCities";
            this.mxbtnCities.TabStop = false;
            this.mxbtnCities.Click += new System.EventHandler(this.mxbtnCities_Click);
            // 
            // mxbtnAddCity
            // 
            resources.ApplyResources(this.mxbtnAddCity, "mxbtnAddCity");
            this.mxbtnAddCity.Appearance.Options.UseTextOptions = true;
            this.mxbtnAddCity.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnAddCity.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnAddCity.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAddCity.ImageOptions.SvgImage")));
            this.mxbtnAddCity.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnAddCity.mxUID = null;
            this.mxbtnAddCity.Name = "mxbtnAddCity";
            this.mxbtnAddCity.TabStop = false;
            this.mxbtnAddCity.Click += new System.EventHandler(this.mxbtnAddCity_Click);
            // 
            // mxbtnClearCity
            // 
            resources.ApplyResources(this.mxbtnClearCity, "mxbtnClearCity");
            this.mxbtnClearCity.Appearance.Options.UseTextOptions = true;
            this.mxbtnClearCity.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnClearCity.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnClearCity.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnClearCity.ImageOptions.SvgImage")));
            this.mxbtnClearCity.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnClearCity.mxUID = null;
            this.mxbtnClearCity.Name = "mxbtnClearCity";
            this.mxbtnClearCity.TabStop = false;
            this.mxbtnClearCity.Click += new System.EventHandler(this.mxbtnClearCity_Click);
            // 
            // mxlueCities
            // 
            resources.ApplyResources(this.mxlueCities, "mxlueCities");
            this.mxlueCities.mxUID = null;
            this.mxlueCities.Name = "mxlueCities";
            this.mxlueCities.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxlueCities.Properties.Buttons"))))});
            this.mxlueCities.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueCities.Properties.Columns"), resources.GetString("mxlueCities.Properties.Columns1")),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueCities.Properties.Columns2"), resources.GetString("mxlueCities.Properties.Columns3"))});
            this.mxlueCities.Properties.DropDownRows = 10;
            this.mxlueCities.Properties.NullText = resources.GetString("mxlueCities.Properties.NullText");
            this.mxlueCities.Properties.UseDropDownRowsAsMaxCount = true;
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
            // mxLabelControl3
            // 
            this.mxLabelControl3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxLabelControl3.Appearance.Font")));
            this.mxLabelControl3.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.mxLabelControl3, "mxLabelControl3");
            this.mxLabelControl3.mxUID = null;
            this.mxLabelControl3.Name = "mxLabelControl3";
            // 
            // mxLabelControl2
            // 
            this.mxLabelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxLabelControl2.Appearance.Font")));
            this.mxLabelControl2.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.mxLabelControl2, "mxLabelControl2");
            this.mxLabelControl2.mxUID = null;
            this.mxLabelControl2.Name = "mxLabelControl2";
            // 
            // mxLabelControl1
            // 
            this.mxLabelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxLabelControl1.Appearance.Font")));
            this.mxLabelControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.mxLabelControl1, "mxLabelControl1");
            this.mxLabelControl1.mxUID = null;
            this.mxLabelControl1.Name = "mxLabelControl1";
            // 
            // mxtbSifra
            // 
            resources.ApplyResources(this.mxtbSifra, "mxtbSifra");
            this.mxtbSifra.mxUID = null;
            this.mxtbSifra.Name = "mxtbSifra";
            this.mxtbSifra.Properties.MaxLength = 15;
            // 
            // mxtbAdresa
            // 
            resources.ApplyResources(this.mxtbAdresa, "mxtbAdresa");
            this.mxtbAdresa.mxUID = null;
            this.mxtbAdresa.Name = "mxtbAdresa";
            this.mxtbAdresa.Properties.MaxLength = 50;
            // 
            // mxLabelControl6
            // 
            resources.ApplyResources(this.mxLabelControl6, "mxLabelControl6");
            this.mxLabelControl6.mxUID = null;
            this.mxLabelControl6.Name = "mxLabelControl6";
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
            // frmOrganizacijskeJediniceAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxLabelControl6);
            this.Controls.Add(this.mxtsAktivna);
            this.Controls.Add(this.mxtbAdresa);
            this.Controls.Add(this.mxtbNaziv);
            this.Controls.Add(this.mxLabelControl5);
            this.Controls.Add(this.mxtsOsnovno);
            this.Controls.Add(this.mxLabelControl4);
            this.Controls.Add(this.mxbtnCities);
            this.Controls.Add(this.mxbtnAddCity);
            this.Controls.Add(this.mxbtnClearCity);
            this.Controls.Add(this.mxlueCities);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxLabelControl3);
            this.Controls.Add(this.mxLabelControl2);
            this.Controls.Add(this.mxLabelControl1);
            this.Controls.Add(this.mxtbSifra);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmOrganizacijskeJediniceAddEdit.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.Name = "frmOrganizacijskeJediniceAddEdit";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Shown += new System.EventHandler(this.frmOrganizacijskaJedinicaAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmOrganizacijskeJediniceAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsOsnovno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueCities.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbSifra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbAdresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivna.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Zalnotec.mxControls.mxTextEdit mxtbNaziv;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl5;
        private Zalnotec.mxControls.mxToggleSwitch mxtsOsnovno;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl4;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCities;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAddCity;
        private Zalnotec.mxControls.mxSimpleButton mxbtnClearCity;
        private Zalnotec.mxControls.mxLookUpEdit mxlueCities;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl3;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl2;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
        private Zalnotec.mxControls.mxTextEdit mxtbSifra;
        private Zalnotec.mxControls.mxTextEdit mxtbAdresa;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl6;
        private Zalnotec.mxControls.mxToggleSwitch mxtsAktivna;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
    }
}
