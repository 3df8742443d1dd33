namespace Zalnotec.MainForms.Licence {
    partial class frmStandardLicence {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStandardLicence));
            this.mxgbStandardLicence = new Zalnotec.mxControls.mxGroupControl();
            this.mxtlpLeft = new Zalnotec.mxControls.mxTablePanel();
            this.mxgUsers = new Zalnotec.mxControls.mxGridControl();
            this.mxgvUsers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colKorisnikId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKorisnikFullname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mxgCompanies = new Zalnotec.mxControls.mxGridControl();
            this.mxgvCompanies = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMjesto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOIB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAktivan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTvrtka_Aplikacija = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTvrtka_Baza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTvrtka_Korisnik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTvrtka_Modul = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mxlblSelectedUsers = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblCompanies = new Zalnotec.mxControls.mxLabelControl();
            this.mxgbLicModules = new Zalnotec.mxControls.mxGroupControl();
            this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            this.mxmemoNotice = new Zalnotec.mxControls.mxMemoEdit();
            this.mxchkIsDeactivated = new Zalnotec.mxControls.mxCheckEdit();
            this.mxlblSaveSuccess = new Zalnotec.mxControls.mxLabelControl();
            this.mxbtnModules = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            this.mxchkReadOnly = new Zalnotec.mxControls.mxCheckEdit();
            this.mxLabelControl14 = new Zalnotec.mxControls.mxLabelControl();
            this.mxitbnumberOfDaysWithoutCheck = new Zalnotec.mxControls.mxIntegerEdit();
            this.mxdtpLastSuccessfulCheckDate = new Zalnotec.mxControls.mxDateEdit();
            this.mxLabelControl13 = new Zalnotec.mxControls.mxLabelControl();
            this.mxdtpExpirationDate = new Zalnotec.mxControls.mxDateEdit();
            this.mxdtpIssueDate = new Zalnotec.mxControls.mxDateEdit();
            this.mxLabelControl11 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl12 = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblidentifier = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl10 = new Zalnotec.mxControls.mxLabelControl();
            this.mxSeparatorControl1 = new Zalnotec.mxControls.mxSeparatorControl();
            this.mxlblUserOib = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl6 = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblUserName = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl8 = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblCompanyOib = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl4 = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblCompanyName = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblNotice = new Zalnotec.mxControls.mxLabelControl();
            this.tSaveNotify = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mxgbStandardLicence)).BeginInit();
            this.mxgbStandardLicence.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpLeft)).BeginInit();
            this.mxtlpLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxgUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgCompanies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvCompanies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgbLicModules)).BeginInit();
            this.mxgbLicModules.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoNotice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxchkIsDeactivated.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxchkReadOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxitbnumberOfDaysWithoutCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpLastSuccessfulCheckDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpLastSuccessfulCheckDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpExpirationDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpExpirationDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpIssueDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpIssueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxSeparatorControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // mxgbStandardLicence
            // 
            resources.ApplyResources(this.mxgbStandardLicence, "mxgbStandardLicence");
            this.mxgbStandardLicence.Controls.Add(this.mxtlpLeft);
            this.mxgbStandardLicence.mxUID = null;
            this.mxgbStandardLicence.Name = "mxgbStandardLicence";
            // 
            // mxtlpLeft
            // 
            this.mxtlpLeft.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mxtlpLeft.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.mxtlpLeft.Controls.Add(this.mxgUsers);
            this.mxtlpLeft.Controls.Add(this.mxgCompanies);
            this.mxtlpLeft.Controls.Add(this.mxlblSelectedUsers);
            this.mxtlpLeft.Controls.Add(this.mxlblCompanies);
            resources.ApplyResources(this.mxtlpLeft, "mxtlpLeft");
            this.mxtlpLeft.mxUID = null;
            this.mxtlpLeft.Name = "mxtlpLeft";
            this.mxtlpLeft.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            ((DevExpress.Utils.Layout.XtraLayoutPanelBase)(this.mxtlpLeft)).UseSkinIndents = true;
            // 
            // mxgUsers
            // 
            this.mxtlpLeft.SetColumn(this.mxgUsers, 0);
            resources.ApplyResources(this.mxgUsers, "mxgUsers");
            this.mxgUsers.MainView = this.mxgvUsers;
            this.mxgUsers.mxUID = null;
            this.mxgUsers.Name = "mxgUsers";
            this.mxtlpLeft.SetRow(this.mxgUsers, 3);
            this.mxgUsers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mxgvUsers});
            // 
            // mxgvUsers
            // 
            this.mxgvUsers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKorisnikId,
            this.colKorisnikFullname});
            this.mxgvUsers.GridControl = this.mxgUsers;
            this.mxgvUsers.Name = "mxgvUsers";
            this.mxgvUsers.OptionsBehavior.Editable = false;
            this.mxgvUsers.OptionsBehavior.ReadOnly = true;
            this.mxgvUsers.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.mxgvUsers.OptionsView.ShowAutoFilterRow = true;
            this.mxgvUsers.OptionsView.ShowGroupPanel = false;
            this.mxgvUsers.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.mxgvUsers_FocusedRowChanged);
            // 
            // colKorisnikId
            // 
            resources.ApplyResources(this.colKorisnikId, "colKorisnikId");
            this.colKorisnikId.FieldName = "Id";
            this.colKorisnikId.Name = "colKorisnikId";
            // 
            // colKorisnikFullname
            // 
            resources.ApplyResources(this.colKorisnikFullname, "colKorisnikFullname");
            this.colKorisnikFullname.FieldName = "fullName";
            this.colKorisnikFullname.Name = "colKorisnikFullname";
            // 
            // mxgCompanies
            // 
            this.mxtlpLeft.SetColumn(this.mxgCompanies, 0);
            resources.ApplyResources(this.mxgCompanies, "mxgCompanies");
            this.mxgCompanies.MainView = this.mxgvCompanies;
            this.mxgCompanies.mxUID = null;
            this.mxgCompanies.Name = "mxgCompanies";
            this.mxtlpLeft.SetRow(this.mxgCompanies, 1);
            this.mxgCompanies.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mxgvCompanies});
            // 
            // mxgvCompanies
            // 
            this.mxgvCompanies.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colNaziv,
            this.colMjesto,
            this.colOIB,
            this.colAktivan,
            this.colTvrtka_Aplikacija,
            this.colTvrtka_Baza,
            this.colTvrtka_Korisnik,
            this.colTvrtka_Modul});
            this.mxgvCompanies.GridControl = this.mxgCompanies;
            this.mxgvCompanies.Name = "mxgvCompanies";
            this.mxgvCompanies.OptionsBehavior.Editable = false;
            this.mxgvCompanies.OptionsBehavior.ReadOnly = true;
            this.mxgvCompanies.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.mxgvCompanies.OptionsView.ShowAutoFilterRow = true;
            this.mxgvCompanies.OptionsView.ShowGroupPanel = false;
            this.mxgvCompanies.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.mxgvCompanies_FocusedRowChanged);
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colNaziv
            // 
            this.colNaziv.FieldName = "Naziv";
            this.colNaziv.Name = "colNaziv";
            resources.ApplyResources(this.colNaziv, "colNaziv");
            // 
            // colMjesto
            // 
            this.colMjesto.FieldName = "Mjesto";
            this.colMjesto.Name = "colMjesto";
            // 
            // colOIB
            // 
            this.colOIB.FieldName = "OIB";
            this.colOIB.Name = "colOIB";
            resources.ApplyResources(this.colOIB, "colOIB");
            // 
            // colAktivan
            // 
            this.colAktivan.FieldName = "Aktivan";
            this.colAktivan.Name = "colAktivan";
            // 
            // colTvrtka_Aplikacija
            // 
            this.colTvrtka_Aplikacija.FieldName = "Tvrtka_Aplikacija";
            this.colTvrtka_Aplikacija.Name = "colTvrtka_Aplikacija";
            // 
            // colTvrtka_Baza
            // 
            this.colTvrtka_Baza.FieldName = "Tvrtka_Baza";
            this.colTvrtka_Baza.Name = "colTvrtka_Baza";
            // 
            // colTvrtka_Korisnik
            // 
            this.colTvrtka_Korisnik.FieldName = "Tvrtka_Korisnik";
            this.colTvrtka_Korisnik.Name = "colTvrtka_Korisnik";
            // 
            // colTvrtka_Modul
            // 
            this.colTvrtka_Modul.FieldName = "Tvrtka_Modul";
            this.colTvrtka_Modul.Name = "colTvrtka_Modul";
            // 
            // mxlblSelectedUsers
            // 
            this.mxlblSelectedUsers.Appearance.Options.UseTextOptions = true;
            this.mxlblSelectedUsers.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            resources.ApplyResources(this.mxlblSelectedUsers, "mxlblSelectedUsers");
            this.mxtlpLeft.SetColumn(this.mxlblSelectedUsers, 0);
            this.mxlblSelectedUsers.mxUID = null;
            this.mxlblSelectedUsers.Name = "mxlblSelectedUsers";
            this.mxtlpLeft.SetRow(this.mxlblSelectedUsers, 2);
            // 
            // mxlblCompanies
            // 
            this.mxlblCompanies.Appearance.Options.UseTextOptions = true;
            this.mxlblCompanies.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            resources.ApplyResources(this.mxlblCompanies, "mxlblCompanies");
            this.mxtlpLeft.SetColumn(this.mxlblCompanies, 0);
            this.mxlblCompanies.mxUID = null;
            this.mxlblCompanies.Name = "mxlblCompanies";
            this.mxtlpLeft.SetRow(this.mxlblCompanies, 0);
            // 
            // mxgbLicModules
            // 
            resources.ApplyResources(this.mxgbLicModules, "mxgbLicModules");
            this.mxgbLicModules.Controls.Add(this.mxLabelControl2);
            this.mxgbLicModules.Controls.Add(this.mxmemoNotice);
            this.mxgbLicModules.Controls.Add(this.mxchkIsDeactivated);
            this.mxgbLicModules.Controls.Add(this.mxlblSaveSuccess);
            this.mxgbLicModules.Controls.Add(this.mxbtnModules);
            this.mxgbLicModules.Controls.Add(this.mxbtnConfirm);
            this.mxgbLicModules.Controls.Add(this.mxchkReadOnly);
            this.mxgbLicModules.Controls.Add(this.mxLabelControl14);
            this.mxgbLicModules.Controls.Add(this.mxitbnumberOfDaysWithoutCheck);
            this.mxgbLicModules.Controls.Add(this.mxdtpLastSuccessfulCheckDate);
            this.mxgbLicModules.Controls.Add(this.mxLabelControl13);
            this.mxgbLicModules.Controls.Add(this.mxdtpExpirationDate);
            this.mxgbLicModules.Controls.Add(this.mxdtpIssueDate);
            this.mxgbLicModules.Controls.Add(this.mxLabelControl11);
            this.mxgbLicModules.Controls.Add(this.mxLabelControl12);
            this.mxgbLicModules.Controls.Add(this.mxlblidentifier);
            this.mxgbLicModules.Controls.Add(this.mxLabelControl10);
            this.mxgbLicModules.Controls.Add(this.mxSeparatorControl1);
            this.mxgbLicModules.Controls.Add(this.mxlblUserOib);
            this.mxgbLicModules.Controls.Add(this.mxLabelControl6);
            this.mxgbLicModules.Controls.Add(this.mxlblUserName);
            this.mxgbLicModules.Controls.Add(this.mxLabelControl8);
            this.mxgbLicModules.Controls.Add(this.mxlblCompanyOib);
            this.mxgbLicModules.Controls.Add(this.mxLabelControl4);
            this.mxgbLicModules.Controls.Add(this.mxlblCompanyName);
            this.mxgbLicModules.Controls.Add(this.mxLabelControl1);
            this.mxgbLicModules.Controls.Add(this.mxlblNotice);
            this.mxgbLicModules.mxUID = null;
            this.mxgbLicModules.Name = "mxgbLicModules";
            // 
            // mxLabelControl2
            // 
            resources.ApplyResources(this.mxLabelControl2, "mxLabelControl2");
            this.mxLabelControl2.mxUID = null;
            this.mxLabelControl2.Name = "mxLabelControl2";
            // 
            // mxmemoNotice
            // 
            resources.ApplyResources(this.mxmemoNotice, "mxmemoNotice");
            this.mxmemoNotice.mxUID = null;
            this.mxmemoNotice.Name = "mxmemoNotice";
            // 
            // mxchkIsDeactivated
            // 
            resources.ApplyResources(this.mxchkIsDeactivated, "mxchkIsDeactivated");
            this.mxchkIsDeactivated.mxUID = null;
            this.mxchkIsDeactivated.Name = "mxchkIsDeactivated";
            this.mxchkIsDeactivated.Properties.Caption = resources.GetString("mxchkIsDeactivated.Properties.Caption");
            // 
            // mxlblSaveSuccess
            // 
            resources.ApplyResources(this.mxlblSaveSuccess, "mxlblSaveSuccess");
            this.mxlblSaveSuccess.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxlblSaveSuccess.Appearance.Font")));
            this.mxlblSaveSuccess.Appearance.Options.UseFont = true;
            this.mxlblSaveSuccess.mxUID = null;
            this.mxlblSaveSuccess.Name = "mxlblSaveSuccess";
            // 
            // mxbtnModules
            // 
            resources.ApplyResources(this.mxbtnModules, "mxbtnModules");
            this.mxbtnModules.Appearance.Options.UseTextOptions = true;
            this.mxbtnModules.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnModules.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnModules.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnModules.ImageOptions.SvgImage")));
            this.mxbtnModules.mxUID = null;
            this.mxbtnModules.Name = "mxbtnModules";
            this.mxbtnModules.Click += new System.EventHandler(this.mxbtnModules_Click);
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
            // mxchkReadOnly
            // 
            resources.ApplyResources(this.mxchkReadOnly, "mxchkReadOnly");
            this.mxchkReadOnly.mxUID = null;
            this.mxchkReadOnly.Name = "mxchkReadOnly";
            this.mxchkReadOnly.Properties.Caption = resources.GetString("mxchkReadOnly.Properties.Caption");
            // 
            // mxLabelControl14
            // 
            resources.ApplyResources(this.mxLabelControl14, "mxLabelControl14");
            this.mxLabelControl14.mxUID = null;
            this.mxLabelControl14.Name = "mxLabelControl14";
            // 
            // mxitbnumberOfDaysWithoutCheck
            // 
            resources.ApplyResources(this.mxitbnumberOfDaysWithoutCheck, "mxitbnumberOfDaysWithoutCheck");
            this.mxitbnumberOfDaysWithoutCheck.mxAllowNegatives = true;
            this.mxitbnumberOfDaysWithoutCheck.mxUID = null;
            this.mxitbnumberOfDaysWithoutCheck.Name = "mxitbnumberOfDaysWithoutCheck";
            this.mxitbnumberOfDaysWithoutCheck.Properties.DisplayFormat.FormatString = "d";
            this.mxitbnumberOfDaysWithoutCheck.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mxitbnumberOfDaysWithoutCheck.Properties.EditFormat.FormatString = "d";
            this.mxitbnumberOfDaysWithoutCheck.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mxitbnumberOfDaysWithoutCheck.Properties.Mask.EditMask = resources.GetString("mxitbnumberOfDaysWithoutCheck.Properties.Mask.EditMask");
            this.mxitbnumberOfDaysWithoutCheck.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("mxitbnumberOfDaysWithoutCheck.Properties.Mask.MaskType")));
            this.mxitbnumberOfDaysWithoutCheck.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.mxitbnumberOfDaysWithoutCheck.Properties.MaskSettings.Set("mask", "d");
            // 
            // mxdtpLastSuccessfulCheckDate
            // 
            resources.ApplyResources(this.mxdtpLastSuccessfulCheckDate, "mxdtpLastSuccessfulCheckDate");
            this.mxdtpLastSuccessfulCheckDate.mxUID = null;
            this.mxdtpLastSuccessfulCheckDate.Name = "mxdtpLastSuccessfulCheckDate";
            this.mxdtpLastSuccessfulCheckDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpLastSuccessfulCheckDate.Properties.Buttons"))))});
            this.mxdtpLastSuccessfulCheckDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpLastSuccessfulCheckDate.Properties.CalendarTimeProperties.Buttons"))))});
            this.mxdtpLastSuccessfulCheckDate.Properties.NullText = resources.GetString("mxdtpLastSuccessfulCheckDate.Properties.NullText");
            // 
            // mxLabelControl13
            // 
            resources.ApplyResources(this.mxLabelControl13, "mxLabelControl13");
            this.mxLabelControl13.mxUID = null;
            this.mxLabelControl13.Name = "mxLabelControl13";
            // 
            // mxdtpExpirationDate
            // 
            resources.ApplyResources(this.mxdtpExpirationDate, "mxdtpExpirationDate");
            this.mxdtpExpirationDate.mxUID = null;
            this.mxdtpExpirationDate.Name = "mxdtpExpirationDate";
            this.mxdtpExpirationDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpExpirationDate.Properties.Buttons"))))});
            this.mxdtpExpirationDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpExpirationDate.Properties.CalendarTimeProperties.Buttons"))))});
            this.mxdtpExpirationDate.Properties.NullText = resources.GetString("mxdtpExpirationDate.Properties.NullText");
            // 
            // mxdtpIssueDate
            // 
            resources.ApplyResources(this.mxdtpIssueDate, "mxdtpIssueDate");
            this.mxdtpIssueDate.mxUID = null;
            this.mxdtpIssueDate.Name = "mxdtpIssueDate";
            this.mxdtpIssueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpIssueDate.Properties.Buttons"))))});
            this.mxdtpIssueDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpIssueDate.Properties.CalendarTimeProperties.Buttons"))))});
            this.mxdtpIssueDate.Properties.NullText = resources.GetString("mxdtpIssueDate.Properties.NullText");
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
            // mxlblidentifier
            // 
            resources.ApplyResources(this.mxlblidentifier, "mxlblidentifier");
            this.mxlblidentifier.mxUID = null;
            this.mxlblidentifier.Name = "mxlblidentifier";
            // 
            // mxLabelControl10
            // 
            resources.ApplyResources(this.mxLabelControl10, "mxLabelControl10");
            this.mxLabelControl10.mxUID = null;
            this.mxLabelControl10.Name = "mxLabelControl10";
            // 
            // mxSeparatorControl1
            // 
            resources.ApplyResources(this.mxSeparatorControl1, "mxSeparatorControl1");
            this.mxSeparatorControl1.mxUID = null;
            this.mxSeparatorControl1.Name = "mxSeparatorControl1";
            // 
            // mxlblUserOib
            // 
            resources.ApplyResources(this.mxlblUserOib, "mxlblUserOib");
            this.mxlblUserOib.mxUID = null;
            this.mxlblUserOib.Name = "mxlblUserOib";
            // 
            // mxLabelControl6
            // 
            resources.ApplyResources(this.mxLabelControl6, "mxLabelControl6");
            this.mxLabelControl6.mxUID = null;
            this.mxLabelControl6.Name = "mxLabelControl6";
            // 
            // mxlblUserName
            // 
            this.mxlblUserName.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxlblUserName.Appearance.Font")));
            this.mxlblUserName.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.mxlblUserName, "mxlblUserName");
            this.mxlblUserName.mxUID = null;
            this.mxlblUserName.Name = "mxlblUserName";
            // 
            // mxLabelControl8
            // 
            resources.ApplyResources(this.mxLabelControl8, "mxLabelControl8");
            this.mxLabelControl8.mxUID = null;
            this.mxLabelControl8.Name = "mxLabelControl8";
            // 
            // mxlblCompanyOib
            // 
            resources.ApplyResources(this.mxlblCompanyOib, "mxlblCompanyOib");
            this.mxlblCompanyOib.mxUID = null;
            this.mxlblCompanyOib.Name = "mxlblCompanyOib";
            // 
            // mxLabelControl4
            // 
            resources.ApplyResources(this.mxLabelControl4, "mxLabelControl4");
            this.mxLabelControl4.mxUID = null;
            this.mxLabelControl4.Name = "mxLabelControl4";
            // 
            // mxlblCompanyName
            // 
            this.mxlblCompanyName.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxlblCompanyName.Appearance.Font")));
            this.mxlblCompanyName.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.mxlblCompanyName, "mxlblCompanyName");
            this.mxlblCompanyName.mxUID = null;
            this.mxlblCompanyName.Name = "mxlblCompanyName";
            // 
            // mxLabelControl1
            // 
            resources.ApplyResources(this.mxLabelControl1, "mxLabelControl1");
            this.mxLabelControl1.mxUID = null;
            this.mxLabelControl1.Name = "mxLabelControl1";
            // 
            // mxlblNotice
            // 
            this.mxlblNotice.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxlblNotice.Appearance.Font")));
            this.mxlblNotice.Appearance.Options.UseFont = true;
            this.mxlblNotice.Appearance.Options.UseTextOptions = true;
            this.mxlblNotice.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.mxlblNotice, "mxlblNotice");
            this.mxlblNotice.mxUID = null;
            this.mxlblNotice.Name = "mxlblNotice";
            // 
            // tSaveNotify
            // 
            this.tSaveNotify.Interval = 1000;
            this.tSaveNotify.Tick += new System.EventHandler(this.tSaveNotify_Tick);
            // 
            // frmStandardLicence
            // 
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mxgbLicModules);
            this.Controls.Add(this.mxgbStandardLicence);
            this.Name = "frmStandardLicence";
            this.Shown += new System.EventHandler(this.frmLicence_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.mxgbStandardLicence)).EndInit();
            this.mxgbStandardLicence.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpLeft)).EndInit();
            this.mxtlpLeft.ResumeLayout(false);
            this.mxtlpLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxgUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgCompanies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvCompanies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgbLicModules)).EndInit();
            this.mxgbLicModules.ResumeLayout(false);
            this.mxgbLicModules.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoNotice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxchkIsDeactivated.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxchkReadOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxitbnumberOfDaysWithoutCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpLastSuccessfulCheckDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpLastSuccessfulCheckDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpExpirationDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpExpirationDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpIssueDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpIssueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxSeparatorControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private mxControls.mxGroupControl mxgbStandardLicence;
        private mxControls.mxTablePanel mxtlpLeft;
        private mxControls.mxLabelControl mxlblSelectedUsers;
        private mxControls.mxLabelControl mxlblCompanies;
        private mxControls.mxGroupControl mxgbLicModules;
        private mxControls.mxLabelControl mxlblNotice;
        private mxControls.mxLabelControl mxlblCompanyOib;
        private mxControls.mxLabelControl mxLabelControl4;
        private mxControls.mxLabelControl mxlblCompanyName;
        private mxControls.mxLabelControl mxLabelControl1;
        private mxControls.mxLabelControl mxlblUserOib;
        private mxControls.mxLabelControl mxLabelControl6;
        private mxControls.mxLabelControl mxlblUserName;
        private mxControls.mxLabelControl mxLabelControl8;
        private mxControls.mxLabelControl mxlblidentifier;
        private mxControls.mxLabelControl mxLabelControl10;
        private mxControls.mxSeparatorControl mxSeparatorControl1;
        private mxControls.mxDateEdit mxdtpExpirationDate;
        private mxControls.mxDateEdit mxdtpIssueDate;
        private mxControls.mxLabelControl mxLabelControl11;
        private mxControls.mxLabelControl mxLabelControl12;
        private mxControls.mxLabelControl mxLabelControl13;
        private mxControls.mxLabelControl mxLabelControl14;
        private mxControls.mxIntegerEdit mxitbnumberOfDaysWithoutCheck;
        private mxControls.mxDateEdit mxdtpLastSuccessfulCheckDate;
        private mxControls.mxCheckEdit mxchkReadOnly;
        private mxControls.mxSimpleButton mxbtnConfirm;
        private mxControls.mxSimpleButton mxbtnModules;
        private mxControls.mxGridControl mxgCompanies;
        private DevExpress.XtraGrid.Views.Grid.GridView mxgvCompanies;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colNaziv;
        private DevExpress.XtraGrid.Columns.GridColumn colMjesto;
        private DevExpress.XtraGrid.Columns.GridColumn colOIB;
        private DevExpress.XtraGrid.Columns.GridColumn colAktivan;
        private DevExpress.XtraGrid.Columns.GridColumn colTvrtka_Aplikacija;
        private DevExpress.XtraGrid.Columns.GridColumn colTvrtka_Baza;
        private DevExpress.XtraGrid.Columns.GridColumn colTvrtka_Korisnik;
        private DevExpress.XtraGrid.Columns.GridColumn colTvrtka_Modul;
        private mxControls.mxGridControl mxgUsers;
        private DevExpress.XtraGrid.Views.Grid.GridView mxgvUsers;
        private DevExpress.XtraGrid.Columns.GridColumn colKorisnikId;
        private DevExpress.XtraGrid.Columns.GridColumn colKorisnikFullname;
        private mxControls.mxLabelControl mxlblSaveSuccess;
        private System.Windows.Forms.Timer tSaveNotify;
        private mxControls.mxCheckEdit mxchkIsDeactivated;
        private mxControls.mxLabelControl mxLabelControl2;
        private mxControls.mxMemoEdit mxmemoNotice;
    }
}
