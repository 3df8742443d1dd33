namespace Zalnotec.MainForms.Administration
{
    partial class frmAdminCenterAddCompany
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdminCenterAddCompany));
            this.mxSeparatorControl1 = new Zalnotec.mxControls.mxSeparatorControl();
            this.mxLabelControl7 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbCompany = new Zalnotec.mxControls.mxTextEdit();
            this.mxlueCity = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxtbStreet = new Zalnotec.mxControls.mxTextEdit();
            this.mxtbOznakaDjelatnosti = new Zalnotec.mxControls.mxTextEdit();
            this.mxtbContactPerson = new Zalnotec.mxControls.mxTextEdit();
            this.mxtbStreetNumber = new Zalnotec.mxControls.mxTextEdit();
            this.mxtbPhone = new Zalnotec.mxControls.mxTextEdit();
            this.mxtbFax = new Zalnotec.mxControls.mxTextEdit();
            this.mxtbEmail = new Zalnotec.mxControls.mxTextEdit();
            this.mxtbWebpage = new Zalnotec.mxControls.mxTextEdit();
            this.mxtbBankName = new Zalnotec.mxControls.mxTextEdit();
            this.mxtbBankIban = new Zalnotec.mxControls.mxTextEdit();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl4 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl5 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl8 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl9 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl10 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl11 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl12 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl13 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl14 = new Zalnotec.mxControls.mxLabelControl();
            this.mxgbOperators = new Zalnotec.mxControls.mxGroupControl();
            this.mxbtnRemoveAll = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnRemove = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnAddAll = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnAdd = new Zalnotec.mxControls.mxSimpleButton();
            this.mxlbSelectedOperators = new Zalnotec.mxControls.mxCheckedListBox();
            this.mxlbAvaliableOperators = new Zalnotec.mxControls.mxCheckedListBox();
            this.mxLabelControl16 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl15 = new Zalnotec.mxControls.mxLabelControl();
            this.mxgbNaplacenaRealizacija = new Zalnotec.mxControls.mxGroupControl();
            this.mxdtpNaplacenaRealizacija = new Zalnotec.mxControls.mxDateEdit();
            this.mxLabelControl18 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl17 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsNaplacenaRealizacija = new DevExpress.XtraEditors.ToggleSwitch();
            this.mxgbCatalogs = new Zalnotec.mxControls.mxGroupControl();
            this.mxchkImportCroatianCities = new Zalnotec.mxControls.mxCheckEdit();
            this.mxchkImportCountries = new Zalnotec.mxControls.mxCheckEdit();
            this.mxlueKontniPlan = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxLabelControl19 = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueDefaultMjestoTroska = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxLabelControl20 = new Zalnotec.mxControls.mxLabelControl();
            this.mxchkSkipCatalogs = new Zalnotec.mxControls.mxCheckEdit();
            this.mxCustomCity = new Zalnotec.mxControls.mxSimpleButton();
            this.mxchkIsObrt = new Zalnotec.mxControls.mxCheckEdit();
            this.mxtbBankSwift = new Zalnotec.mxControls.mxTextEdit();
            this.mxtbOib = new Zalnotec.mxControls.mxOibEdit();
            this.mxtbBankOib = new Zalnotec.mxControls.mxOibEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mxSeparatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbStreet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbOznakaDjelatnosti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbContactPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbStreetNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbWebpage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbBankName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbBankIban.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgbOperators)).BeginInit();
            this.mxgbOperators.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxlbSelectedOperators)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlbAvaliableOperators)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgbNaplacenaRealizacija)).BeginInit();
            this.mxgbNaplacenaRealizacija.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpNaplacenaRealizacija.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpNaplacenaRealizacija.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsNaplacenaRealizacija.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgbCatalogs)).BeginInit();
            this.mxgbCatalogs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxchkImportCroatianCities.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxchkImportCountries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueKontniPlan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueDefaultMjestoTroska.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxchkSkipCatalogs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxchkIsObrt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbBankSwift.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbOib.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbBankOib.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxSeparatorControl1
            // 
            resources.ApplyResources(this.mxSeparatorControl1, "mxSeparatorControl1");
            this.mxSeparatorControl1.mxUID = null;
            this.mxSeparatorControl1.Name = "mxSeparatorControl1";
            // 
            // mxLabelControl7
            // 
            resources.ApplyResources(this.mxLabelControl7, "mxLabelControl7");
            this.mxLabelControl7.mxUID = null;
            this.mxLabelControl7.Name = "mxLabelControl7";
            // 
            // mxLabelControl1
            // 
            resources.ApplyResources(this.mxLabelControl1, "mxLabelControl1");
            this.mxLabelControl1.mxUID = null;
            this.mxLabelControl1.Name = "mxLabelControl1";
            // 
            // mxtbCompany
            // 
            resources.ApplyResources(this.mxtbCompany, "mxtbCompany");
            this.mxtbCompany.mxUID = null;
            this.mxtbCompany.Name = "mxtbCompany";
            // 
            // mxlueCity
            // 
            resources.ApplyResources(this.mxlueCity, "mxlueCity");
            this.mxlueCity.mxUID = null;
            this.mxlueCity.Name = "mxlueCity";
            this.mxlueCity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxlueCity.Properties.Buttons"))))});
            this.mxlueCity.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueCity.Properties.Columns"), resources.GetString("mxlueCity.Properties.Columns1")),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueCity.Properties.Columns2"), resources.GetString("mxlueCity.Properties.Columns3"))});
            this.mxlueCity.Properties.NullText = resources.GetString("mxlueCity.Properties.NullText");
            // 
            // mxtbStreet
            // 
            resources.ApplyResources(this.mxtbStreet, "mxtbStreet");
            this.mxtbStreet.mxUID = null;
            this.mxtbStreet.Name = "mxtbStreet";
            // 
            // mxtbOznakaDjelatnosti
            // 
            resources.ApplyResources(this.mxtbOznakaDjelatnosti, "mxtbOznakaDjelatnosti");
            this.mxtbOznakaDjelatnosti.mxUID = null;
            this.mxtbOznakaDjelatnosti.Name = "mxtbOznakaDjelatnosti";
            // 
            // mxtbContactPerson
            // 
            resources.ApplyResources(this.mxtbContactPerson, "mxtbContactPerson");
            this.mxtbContactPerson.mxUID = null;
            this.mxtbContactPerson.Name = "mxtbContactPerson";
            // 
            // mxtbStreetNumber
            // 
            resources.ApplyResources(this.mxtbStreetNumber, "mxtbStreetNumber");
            this.mxtbStreetNumber.mxUID = null;
            this.mxtbStreetNumber.Name = "mxtbStreetNumber";
            // 
            // mxtbPhone
            // 
            resources.ApplyResources(this.mxtbPhone, "mxtbPhone");
            this.mxtbPhone.mxUID = null;
            this.mxtbPhone.Name = "mxtbPhone";
            // 
            // mxtbFax
            // 
            resources.ApplyResources(this.mxtbFax, "mxtbFax");
            this.mxtbFax.mxUID = null;
            this.mxtbFax.Name = "mxtbFax";
            // 
            // mxtbEmail
            // 
            resources.ApplyResources(this.mxtbEmail, "mxtbEmail");
            this.mxtbEmail.mxUID = null;
            this.mxtbEmail.Name = "mxtbEmail";
            // 
            // mxtbWebpage
            // 
            resources.ApplyResources(this.mxtbWebpage, "mxtbWebpage");
            this.mxtbWebpage.mxUID = null;
            this.mxtbWebpage.Name = "mxtbWebpage";
            // 
            // mxtbBankName
            // 
            resources.ApplyResources(this.mxtbBankName, "mxtbBankName");
            this.mxtbBankName.mxUID = null;
            this.mxtbBankName.Name = "mxtbBankName";
            // 
            // mxtbBankIban
            // 
            resources.ApplyResources(this.mxtbBankIban, "mxtbBankIban");
            this.mxtbBankIban.mxUID = null;
            this.mxtbBankIban.Name = "mxtbBankIban";
            // 
            // mxbtnConfirm
            // 
            resources.ApplyResources(this.mxbtnConfirm, "mxbtnConfirm");
            this.mxbtnConfirm.Appearance.Options.UseTextOptions = true;
            this.mxbtnConfirm.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnConfirm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mxbtnConfirm.ImageOptions.Image")));
            this.mxbtnConfirm.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnConfirm.mxUID = null;
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // mxbtnCancel
            // 
            resources.ApplyResources(this.mxbtnCancel, "mxbtnCancel");
            this.mxbtnCancel.Appearance.Options.UseTextOptions = true;
            this.mxbtnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnCancel.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.mxbtnCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mxbtnCancel.ImageOptions.Image")));
            this.mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnCancel.mxUID = null;
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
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
            // mxLabelControl5
            // 
            resources.ApplyResources(this.mxLabelControl5, "mxLabelControl5");
            this.mxLabelControl5.mxUID = null;
            this.mxLabelControl5.Name = "mxLabelControl5";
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
            // mxLabelControl11
            // 
            resources.ApplyResources(this.mxLabelControl11, "mxLabelControl11");
            this.mxLabelControl11.mxUID = null;
            this.mxLabelControl11.Name = "mxLabelControl11";
            // 
            // mxLabelControl12
            // 
            resources.ApplyResources(this.mxLabelControl12, "mxLabelControl12");
            this.mxLabelControl12.mxUID = null;
            this.mxLabelControl12.Name = "mxLabelControl12";
            // 
            // mxLabelControl13
            // 
            resources.ApplyResources(this.mxLabelControl13, "mxLabelControl13");
            this.mxLabelControl13.mxUID = null;
            this.mxLabelControl13.Name = "mxLabelControl13";
            // 
            // mxLabelControl14
            // 
            resources.ApplyResources(this.mxLabelControl14, "mxLabelControl14");
            this.mxLabelControl14.mxUID = null;
            this.mxLabelControl14.Name = "mxLabelControl14";
            // 
            // mxgbOperators
            // 
            this.mxgbOperators.Controls.Add(this.mxbtnRemoveAll);
            this.mxgbOperators.Controls.Add(this.mxbtnRemove);
            this.mxgbOperators.Controls.Add(this.mxbtnAddAll);
            this.mxgbOperators.Controls.Add(this.mxbtnAdd);
            this.mxgbOperators.Controls.Add(this.mxlbSelectedOperators);
            this.mxgbOperators.Controls.Add(this.mxlbAvaliableOperators);
            this.mxgbOperators.Controls.Add(this.mxLabelControl16);
            this.mxgbOperators.Controls.Add(this.mxLabelControl15);
            resources.ApplyResources(this.mxgbOperators, "mxgbOperators");
            this.mxgbOperators.mxUID = null;
            this.mxgbOperators.Name = "mxgbOperators";
            // 
            // mxbtnRemoveAll
            // 
            this.mxbtnRemoveAll.Appearance.Options.UseTextOptions = true;
            this.mxbtnRemoveAll.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnRemoveAll.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnRemoveAll.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnRemoveAll, "mxbtnRemoveAll");
            this.mxbtnRemoveAll.mxUID = null;
            this.mxbtnRemoveAll.Name = "mxbtnRemoveAll";
            this.mxbtnRemoveAll.Click += new System.EventHandler(this.mxbtnRemoveAll_Click);
            // 
            // mxbtnRemove
            // 
            this.mxbtnRemove.Appearance.Options.UseTextOptions = true;
            this.mxbtnRemove.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnRemove.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnRemove.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnRemove, "mxbtnRemove");
            this.mxbtnRemove.mxUID = null;
            this.mxbtnRemove.Name = "mxbtnRemove";
            this.mxbtnRemove.Click += new System.EventHandler(this.mxbtnRemove_Click);
            // 
            // mxbtnAddAll
            // 
            this.mxbtnAddAll.Appearance.Options.UseTextOptions = true;
            this.mxbtnAddAll.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnAddAll.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAddAll.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnAddAll, "mxbtnAddAll");
            this.mxbtnAddAll.mxUID = null;
            this.mxbtnAddAll.Name = "mxbtnAddAll";
            this.mxbtnAddAll.Click += new System.EventHandler(this.mxbtnAddAll_Click);
            // 
            // mxbtnAdd
            // 
            this.mxbtnAdd.Appearance.Options.UseTextOptions = true;
            this.mxbtnAdd.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAdd.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnAdd, "mxbtnAdd");
            this.mxbtnAdd.mxUID = null;
            this.mxbtnAdd.Name = "mxbtnAdd";
            this.mxbtnAdd.Click += new System.EventHandler(this.mxbtnAdd_Click);
            // 
            // mxlbSelectedOperators
            // 
            this.mxlbSelectedOperators.CheckOnClick = true;
            resources.ApplyResources(this.mxlbSelectedOperators, "mxlbSelectedOperators");
            this.mxlbSelectedOperators.mxUID = null;
            this.mxlbSelectedOperators.Name = "mxlbSelectedOperators";
            // 
            // mxlbAvaliableOperators
            // 
            this.mxlbAvaliableOperators.CheckOnClick = true;
            resources.ApplyResources(this.mxlbAvaliableOperators, "mxlbAvaliableOperators");
            this.mxlbAvaliableOperators.mxUID = null;
            this.mxlbAvaliableOperators.Name = "mxlbAvaliableOperators";
            // 
            // mxLabelControl16
            // 
            resources.ApplyResources(this.mxLabelControl16, "mxLabelControl16");
            this.mxLabelControl16.mxUID = null;
            this.mxLabelControl16.Name = "mxLabelControl16";
            // 
            // mxLabelControl15
            // 
            resources.ApplyResources(this.mxLabelControl15, "mxLabelControl15");
            this.mxLabelControl15.mxUID = null;
            this.mxLabelControl15.Name = "mxLabelControl15";
            // 
            // mxgbNaplacenaRealizacija
            // 
            this.mxgbNaplacenaRealizacija.Controls.Add(this.mxdtpNaplacenaRealizacija);
            this.mxgbNaplacenaRealizacija.Controls.Add(this.mxLabelControl18);
            this.mxgbNaplacenaRealizacija.Controls.Add(this.mxLabelControl17);
            this.mxgbNaplacenaRealizacija.Controls.Add(this.mxtsNaplacenaRealizacija);
            resources.ApplyResources(this.mxgbNaplacenaRealizacija, "mxgbNaplacenaRealizacija");
            this.mxgbNaplacenaRealizacija.mxUID = null;
            this.mxgbNaplacenaRealizacija.Name = "mxgbNaplacenaRealizacija";
            // 
            // mxdtpNaplacenaRealizacija
            // 
            resources.ApplyResources(this.mxdtpNaplacenaRealizacija, "mxdtpNaplacenaRealizacija");
            this.mxdtpNaplacenaRealizacija.mxUID = null;
            this.mxdtpNaplacenaRealizacija.Name = "mxdtpNaplacenaRealizacija";
            this.mxdtpNaplacenaRealizacija.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpNaplacenaRealizacija.Properties.Buttons"))))});
            this.mxdtpNaplacenaRealizacija.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpNaplacenaRealizacija.Properties.CalendarTimeProperties.Buttons"))))});
            // 
            // mxLabelControl18
            // 
            resources.ApplyResources(this.mxLabelControl18, "mxLabelControl18");
            this.mxLabelControl18.mxUID = null;
            this.mxLabelControl18.Name = "mxLabelControl18";
            // 
            // mxLabelControl17
            // 
            resources.ApplyResources(this.mxLabelControl17, "mxLabelControl17");
            this.mxLabelControl17.mxUID = null;
            this.mxLabelControl17.Name = "mxLabelControl17";
            // 
            // mxtsNaplacenaRealizacija
            // 
            resources.ApplyResources(this.mxtsNaplacenaRealizacija, "mxtsNaplacenaRealizacija");
            this.mxtsNaplacenaRealizacija.Name = "mxtsNaplacenaRealizacija";
            this.mxtsNaplacenaRealizacija.Properties.OffText = resources.GetString("mxtsNaplacenaRealizacija.Properties.OffText");
            this.mxtsNaplacenaRealizacija.Properties.OnText = resources.GetString("mxtsNaplacenaRealizacija.Properties.OnText");
            this.mxtsNaplacenaRealizacija.Toggled += new System.EventHandler(this.mxtsNaplacenaRealizacija_Toggled);
            // 
            // mxgbCatalogs
            // 
            this.mxgbCatalogs.Controls.Add(this.mxchkImportCroatianCities);
            this.mxgbCatalogs.Controls.Add(this.mxchkImportCountries);
            this.mxgbCatalogs.Controls.Add(this.mxlueKontniPlan);
            this.mxgbCatalogs.Controls.Add(this.mxLabelControl19);
            resources.ApplyResources(this.mxgbCatalogs, "mxgbCatalogs");
            this.mxgbCatalogs.mxUID = null;
            this.mxgbCatalogs.Name = "mxgbCatalogs";
            // 
            // mxchkImportCroatianCities
            // 
            resources.ApplyResources(this.mxchkImportCroatianCities, "mxchkImportCroatianCities");
            this.mxchkImportCroatianCities.mxUID = null;
            this.mxchkImportCroatianCities.Name = "mxchkImportCroatianCities";
            this.mxchkImportCroatianCities.Properties.Caption = resources.GetString("mxchkImportCroatianCities.Properties.Caption");
            // 
            // mxchkImportCountries
            // 
            resources.ApplyResources(this.mxchkImportCountries, "mxchkImportCountries");
            this.mxchkImportCountries.mxUID = null;
            this.mxchkImportCountries.Name = "mxchkImportCountries";
            this.mxchkImportCountries.Properties.Caption = resources.GetString("mxchkImportCountries.Properties.Caption");
            // 
            // mxlueKontniPlan
            // 
            resources.ApplyResources(this.mxlueKontniPlan, "mxlueKontniPlan");
            this.mxlueKontniPlan.mxUID = null;
            this.mxlueKontniPlan.Name = "mxlueKontniPlan";
            this.mxlueKontniPlan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxlueKontniPlan.Properties.Buttons"))))});
            this.mxlueKontniPlan.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueKontniPlan.Properties.Columns"), resources.GetString("mxlueKontniPlan.Properties.Columns1"))});
            this.mxlueKontniPlan.Properties.NullText = resources.GetString("mxlueKontniPlan.Properties.NullText");
            // 
            // mxLabelControl19
            // 
            resources.ApplyResources(this.mxLabelControl19, "mxLabelControl19");
            this.mxLabelControl19.mxUID = null;
            this.mxLabelControl19.Name = "mxLabelControl19";
            // 
            // mxlueDefaultMjestoTroska
            // 
            resources.ApplyResources(this.mxlueDefaultMjestoTroska, "mxlueDefaultMjestoTroska");
            this.mxlueDefaultMjestoTroska.mxUID = null;
            this.mxlueDefaultMjestoTroska.Name = "mxlueDefaultMjestoTroska";
            this.mxlueDefaultMjestoTroska.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxlueDefaultMjestoTroska.Properties.Buttons"))))});
            this.mxlueDefaultMjestoTroska.Properties.NullText = resources.GetString("mxlueDefaultMjestoTroska.Properties.NullText");
            // 
            // mxLabelControl20
            // 
            resources.ApplyResources(this.mxLabelControl20, "mxLabelControl20");
            this.mxLabelControl20.mxUID = null;
            this.mxLabelControl20.Name = "mxLabelControl20";
            // 
            // mxchkSkipCatalogs
            // 
            resources.ApplyResources(this.mxchkSkipCatalogs, "mxchkSkipCatalogs");
            this.mxchkSkipCatalogs.mxUID = null;
            this.mxchkSkipCatalogs.Name = "mxchkSkipCatalogs";
            this.mxchkSkipCatalogs.Properties.Caption = resources.GetString("mxchkSkipCatalogs.Properties.Caption");
            this.mxchkSkipCatalogs.CheckedChanged += new System.EventHandler(this.mxchkSkipCatalogs_CheckedChanged);
            // 
            // mxCustomCity
            // 
            this.mxCustomCity.Appearance.Options.UseTextOptions = true;
            this.mxCustomCity.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.mxCustomCity, "mxCustomCity");
            this.mxCustomCity.mxUID = null;
            this.mxCustomCity.Name = "mxCustomCity";
            this.mxCustomCity.Click += new System.EventHandler(this.mxCustomCity_Click);
            // 
            // mxchkIsObrt
            // 
            resources.ApplyResources(this.mxchkIsObrt, "mxchkIsObrt");
            this.mxchkIsObrt.mxUID = null;
            this.mxchkIsObrt.Name = "mxchkIsObrt";
            this.mxchkIsObrt.Properties.Caption = resources.GetString("mxchkIsObrt.Properties.Caption");
            // 
            // mxtbBankSwift
            // 
            resources.ApplyResources(this.mxtbBankSwift, "mxtbBankSwift");
            this.mxtbBankSwift.mxUID = null;
            this.mxtbBankSwift.Name = "mxtbBankSwift";
            // 
            // mxtbOib
            // 
            resources.ApplyResources(this.mxtbOib, "mxtbOib");
            this.mxtbOib.mxUID = null;
            this.mxtbOib.Name = "mxtbOib";
            this.mxtbOib.Properties.MaskSettings.Set("mask", "[0-9]{11}");
            this.mxtbOib.Properties.MaskSettings.Set("showPlaceholders", false);
            this.mxtbOib.Properties.MaskSettings.Set("placeholder", '0');
            this.mxtbOib.Properties.MaskSettings.Set("allowBlankInput", true);
            this.mxtbOib.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.mxtbOib.Properties.MaxLength = 11;
            // 
            // mxtbBankOib
            // 
            resources.ApplyResources(this.mxtbBankOib, "mxtbBankOib");
            this.mxtbBankOib.mxUID = null;
            this.mxtbBankOib.Name = "mxtbBankOib";
            this.mxtbBankOib.Properties.MaskSettings.Set("mask", "[0-9]{11}");
            this.mxtbBankOib.Properties.MaskSettings.Set("showPlaceholders", false);
            this.mxtbBankOib.Properties.MaskSettings.Set("placeholder", '0');
            this.mxtbBankOib.Properties.MaskSettings.Set("allowBlankInput", true);
            this.mxtbBankOib.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.mxtbBankOib.Properties.MaxLength = 11;
            // 
            // frmAdminCenterAddCompany
            // 
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mxtbBankOib);
            this.Controls.Add(this.mxtbOib);
            this.Controls.Add(this.mxtbBankSwift);
            this.Controls.Add(this.mxchkIsObrt);
            this.Controls.Add(this.mxLabelControl20);
            this.Controls.Add(this.mxlueDefaultMjestoTroska);
            this.Controls.Add(this.mxCustomCity);
            this.Controls.Add(this.mxchkSkipCatalogs);
            this.Controls.Add(this.mxgbCatalogs);
            this.Controls.Add(this.mxgbNaplacenaRealizacija);
            this.Controls.Add(this.mxgbOperators);
            this.Controls.Add(this.mxLabelControl14);
            this.Controls.Add(this.mxLabelControl13);
            this.Controls.Add(this.mxLabelControl12);
            this.Controls.Add(this.mxLabelControl11);
            this.Controls.Add(this.mxLabelControl10);
            this.Controls.Add(this.mxLabelControl9);
            this.Controls.Add(this.mxLabelControl8);
            this.Controls.Add(this.mxLabelControl5);
            this.Controls.Add(this.mxLabelControl4);
            this.Controls.Add(this.mxLabelControl3);
            this.Controls.Add(this.mxLabelControl2);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxtbBankIban);
            this.Controls.Add(this.mxtbBankName);
            this.Controls.Add(this.mxtbWebpage);
            this.Controls.Add(this.mxtbEmail);
            this.Controls.Add(this.mxtbFax);
            this.Controls.Add(this.mxtbPhone);
            this.Controls.Add(this.mxtbStreetNumber);
            this.Controls.Add(this.mxtbContactPerson);
            this.Controls.Add(this.mxtbOznakaDjelatnosti);
            this.Controls.Add(this.mxtbStreet);
            this.Controls.Add(this.mxlueCity);
            this.Controls.Add(this.mxtbCompany);
            this.Controls.Add(this.mxLabelControl1);
            this.Controls.Add(this.mxSeparatorControl1);
            this.Controls.Add(this.mxLabelControl7);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAdminCenterAddEditCompany";
            this.Shown += new System.EventHandler(this.frmAdminCenterAddEditCompany_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.mxSeparatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbStreet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbOznakaDjelatnosti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbContactPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbStreetNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbWebpage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbBankName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbBankIban.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgbOperators)).EndInit();
            this.mxgbOperators.ResumeLayout(false);
            this.mxgbOperators.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxlbSelectedOperators)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlbAvaliableOperators)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgbNaplacenaRealizacija)).EndInit();
            this.mxgbNaplacenaRealizacija.ResumeLayout(false);
            this.mxgbNaplacenaRealizacija.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpNaplacenaRealizacija.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpNaplacenaRealizacija.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsNaplacenaRealizacija.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgbCatalogs)).EndInit();
            this.mxgbCatalogs.ResumeLayout(false);
            this.mxgbCatalogs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxchkImportCroatianCities.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxchkImportCountries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueKontniPlan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueDefaultMjestoTroska.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxchkSkipCatalogs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxchkIsObrt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbBankSwift.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbOib.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbBankOib.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Zalnotec.mxControls.mxSeparatorControl mxSeparatorControl1;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl7;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
        private Zalnotec.mxControls.mxTextEdit mxtbCompany;
        private Zalnotec.mxControls.mxLookUpEdit mxlueCity;
        private Zalnotec.mxControls.mxTextEdit mxtbStreet;
        private Zalnotec.mxControls.mxTextEdit mxtbOznakaDjelatnosti;
        private Zalnotec.mxControls.mxTextEdit mxtbContactPerson;
        private Zalnotec.mxControls.mxTextEdit mxtbStreetNumber;
        private Zalnotec.mxControls.mxTextEdit mxtbPhone;
        private Zalnotec.mxControls.mxTextEdit mxtbFax;
        private Zalnotec.mxControls.mxTextEdit mxtbEmail;
        private Zalnotec.mxControls.mxTextEdit mxtbWebpage;
        private Zalnotec.mxControls.mxTextEdit mxtbBankName;
        private Zalnotec.mxControls.mxTextEdit mxtbBankIban;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl2;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl3;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl4;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl5;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl8;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl9;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl10;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl11;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl12;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl13;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl14;
        private Zalnotec.mxControls.mxGroupControl mxgbOperators;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl16;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl15;
        private Zalnotec.mxControls.mxCheckedListBox mxlbSelectedOperators;
        private Zalnotec.mxControls.mxCheckedListBox mxlbAvaliableOperators;
        private Zalnotec.mxControls.mxGroupControl mxgbNaplacenaRealizacija;
        private DevExpress.XtraEditors.ToggleSwitch mxtsNaplacenaRealizacija;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl18;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl17;
        private Zalnotec.mxControls.mxDateEdit mxdtpNaplacenaRealizacija;
        private Zalnotec.mxControls.mxGroupControl mxgbCatalogs;
        private Zalnotec.mxControls.mxCheckEdit mxchkSkipCatalogs;
        private Zalnotec.mxControls.mxLookUpEdit mxlueDefaultMjestoTroska;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl20;
        private Zalnotec.mxControls.mxCheckEdit mxchkImportCroatianCities;
        private Zalnotec.mxControls.mxCheckEdit mxchkImportCountries;
        private Zalnotec.mxControls.mxLookUpEdit mxlueKontniPlan;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl19;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAddAll;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAdd;
        private Zalnotec.mxControls.mxSimpleButton mxbtnRemoveAll;
        private Zalnotec.mxControls.mxSimpleButton mxbtnRemove;
        private Zalnotec.mxControls.mxSimpleButton mxCustomCity;
        private Zalnotec.mxControls.mxCheckEdit mxchkIsObrt;
        private Zalnotec.mxControls.mxTextEdit mxtbBankSwift;
        private Zalnotec.mxControls.mxOibEdit mxtbOib;
        private Zalnotec.mxControls.mxOibEdit mxtbBankOib;
    }
}
