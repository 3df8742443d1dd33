namespace Zalnotec.Applications.Catalogs.EmployeeRecords {
	partial class frmMedicinaRadaUstanovaAddEdit {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMedicinaRadaUstanovaAddEdit));
			this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
			this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
			this.mxLabelControl5 = new Zalnotec.mxControls.mxLabelControl();
			this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
			this.mxtsAktivno = new Zalnotec.mxControls.mxToggleSwitch();
			this.mxtbNaziv = new Zalnotec.mxControls.mxTextEdit();
			this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
			this.mxtbEmail = new Zalnotec.mxControls.mxTextEdit();
			this.mxtbAdresaUlica = new Zalnotec.mxControls.mxTextEdit();
			this.mxtbAdresaKucniBroj = new Zalnotec.mxControls.mxTextEdit();
			this.mxtbAdresaKucniBrojDodatak = new Zalnotec.mxControls.mxTextEdit();
			this.mxlueDrzava = new Zalnotec.mxControls.mxLookUpEdit();
			this.mxlueMjesto = new Zalnotec.mxControls.mxLookUpEdit();
			this.mxmemoNapomena = new Zalnotec.mxControls.mxMemoEdit();
			this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
			this.mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
			this.mxLabelControl4 = new Zalnotec.mxControls.mxLabelControl();
			this.mxLabelControl6 = new Zalnotec.mxControls.mxLabelControl();
			this.mxLabelControl7 = new Zalnotec.mxControls.mxLabelControl();
			this.mxLabelControl8 = new Zalnotec.mxControls.mxLabelControl();
			this.mxLabelControl9 = new Zalnotec.mxControls.mxLabelControl();
			this.mxLabelControl10 = new Zalnotec.mxControls.mxLabelControl();
			this.mxlblMjesto = new Zalnotec.mxControls.mxLabelControl();
			this.mxLabelControl12 = new Zalnotec.mxControls.mxLabelControl();
			this.mxtbTelefon = new Zalnotec.mxControls.mxPhoneEdit();
			this.mxtbFax = new Zalnotec.mxControls.mxPhoneEdit();
			this.mxtbMobitel = new Zalnotec.mxControls.mxPhoneEdit();
			this.mxbtnClearMjesto = new Zalnotec.mxControls.mxSimpleButton();
			this.mxbtnMjestos = new Zalnotec.mxControls.mxSimpleButton();
			this.mxbtnAddMjesto = new Zalnotec.mxControls.mxSimpleButton();
			this.mxbtnClearDrzava = new Zalnotec.mxControls.mxSimpleButton();
			this.mxbtnDrzavas = new Zalnotec.mxControls.mxSimpleButton();
			this.mxbtnAddDrzava = new Zalnotec.mxControls.mxSimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.mxtsAktivno.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mxtbEmail.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mxtbAdresaUlica.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mxtbAdresaKucniBroj.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mxtbAdresaKucniBrojDodatak.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mxlueDrzava.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mxlueMjesto.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mxmemoNapomena.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mxtbTelefon.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mxtbFax.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mxtbMobitel.Properties)).BeginInit();
			this.SuspendLayout();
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
			// mxtsAktivno
			// 
			resources.ApplyResources(this.mxtsAktivno, "mxtsAktivno");
			this.mxtsAktivno.mxUID = null;
			this.mxtsAktivno.Name = "mxtsAktivno";
			this.mxtsAktivno.Properties.Name = "mxtsBankaAktivna";
			this.mxtsAktivno.Properties.OffText = resources.GetString("mxtsAktivno.Properties.OffText");
			this.mxtsAktivno.Properties.OnText = resources.GetString("mxtsAktivno.Properties.OnText");
			// 
			// mxtbNaziv
			// 
			resources.ApplyResources(this.mxtbNaziv, "mxtbNaziv");
			this.mxtbNaziv.mxUID = null;
			this.mxtbNaziv.Name = "mxtbNaziv";
			this.mxtbNaziv.Properties.MaxLength = 200;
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
			// mxtbEmail
			// 
			resources.ApplyResources(this.mxtbEmail, "mxtbEmail");
			this.mxtbEmail.mxUID = null;
			this.mxtbEmail.Name = "mxtbEmail";
			// 
			// mxtbAdresaUlica
			// 
			resources.ApplyResources(this.mxtbAdresaUlica, "mxtbAdresaUlica");
			this.mxtbAdresaUlica.mxUID = null;
			this.mxtbAdresaUlica.Name = "mxtbAdresaUlica";
			// 
			// mxtbAdresaKucniBroj
			// 
			resources.ApplyResources(this.mxtbAdresaKucniBroj, "mxtbAdresaKucniBroj");
			this.mxtbAdresaKucniBroj.mxUID = null;
			this.mxtbAdresaKucniBroj.Name = "mxtbAdresaKucniBroj";
			// 
			// mxtbAdresaKucniBrojDodatak
			// 
			resources.ApplyResources(this.mxtbAdresaKucniBrojDodatak, "mxtbAdresaKucniBrojDodatak");
			this.mxtbAdresaKucniBrojDodatak.mxUID = null;
			this.mxtbAdresaKucniBrojDodatak.Name = "mxtbAdresaKucniBrojDodatak";
			// 
			// mxlueDrzava
			// 
			resources.ApplyResources(this.mxlueDrzava, "mxlueDrzava");
			this.mxlueDrzava.mxUID = null;
			this.mxlueDrzava.Name = "mxlueDrzava";
			this.mxlueDrzava.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
			this.mxlueDrzava.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxlueDrzava.Properties.Buttons"))))});
			this.mxlueDrzava.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueDrzava.Properties.Columns"), resources.GetString("mxlueDrzava.Properties.Columns1"))});
			this.mxlueDrzava.Properties.NullText = resources.GetString("mxlueDrzava.Properties.NullText");
			this.mxlueDrzava.Properties.UseDropDownRowsAsMaxCount = true;
			this.mxlueDrzava.EditValueChanged += new System.EventHandler(this.mxlueDrzava_EditValueChanged);
			// 
			// mxlueMjesto
			// 
			resources.ApplyResources(this.mxlueMjesto, "mxlueMjesto");
			this.mxlueMjesto.mxUID = null;
			this.mxlueMjesto.Name = "mxlueMjesto";
			this.mxlueMjesto.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
			this.mxlueMjesto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxlueMjesto.Properties.Buttons"))))});
			this.mxlueMjesto.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueMjesto.Properties.Columns"), resources.GetString("mxlueMjesto.Properties.Columns1"))});
			this.mxlueMjesto.Properties.NullText = resources.GetString("mxlueMjesto.Properties.NullText");
			this.mxlueMjesto.Properties.UseDropDownRowsAsMaxCount = true;
			// 
			// mxmemoNapomena
			// 
			resources.ApplyResources(this.mxmemoNapomena, "mxmemoNapomena");
			this.mxmemoNapomena.mxUID = null;
			this.mxmemoNapomena.Name = "mxmemoNapomena";
			// 
			// mxLabelControl2
			// 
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
			// mxLabelControl9
			// 
			resources.ApplyResources(this.mxLabelControl9, "mxLabelControl9");
			this.mxLabelControl9.mxUID = null;
			this.mxLabelControl9.Name = "mxLabelControl9";
			// 
			// mxLabelControl10
			// 
			resources.ApplyResources(this.mxLabelControl10, "mxLabelControl10");
			this.mxLabelControl10.mxUID = null;
			this.mxLabelControl10.Name = "mxLabelControl10";
			// 
			// mxlblMjesto
			// 
			resources.ApplyResources(this.mxlblMjesto, "mxlblMjesto");
			this.mxlblMjesto.mxUID = null;
			this.mxlblMjesto.Name = "mxlblMjesto";
			// 
			// mxLabelControl12
			// 
			resources.ApplyResources(this.mxLabelControl12, "mxLabelControl12");
			this.mxLabelControl12.mxUID = null;
			this.mxLabelControl12.Name = "mxLabelControl12";
			// 
			// mxtbTelefon
			// 
			resources.ApplyResources(this.mxtbTelefon, "mxtbTelefon");
			this.mxtbTelefon.mxUID = null;
			this.mxtbTelefon.Name = "mxtbTelefon";
			// 
			// mxtbFax
			// 
			resources.ApplyResources(this.mxtbFax, "mxtbFax");
			this.mxtbFax.mxUID = null;
			this.mxtbFax.Name = "mxtbFax";
			// 
			// mxtbMobitel
			// 
			resources.ApplyResources(this.mxtbMobitel, "mxtbMobitel");
			this.mxtbMobitel.mxUID = null;
			this.mxtbMobitel.Name = "mxtbMobitel";
			// 
			// mxbtnClearMjesto
			// 
			resources.ApplyResources(this.mxbtnClearMjesto, "mxbtnClearMjesto");
			this.mxbtnClearMjesto.Appearance.Options.UseTextOptions = true;
			this.mxbtnClearMjesto.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.mxbtnClearMjesto.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.mxbtnClearMjesto.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnClearMjesto.ImageOptions.SvgImage")));
			this.mxbtnClearMjesto.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.mxbtnClearMjesto.mxUID = null;
			this.mxbtnClearMjesto.Name = "mxbtnClearMjesto";
			this.mxbtnClearMjesto.TabStop = false;
			this.mxbtnClearMjesto.Click += new System.EventHandler(this.mxbtnClearMjesto_Click);
			// 
			// mxbtnMjestos
			// 
			resources.ApplyResources(this.mxbtnMjestos, "mxbtnMjestos");
			this.mxbtnMjestos.Appearance.Options.UseTextOptions = true;
			this.mxbtnMjestos.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.mxbtnMjestos.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.mxbtnMjestos.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnMjestos.ImageOptions.SvgImage")));
			this.mxbtnMjestos.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.mxbtnMjestos.mxUID = null;
			this.mxbtnMjestos.Name = "mxbtnMjestos";
			this.mxbtnMjestos.TabStop = false;
			this.mxbtnMjestos.Click += new System.EventHandler(this.mxbtnMjestos_Click);
			// 
			// mxbtnAddMjesto
			// 
			resources.ApplyResources(this.mxbtnAddMjesto, "mxbtnAddMjesto");
			this.mxbtnAddMjesto.Appearance.Options.UseTextOptions = true;
			this.mxbtnAddMjesto.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.mxbtnAddMjesto.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.mxbtnAddMjesto.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAddMjesto.ImageOptions.SvgImage")));
			this.mxbtnAddMjesto.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.mxbtnAddMjesto.mxUID = null;
			this.mxbtnAddMjesto.Name = "mxbtnAddMjesto";
			this.mxbtnAddMjesto.TabStop = false;
			this.mxbtnAddMjesto.Click += new System.EventHandler(this.mxbtnAddMjesto_Click);
			// 
			// mxbtnClearDrzava
			// 
			resources.ApplyResources(this.mxbtnClearDrzava, "mxbtnClearDrzava");
			this.mxbtnClearDrzava.Appearance.Options.UseTextOptions = true;
			this.mxbtnClearDrzava.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.mxbtnClearDrzava.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.mxbtnClearDrzava.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnClearDrzava.ImageOptions.SvgImage")));
			this.mxbtnClearDrzava.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.mxbtnClearDrzava.mxUID = null;
			this.mxbtnClearDrzava.Name = "mxbtnClearDrzava";
			this.mxbtnClearDrzava.TabStop = false;
			this.mxbtnClearDrzava.Click += new System.EventHandler(this.mxbtnClearDrzava_Click);
			// 
			// mxbtnDrzavas
			// 
			resources.ApplyResources(this.mxbtnDrzavas, "mxbtnDrzavas");
			this.mxbtnDrzavas.Appearance.Options.UseTextOptions = true;
			this.mxbtnDrzavas.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.mxbtnDrzavas.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.mxbtnDrzavas.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnDrzavas.ImageOptions.SvgImage")));
			this.mxbtnDrzavas.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.mxbtnDrzavas.mxUID = null;
			this.mxbtnDrzavas.Name = "mxbtnDrzavas";
			this.mxbtnDrzavas.TabStop = false;
			this.mxbtnDrzavas.Click += new System.EventHandler(this.mxbtnDrzavas_Click);
			// 
			// mxbtnAddDrzava
			// 
			resources.ApplyResources(this.mxbtnAddDrzava, "mxbtnAddDrzava");
			this.mxbtnAddDrzava.Appearance.Options.UseTextOptions = true;
			this.mxbtnAddDrzava.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.mxbtnAddDrzava.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.mxbtnAddDrzava.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAddDrzava.ImageOptions.SvgImage")));
			this.mxbtnAddDrzava.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.mxbtnAddDrzava.mxUID = null;
			this.mxbtnAddDrzava.Name = "mxbtnAddDrzava";
			this.mxbtnAddDrzava.TabStop = false;
			this.mxbtnAddDrzava.Click += new System.EventHandler(this.mxbtnAddDrzava_Click);
			// 
			// frmMedicinaRadaUstanovaAddEdit
			// 
			this.AcceptButton = this.mxbtnConfirm;
			this.Appearance.Options.UseFont = true;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.mxbtnCancel;
			this.Controls.Add(this.mxbtnClearMjesto);
			this.Controls.Add(this.mxbtnMjestos);
			this.Controls.Add(this.mxbtnAddMjesto);
			this.Controls.Add(this.mxbtnClearDrzava);
			this.Controls.Add(this.mxbtnDrzavas);
			this.Controls.Add(this.mxbtnAddDrzava);
			this.Controls.Add(this.mxtbMobitel);
			this.Controls.Add(this.mxtbFax);
			this.Controls.Add(this.mxtbTelefon);
			this.Controls.Add(this.mxLabelControl12);
			this.Controls.Add(this.mxlblMjesto);
			this.Controls.Add(this.mxLabelControl10);
			this.Controls.Add(this.mxLabelControl9);
			this.Controls.Add(this.mxLabelControl8);
			this.Controls.Add(this.mxLabelControl7);
			this.Controls.Add(this.mxLabelControl6);
			this.Controls.Add(this.mxLabelControl4);
			this.Controls.Add(this.mxLabelControl3);
			this.Controls.Add(this.mxLabelControl2);
			this.Controls.Add(this.mxmemoNapomena);
			this.Controls.Add(this.mxlueMjesto);
			this.Controls.Add(this.mxlueDrzava);
			this.Controls.Add(this.mxtbAdresaKucniBrojDodatak);
			this.Controls.Add(this.mxtbAdresaKucniBroj);
			this.Controls.Add(this.mxtbAdresaUlica);
			this.Controls.Add(this.mxtbEmail);
			this.Controls.Add(this.mxbtnConfirmAndNew);
			this.Controls.Add(this.mxbtnCancel);
			this.Controls.Add(this.mxbtnConfirm);
			this.Controls.Add(this.mxLabelControl5);
			this.Controls.Add(this.mxLabelControl1);
			this.Controls.Add(this.mxtsAktivno);
			this.Controls.Add(this.mxtbNaziv);
			this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmMedicinaRadaUstanovaAddEdit.IconOptions.SvgImage")));
			this.KeyPreview = true;
			this.Name = "frmMedicinaRadaUstanovaAddEdit";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Shown += new System.EventHandler(this.frmMedicinaRadaUstanovaAddEdit_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMedicinaRadaUstanovaAddEdit_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.mxtsAktivno.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mxtbEmail.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mxtbAdresaUlica.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mxtbAdresaKucniBroj.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mxtbAdresaKucniBrojDodatak.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mxlueDrzava.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mxlueMjesto.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mxmemoNapomena.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mxtbTelefon.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mxtbFax.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mxtbMobitel.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
		private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
		private Zalnotec.mxControls.mxLabelControl mxLabelControl5;
		private Zalnotec.mxControls.mxLabelControl mxLabelControl3;
		private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
		private Zalnotec.mxControls.mxToggleSwitch mxtsAktivno;
		private Zalnotec.mxControls.mxTextEdit mxtbNaziv;
		private Zalnotec.mxControls.mxLabelControl mxLabelControl6;
		private Zalnotec.mxControls.mxLabelControl mxLabelControl7;
		private Zalnotec.mxControls.mxLabelControl mxLabelControl8;
		private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
		private Zalnotec.mxControls.mxTextEdit mxtbEmail;
		private Zalnotec.mxControls.mxTextEdit mxtbAdresaUlica;
		private Zalnotec.mxControls.mxTextEdit mxtbAdresaKucniBroj;
		private Zalnotec.mxControls.mxTextEdit mxtbAdresaKucniBrojDodatak;
		private Zalnotec.mxControls.mxLookUpEdit mxlueDrzava;
		private Zalnotec.mxControls.mxLookUpEdit mxlueMjesto;
		private Zalnotec.mxControls.mxMemoEdit mxmemoNapomena;
		private Zalnotec.mxControls.mxLabelControl mxLabelControl2;
		private Zalnotec.mxControls.mxLabelControl mxLabelControl4;
		private Zalnotec.mxControls.mxLabelControl mxLabelControl9;
		private Zalnotec.mxControls.mxLabelControl mxLabelControl10;
		private Zalnotec.mxControls.mxLabelControl mxlblMjesto;
		private Zalnotec.mxControls.mxLabelControl mxLabelControl12;
		private Zalnotec.mxControls.mxPhoneEdit mxtbTelefon;
		private Zalnotec.mxControls.mxPhoneEdit mxtbFax;
		private Zalnotec.mxControls.mxPhoneEdit mxtbMobitel;
		private Zalnotec.mxControls.mxSimpleButton mxbtnClearMjesto;
		private Zalnotec.mxControls.mxSimpleButton mxbtnMjestos;
		private Zalnotec.mxControls.mxSimpleButton mxbtnAddMjesto;
		private Zalnotec.mxControls.mxSimpleButton mxbtnClearDrzava;
		private Zalnotec.mxControls.mxSimpleButton mxbtnDrzavas;
		private Zalnotec.mxControls.mxSimpleButton mxbtnAddDrzava;
	}
}
