namespace Zalnotec.Applications.EmployeeRecords
{
	partial class frmKadrovskaDjelatnikKontaktAddEdit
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKadrovskaDjelatnikKontaktAddEdit));
			this.mxbtnAddKomunikacijaTip = new Zalnotec.mxControls.mxSimpleButton();
			this.mxlblObrazovnaUstanova = new Zalnotec.mxControls.mxLabelControl();
			this.mxlueKomunikacijaTip = new Zalnotec.mxControls.mxLookUpEdit();
			this.mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
			this.mxmemoNapomena = new Zalnotec.mxControls.mxMemoEdit();
			this.mxLabelControl4 = new Zalnotec.mxControls.mxLabelControl();
			this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
			this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
			this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
			this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
			this.mxtbOpis = new Zalnotec.mxControls.mxTextEdit();
			this.mxtbKontakt = new Zalnotec.mxControls.mxTextEdit();
			this.mxtsDostavaDokumenata = new Zalnotec.mxControls.mxToggleSwitch();
			this.mxtsAktivan = new Zalnotec.mxControls.mxToggleSwitch();
			this.mxbtnKomunikacijaTips = new Zalnotec.mxControls.mxSimpleButton();
			this.mxbtnClearKomunikacijaTip = new Zalnotec.mxControls.mxSimpleButton();
			this.mxlblVrstaKontakta = new Zalnotec.mxControls.mxLabelControl();
			this.mxlblKontakt = new Zalnotec.mxControls.mxLabelControl();
			this.mxLabelControl6 = new Zalnotec.mxControls.mxLabelControl();
			this.mxLabelControl7 = new Zalnotec.mxControls.mxLabelControl();
			this.mxLabelControl8 = new Zalnotec.mxControls.mxLabelControl();
			this.mxlblOpis = new Zalnotec.mxControls.mxLabelControl();
			this.mxlblNapomena = new Zalnotec.mxControls.mxLabelControl();
			this.mxlblActive = new Zalnotec.mxControls.mxLabelControl();
			((System.ComponentModel.ISupportInitialize)(this.mxlueKomunikacijaTip.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mxmemoNapomena.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mxtbOpis.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mxtbKontakt.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mxtsDostavaDokumenata.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mxtsAktivan.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// mxbtnAddKomunikacijaTip
			// 
			this.mxbtnAddKomunikacijaTip.Appearance.Options.UseTextOptions = true;
			this.mxbtnAddKomunikacijaTip.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.mxbtnAddKomunikacijaTip.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.mxbtnAddKomunikacijaTip.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAddKomunikacijaTip.ImageOptions.SvgImage")));
			this.mxbtnAddKomunikacijaTip.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			resources.ApplyResources(this.mxbtnAddKomunikacijaTip, "mxbtnAddKomunikacijaTip");
			this.mxbtnAddKomunikacijaTip.mxUID = null;
			this.mxbtnAddKomunikacijaTip.Name = "mxbtnAddKomunikacijaTip";
			this.mxbtnAddKomunikacijaTip.TabStop = false;
			this.mxbtnAddKomunikacijaTip.Click += new System.EventHandler(this.mxbtnAddKomunikacijaTip_Click);
			// 
			// mxlblObrazovnaUstanova
			// 
			this.mxlblObrazovnaUstanova.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxlblObrazovnaUstanova.Appearance.Font")));
			this.mxlblObrazovnaUstanova.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.mxlblObrazovnaUstanova, "mxlblObrazovnaUstanova");
			this.mxlblObrazovnaUstanova.mxUID = null;
			this.mxlblObrazovnaUstanova.Name = "mxlblObrazovnaUstanova";
			// 
			// mxlueKomunikacijaTip
			// 
			resources.ApplyResources(this.mxlueKomunikacijaTip, "mxlueKomunikacijaTip");
			this.mxlueKomunikacijaTip.mxUID = null;
			this.mxlueKomunikacijaTip.Name = "mxlueKomunikacijaTip";
			this.mxlueKomunikacijaTip.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
			this.mxlueKomunikacijaTip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxlueKomunikacijaTip.Properties.Buttons"))))});
			this.mxlueKomunikacijaTip.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueKomunikacijaTip.Properties.Columns"), resources.GetString("mxlueKomunikacijaTip.Properties.Columns1"))});
			this.mxlueKomunikacijaTip.Properties.NullText = resources.GetString("mxlueKomunikacijaTip.Properties.NullText");
			this.mxlueKomunikacijaTip.Properties.UseDropDownRowsAsMaxCount = true;
			this.mxlueKomunikacijaTip.EditValueChanged += new System.EventHandler(this.mxlueKomunikacijaTip_EditValueChanged);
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
			this.mxLabelControl4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxLabelControl4.Appearance.Font")));
			this.mxLabelControl4.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.mxLabelControl4, "mxLabelControl4");
			this.mxLabelControl4.mxUID = null;
			this.mxLabelControl4.Name = "mxLabelControl4";
			// 
			// mxbtnConfirmAndNew
			// 
			resources.ApplyResources(this.mxbtnConfirmAndNew, "mxbtnConfirmAndNew");
			this.mxbtnConfirmAndNew.Appearance.Options.UseTextOptions = true;
			this.mxbtnConfirmAndNew.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
			this.mxbtnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
			this.mxbtnConfirm.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.mxbtnConfirm.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.mxbtnConfirm.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnConfirm.ImageOptions.SvgImage")));
			this.mxbtnConfirm.mxUID = null;
			this.mxbtnConfirm.Name = "mxbtnConfirm";
			this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
			// 
			// mxLabelControl1
			// 
			resources.ApplyResources(this.mxLabelControl1, "mxLabelControl1");
			this.mxLabelControl1.mxUID = null;
			this.mxLabelControl1.Name = "mxLabelControl1";
			// 
			// mxtbOpis
			// 
			resources.ApplyResources(this.mxtbOpis, "mxtbOpis");
			this.mxtbOpis.mxUID = null;
			this.mxtbOpis.Name = "mxtbOpis";
			this.mxtbOpis.Properties.MaxLength = 200;
			// 
			// mxtbKontakt
			// 
			resources.ApplyResources(this.mxtbKontakt, "mxtbKontakt");
			this.mxtbKontakt.mxUID = null;
			this.mxtbKontakt.Name = "mxtbKontakt";
			this.mxtbKontakt.Properties.MaxLength = 200;
			// 
			// mxtsDostavaDokumenata
			// 
			resources.ApplyResources(this.mxtsDostavaDokumenata, "mxtsDostavaDokumenata");
			this.mxtsDostavaDokumenata.mxUID = null;
			this.mxtsDostavaDokumenata.Name = "mxtsDostavaDokumenata";
			this.mxtsDostavaDokumenata.Properties.OffText = resources.GetString("mxtsDostavaDokumenata.Properties.OffText");
			this.mxtsDostavaDokumenata.Properties.OnText = resources.GetString("mxtsDostavaDokumenata.Properties.OnText");
			// 
			// mxtsAktivan
			// 
			resources.ApplyResources(this.mxtsAktivan, "mxtsAktivan");
			this.mxtsAktivan.mxUID = null;
			this.mxtsAktivan.Name = "mxtsAktivan";
			this.mxtsAktivan.Properties.OffText = resources.GetString("mxtsAktivan.Properties.OffText");
			this.mxtsAktivan.Properties.OnText = resources.GetString("mxtsAktivan.Properties.OnText");
			// 
			// mxbtnKomunikacijaTips
			// 
			resources.ApplyResources(this.mxbtnKomunikacijaTips, "mxbtnKomunikacijaTips");
			this.mxbtnKomunikacijaTips.Appearance.Options.UseTextOptions = true;
			this.mxbtnKomunikacijaTips.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.mxbtnKomunikacijaTips.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.mxbtnKomunikacijaTips.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnKomunikacijaTips.ImageOptions.SvgImage")));
			this.mxbtnKomunikacijaTips.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.mxbtnKomunikacijaTips.mxUID = null;
			this.mxbtnKomunikacijaTips.Name = "mxbtnKomunikacijaTips";
			this.mxbtnKomunikacijaTips.TabStop = false;
			this.mxbtnKomunikacijaTips.Click += new System.EventHandler(this.mxbtnKomunikacijaTips_Click);
			// 
			// mxbtnClearKomunikacijaTip
			// 
			resources.ApplyResources(this.mxbtnClearKomunikacijaTip, "mxbtnClearKomunikacijaTip");
			this.mxbtnClearKomunikacijaTip.Appearance.Options.UseTextOptions = true;
			this.mxbtnClearKomunikacijaTip.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.mxbtnClearKomunikacijaTip.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.mxbtnClearKomunikacijaTip.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnClearKomunikacijaTip.ImageOptions.SvgImage")));
			this.mxbtnClearKomunikacijaTip.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.mxbtnClearKomunikacijaTip.mxUID = null;
			this.mxbtnClearKomunikacijaTip.Name = "mxbtnClearKomunikacijaTip";
			this.mxbtnClearKomunikacijaTip.TabStop = false;
			this.mxbtnClearKomunikacijaTip.Click += new System.EventHandler(this.mxbtnClearKomunikacijaTip_Click);
			// 
			// mxlblVrstaKontakta
			// 
			this.mxlblVrstaKontakta.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxlblVrstaKontakta.Appearance.Font")));
			this.mxlblVrstaKontakta.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.mxlblVrstaKontakta, "mxlblVrstaKontakta");
			this.mxlblVrstaKontakta.mxUID = null;
			this.mxlblVrstaKontakta.Name = "mxlblVrstaKontakta";
			// 
			// mxlblKontakt
			// 
			this.mxlblKontakt.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxlblKontakt.Appearance.Font")));
			this.mxlblKontakt.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.mxlblKontakt, "mxlblKontakt");
			this.mxlblKontakt.mxUID = null;
			this.mxlblKontakt.Name = "mxlblKontakt";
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
			// mxLabelControl8
			// 
			resources.ApplyResources(this.mxLabelControl8, "mxLabelControl8");
			this.mxLabelControl8.mxUID = null;
			this.mxLabelControl8.Name = "mxLabelControl8";
			// 
			// mxlblOpis
			// 
			resources.ApplyResources(this.mxlblOpis, "mxlblOpis");
			this.mxlblOpis.mxUID = null;
			this.mxlblOpis.Name = "mxlblOpis";
			// 
			// mxlblNapomena
			// 
			resources.ApplyResources(this.mxlblNapomena, "mxlblNapomena");
			this.mxlblNapomena.mxUID = null;
			this.mxlblNapomena.Name = "mxlblNapomena";
			// 
			// mxlblActive
			// 
			resources.ApplyResources(this.mxlblActive, "mxlblActive");
			this.mxlblActive.mxUID = null;
			this.mxlblActive.Name = "mxlblActive";
			// 
			// frmKadrovskaDjelatnikKontaktAddEdit
			// 
			this.AcceptButton = this.mxbtnConfirm;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.mxbtnCancel;
			this.Controls.Add(this.mxlblActive);
			this.Controls.Add(this.mxlblNapomena);
			this.Controls.Add(this.mxlblOpis);
			this.Controls.Add(this.mxLabelControl8);
			this.Controls.Add(this.mxLabelControl7);
			this.Controls.Add(this.mxLabelControl6);
			this.Controls.Add(this.mxlblKontakt);
			this.Controls.Add(this.mxlblVrstaKontakta);
			this.Controls.Add(this.mxbtnClearKomunikacijaTip);
			this.Controls.Add(this.mxbtnKomunikacijaTips);
			this.Controls.Add(this.mxtsAktivan);
			this.Controls.Add(this.mxtsDostavaDokumenata);
			this.Controls.Add(this.mxtbKontakt);
			this.Controls.Add(this.mxbtnAddKomunikacijaTip);
			this.Controls.Add(this.mxlblObrazovnaUstanova);
			this.Controls.Add(this.mxlueKomunikacijaTip);
			this.Controls.Add(this.mxLabelControl3);
			this.Controls.Add(this.mxmemoNapomena);
			this.Controls.Add(this.mxLabelControl4);
			this.Controls.Add(this.mxbtnConfirmAndNew);
			this.Controls.Add(this.mxbtnCancel);
			this.Controls.Add(this.mxbtnConfirm);
			this.Controls.Add(this.mxLabelControl1);
			this.Controls.Add(this.mxtbOpis);
			this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmKadrovskaDjelatnikKontaktAddEdit.IconOptions.SvgImage")));
			this.KeyPreview = true;
			this.Name = "frmKadrovskaDjelatnikKontaktAddEdit";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmKadrovskaDjelatnikKontaktAddEdit_FormClosed);
			this.Shown += new System.EventHandler(this.frmKadrovskaDjelatnikKontaktAddEdit_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKadrovskaDjelatnikKontaktAddEdit_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.mxlueKomunikacijaTip.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mxmemoNapomena.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mxtbOpis.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mxtbKontakt.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mxtsDostavaDokumenata.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mxtsAktivan.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private Zalnotec.mxControls.mxSimpleButton mxbtnClearKomunikacijaTip;
		private Zalnotec.mxControls.mxSimpleButton mxbtnKomunikacijaTips;
		private Zalnotec.mxControls.mxSimpleButton mxbtnAddKomunikacijaTip;
		private Zalnotec.mxControls.mxLabelControl mxlblObrazovnaUstanova;
		private Zalnotec.mxControls.mxLookUpEdit mxlueKomunikacijaTip;
		private Zalnotec.mxControls.mxLabelControl mxLabelControl3;
		private Zalnotec.mxControls.mxMemoEdit mxmemoNapomena;
		private Zalnotec.mxControls.mxLabelControl mxLabelControl4;
		private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
		private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
		private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
		private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
		private Zalnotec.mxControls.mxTextEdit mxtbOpis;
		private Zalnotec.mxControls.mxTextEdit mxtbKontakt;
		private Zalnotec.mxControls.mxToggleSwitch mxtsDostavaDokumenata;
		private Zalnotec.mxControls.mxToggleSwitch mxtsAktivan;
		private Zalnotec.mxControls.mxLabelControl mxlblVrstaKontakta;
		private Zalnotec.mxControls.mxLabelControl mxlblKontakt;
		private Zalnotec.mxControls.mxLabelControl mxLabelControl6;
		private Zalnotec.mxControls.mxLabelControl mxLabelControl7;
		private Zalnotec.mxControls.mxLabelControl mxLabelControl8;
		private Zalnotec.mxControls.mxLabelControl mxlblOpis;
		private Zalnotec.mxControls.mxLabelControl mxlblNapomena;
		private Zalnotec.mxControls.mxLabelControl mxlblActive;
	}
}
