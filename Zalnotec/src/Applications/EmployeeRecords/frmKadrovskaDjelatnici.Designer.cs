namespace Zalnotec.Applications.EmployeeRecords
{
    partial class frmKadrovskaDjelatnici
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKadrovskaDjelatnici));
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition4 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition5 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition6 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition7 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            this.mxtlpMain = new Zalnotec.mxControls.mxTablePanel();
            this.mxlcSubControls = new Zalnotec.mxControls.mxLayoutControl();
            this.mxddbOstalo = new Zalnotec.mxControls.mxDropDownButton();
            this.popButtonMenuOstalo = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bbtnOstaloBiljeske = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnOstaloDjeca = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnOstaloUgovoriFizickeOsobe = new DevExpress.XtraBars.BarButtonItem();
            this.barManButtonOstalo = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.mxSimpleButton6 = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnVacation = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnContracts = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnDocuments = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnPastJobs = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnLanguages = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnSupportedMembers = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnMedicalExams = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnContacts = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnEmploymentPeriods = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnQualifications = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnHzzRecords = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnDrivingLicences = new Zalnotec.mxControls.mxSimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.mxpanFilter = new Zalnotec.mxControls.mxPanelControl();
            this.mxtsActive = new Zalnotec.mxControls.mxToggleSwitch();
            this.barManGrid = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bHeader2 = new DevExpress.XtraBars.BarHeaderItem();
            this.bbtnCopy = new DevExpress.XtraBars.BarButtonItem();
            this.bHeader1 = new DevExpress.XtraBars.BarHeaderItem();
            this.bbtnPeriodRada = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnHzzEvidencija = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnKvalifikacije = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnDozvoleZaVozila = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnStraniJezici = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnKontakt = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnGodisnjiOdmor = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnLijecnickiPregledi = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnUzdrzavaniClanovi = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnPrethodniPoslovi = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnUgovoriAneksi = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnDokumenti = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnPodaciZaPlace = new DevExpress.XtraBars.BarButtonItem();
            this.bsiOstalo = new DevExpress.XtraBars.BarSubItem();
            this.bbtnBiljeske = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnDjeca = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnUgovoriFizickeOsobe = new DevExpress.XtraBars.BarButtonItem();
            this.mxpanGrid = new Zalnotec.mxControls.mxPanelControl();
            this.mxgMain = new Zalnotec.mxControls.mxGridControl();
            this.mxgvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xcolId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xcolAktivan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInternaSifra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipDjelatnika = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIme = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrezime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDrzavljanstvo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOib = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdresaUlica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdresaKucniBroj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZanimanje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrganizacijskaJedinica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMjestoTroska = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsAktivan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.myGridControlPanel1 = new Zalnotec.myControls.myGridControlPanel();
            this.mxpanControls = new Zalnotec.mxControls.mxPanelControl();
            this.mxbtnAcceptSelection = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnAdd = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnEdit = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnRefresh = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnDelete = new Zalnotec.mxControls.mxSimpleButton();
            this.popGridMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).BeginInit();
            this.mxtlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxlcSubControls)).BeginInit();
            this.mxlcSubControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popButtonMenuOstalo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManButtonOstalo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanFilter)).BeginInit();
            this.mxpanFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanGrid)).BeginInit();
            this.mxpanGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanControls)).BeginInit();
            this.mxpanControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popGridMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // mxtlpMain
            // 
            this.mxtlpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.mxtlpMain.Controls.Add(this.mxlcSubControls);
            this.mxtlpMain.Controls.Add(this.mxpanFilter);
            this.mxtlpMain.Controls.Add(this.mxpanGrid);
            this.mxtlpMain.Controls.Add(this.mxpanControls);
            resources.ApplyResources(this.mxtlpMain, "mxtlpMain");
            this.mxtlpMain.mxUID = null;
            this.mxtlpMain.Name = "mxtlpMain";
            this.mxtlpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 65F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 40F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 76F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F)});
            this.mxtlpMain.UseSkinIndents = true;
            // 
            // mxlcSubControls
            // 
            this.mxtlpMain.SetColumn(this.mxlcSubControls, 0);
            this.mxlcSubControls.Controls.Add(this.mxddbOstalo);
            this.mxlcSubControls.Controls.Add(this.mxSimpleButton6);
            this.mxlcSubControls.Controls.Add(this.mxbtnVacation);
            this.mxlcSubControls.Controls.Add(this.mxbtnContracts);
            this.mxlcSubControls.Controls.Add(this.mxbtnDocuments);
            this.mxlcSubControls.Controls.Add(this.mxbtnPastJobs);
            this.mxlcSubControls.Controls.Add(this.mxbtnLanguages);
            this.mxlcSubControls.Controls.Add(this.mxbtnSupportedMembers);
            this.mxlcSubControls.Controls.Add(this.mxbtnMedicalExams);
            this.mxlcSubControls.Controls.Add(this.mxbtnContacts);
            this.mxlcSubControls.Controls.Add(this.mxbtnEmploymentPeriods);
            this.mxlcSubControls.Controls.Add(this.mxbtnQualifications);
            this.mxlcSubControls.Controls.Add(this.mxbtnHzzRecords);
            this.mxlcSubControls.Controls.Add(this.mxbtnDrivingLicences);
            resources.ApplyResources(this.mxlcSubControls, "mxlcSubControls");
            this.mxlcSubControls.mxUID = null;
            this.mxlcSubControls.Name = "mxlcSubControls";
            this.mxlcSubControls.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2211, 158, 947, 651);
            this.mxlcSubControls.Root = this.Root;
            this.mxtlpMain.SetRow(this.mxlcSubControls, 2);
            // 
            // mxddbOstalo
            // 
            this.mxddbOstalo.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            this.mxddbOstalo.DropDownControl = this.popButtonMenuOstalo;
            this.mxddbOstalo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxddbOstalo.ImageOptions.SvgImage")));
            this.mxddbOstalo.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            resources.ApplyResources(this.mxddbOstalo, "mxddbOstalo");
            this.mxddbOstalo.MenuManager = this.barManButtonOstalo;
            this.mxddbOstalo.mxUID = null;
            this.mxddbOstalo.Name = "mxddbOstalo";
            this.mxddbOstalo.StyleController = this.mxlcSubControls;
            // 
            // popButtonMenuOstalo
            // 
            this.popButtonMenuOstalo.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnOstaloBiljeske),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnOstaloDjeca),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnOstaloUgovoriFizickeOsobe)});
            this.popButtonMenuOstalo.Manager = this.barManButtonOstalo;
            this.popButtonMenuOstalo.Name = "popButtonMenuOstalo";
            // 
            // bbtnOstaloBiljeske
            // 
            resources.ApplyResources(this.bbtnOstaloBiljeske, "bbtnOstaloBiljeske");
            this.bbtnOstaloBiljeske.Id = 3;
            this.bbtnOstaloBiljeske.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnOstaloBiljeske.ImageOptions.SvgImage")));
            this.bbtnOstaloBiljeske.Name = "bbtnOstaloBiljeske";
            this.bbtnOstaloBiljeske.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnOstaloBiljeske_ItemClick);
            // 
            // bbtnOstaloDjeca
            // 
            resources.ApplyResources(this.bbtnOstaloDjeca, "bbtnOstaloDjeca");
            this.bbtnOstaloDjeca.Id = 2;
            this.bbtnOstaloDjeca.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnOstaloDjeca.ImageOptions.SvgImage")));
            this.bbtnOstaloDjeca.Name = "bbtnOstaloDjeca";
            this.bbtnOstaloDjeca.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnOstaloDjeca_ItemClick);
            // 
            // bbtnOstaloUgovoriFizickeOsobe
            // 
            resources.ApplyResources(this.bbtnOstaloUgovoriFizickeOsobe, "bbtnOstaloUgovoriFizickeOsobe");
            this.bbtnOstaloUgovoriFizickeOsobe.Id = 4;
            this.bbtnOstaloUgovoriFizickeOsobe.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnOstaloUgovoriFizickeOsobe.ImageOptions.SvgImage")));
            this.bbtnOstaloUgovoriFizickeOsobe.Name = "bbtnOstaloUgovoriFizickeOsobe";
            this.bbtnOstaloUgovoriFizickeOsobe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnOstaloUgovoriFizickeOsobe_ItemClick);
            // 
            // barManButtonOstalo
            // 
            this.barManButtonOstalo.DockControls.Add(this.barDockControl1);
            this.barManButtonOstalo.DockControls.Add(this.barDockControl2);
            this.barManButtonOstalo.DockControls.Add(this.barDockControl3);
            this.barManButtonOstalo.DockControls.Add(this.barDockControl4);
            this.barManButtonOstalo.Form = this;
            this.barManButtonOstalo.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbtnOstaloDjeca,
            this.bbtnOstaloBiljeske,
            this.bbtnOstaloUgovoriFizickeOsobe});
            this.barManButtonOstalo.MaxItemId = 5;
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            resources.ApplyResources(this.barDockControl1, "barDockControl1");
            this.barDockControl1.Manager = this.barManButtonOstalo;
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            resources.ApplyResources(this.barDockControl2, "barDockControl2");
            this.barDockControl2.Manager = this.barManButtonOstalo;
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            resources.ApplyResources(this.barDockControl3, "barDockControl3");
            this.barDockControl3.Manager = this.barManButtonOstalo;
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            resources.ApplyResources(this.barDockControl4, "barDockControl4");
            this.barDockControl4.Manager = this.barManButtonOstalo;
            // 
            // mxSimpleButton6
            // 
            this.mxSimpleButton6.Appearance.Options.UseTextOptions = true;
            this.mxSimpleButton6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxSimpleButton6.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxSimpleButton6.ImageOptions.SvgImage")));
            this.mxSimpleButton6.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            resources.ApplyResources(this.mxSimpleButton6, "mxSimpleButton6");
            this.mxSimpleButton6.mxUID = null;
            this.mxSimpleButton6.Name = "mxSimpleButton6";
            this.mxSimpleButton6.StyleController = this.mxlcSubControls;
            // 
            // mxbtnVacation
            // 
            this.mxbtnVacation.Appearance.Options.UseTextOptions = true;
            this.mxbtnVacation.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnVacation.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnVacation.ImageOptions.SvgImage")));
            this.mxbtnVacation.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            resources.ApplyResources(this.mxbtnVacation, "mxbtnVacation");
            this.mxbtnVacation.mxUID = null;
            this.mxbtnVacation.Name = "mxbtnVacation";
            this.mxbtnVacation.StyleController = this.mxlcSubControls;
            this.mxbtnVacation.Click += new System.EventHandler(this.mxbtnVacation_Click);
            // 
            // mxbtnContracts
            // 
            this.mxbtnContracts.Appearance.Options.UseTextOptions = true;
            this.mxbtnContracts.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnContracts.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnContracts.ImageOptions.SvgImage")));
            this.mxbtnContracts.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            resources.ApplyResources(this.mxbtnContracts, "mxbtnContracts");
            this.mxbtnContracts.mxUID = null;
            this.mxbtnContracts.Name = "mxbtnContracts";
            this.mxbtnContracts.StyleController = this.mxlcSubControls;
            this.mxbtnContracts.Click += new System.EventHandler(this.mxbtnContracts_Click);
            // 
            // mxbtnDocuments
            // 
            this.mxbtnDocuments.Appearance.Options.UseFont = true;
            this.mxbtnDocuments.Appearance.Options.UseTextOptions = true;
            this.mxbtnDocuments.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnDocuments.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnDocuments.ImageOptions.SvgImage")));
            this.mxbtnDocuments.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            resources.ApplyResources(this.mxbtnDocuments, "mxbtnDocuments");
            this.mxbtnDocuments.mxUID = null;
            this.mxbtnDocuments.Name = "mxbtnDocuments";
            this.mxbtnDocuments.StyleController = this.mxlcSubControls;
            this.mxbtnDocuments.Click += new System.EventHandler(this.mxbtnDocuments_Click);
            // 
            // mxbtnPastJobs
            // 
            this.mxbtnPastJobs.Appearance.Options.UseTextOptions = true;
            this.mxbtnPastJobs.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnPastJobs.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnPastJobs.ImageOptions.SvgImage")));
            this.mxbtnPastJobs.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            resources.ApplyResources(this.mxbtnPastJobs, "mxbtnPastJobs");
            this.mxbtnPastJobs.mxUID = null;
            this.mxbtnPastJobs.Name = "mxbtnPastJobs";
            this.mxbtnPastJobs.StyleController = this.mxlcSubControls;
            this.mxbtnPastJobs.Click += new System.EventHandler(this.mxbtnPastJobs_Click);
            // 
            // mxbtnLanguages
            // 
            this.mxbtnLanguages.Appearance.Options.UseTextOptions = true;
            this.mxbtnLanguages.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnLanguages.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnLanguages.ImageOptions.SvgImage")));
            this.mxbtnLanguages.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            resources.ApplyResources(this.mxbtnLanguages, "mxbtnLanguages");
            this.mxbtnLanguages.mxUID = null;
            this.mxbtnLanguages.Name = "mxbtnLanguages";
            this.mxbtnLanguages.StyleController = this.mxlcSubControls;
            this.mxbtnLanguages.Click += new System.EventHandler(this.mxbtnLanguages_Click);
            // 
            // mxbtnSupportedMembers
            // 
            this.mxbtnSupportedMembers.Appearance.Options.UseTextOptions = true;
            this.mxbtnSupportedMembers.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnSupportedMembers.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnSupportedMembers.ImageOptions.SvgImage")));
            this.mxbtnSupportedMembers.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            resources.ApplyResources(this.mxbtnSupportedMembers, "mxbtnSupportedMembers");
            this.mxbtnSupportedMembers.mxUID = null;
            this.mxbtnSupportedMembers.Name = "mxbtnSupportedMembers";
            this.mxbtnSupportedMembers.StyleController = this.mxlcSubControls;
            this.mxbtnSupportedMembers.Click += new System.EventHandler(this.mxbtnSupportedMembers_Click);
            // 
            // mxbtnMedicalExams
            // 
            this.mxbtnMedicalExams.Appearance.Options.UseTextOptions = true;
            this.mxbtnMedicalExams.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnMedicalExams.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnMedicalExams.ImageOptions.SvgImage")));
            this.mxbtnMedicalExams.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            resources.ApplyResources(this.mxbtnMedicalExams, "mxbtnMedicalExams");
            this.mxbtnMedicalExams.mxUID = null;
            this.mxbtnMedicalExams.Name = "mxbtnMedicalExams";
            this.mxbtnMedicalExams.StyleController = this.mxlcSubControls;
            this.mxbtnMedicalExams.Click += new System.EventHandler(this.mxbtnMedicalExams_Click);
            // 
            // mxbtnContacts
            // 
            this.mxbtnContacts.Appearance.Options.UseTextOptions = true;
            this.mxbtnContacts.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnContacts.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnContacts.ImageOptions.SvgImage")));
            this.mxbtnContacts.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            resources.ApplyResources(this.mxbtnContacts, "mxbtnContacts");
            this.mxbtnContacts.mxUID = null;
            this.mxbtnContacts.Name = "mxbtnContacts";
            this.mxbtnContacts.StyleController = this.mxlcSubControls;
            this.mxbtnContacts.Click += new System.EventHandler(this.mxbtnContacts_Click);
            // 
            // mxbtnEmploymentPeriods
            // 
            this.mxbtnEmploymentPeriods.Appearance.Options.UseTextOptions = true;
            this.mxbtnEmploymentPeriods.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnEmploymentPeriods.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnEmploymentPeriods.ImageOptions.SvgImage")));
            this.mxbtnEmploymentPeriods.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            resources.ApplyResources(this.mxbtnEmploymentPeriods, "mxbtnEmploymentPeriods");
            this.mxbtnEmploymentPeriods.mxUID = null;
            this.mxbtnEmploymentPeriods.Name = "mxbtnEmploymentPeriods";
            this.mxbtnEmploymentPeriods.StyleController = this.mxlcSubControls;
            this.mxbtnEmploymentPeriods.Click += new System.EventHandler(this.mxbtnEmploymentPeriods_Click);
            // 
            // mxbtnQualifications
            // 
            this.mxbtnQualifications.Appearance.Options.UseTextOptions = true;
            this.mxbtnQualifications.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnQualifications.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnQualifications.ImageOptions.SvgImage")));
            this.mxbtnQualifications.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            resources.ApplyResources(this.mxbtnQualifications, "mxbtnQualifications");
            this.mxbtnQualifications.mxUID = null;
            this.mxbtnQualifications.Name = "mxbtnQualifications";
            this.mxbtnQualifications.StyleController = this.mxlcSubControls;
            this.mxbtnQualifications.Click += new System.EventHandler(this.mxbtnQualifications_Click);
            // 
            // mxbtnHzzRecords
            // 
            this.mxbtnHzzRecords.Appearance.Options.UseTextOptions = true;
            this.mxbtnHzzRecords.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnHzzRecords.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnHzzRecords.ImageOptions.SvgImage")));
            this.mxbtnHzzRecords.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            resources.ApplyResources(this.mxbtnHzzRecords, "mxbtnHzzRecords");
            this.mxbtnHzzRecords.mxUID = null;
            this.mxbtnHzzRecords.Name = "mxbtnHzzRecords";
            this.mxbtnHzzRecords.StyleController = this.mxlcSubControls;
            this.mxbtnHzzRecords.Click += new System.EventHandler(this.mxbtnHzzRecords_Click);
            // 
            // mxbtnDrivingLicences
            // 
            this.mxbtnDrivingLicences.Appearance.Options.UseTextOptions = true;
            this.mxbtnDrivingLicences.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnDrivingLicences.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnDrivingLicences.ImageOptions.SvgImage")));
            this.mxbtnDrivingLicences.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            resources.ApplyResources(this.mxbtnDrivingLicences, "mxbtnDrivingLicences");
            this.mxbtnDrivingLicences.mxUID = null;
            this.mxbtnDrivingLicences.Name = "mxbtnDrivingLicences";
            this.mxbtnDrivingLicences.StyleController = this.mxlcSubControls;
            this.mxbtnDrivingLicences.Click += new System.EventHandler(this.mxbtnDrivingLicences_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem13,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem14});
            this.Root.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.Root.Name = "Root";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 100D;
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition2.Width = 100D;
            columnDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition3.Width = 100D;
            columnDefinition4.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition4.Width = 100D;
            columnDefinition5.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition5.Width = 100D;
            columnDefinition6.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition6.Width = 100D;
            columnDefinition7.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition7.Width = 100D;
            this.Root.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1,
            columnDefinition2,
            columnDefinition3,
            columnDefinition4,
            columnDefinition5,
            columnDefinition6,
            columnDefinition7});
            rowDefinition1.Height = 100D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition2.Height = 100D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            this.Root.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1,
            rowDefinition2});
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(954, 72);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.mxbtnHzzRecords;
            this.layoutControlItem1.Location = new System.Drawing.Point(136, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem1.Size = new System.Drawing.Size(136, 35);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.mxbtnEmploymentPeriods;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(136, 35);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.mxbtnQualifications;
            this.layoutControlItem3.Location = new System.Drawing.Point(272, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.OptionsTableLayoutItem.ColumnIndex = 2;
            this.layoutControlItem3.Size = new System.Drawing.Size(136, 35);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.mxbtnDrivingLicences;
            this.layoutControlItem4.Location = new System.Drawing.Point(408, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.OptionsTableLayoutItem.ColumnIndex = 3;
            this.layoutControlItem4.Size = new System.Drawing.Size(136, 35);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.mxbtnLanguages;
            this.layoutControlItem5.Location = new System.Drawing.Point(544, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.OptionsTableLayoutItem.ColumnIndex = 4;
            this.layoutControlItem5.Size = new System.Drawing.Size(136, 35);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.mxbtnContacts;
            this.layoutControlItem6.Location = new System.Drawing.Point(680, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.OptionsTableLayoutItem.ColumnIndex = 5;
            this.layoutControlItem6.Size = new System.Drawing.Size(136, 35);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.mxbtnMedicalExams;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 35);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem7.Size = new System.Drawing.Size(136, 35);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.mxbtnSupportedMembers;
            this.layoutControlItem8.Location = new System.Drawing.Point(136, 35);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem8.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem8.Size = new System.Drawing.Size(136, 35);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.mxbtnPastJobs;
            this.layoutControlItem9.Location = new System.Drawing.Point(272, 35);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.OptionsTableLayoutItem.ColumnIndex = 2;
            this.layoutControlItem9.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem9.Size = new System.Drawing.Size(136, 35);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.mxbtnVacation;
            this.layoutControlItem13.Location = new System.Drawing.Point(816, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.OptionsTableLayoutItem.ColumnIndex = 6;
            this.layoutControlItem13.Size = new System.Drawing.Size(136, 35);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.mxbtnContracts;
            this.layoutControlItem10.Location = new System.Drawing.Point(408, 35);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.OptionsTableLayoutItem.ColumnIndex = 3;
            this.layoutControlItem10.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem10.Size = new System.Drawing.Size(136, 35);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.mxbtnDocuments;
            this.layoutControlItem11.Location = new System.Drawing.Point(544, 35);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.OptionsTableLayoutItem.ColumnIndex = 4;
            this.layoutControlItem11.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem11.Size = new System.Drawing.Size(136, 35);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.mxSimpleButton6;
            this.layoutControlItem12.Location = new System.Drawing.Point(680, 35);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.OptionsTableLayoutItem.ColumnIndex = 5;
            this.layoutControlItem12.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem12.Size = new System.Drawing.Size(136, 35);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.mxddbOstalo;
            this.layoutControlItem14.Location = new System.Drawing.Point(816, 35);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.OptionsTableLayoutItem.ColumnIndex = 6;
            this.layoutControlItem14.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem14.Size = new System.Drawing.Size(136, 35);
            this.layoutControlItem14.TextVisible = false;
            // 
            // mxpanFilter
            // 
            this.mxtlpMain.SetColumn(this.mxpanFilter, 0);
            this.mxpanFilter.Controls.Add(this.mxtsActive);
            resources.ApplyResources(this.mxpanFilter, "mxpanFilter");
            this.mxpanFilter.mxUID = null;
            this.mxpanFilter.Name = "mxpanFilter";
            this.mxtlpMain.SetRow(this.mxpanFilter, 1);
            // 
            // mxtsActive
            // 
            resources.ApplyResources(this.mxtsActive, "mxtsActive");
            this.mxtsActive.MenuManager = this.barManGrid;
            this.mxtsActive.mxUID = null;
            this.mxtsActive.Name = "mxtsActive";
            this.mxtsActive.Properties.OffText = resources.GetString("mxtsActive.Properties.OffText");
            this.mxtsActive.Properties.OnText = resources.GetString("mxtsActive.Properties.OnText");
            this.mxtsActive.Toggled += new System.EventHandler(this.mxtsActive_Toggled);
            // 
            // barManGrid
            // 
            this.barManGrid.DockControls.Add(this.barDockControlTop);
            this.barManGrid.DockControls.Add(this.barDockControlBottom);
            this.barManGrid.DockControls.Add(this.barDockControlLeft);
            this.barManGrid.DockControls.Add(this.barDockControlRight);
            this.barManGrid.Form = this;
            this.barManGrid.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bHeader2,
            this.bbtnCopy,
            this.bHeader1,
            this.bbtnPeriodRada,
            this.bbtnHzzEvidencija,
            this.bbtnKvalifikacije,
            this.bbtnDozvoleZaVozila,
            this.bbtnStraniJezici,
            this.bbtnKontakt,
            this.bbtnGodisnjiOdmor,
            this.bbtnLijecnickiPregledi,
            this.bbtnUzdrzavaniClanovi,
            this.bbtnPrethodniPoslovi,
            this.bbtnUgovoriAneksi,
            this.bbtnDokumenti,
            this.bbtnPodaciZaPlace,
            this.bsiOstalo,
            this.bbtnBiljeske,
            this.bbtnDjeca,
            this.bbtnUgovoriFizickeOsobe});
            this.barManGrid.MaxItemId = 25;
            this.barManGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barManGrid_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManGrid;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManGrid;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManGrid;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManGrid;
            // 
            // bHeader2
            // 
            resources.ApplyResources(this.bHeader2, "bHeader2");
            this.bHeader2.Id = 2;
            this.bHeader2.Name = "bHeader2";
            // 
            // bbtnCopy
            // 
            resources.ApplyResources(this.bbtnCopy, "bbtnCopy");
            this.bbtnCopy.Id = 3;
            this.bbtnCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnCopy.ImageOptions.SvgImage")));
            this.bbtnCopy.Name = "bbtnCopy";
            // 
            // bHeader1
            // 
            resources.ApplyResources(this.bHeader1, "bHeader1");
            this.bHeader1.Id = 4;
            this.bHeader1.Name = "bHeader1";
            // 
            // bbtnPeriodRada
            // 
            resources.ApplyResources(this.bbtnPeriodRada, "bbtnPeriodRada");
            this.bbtnPeriodRada.Id = 5;
            this.bbtnPeriodRada.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnPeriodRada.ImageOptions.SvgImage")));
            this.bbtnPeriodRada.Name = "bbtnPeriodRada";
            // 
            // bbtnHzzEvidencija
            // 
            resources.ApplyResources(this.bbtnHzzEvidencija, "bbtnHzzEvidencija");
            this.bbtnHzzEvidencija.Id = 6;
            this.bbtnHzzEvidencija.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnHzzEvidencija.ImageOptions.SvgImage")));
            this.bbtnHzzEvidencija.Name = "bbtnHzzEvidencija";
            // 
            // bbtnKvalifikacije
            // 
            resources.ApplyResources(this.bbtnKvalifikacije, "bbtnKvalifikacije");
            this.bbtnKvalifikacije.Id = 7;
            this.bbtnKvalifikacije.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnKvalifikacije.ImageOptions.SvgImage")));
            this.bbtnKvalifikacije.Name = "bbtnKvalifikacije";
            // 
            // bbtnDozvoleZaVozila
            // 
            resources.ApplyResources(this.bbtnDozvoleZaVozila, "bbtnDozvoleZaVozila");
            this.bbtnDozvoleZaVozila.Id = 8;
            this.bbtnDozvoleZaVozila.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnDozvoleZaVozila.ImageOptions.SvgImage")));
            this.bbtnDozvoleZaVozila.Name = "bbtnDozvoleZaVozila";
            // 
            // bbtnStraniJezici
            // 
            resources.ApplyResources(this.bbtnStraniJezici, "bbtnStraniJezici");
            this.bbtnStraniJezici.Id = 9;
            this.bbtnStraniJezici.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnStraniJezici.ImageOptions.SvgImage")));
            this.bbtnStraniJezici.Name = "bbtnStraniJezici";
            // 
            // bbtnKontakt
            // 
            resources.ApplyResources(this.bbtnKontakt, "bbtnKontakt");
            this.bbtnKontakt.Id = 10;
            this.bbtnKontakt.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnKontakt.ImageOptions.SvgImage")));
            this.bbtnKontakt.Name = "bbtnKontakt";
            // 
            // bbtnGodisnjiOdmor
            // 
            resources.ApplyResources(this.bbtnGodisnjiOdmor, "bbtnGodisnjiOdmor");
            this.bbtnGodisnjiOdmor.Id = 11;
            this.bbtnGodisnjiOdmor.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnGodisnjiOdmor.ImageOptions.SvgImage")));
            this.bbtnGodisnjiOdmor.Name = "bbtnGodisnjiOdmor";
            // 
            // bbtnLijecnickiPregledi
            // 
            resources.ApplyResources(this.bbtnLijecnickiPregledi, "bbtnLijecnickiPregledi");
            this.bbtnLijecnickiPregledi.Id = 12;
            this.bbtnLijecnickiPregledi.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnLijecnickiPregledi.ImageOptions.SvgImage")));
            this.bbtnLijecnickiPregledi.Name = "bbtnLijecnickiPregledi";
            // 
            // bbtnUzdrzavaniClanovi
            // 
            resources.ApplyResources(this.bbtnUzdrzavaniClanovi, "bbtnUzdrzavaniClanovi");
            this.bbtnUzdrzavaniClanovi.Id = 13;
            this.bbtnUzdrzavaniClanovi.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnUzdrzavaniClanovi.ImageOptions.SvgImage")));
            this.bbtnUzdrzavaniClanovi.Name = "bbtnUzdrzavaniClanovi";
            // 
            // bbtnPrethodniPoslovi
            // 
            resources.ApplyResources(this.bbtnPrethodniPoslovi, "bbtnPrethodniPoslovi");
            this.bbtnPrethodniPoslovi.Id = 14;
            this.bbtnPrethodniPoslovi.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnPrethodniPoslovi.ImageOptions.SvgImage")));
            this.bbtnPrethodniPoslovi.Name = "bbtnPrethodniPoslovi";
            // 
            // bbtnUgovoriAneksi
            // 
            resources.ApplyResources(this.bbtnUgovoriAneksi, "bbtnUgovoriAneksi");
            this.bbtnUgovoriAneksi.Id = 16;
            this.bbtnUgovoriAneksi.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnUgovoriAneksi.ImageOptions.SvgImage")));
            this.bbtnUgovoriAneksi.Name = "bbtnUgovoriAneksi";
            // 
            // bbtnDokumenti
            // 
            resources.ApplyResources(this.bbtnDokumenti, "bbtnDokumenti");
            this.bbtnDokumenti.Id = 17;
            this.bbtnDokumenti.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnDokumenti.ImageOptions.SvgImage")));
            this.bbtnDokumenti.Name = "bbtnDokumenti";
            // 
            // bbtnPodaciZaPlace
            // 
            resources.ApplyResources(this.bbtnPodaciZaPlace, "bbtnPodaciZaPlace");
            this.bbtnPodaciZaPlace.Id = 18;
            this.bbtnPodaciZaPlace.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnPodaciZaPlace.ImageOptions.SvgImage")));
            this.bbtnPodaciZaPlace.Name = "bbtnPodaciZaPlace";
            // 
            // bsiOstalo
            // 
            resources.ApplyResources(this.bsiOstalo, "bsiOstalo");
            this.bsiOstalo.Id = 20;
            this.bsiOstalo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bsiOstalo.ImageOptions.SvgImage")));
            this.bsiOstalo.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnBiljeske),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnDjeca),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnUgovoriFizickeOsobe)});
            this.bsiOstalo.Name = "bsiOstalo";
            // 
            // bbtnBiljeske
            // 
            resources.ApplyResources(this.bbtnBiljeske, "bbtnBiljeske");
            this.bbtnBiljeske.Id = 21;
            this.bbtnBiljeske.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnBiljeske.ImageOptions.SvgImage")));
            this.bbtnBiljeske.Name = "bbtnBiljeske";
            // 
            // bbtnDjeca
            // 
            resources.ApplyResources(this.bbtnDjeca, "bbtnDjeca");
            this.bbtnDjeca.Id = 22;
            this.bbtnDjeca.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnDjeca.ImageOptions.SvgImage")));
            this.bbtnDjeca.Name = "bbtnDjeca";
            // 
            // bbtnUgovoriFizickeOsobe
            // 
            resources.ApplyResources(this.bbtnUgovoriFizickeOsobe, "bbtnUgovoriFizickeOsobe");
            this.bbtnUgovoriFizickeOsobe.Id = 23;
            this.bbtnUgovoriFizickeOsobe.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnUgovoriFizickeOsobe.ImageOptions.SvgImage")));
            this.bbtnUgovoriFizickeOsobe.Name = "bbtnUgovoriFizickeOsobe";
            // 
            // mxpanGrid
            // 
            this.mxtlpMain.SetColumn(this.mxpanGrid, 0);
            this.mxpanGrid.Controls.Add(this.mxgMain);
            this.mxpanGrid.Controls.Add(this.myGridControlPanel1);
            resources.ApplyResources(this.mxpanGrid, "mxpanGrid");
            this.mxpanGrid.mxUID = null;
            this.mxpanGrid.Name = "mxpanGrid";
            this.mxtlpMain.SetRow(this.mxpanGrid, 3);
            // 
            // mxgMain
            // 
            resources.ApplyResources(this.mxgMain, "mxgMain");
            this.mxgMain.MainView = this.mxgvMain;
            this.mxgMain.mxUID = "";
            this.mxgMain.Name = "mxgMain";
            this.mxgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mxgvMain});
            // 
            // mxgvMain
            // 
            this.mxgvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.xcolId,
            this.xcolAktivan,
            this.colInternaSifra,
            this.colTipDjelatnika,
            this.colIme,
            this.colPrezime,
            this.colDrzavljanstvo,
            this.colOib,
            this.colAdresaUlica,
            this.colAdresaKucniBroj,
            this.colZanimanje,
            this.colOrganizacijskaJedinica,
            this.colMjestoTroska,
            this.colIsAktivan});
            this.mxgvMain.GridControl = this.mxgMain;
            this.mxgvMain.Name = "mxgvMain";
            this.mxgvMain.OptionsBehavior.Editable = false;
            this.mxgvMain.OptionsBehavior.ReadOnly = true;
            this.mxgvMain.OptionsFind.AlwaysVisible = true;
            this.mxgvMain.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.Panel;
            this.mxgvMain.OptionsFind.ShowCloseButton = false;
            this.mxgvMain.OptionsLayout.StoreDataSettings = false;
            this.mxgvMain.OptionsMenu.ShowFooterItem = true;
            this.mxgvMain.OptionsMenu.ShowSummaryItemMode = DevExpress.Utils.DefaultBoolean.True;
            this.mxgvMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.mxgvMain.OptionsView.ShowAutoFilterRow = true;
            this.mxgvMain.OptionsView.ShowFooter = true;
            this.mxgvMain.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            this.mxgvMain.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.mxgvMain_RowStyle);
            this.mxgvMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mxgvMain_MouseUp);
            this.mxgvMain.DoubleClick += new System.EventHandler(this.mxgvMain_DoubleClick);
            // 
            // xcolId
            // 
            resources.ApplyResources(this.xcolId, "xcolId");
            this.xcolId.FieldName = "kadDjelatnik.Id";
            this.xcolId.Name = "xcolId";
            // 
            // xcolAktivan
            // 
            resources.ApplyResources(this.xcolAktivan, "xcolAktivan");
            this.xcolAktivan.FieldName = "kadDjelatnik.Aktivan";
            this.xcolAktivan.Name = "xcolAktivan";
            // 
            // colInternaSifra
            // 
            resources.ApplyResources(this.colInternaSifra, "colInternaSifra");
            this.colInternaSifra.FieldName = "kadDjelatnikOsnovno.InternaSifra";
            this.colInternaSifra.Name = "colInternaSifra";
            // 
            // colTipDjelatnika
            // 
            resources.ApplyResources(this.colTipDjelatnika, "colTipDjelatnika");
            this.colTipDjelatnika.FieldName = "kadDjelatnikOsnovno.KadDjelatnikTip.Naziv";
            this.colTipDjelatnika.Name = "colTipDjelatnika";
            // 
            // colIme
            // 
            resources.ApplyResources(this.colIme, "colIme");
            this.colIme.FieldName = "kadDjelatnikOsnovno.Ime";
            this.colIme.Name = "colIme";
            // 
            // colPrezime
            // 
            resources.ApplyResources(this.colPrezime, "colPrezime");
            this.colPrezime.FieldName = "kadDjelatnikOsnovno.Prezime";
            this.colPrezime.Name = "colPrezime";
            // 
            // colDrzavljanstvo
            // 
            resources.ApplyResources(this.colDrzavljanstvo, "colDrzavljanstvo");
            this.colDrzavljanstvo.FieldName = "kadDjelatnikOsnovno.Drzavljanstvo.Naziv";
            this.colDrzavljanstvo.Name = "colDrzavljanstvo";
            // 
            // colOib
            // 
            resources.ApplyResources(this.colOib, "colOib");
            this.colOib.FieldName = "kadDjelatnikOsnovno.Oib";
            this.colOib.Name = "colOib";
            // 
            // colAdresaUlica
            // 
            resources.ApplyResources(this.colAdresaUlica, "colAdresaUlica");
            this.colAdresaUlica.FieldName = "kadDjelatnikOsnovno.AdresaUlica";
            this.colAdresaUlica.Name = "colAdresaUlica";
            // 
            // colAdresaKucniBroj
            // 
            resources.ApplyResources(this.colAdresaKucniBroj, "colAdresaKucniBroj");
            this.colAdresaKucniBroj.FieldName = "kadDjelatnikOsnovno.AdresaKucniBroj";
            this.colAdresaKucniBroj.Name = "colAdresaKucniBroj";
            // 
            // colZanimanje
            // 
            resources.ApplyResources(this.colZanimanje, "colZanimanje");
            this.colZanimanje.FieldName = "kadDjelatnikOsnovno.Zanimanje";
            this.colZanimanje.Name = "colZanimanje";
            // 
            // colOrganizacijskaJedinica
            // 
            resources.ApplyResources(this.colOrganizacijskaJedinica, "colOrganizacijskaJedinica");
            this.colOrganizacijskaJedinica.FieldName = "kadDjelatnikOsnovno.OrganizacijskaJedinica.Naziv";
            this.colOrganizacijskaJedinica.Name = "colOrganizacijskaJedinica";
            // 
            // colMjestoTroska
            // 
            resources.ApplyResources(this.colMjestoTroska, "colMjestoTroska");
            this.colMjestoTroska.FieldName = "kadDjelatnikOsnovno.MjestoTroska.Naziv";
            this.colMjestoTroska.Name = "colMjestoTroska";
            // 
            // colIsAktivan
            // 
            resources.ApplyResources(this.colIsAktivan, "colIsAktivan");
            this.colIsAktivan.FieldName = "kadDjelatnik.IsAktivan";
            this.colIsAktivan.Name = "colIsAktivan";
            // 
            // myGridControlPanel1
            // 
            resources.ApplyResources(this.myGridControlPanel1, "myGridControlPanel1");
            this.myGridControlPanel1.GridControlChild = this.mxgMain;
            this.myGridControlPanel1.IsExportShown = true;
            this.myGridControlPanel1.IsLayoutShown = true;
            this.myGridControlPanel1.IsRowCountShown = true;
            this.myGridControlPanel1.Name = "myGridControlPanel1";
            // 
            // mxpanControls
            // 
            this.mxtlpMain.SetColumn(this.mxpanControls, 0);
            this.mxpanControls.Controls.Add(this.mxbtnAcceptSelection);
            this.mxpanControls.Controls.Add(this.mxbtnAdd);
            this.mxpanControls.Controls.Add(this.mxbtnEdit);
            this.mxpanControls.Controls.Add(this.mxbtnRefresh);
            this.mxpanControls.Controls.Add(this.mxbtnDelete);
            resources.ApplyResources(this.mxpanControls, "mxpanControls");
            this.mxpanControls.mxUID = null;
            this.mxpanControls.Name = "mxpanControls";
            this.mxtlpMain.SetRow(this.mxpanControls, 0);
            // 
            // mxbtnAcceptSelection
            // 
            resources.ApplyResources(this.mxbtnAcceptSelection, "mxbtnAcceptSelection");
            this.mxbtnAcceptSelection.Appearance.Options.UseTextOptions = true;
            this.mxbtnAcceptSelection.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnAcceptSelection.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnAcceptSelection.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAcceptSelection.ImageOptions.SvgImage")));
            this.mxbtnAcceptSelection.mxUID = null;
            this.mxbtnAcceptSelection.Name = "mxbtnAcceptSelection";
            this.mxbtnAcceptSelection.Click += new System.EventHandler(this.mxbtnAcceptSelection_Click);
            // 
            // mxbtnAdd
            // 
            this.mxbtnAdd.Appearance.Options.UseTextOptions = true;
            this.mxbtnAdd.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnAdd.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAdd.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnAdd, "mxbtnAdd");
            this.mxbtnAdd.mxUID = null;
            this.mxbtnAdd.Name = "mxbtnAdd";
            this.mxbtnAdd.Click += new System.EventHandler(this.mxbtnAdd_Click);
            // 
            // mxbtnEdit
            // 
            this.mxbtnEdit.Appearance.Options.UseTextOptions = true;
            this.mxbtnEdit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnEdit.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnEdit.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnEdit, "mxbtnEdit");
            this.mxbtnEdit.mxUID = null;
            this.mxbtnEdit.Name = "mxbtnEdit";
            this.mxbtnEdit.Click += new System.EventHandler(this.mxbtnEdit_Click);
            // 
            // mxbtnRefresh
            // 
            this.mxbtnRefresh.Appearance.Options.UseTextOptions = true;
            this.mxbtnRefresh.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnRefresh.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnRefresh.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnRefresh, "mxbtnRefresh");
            this.mxbtnRefresh.mxUID = null;
            this.mxbtnRefresh.Name = "mxbtnRefresh";
            this.mxbtnRefresh.Click += new System.EventHandler(this.mxbtnRefresh_Click);
            // 
            // mxbtnDelete
            // 
            this.mxbtnDelete.Appearance.Options.UseTextOptions = true;
            this.mxbtnDelete.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnDelete.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnDelete.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnDelete, "mxbtnDelete");
            this.mxbtnDelete.mxUID = null;
            this.mxbtnDelete.Name = "mxbtnDelete";
            this.mxbtnDelete.Click += new System.EventHandler(this.mxbtnDelete_Click);
            // 
            // popGridMenu
            // 
            this.popGridMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bHeader1),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnPeriodRada),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnHzzEvidencija),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnKvalifikacije),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnDozvoleZaVozila),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnStraniJezici),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnKontakt),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnGodisnjiOdmor),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnLijecnickiPregledi),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnUzdrzavaniClanovi),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnPrethodniPoslovi),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnUgovoriAneksi),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnDokumenti),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiOstalo),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnPodaciZaPlace),
            new DevExpress.XtraBars.LinkPersistInfo(this.bHeader2),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnCopy)});
            this.popGridMenu.Manager = this.barManGrid;
            this.popGridMenu.Name = "popGridMenu";
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // frmKadrovskaDjelatnici
            // 
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mxtlpMain);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmKadrovskaDjelatnici.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.Name = "frmKadrovskaDjelatnici";
            this.Activated += new System.EventHandler(this.frmKadrovskaDjelatnici_Activated);
            this.Shown += new System.EventHandler(this.frmKadrovskaDjelatnici_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKadrovskaDjelatnici_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).EndInit();
            this.mxtlpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxlcSubControls)).EndInit();
            this.mxlcSubControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popButtonMenuOstalo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManButtonOstalo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanFilter)).EndInit();
            this.mxpanFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxtsActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanGrid)).EndInit();
            this.mxpanGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanControls)).EndInit();
            this.mxpanControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popGridMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Zalnotec.mxControls.mxTablePanel mxtlpMain;
        private Zalnotec.mxControls.mxPanelControl mxpanGrid;
        private Zalnotec.mxControls.mxGridControl mxgMain;
        private DevExpress.XtraGrid.Views.Grid.GridView mxgvMain;
        private Zalnotec.myControls.myGridControlPanel myGridControlPanel1;
        private Zalnotec.mxControls.mxPanelControl mxpanControls;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAdd;
        private Zalnotec.mxControls.mxSimpleButton mxbtnEdit;
        private Zalnotec.mxControls.mxSimpleButton mxbtnRefresh;
        private Zalnotec.mxControls.mxSimpleButton mxbtnDelete;
        private DevExpress.XtraGrid.Columns.GridColumn xcolId;
        private DevExpress.XtraBars.PopupMenu popGridMenu;
        private DevExpress.XtraBars.BarHeaderItem bHeader2;
        private DevExpress.XtraBars.BarButtonItem bbtnCopy;
        private DevExpress.XtraBars.BarManager barManGrid;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.Columns.GridColumn colIme;
        private DevExpress.XtraGrid.Columns.GridColumn colPrezime;
        private DevExpress.XtraGrid.Columns.GridColumn colOib;
        private DevExpress.XtraGrid.Columns.GridColumn xcolAktivan;
        private Zalnotec.mxControls.mxPanelControl mxpanFilter;
        private Zalnotec.mxControls.mxToggleSwitch mxtsActive;
        private Zalnotec.mxControls.mxSimpleButton mxbtnDocuments;
        private Zalnotec.mxControls.mxSimpleButton mxbtnEmploymentPeriods;
        private Zalnotec.mxControls.mxSimpleButton mxbtnContacts;
        private Zalnotec.mxControls.mxSimpleButton mxbtnQualifications;
        private Zalnotec.mxControls.mxSimpleButton mxbtnHzzRecords;
        private Zalnotec.mxControls.mxSimpleButton mxbtnLanguages;
        private Zalnotec.mxControls.mxSimpleButton mxbtnDrivingLicences;
        private Zalnotec.mxControls.mxSimpleButton mxbtnSupportedMembers;
        private Zalnotec.mxControls.mxSimpleButton mxbtnPastJobs;
        private Zalnotec.mxControls.mxSimpleButton mxbtnMedicalExams;
        private Zalnotec.mxControls.mxLayoutControl mxlcSubControls;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private Zalnotec.mxControls.mxSimpleButton mxbtnContracts;
        private Zalnotec.mxControls.mxSimpleButton mxbtnVacation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private Zalnotec.mxControls.mxSimpleButton mxSimpleButton6;
        private DevExpress.XtraGrid.Columns.GridColumn colAdresaUlica;
        private DevExpress.XtraGrid.Columns.GridColumn colInternaSifra;
        private DevExpress.XtraGrid.Columns.GridColumn colAdresaKucniBroj;
        private DevExpress.XtraGrid.Columns.GridColumn colZanimanje;
        private DevExpress.XtraGrid.Columns.GridColumn colDrzavljanstvo;
        private DevExpress.XtraGrid.Columns.GridColumn colOrganizacijskaJedinica;
        private DevExpress.XtraGrid.Columns.GridColumn colMjestoTroska;
        private DevExpress.XtraBars.BarHeaderItem bHeader1;
        private DevExpress.XtraBars.BarButtonItem bbtnPeriodRada;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAcceptSelection;
        private DevExpress.XtraGrid.Columns.GridColumn colTipDjelatnika;
        private DevExpress.XtraBars.BarButtonItem bbtnHzzEvidencija;
        private DevExpress.XtraBars.BarButtonItem bbtnKvalifikacije;
        private DevExpress.XtraBars.BarButtonItem bbtnDozvoleZaVozila;
        private DevExpress.XtraBars.BarButtonItem bbtnStraniJezici;
        private DevExpress.XtraBars.BarButtonItem bbtnKontakt;
        private DevExpress.XtraBars.BarButtonItem bbtnGodisnjiOdmor;
        private DevExpress.XtraBars.BarButtonItem bbtnLijecnickiPregledi;
        private DevExpress.XtraBars.BarButtonItem bbtnUzdrzavaniClanovi;
        private DevExpress.XtraBars.BarButtonItem bbtnPrethodniPoslovi;
        private DevExpress.XtraBars.BarButtonItem bbtnUgovoriAneksi;
        private DevExpress.XtraBars.BarButtonItem bbtnDokumenti;
        private DevExpress.XtraBars.BarButtonItem bbtnPodaciZaPlace;
        private DevExpress.XtraGrid.Columns.GridColumn colIsAktivan;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarManager barManButtonOstalo;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.PopupMenu popButtonMenuOstalo;
        private DevExpress.XtraBars.BarButtonItem bbtnOstaloDjeca;
        private Zalnotec.mxControls.mxDropDownButton mxddbOstalo;
        private DevExpress.XtraBars.BarButtonItem bbtnOstaloBiljeske;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraBars.BarSubItem bsiOstalo;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem bbtnBiljeske;
        private DevExpress.XtraBars.BarButtonItem bbtnDjeca;
        private DevExpress.XtraBars.BarButtonItem bbtnOstaloUgovoriFizickeOsobe;
        private DevExpress.XtraBars.BarButtonItem bbtnUgovoriFizickeOsobe;
    }
}
