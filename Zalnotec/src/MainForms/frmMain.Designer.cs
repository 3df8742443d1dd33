namespace Zalnotec.MainForms
{
    partial class frmMain
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.mxbtnLogoff = new Zalnotec.mxControls.mxSimpleButton();
            this.mxpanHeader = new Zalnotec.mxControls.mxPanelControl();
            this.mxbtnCollapseAll = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnHelpCenter = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnUpgrade = new Zalnotec.mxControls.mxSimpleButton();
            this.mxlueCompany = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxlblCompany = new System.Windows.Forms.Label();
            this.mxbtnHideShowMenu = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnHome = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnControlCenter = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnSettings = new Zalnotec.mxControls.mxSimpleButton();
            this.mxaceMainMenu = new Zalnotec.mxControls.mxAccordionControl();
            this.aceKatalog = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogMaticni = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogMaticniBanke = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogMaticniDjelatnici = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogMaticniDrzave = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogMaticniDrzavljanstvo = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogMaticniFunkcije = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogMaticniGrupePartnera = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogMaticniGradoviMjesta = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogMaticniKategorijePoreza = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogMaticniMjestaTroska = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogMaticniOrganizacijskeJedinice = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogMaticniPartneri = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogMaticniPodrucniUredi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogMaticniPoslovniSubjekt = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogMaticniTercajnaLista = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogMaticniTekstoviDokumenti = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogMaticniValute = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogFinancijsko = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogFinancijskoPravilaKnjizenja = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogFinancijskoVrsteTemeljnica = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogFinancijskoDokumenti = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogFinancijskoKontniPlan = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogFinancijskoKontniPlanovi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogFinancijskoPdvKoeficijent = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogFinancijskoDevinaProtukonta = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogFinancijskoKontoPozicijePdv = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogFinancijskoOpisiKnjizenja = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogFinancijskoVrsteBlagajna = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogFinancijskoIspisiKonta = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogFinancijskoPorezniPeriodi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogFinancijskoProjekti = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogProtokol = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogProtokolVrsteKarticaObrocnogPlacanja = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogProtokolVrsteTroska = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogProtokolStatusiDokumenata = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogProtokolStatusiDokumenataKorisnici = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogOsnovnaSredstva = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogKadrovskaEvidencija = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogKadrovskaVoziloDozvolaTip = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogKadrovskaKomunikacijaTip = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogKadrovskaObrazovnaUstanova = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogKadrovskaRadnoMjesto = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogKadrovskaStraniJezici = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogKadrovskaStraniJezikNaziv = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogKadrovskaStraniJezikGovor = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogKadrovskaStraniJezikPisanje = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogKadrovskaStraniJezikRazumijevanje = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogKadrovskaTipDjelatnika = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogKadrovskaUgovorTip = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogKadrovskaZdravstvenaUstanova = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKatalogEvidencijaRada = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceEracunProwis = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceEracunProwisGroup = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceEracunProwisSlanje = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceEracunProwisPoslano = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceEracunProwisPrimljeno = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlSeparator1 = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
            this.aceEracunProwisIzvjestavanjeSlanje = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceEracunProwisIzvjestavanjePoslano = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceEracunProwisPostavke = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceOsnovnaSredstva = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKadrovskaEvidencija = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceKadrovskaDjelatnici = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceEvidencijaRada = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceIzvjestajiDokumenti = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceIzvjestajiDokumentiIzvjestaji = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceIzvjestajiDokumentiDokumenti = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceSistem = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceSistemEventLog = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceSistemEInvoiceViewer = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.mxBarMain = new Zalnotec.mxControls.mxBarManager();
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.sbarTimeline = new DevExpress.XtraBars.BarButtonItem();
            this.sbarContact = new DevExpress.XtraBars.BarButtonItem();
            this.sbarRemoteSupport = new DevExpress.XtraBars.BarButtonItem();
            this.sbarLabelServer = new DevExpress.XtraBars.BarStaticItem();
            this.sbarServer = new DevExpress.XtraBars.BarStaticItem();
            this.sbarLabelDatabase = new DevExpress.XtraBars.BarStaticItem();
            this.sbarDatabase = new DevExpress.XtraBars.BarStaticItem();
            this.sbarLabelCurrentUser = new DevExpress.XtraBars.BarStaticItem();
            this.sbarCurrentUser = new DevExpress.XtraBars.BarStaticItem();
            this.sbarLabelSuperadmin = new DevExpress.XtraBars.BarStaticItem();
            this.sbarLabelVersion = new DevExpress.XtraBars.BarStaticItem();
            this.sbarVersion = new DevExpress.XtraBars.BarStaticItem();
            this.sbarLabelLicence = new DevExpress.XtraBars.BarStaticItem();
            this.sbarLabelArhitecture = new DevExpress.XtraBars.BarStaticItem();
            this.sbarLblServerInfo = new DevExpress.XtraBars.BarStaticItem();
            this.sbarLblPrimaryCloudState = new DevExpress.XtraBars.BarStaticItem();
            this.sbarLabelReports = new DevExpress.XtraBars.BarStaticItem();
            this.sbarLabelExchangeRates = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.tSessionCheck = new System.Windows.Forms.Timer(this.components);
            this.svgImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
            this.tCloudLinkCheck = new System.Windows.Forms.Timer(this.components);
            this.tUpgradeCheck = new System.Windows.Forms.Timer(this.components);
            this.xTMM = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.mxpbBackground = new Zalnotec.mxControls.mxPictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanHeader)).BeginInit();
            this.mxpanHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxaceMainMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxBarMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xTMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpbBackground.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxbtnLogoff
            // 
            resources.ApplyResources(this.mxbtnLogoff, "mxbtnLogoff");
            this.mxbtnLogoff.Appearance.Options.UseTextOptions = true;
            this.mxbtnLogoff.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnLogoff.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnLogoff.ImageOptions.SvgImage");
            this.mxbtnLogoff.mxUID = null;
            this.mxbtnLogoff.Name = "mxbtnLogoff";
            this.mxbtnLogoff.Click += new System.EventHandler(this.mxbtnLogoff_Click);
            // 
            // mxpanHeader
            // 
            this.mxpanHeader.Controls.Add(this.mxbtnCollapseAll);
            this.mxpanHeader.Controls.Add(this.mxbtnHelpCenter);
            this.mxpanHeader.Controls.Add(this.mxbtnUpgrade);
            this.mxpanHeader.Controls.Add(this.mxlueCompany);
            this.mxpanHeader.Controls.Add(this.mxlblCompany);
            this.mxpanHeader.Controls.Add(this.mxbtnHideShowMenu);
            this.mxpanHeader.Controls.Add(this.mxbtnHome);
            this.mxpanHeader.Controls.Add(this.mxbtnControlCenter);
            this.mxpanHeader.Controls.Add(this.mxbtnSettings);
            this.mxpanHeader.Controls.Add(this.mxbtnLogoff);
            resources.ApplyResources(this.mxpanHeader, "mxpanHeader");
            this.mxpanHeader.mxUID = null;
            this.mxpanHeader.Name = "mxpanHeader";
            // 
            // mxbtnCollapseAll
            // 
            this.mxbtnCollapseAll.Appearance.Options.UseTextOptions = true;
            this.mxbtnCollapseAll.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnCollapseAll.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnCollapseAll.ImageOptions.SvgImage");
            resources.ApplyResources(this.mxbtnCollapseAll, "mxbtnCollapseAll");
            this.mxbtnCollapseAll.mxUID = null;
            this.mxbtnCollapseAll.Name = "mxbtnCollapseAll";
            this.mxbtnCollapseAll.Click += new System.EventHandler(this.mxbtnCollapseAll_Click);
            // 
            // mxbtnHelpCenter
            // 
            resources.ApplyResources(this.mxbtnHelpCenter, "mxbtnHelpCenter");
            this.mxbtnHelpCenter.Appearance.Options.UseTextOptions = true;
            this.mxbtnHelpCenter.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnHelpCenter.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.mxbtnHelpCenter.ImageOptions.ImageToTextIndent = 0;
            this.mxbtnHelpCenter.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnHelpCenter.ImageOptions.SvgImage");
            this.mxbtnHelpCenter.mxUID = null;
            this.mxbtnHelpCenter.Name = "mxbtnHelpCenter";
            this.mxbtnHelpCenter.Click += new System.EventHandler(this.mxbtnHelpCenter_Click);
            // 
            // mxbtnUpgrade
            // 
            this.mxbtnUpgrade.Appearance.Options.UseTextOptions = true;
            this.mxbtnUpgrade.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnUpgrade.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnUpgrade.ImageOptions.SvgImage");
            resources.ApplyResources(this.mxbtnUpgrade, "mxbtnUpgrade");
            this.mxbtnUpgrade.mxUID = null;
            this.mxbtnUpgrade.Name = "mxbtnUpgrade";
            this.mxbtnUpgrade.Click += new System.EventHandler(this.mxbtnUpgrade_Click);
            // 
            // mxlueCompany
            // 
            resources.ApplyResources(this.mxlueCompany, "mxlueCompany");
            this.mxlueCompany.mxUID = null;
            this.mxlueCompany.Name = "mxlueCompany";
            this.mxlueCompany.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.mxlueCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxlueCompany.Properties.Buttons"))))});
            this.mxlueCompany.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueCompany.Properties.Columns"), resources.GetString("mxlueCompany.Properties.Columns1")),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueCompany.Properties.Columns2"), resources.GetString("mxlueCompany.Properties.Columns3"))});
            this.mxlueCompany.Properties.NullText = resources.GetString("mxlueCompany.Properties.NullText");
            this.mxlueCompany.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSuggest;
            this.mxlueCompany.Properties.UseDropDownRowsAsMaxCount = true;
            this.mxlueCompany.EditValueChanged += new System.EventHandler(this.mxlueCompany_EditValueChanged);
            // 
            // mxlblCompany
            // 
            resources.ApplyResources(this.mxlblCompany, "mxlblCompany");
            this.mxlblCompany.Name = "mxlblCompany";
            // 
            // mxbtnHideShowMenu
            // 
            this.mxbtnHideShowMenu.Appearance.Options.UseTextOptions = true;
            this.mxbtnHideShowMenu.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnHideShowMenu.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnHideShowMenu.ImageOptions.SvgImage");
            resources.ApplyResources(this.mxbtnHideShowMenu, "mxbtnHideShowMenu");
            this.mxbtnHideShowMenu.mxUID = null;
            this.mxbtnHideShowMenu.Name = "mxbtnHideShowMenu";
            this.mxbtnHideShowMenu.Click += new System.EventHandler(this.mxbtnHideShowMenu_Click);
            // 
            // mxbtnHome
            // 
            this.mxbtnHome.Appearance.Options.UseTextOptions = true;
            this.mxbtnHome.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnHome.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnHome.ImageOptions.SvgImage");
            resources.ApplyResources(this.mxbtnHome, "mxbtnHome");
            this.mxbtnHome.mxUID = null;
            this.mxbtnHome.Name = "mxbtnHome";
            this.mxbtnHome.Click += new System.EventHandler(this.mxbtnHome_Click);
            // 
            // mxbtnControlCenter
            // 
            resources.ApplyResources(this.mxbtnControlCenter, "mxbtnControlCenter");
            this.mxbtnControlCenter.Appearance.Options.UseTextOptions = true;
            this.mxbtnControlCenter.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnControlCenter.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnControlCenter.ImageOptions.SvgImage");
            this.mxbtnControlCenter.mxUID = null;
            this.mxbtnControlCenter.Name = "mxbtnControlCenter";
            this.mxbtnControlCenter.Click += new System.EventHandler(this.mxbtnControlCenter_Click);
            // 
            // mxbtnSettings
            // 
            resources.ApplyResources(this.mxbtnSettings, "mxbtnSettings");
            this.mxbtnSettings.Appearance.Options.UseTextOptions = true;
            this.mxbtnSettings.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnSettings.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnSettings.ImageOptions.SvgImage");
            this.mxbtnSettings.mxUID = null;
            this.mxbtnSettings.Name = "mxbtnSettings";
            this.mxbtnSettings.Click += new System.EventHandler(this.mxbtnSettings_Click);
            // 
            // mxaceMainMenu
            // 
            resources.ApplyResources(this.mxaceMainMenu, "mxaceMainMenu");
            this.mxaceMainMenu.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceKatalog,
            this.aceEracunProwis,
            this.aceOsnovnaSredstva,
            this.aceKadrovskaEvidencija,
            this.aceEvidencijaRada,
            this.aceIzvjestajiDokumenti,
            this.aceSistem});
            this.mxaceMainMenu.mxUID = null;
            this.mxaceMainMenu.Name = "mxaceMainMenu";
            this.mxaceMainMenu.ResizeMode = DevExpress.XtraBars.Navigation.AccordionControlResizeMode.InnerResizeZone;
            this.mxaceMainMenu.ShowFilterControl = DevExpress.XtraBars.Navigation.ShowFilterControl.Never;
            this.mxaceMainMenu.ElementClick += new DevExpress.XtraBars.Navigation.ElementClickEventHandler(this.mxaceMainMenu_ElementClick);
            // 
            // aceKatalog
            // 
            this.aceKatalog.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceKatalogMaticni,
            this.aceKatalogFinancijsko,
            this.aceKatalogProtokol,
            this.aceKatalogOsnovnaSredstva,
            this.aceKatalogKadrovskaEvidencija,
            this.aceKatalogEvidencijaRada});
            this.aceKatalog.Expanded = true;
            this.aceKatalog.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalog.ImageOptions.SvgImage");
            this.aceKatalog.Name = "aceKatalog";
            this.aceKatalog.Tag = "";
            resources.ApplyResources(this.aceKatalog, "aceKatalog");
            this.aceKatalog.Visible = false;
            this.aceKatalog.VisibleInFooter = false;
            // 
            // aceKatalogMaticni
            // 
            this.aceKatalogMaticni.Appearance.Default.Font = ((System.Drawing.Font)(resources.GetObject("aceKatalogMaticni.Appearance.Default.Font")));
            this.aceKatalogMaticni.Appearance.Default.Options.UseFont = true;
            this.aceKatalogMaticni.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceKatalogMaticniBanke,
            this.aceKatalogMaticniDjelatnici,
            this.aceKatalogMaticniDrzave,
            this.aceKatalogMaticniDrzavljanstvo,
            this.aceKatalogMaticniFunkcije,
            this.aceKatalogMaticniGrupePartnera,
            this.aceKatalogMaticniGradoviMjesta,
            this.aceKatalogMaticniKategorijePoreza,
            this.aceKatalogMaticniMjestaTroska,
            this.aceKatalogMaticniOrganizacijskeJedinice,
            this.aceKatalogMaticniPartneri,
            this.aceKatalogMaticniPodrucniUredi,
            this.aceKatalogMaticniPoslovniSubjekt,
            this.aceKatalogMaticniTercajnaLista,
            this.aceKatalogMaticniTekstoviDokumenti,
            this.aceKatalogMaticniValute});
            this.aceKatalogMaticni.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogMaticni.ImageOptions.SvgImage");
            this.aceKatalogMaticni.Name = "aceKatalogMaticni";
            this.aceKatalogMaticni.Tag = "";
            resources.ApplyResources(this.aceKatalogMaticni, "aceKatalogMaticni");
            // 
            // aceKatalogMaticniBanke
            // 
            this.aceKatalogMaticniBanke.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogMaticniBanke.ImageOptions.SvgImage");
            this.aceKatalogMaticniBanke.Name = "aceKatalogMaticniBanke";
            this.aceKatalogMaticniBanke.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKatalogMaticniBanke, "aceKatalogMaticniBanke");
            // 
            // aceKatalogMaticniDjelatnici
            // 
            this.aceKatalogMaticniDjelatnici.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogMaticniDjelatnici.ImageOptions.SvgImage");
            this.aceKatalogMaticniDjelatnici.Name = "aceKatalogMaticniDjelatnici";
            this.aceKatalogMaticniDjelatnici.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKatalogMaticniDjelatnici, "aceKatalogMaticniDjelatnici");
            this.aceKatalogMaticniDjelatnici.Visible = false;
            this.aceKatalogMaticniDjelatnici.VisibleInFooter = false;
            // 
            // aceKatalogMaticniDrzave
            // 
            this.aceKatalogMaticniDrzave.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogMaticniDrzave.ImageOptions.SvgImage");
            this.aceKatalogMaticniDrzave.Name = "aceKatalogMaticniDrzave";
            this.aceKatalogMaticniDrzave.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKatalogMaticniDrzave, "aceKatalogMaticniDrzave");
            // 
            // aceKatalogMaticniDrzavljanstvo
            // 
            this.aceKatalogMaticniDrzavljanstvo.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogMaticniDrzavljanstvo.ImageOptions.SvgImage");
            this.aceKatalogMaticniDrzavljanstvo.Name = "aceKatalogMaticniDrzavljanstvo";
            this.aceKatalogMaticniDrzavljanstvo.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKatalogMaticniDrzavljanstvo, "aceKatalogMaticniDrzavljanstvo");
            // 
            // aceKatalogMaticniFunkcije
            // 
            this.aceKatalogMaticniFunkcije.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogMaticniFunkcije.ImageOptions.SvgImage");
            this.aceKatalogMaticniFunkcije.Name = "aceKatalogMaticniFunkcije";
            this.aceKatalogMaticniFunkcije.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKatalogMaticniFunkcije, "aceKatalogMaticniFunkcije");
            // 
            // aceKatalogMaticniGrupePartnera
            // 
            this.aceKatalogMaticniGrupePartnera.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogMaticniGrupePartnera.ImageOptions.SvgImage");
            this.aceKatalogMaticniGrupePartnera.Name = "aceKatalogMaticniGrupePartnera";
            this.aceKatalogMaticniGrupePartnera.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKatalogMaticniGrupePartnera, "aceKatalogMaticniGrupePartnera");
            // 
            // aceKatalogMaticniGradoviMjesta
            // 
            this.aceKatalogMaticniGradoviMjesta.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogMaticniGradoviMjesta.ImageOptions.SvgImage");
            this.aceKatalogMaticniGradoviMjesta.Name = "aceKatalogMaticniGradoviMjesta";
            this.aceKatalogMaticniGradoviMjesta.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKatalogMaticniGradoviMjesta, "aceKatalogMaticniGradoviMjesta");
            // 
            // aceKatalogMaticniKategorijePoreza
            // 
            this.aceKatalogMaticniKategorijePoreza.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogMaticniKategorijePoreza.ImageOptions.SvgImage");
            this.aceKatalogMaticniKategorijePoreza.Name = "aceKatalogMaticniKategorijePoreza";
            this.aceKatalogMaticniKategorijePoreza.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKatalogMaticniKategorijePoreza, "aceKatalogMaticniKategorijePoreza");
            // 
            // aceKatalogMaticniMjestaTroska
            // 
            this.aceKatalogMaticniMjestaTroska.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogMaticniMjestaTroska.ImageOptions.SvgImage");
            this.aceKatalogMaticniMjestaTroska.Name = "aceKatalogMaticniMjestaTroska";
            this.aceKatalogMaticniMjestaTroska.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKatalogMaticniMjestaTroska, "aceKatalogMaticniMjestaTroska");
            // 
            // aceKatalogMaticniOrganizacijskeJedinice
            // 
            this.aceKatalogMaticniOrganizacijskeJedinice.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogMaticniOrganizacijskeJedinice.ImageOptions.SvgImage");
            this.aceKatalogMaticniOrganizacijskeJedinice.Name = "aceKatalogMaticniOrganizacijskeJedinice";
            this.aceKatalogMaticniOrganizacijskeJedinice.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKatalogMaticniOrganizacijskeJedinice, "aceKatalogMaticniOrganizacijskeJedinice");
            // 
            // aceKatalogMaticniPartneri
            // 
            this.aceKatalogMaticniPartneri.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogMaticniPartneri.ImageOptions.SvgImage");
            this.aceKatalogMaticniPartneri.Name = "aceKatalogMaticniPartneri";
            this.aceKatalogMaticniPartneri.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKatalogMaticniPartneri, "aceKatalogMaticniPartneri");
            // 
            // aceKatalogMaticniPodrucniUredi
            // 
            this.aceKatalogMaticniPodrucniUredi.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogMaticniPodrucniUredi.ImageOptions.SvgImage");
            this.aceKatalogMaticniPodrucniUredi.Name = "aceKatalogMaticniPodrucniUredi";
            this.aceKatalogMaticniPodrucniUredi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKatalogMaticniPodrucniUredi, "aceKatalogMaticniPodrucniUredi");
            // 
            // aceKatalogMaticniPoslovniSubjekt
            // 
            this.aceKatalogMaticniPoslovniSubjekt.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogMaticniPoslovniSubjekt.ImageOptions.SvgImage");
            this.aceKatalogMaticniPoslovniSubjekt.Name = "aceKatalogMaticniPoslovniSubjekt";
            this.aceKatalogMaticniPoslovniSubjekt.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKatalogMaticniPoslovniSubjekt, "aceKatalogMaticniPoslovniSubjekt");
            // 
            // aceKatalogMaticniTercajnaLista
            // 
            this.aceKatalogMaticniTercajnaLista.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogMaticniTercajnaLista.ImageOptions.SvgImage");
            this.aceKatalogMaticniTercajnaLista.Name = "aceKatalogMaticniTercajnaLista";
            this.aceKatalogMaticniTercajnaLista.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKatalogMaticniTercajnaLista, "aceKatalogMaticniTercajnaLista");
            // 
            // aceKatalogMaticniTekstoviDokumenti
            // 
            this.aceKatalogMaticniTekstoviDokumenti.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogMaticniTekstoviDokumenti.ImageOptions.SvgImage");
            this.aceKatalogMaticniTekstoviDokumenti.Name = "aceKatalogMaticniTekstoviDokumenti";
            this.aceKatalogMaticniTekstoviDokumenti.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKatalogMaticniTekstoviDokumenti, "aceKatalogMaticniTekstoviDokumenti");
            // 
            // aceKatalogMaticniValute
            // 
            this.aceKatalogMaticniValute.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogMaticniValute.ImageOptions.SvgImage");
            this.aceKatalogMaticniValute.Name = "aceKatalogMaticniValute";
            this.aceKatalogMaticniValute.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKatalogMaticniValute, "aceKatalogMaticniValute");
            // 
            // aceKatalogFinancijsko
            // 
            this.aceKatalogFinancijsko.Appearance.Default.Font = ((System.Drawing.Font)(resources.GetObject("aceKatalogFinancijsko.Appearance.Default.Font")));
            this.aceKatalogFinancijsko.Appearance.Default.Options.UseFont = true;
            this.aceKatalogFinancijsko.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceKatalogFinancijskoPravilaKnjizenja,
            this.aceKatalogFinancijskoVrsteTemeljnica,
            this.aceKatalogFinancijskoDokumenti,
            this.aceKatalogFinancijskoKontniPlan,
            this.aceKatalogFinancijskoKontniPlanovi,
            this.aceKatalogFinancijskoPdvKoeficijent,
            this.aceKatalogFinancijskoDevinaProtukonta,
            this.aceKatalogFinancijskoKontoPozicijePdv,
            this.aceKatalogFinancijskoOpisiKnjizenja,
            this.aceKatalogFinancijskoVrsteBlagajna,
            this.aceKatalogFinancijskoIspisiKonta,
            this.aceKatalogFinancijskoPorezniPeriodi,
            this.aceKatalogFinancijskoProjekti});
            this.aceKatalogFinancijsko.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogFinancijsko.ImageOptions.SvgImage");
            this.aceKatalogFinancijsko.Name = "aceKatalogFinancijsko";
            resources.ApplyResources(this.aceKatalogFinancijsko, "aceKatalogFinancijsko");
            // 
            // aceKatalogFinancijskoPravilaKnjizenja
            // 
            this.aceKatalogFinancijskoPravilaKnjizenja.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogFinancijskoPravilaKnjizenja.ImageOptions.SvgImage");
            this.aceKatalogFinancijskoPravilaKnjizenja.Name = "aceKatalogFinancijskoPravilaKnjizenja";
            this.aceKatalogFinancijskoPravilaKnjizenja.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKatalogFinancijskoPravilaKnjizenja, "aceKatalogFinancijskoPravilaKnjizenja");
            // 
            // aceKatalogFinancijskoVrsteTemeljnica
            // 
            this.aceKatalogFinancijskoVrsteTemeljnica.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogFinancijskoVrsteTemeljnica.ImageOptions.SvgImage");
            this.aceKatalogFinancijskoVrsteTemeljnica.Name = "aceKatalogFinancijskoVrsteTemeljnica";
            this.aceKatalogFinancijskoVrsteTemeljnica.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKatalogFinancijskoVrsteTemeljnica, "aceKatalogFinancijskoVrsteTemeljnica");
            // 
            // aceKatalogFinancijskoDokumenti
            // 
            this.aceKatalogFinancijskoDokumenti.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogFinancijskoDokumenti.ImageOptions.SvgImage");
            this.aceKatalogFinancijskoDokumenti.Name = "aceKatalogFinancijskoDokumenti";
            this.aceKatalogFinancijskoDokumenti.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKatalogFinancijskoDokumenti, "aceKatalogFinancijskoDokumenti");
            // 
            // aceKatalogFinancijskoKontniPlan
            // 
            this.aceKatalogFinancijskoKontniPlan.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogFinancijskoKontniPlan.ImageOptions.SvgImage");
            this.aceKatalogFinancijskoKontniPlan.Name = "aceKatalogFinancijskoKontniPlan";
            this.aceKatalogFinancijskoKontniPlan.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKatalogFinancijskoKontniPlan, "aceKatalogFinancijskoKontniPlan");
            // 
            // aceKatalogFinancijskoKontniPlanovi
            // 
            this.aceKatalogFinancijskoKontniPlanovi.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogFinancijskoKontniPlanovi.ImageOptions.SvgImage");
            this.aceKatalogFinancijskoKontniPlanovi.Name = "aceKatalogFinancijskoKontniPlanovi";
            this.aceKatalogFinancijskoKontniPlanovi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKatalogFinancijskoKontniPlanovi, "aceKatalogFinancijskoKontniPlanovi");
            // 
            // aceKatalogFinancijskoPdvKoeficijent
            // 
            this.aceKatalogFinancijskoPdvKoeficijent.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogFinancijskoPdvKoeficijent.ImageOptions.SvgImage");
            this.aceKatalogFinancijskoPdvKoeficijent.Name = "aceKatalogFinancijskoPdvKoeficijent";
            this.aceKatalogFinancijskoPdvKoeficijent.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKatalogFinancijskoPdvKoeficijent, "aceKatalogFinancijskoPdvKoeficijent");
            // 
            // aceKatalogFinancijskoDevinaProtukonta
            // 
            this.aceKatalogFinancijskoDevinaProtukonta.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogFinancijskoDevinaProtukonta.ImageOptions.SvgImage");
            this.aceKatalogFinancijskoDevinaProtukonta.Name = "aceKatalogFinancijskoDevinaProtukonta";
            this.aceKatalogFinancijskoDevinaProtukonta.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKatalogFinancijskoDevinaProtukonta, "aceKatalogFinancijskoDevinaProtukonta");
            // 
            // aceKatalogFinancijskoKontoPozicijePdv
            // 
            this.aceKatalogFinancijskoKontoPozicijePdv.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogFinancijskoKontoPozicijePdv.ImageOptions.SvgImage");
            this.aceKatalogFinancijskoKontoPozicijePdv.Name = "aceKatalogFinancijskoKontoPozicijePdv";
            this.aceKatalogFinancijskoKontoPozicijePdv.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKatalogFinancijskoKontoPozicijePdv, "aceKatalogFinancijskoKontoPozicijePdv");
            // 
            // aceKatalogFinancijskoOpisiKnjizenja
            // 
            this.aceKatalogFinancijskoOpisiKnjizenja.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogFinancijskoOpisiKnjizenja.ImageOptions.SvgImage");
            this.aceKatalogFinancijskoOpisiKnjizenja.Name = "aceKatalogFinancijskoOpisiKnjizenja";
            this.aceKatalogFinancijskoOpisiKnjizenja.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKatalogFinancijskoOpisiKnjizenja, "aceKatalogFinancijskoOpisiKnjizenja");
            // 
            // aceKatalogFinancijskoVrsteBlagajna
            // 
            this.aceKatalogFinancijskoVrsteBlagajna.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogFinancijskoVrsteBlagajna.ImageOptions.SvgImage");
            this.aceKatalogFinancijskoVrsteBlagajna.Name = "aceKatalogFinancijskoVrsteBlagajna";
            this.aceKatalogFinancijskoVrsteBlagajna.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKatalogFinancijskoVrsteBlagajna, "aceKatalogFinancijskoVrsteBlagajna");
            // 
            // aceKatalogFinancijskoIspisiKonta
            // 
            this.aceKatalogFinancijskoIspisiKonta.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogFinancijskoIspisiKonta.ImageOptions.SvgImage");
            this.aceKatalogFinancijskoIspisiKonta.Name = "aceKatalogFinancijskoIspisiKonta";
            this.aceKatalogFinancijskoIspisiKonta.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKatalogFinancijskoIspisiKonta, "aceKatalogFinancijskoIspisiKonta");
            // 
            // aceKatalogFinancijskoPorezniPeriodi
            // 
            this.aceKatalogFinancijskoPorezniPeriodi.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogFinancijskoPorezniPeriodi.ImageOptions.SvgImage");
            this.aceKatalogFinancijskoPorezniPeriodi.Name = "aceKatalogFinancijskoPorezniPeriodi";
            this.aceKatalogFinancijskoPorezniPeriodi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKatalogFinancijskoPorezniPeriodi, "aceKatalogFinancijskoPorezniPeriodi");
            // 
            // aceKatalogFinancijskoProjekti
            // 
            this.aceKatalogFinancijskoProjekti.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogFinancijskoProjekti.ImageOptions.SvgImage");
            this.aceKatalogFinancijskoProjekti.Name = "aceKatalogFinancijskoProjekti";
            this.aceKatalogFinancijskoProjekti.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKatalogFinancijskoProjekti, "aceKatalogFinancijskoProjekti");
            // 
            // aceKatalogProtokol
            // 
            this.aceKatalogProtokol.Appearance.Default.Font = ((System.Drawing.Font)(resources.GetObject("aceKatalogProtokol.Appearance.Default.Font")));
            this.aceKatalogProtokol.Appearance.Default.Options.UseFont = true;
            this.aceKatalogProtokol.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceKatalogProtokolVrsteKarticaObrocnogPlacanja,
            this.aceKatalogProtokolVrsteTroska,
            this.aceKatalogProtokolStatusiDokumenata,
            this.aceKatalogProtokolStatusiDokumenataKorisnici});
            this.aceKatalogProtokol.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogProtokol.ImageOptions.SvgImage");
            this.aceKatalogProtokol.Name = "aceKatalogProtokol";
            resources.ApplyResources(this.aceKatalogProtokol, "aceKatalogProtokol");
            // 
            // aceKatalogProtokolVrsteKarticaObrocnogPlacanja
            // 
            this.aceKatalogProtokolVrsteKarticaObrocnogPlacanja.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogProtokolVrsteKarticaObrocnogPlacanja.ImageOptions.SvgImage");
            this.aceKatalogProtokolVrsteKarticaObrocnogPlacanja.Name = "aceKatalogProtokolVrsteKarticaObrocnogPlacanja";
            this.aceKatalogProtokolVrsteKarticaObrocnogPlacanja.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKatalogProtokolVrsteKarticaObrocnogPlacanja, "aceKatalogProtokolVrsteKarticaObrocnogPlacanja");
            // 
            // aceKatalogProtokolVrsteTroska
            // 
            this.aceKatalogProtokolVrsteTroska.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogProtokolVrsteTroska.ImageOptions.SvgImage");
            this.aceKatalogProtokolVrsteTroska.Name = "aceKatalogProtokolVrsteTroska";
            this.aceKatalogProtokolVrsteTroska.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKatalogProtokolVrsteTroska, "aceKatalogProtokolVrsteTroska");
            // 
            // aceKatalogProtokolStatusiDokumenata
            // 
            this.aceKatalogProtokolStatusiDokumenata.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogProtokolStatusiDokumenata.ImageOptions.SvgImage");
            this.aceKatalogProtokolStatusiDokumenata.Name = "aceKatalogProtokolStatusiDokumenata";
            this.aceKatalogProtokolStatusiDokumenata.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKatalogProtokolStatusiDokumenata, "aceKatalogProtokolStatusiDokumenata");
            // 
            // aceKatalogProtokolStatusiDokumenataKorisnici
            // 
            this.aceKatalogProtokolStatusiDokumenataKorisnici.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogProtokolStatusiDokumenataKorisnici.ImageOptions.SvgImage");
            this.aceKatalogProtokolStatusiDokumenataKorisnici.Name = "aceKatalogProtokolStatusiDokumenataKorisnici";
            this.aceKatalogProtokolStatusiDokumenataKorisnici.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKatalogProtokolStatusiDokumenataKorisnici, "aceKatalogProtokolStatusiDokumenataKorisnici");
            // 
            // aceKatalogOsnovnaSredstva
            // 
            this.aceKatalogOsnovnaSredstva.Appearance.Default.Font = ((System.Drawing.Font)(resources.GetObject("aceKatalogOsnovnaSredstva.Appearance.Default.Font")));
            this.aceKatalogOsnovnaSredstva.Appearance.Default.Options.UseFont = true;
            this.aceKatalogOsnovnaSredstva.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogOsnovnaSredstva.ImageOptions.SvgImage");
            this.aceKatalogOsnovnaSredstva.Name = "aceKatalogOsnovnaSredstva";
            resources.ApplyResources(this.aceKatalogOsnovnaSredstva, "aceKatalogOsnovnaSredstva");
            // 
            // aceKatalogKadrovskaEvidencija
            // 
            this.aceKatalogKadrovskaEvidencija.Appearance.Default.Font = ((System.Drawing.Font)(resources.GetObject("aceKatalogKadrovskaEvidencija.Appearance.Default.Font")));
            this.aceKatalogKadrovskaEvidencija.Appearance.Default.Options.UseFont = true;
            this.aceKatalogKadrovskaEvidencija.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceKatalogKadrovskaVoziloDozvolaTip,
            this.aceKatalogKadrovskaKomunikacijaTip,
            this.aceKatalogKadrovskaObrazovnaUstanova,
            this.aceKatalogKadrovskaRadnoMjesto,
            this.aceKatalogKadrovskaStraniJezici,
            this.aceKatalogKadrovskaTipDjelatnika,
            this.aceKatalogKadrovskaUgovorTip,
            this.aceKatalogKadrovskaZdravstvenaUstanova});
            this.aceKatalogKadrovskaEvidencija.Expanded = true;
            this.aceKatalogKadrovskaEvidencija.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogKadrovskaEvidencija.ImageOptions.SvgImage");
            this.aceKatalogKadrovskaEvidencija.Name = "aceKatalogKadrovskaEvidencija";
            resources.ApplyResources(this.aceKatalogKadrovskaEvidencija, "aceKatalogKadrovskaEvidencija");
            // 
            // aceKatalogKadrovskaVoziloDozvolaTip
            // 
            this.aceKatalogKadrovskaVoziloDozvolaTip.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogKadrovskaVoziloDozvolaTip.ImageOptions.SvgImage");
            this.aceKatalogKadrovskaVoziloDozvolaTip.Name = "aceKatalogKadrovskaVoziloDozvolaTip";
            this.aceKatalogKadrovskaVoziloDozvolaTip.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKatalogKadrovskaVoziloDozvolaTip, "aceKatalogKadrovskaVoziloDozvolaTip");
            // 
            // aceKatalogKadrovskaKomunikacijaTip
            // 
            this.aceKatalogKadrovskaKomunikacijaTip.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogKadrovskaKomunikacijaTip.ImageOptions.SvgImage");
            this.aceKatalogKadrovskaKomunikacijaTip.Name = "aceKatalogKadrovskaKomunikacijaTip";
            this.aceKatalogKadrovskaKomunikacijaTip.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKatalogKadrovskaKomunikacijaTip, "aceKatalogKadrovskaKomunikacijaTip");
            // 
            // aceKatalogKadrovskaObrazovnaUstanova
            // 
            this.aceKatalogKadrovskaObrazovnaUstanova.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogKadrovskaObrazovnaUstanova.ImageOptions.SvgImage");
            this.aceKatalogKadrovskaObrazovnaUstanova.Name = "aceKatalogKadrovskaObrazovnaUstanova";
            this.aceKatalogKadrovskaObrazovnaUstanova.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKatalogKadrovskaObrazovnaUstanova, "aceKatalogKadrovskaObrazovnaUstanova");
            // 
            // aceKatalogKadrovskaRadnoMjesto
            // 
            this.aceKatalogKadrovskaRadnoMjesto.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogKadrovskaRadnoMjesto.ImageOptions.SvgImage");
            this.aceKatalogKadrovskaRadnoMjesto.Name = "aceKatalogKadrovskaRadnoMjesto";
            this.aceKatalogKadrovskaRadnoMjesto.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKatalogKadrovskaRadnoMjesto, "aceKatalogKadrovskaRadnoMjesto");
            // 
            // aceKatalogKadrovskaStraniJezici
            // 
            this.aceKatalogKadrovskaStraniJezici.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceKatalogKadrovskaStraniJezikNaziv,
            this.aceKatalogKadrovskaStraniJezikGovor,
            this.aceKatalogKadrovskaStraniJezikPisanje,
            this.aceKatalogKadrovskaStraniJezikRazumijevanje});
            this.aceKatalogKadrovskaStraniJezici.Expanded = true;
            this.aceKatalogKadrovskaStraniJezici.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogKadrovskaStraniJezici.ImageOptions.SvgImage");
            this.aceKatalogKadrovskaStraniJezici.Name = "aceKatalogKadrovskaStraniJezici";
            resources.ApplyResources(this.aceKatalogKadrovskaStraniJezici, "aceKatalogKadrovskaStraniJezici");
            // 
            // aceKatalogKadrovskaStraniJezikNaziv
            // 
            this.aceKatalogKadrovskaStraniJezikNaziv.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogKadrovskaStraniJezikNaziv.ImageOptions.SvgImage");
            this.aceKatalogKadrovskaStraniJezikNaziv.Name = "aceKatalogKadrovskaStraniJezikNaziv";
            this.aceKatalogKadrovskaStraniJezikNaziv.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKatalogKadrovskaStraniJezikNaziv, "aceKatalogKadrovskaStraniJezikNaziv");
            // 
            // aceKatalogKadrovskaStraniJezikGovor
            // 
            this.aceKatalogKadrovskaStraniJezikGovor.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogKadrovskaStraniJezikGovor.ImageOptions.SvgImage");
            this.aceKatalogKadrovskaStraniJezikGovor.Name = "aceKatalogKadrovskaStraniJezikGovor";
            this.aceKatalogKadrovskaStraniJezikGovor.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKatalogKadrovskaStraniJezikGovor, "aceKatalogKadrovskaStraniJezikGovor");
            // 
            // aceKatalogKadrovskaStraniJezikPisanje
            // 
            this.aceKatalogKadrovskaStraniJezikPisanje.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogKadrovskaStraniJezikPisanje.ImageOptions.SvgImage");
            this.aceKatalogKadrovskaStraniJezikPisanje.Name = "aceKatalogKadrovskaStraniJezikPisanje";
            this.aceKatalogKadrovskaStraniJezikPisanje.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKatalogKadrovskaStraniJezikPisanje, "aceKatalogKadrovskaStraniJezikPisanje");
            // 
            // aceKatalogKadrovskaStraniJezikRazumijevanje
            // 
            this.aceKatalogKadrovskaStraniJezikRazumijevanje.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogKadrovskaStraniJezikRazumijevanje.ImageOptions.SvgImage");
            this.aceKatalogKadrovskaStraniJezikRazumijevanje.Name = "aceKatalogKadrovskaStraniJezikRazumijevanje";
            this.aceKatalogKadrovskaStraniJezikRazumijevanje.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKatalogKadrovskaStraniJezikRazumijevanje, "aceKatalogKadrovskaStraniJezikRazumijevanje");
            // 
            // aceKatalogKadrovskaTipDjelatnika
            // 
            this.aceKatalogKadrovskaTipDjelatnika.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogKadrovskaTipDjelatnika.ImageOptions.SvgImage");
            this.aceKatalogKadrovskaTipDjelatnika.Name = "aceKatalogKadrovskaTipDjelatnika";
            this.aceKatalogKadrovskaTipDjelatnika.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKatalogKadrovskaTipDjelatnika, "aceKatalogKadrovskaTipDjelatnika");
            // 
            // aceKatalogKadrovskaUgovorTip
            // 
            this.aceKatalogKadrovskaUgovorTip.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogKadrovskaUgovorTip.ImageOptions.SvgImage");
            this.aceKatalogKadrovskaUgovorTip.Name = "aceKatalogKadrovskaUgovorTip";
            this.aceKatalogKadrovskaUgovorTip.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKatalogKadrovskaUgovorTip, "aceKatalogKadrovskaUgovorTip");
            // 
            // aceKatalogKadrovskaZdravstvenaUstanova
            // 
            this.aceKatalogKadrovskaZdravstvenaUstanova.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogKadrovskaZdravstvenaUstanova.ImageOptions.SvgImage");
            this.aceKatalogKadrovskaZdravstvenaUstanova.Name = "aceKatalogKadrovskaZdravstvenaUstanova";
            this.aceKatalogKadrovskaZdravstvenaUstanova.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKatalogKadrovskaZdravstvenaUstanova, "aceKatalogKadrovskaZdravstvenaUstanova");
            // 
            // aceKatalogEvidencijaRada
            // 
            this.aceKatalogEvidencijaRada.Appearance.Default.Font = ((System.Drawing.Font)(resources.GetObject("aceKatalogEvidencijaRada.Appearance.Default.Font")));
            this.aceKatalogEvidencijaRada.Appearance.Default.Options.UseFont = true;
            this.aceKatalogEvidencijaRada.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKatalogEvidencijaRada.ImageOptions.SvgImage");
            this.aceKatalogEvidencijaRada.Name = "aceKatalogEvidencijaRada";
            resources.ApplyResources(this.aceKatalogEvidencijaRada, "aceKatalogEvidencijaRada");
            // 
            // aceEracunProwis
            // 
            this.aceEracunProwis.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceEracunProwisGroup,
            this.aceEracunProwisPostavke});
            this.aceEracunProwis.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceEracunProwis.ImageOptions.SvgImage");
            this.aceEracunProwis.Name = "aceEracunProwis";
            resources.ApplyResources(this.aceEracunProwis, "aceEracunProwis");
            this.aceEracunProwis.Visible = false;
            this.aceEracunProwis.VisibleInFooter = false;
            // 
            // aceEracunProwisGroup
            // 
            this.aceEracunProwisGroup.Appearance.Default.Font = ((System.Drawing.Font)(resources.GetObject("aceEracunProwisGroup.Appearance.Default.Font")));
            this.aceEracunProwisGroup.Appearance.Default.Options.UseFont = true;
            this.aceEracunProwisGroup.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceEracunProwisSlanje,
            this.aceEracunProwisPoslano,
            this.aceEracunProwisPrimljeno,
            this.accordionControlSeparator1,
            this.aceEracunProwisIzvjestavanjeSlanje,
            this.aceEracunProwisIzvjestavanjePoslano});
            this.aceEracunProwisGroup.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceEracunProwisGroup.ImageOptions.SvgImage");
            this.aceEracunProwisGroup.Name = "aceEracunProwisGroup";
            resources.ApplyResources(this.aceEracunProwisGroup, "aceEracunProwisGroup");
            // 
            // aceEracunProwisSlanje
            // 
            this.aceEracunProwisSlanje.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceEracunProwisSlanje.ImageOptions.SvgImage");
            this.aceEracunProwisSlanje.Name = "aceEracunProwisSlanje";
            this.aceEracunProwisSlanje.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceEracunProwisSlanje, "aceEracunProwisSlanje");
            // 
            // aceEracunProwisPoslano
            // 
            this.aceEracunProwisPoslano.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceEracunProwisPoslano.ImageOptions.SvgImage");
            this.aceEracunProwisPoslano.Name = "aceEracunProwisPoslano";
            this.aceEracunProwisPoslano.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceEracunProwisPoslano, "aceEracunProwisPoslano");
            // 
            // aceEracunProwisPrimljeno
            // 
            this.aceEracunProwisPrimljeno.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceEracunProwisPrimljeno.ImageOptions.SvgImage");
            this.aceEracunProwisPrimljeno.Name = "aceEracunProwisPrimljeno";
            this.aceEracunProwisPrimljeno.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceEracunProwisPrimljeno, "aceEracunProwisPrimljeno");
            // 
            // accordionControlSeparator1
            // 
            this.accordionControlSeparator1.Name = "accordionControlSeparator1";
            // 
            // aceEracunProwisIzvjestavanjeSlanje
            // 
            this.aceEracunProwisIzvjestavanjeSlanje.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceEracunProwisIzvjestavanjeSlanje.ImageOptions.SvgImage");
            this.aceEracunProwisIzvjestavanjeSlanje.Name = "aceEracunProwisIzvjestavanjeSlanje";
            this.aceEracunProwisIzvjestavanjeSlanje.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceEracunProwisIzvjestavanjeSlanje, "aceEracunProwisIzvjestavanjeSlanje");
            // 
            // aceEracunProwisIzvjestavanjePoslano
            // 
            this.aceEracunProwisIzvjestavanjePoslano.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceEracunProwisIzvjestavanjePoslano.ImageOptions.SvgImage");
            this.aceEracunProwisIzvjestavanjePoslano.Name = "aceEracunProwisIzvjestavanjePoslano";
            this.aceEracunProwisIzvjestavanjePoslano.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceEracunProwisIzvjestavanjePoslano, "aceEracunProwisIzvjestavanjePoslano");
            // 
            // aceEracunProwisPostavke
            // 
            this.aceEracunProwisPostavke.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceEracunProwisPostavke.ImageOptions.SvgImage");
            this.aceEracunProwisPostavke.Name = "aceEracunProwisPostavke";
            this.aceEracunProwisPostavke.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceEracunProwisPostavke, "aceEracunProwisPostavke");
            // 
            // aceOsnovnaSredstva
            // 
            this.aceOsnovnaSredstva.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceOsnovnaSredstva.ImageOptions.SvgImage");
            this.aceOsnovnaSredstva.Name = "aceOsnovnaSredstva";
            resources.ApplyResources(this.aceOsnovnaSredstva, "aceOsnovnaSredstva");
            this.aceOsnovnaSredstva.Visible = false;
            this.aceOsnovnaSredstva.VisibleInFooter = false;
            // 
            // aceKadrovskaEvidencija
            // 
            this.aceKadrovskaEvidencija.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceKadrovskaDjelatnici});
            this.aceKadrovskaEvidencija.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKadrovskaEvidencija.ImageOptions.SvgImage");
            this.aceKadrovskaEvidencija.Name = "aceKadrovskaEvidencija";
            resources.ApplyResources(this.aceKadrovskaEvidencija, "aceKadrovskaEvidencija");
            this.aceKadrovskaEvidencija.Visible = false;
            this.aceKadrovskaEvidencija.VisibleInFooter = false;
            // 
            // aceKadrovskaDjelatnici
            // 
            this.aceKadrovskaDjelatnici.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceKadrovskaDjelatnici.ImageOptions.SvgImage");
            this.aceKadrovskaDjelatnici.Name = "aceKadrovskaDjelatnici";
            this.aceKadrovskaDjelatnici.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceKadrovskaDjelatnici, "aceKadrovskaDjelatnici");
            // 
            // aceEvidencijaRada
            // 
            this.aceEvidencijaRada.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceEvidencijaRada.ImageOptions.SvgImage");
            this.aceEvidencijaRada.Name = "aceEvidencijaRada";
            resources.ApplyResources(this.aceEvidencijaRada, "aceEvidencijaRada");
            this.aceEvidencijaRada.Visible = false;
            this.aceEvidencijaRada.VisibleInFooter = false;
            // 
            // aceIzvjestajiDokumenti
            // 
            this.aceIzvjestajiDokumenti.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceIzvjestajiDokumentiIzvjestaji,
            this.aceIzvjestajiDokumentiDokumenti});
            this.aceIzvjestajiDokumenti.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceIzvjestajiDokumenti.ImageOptions.SvgImage");
            this.aceIzvjestajiDokumenti.Name = "aceIzvjestajiDokumenti";
            resources.ApplyResources(this.aceIzvjestajiDokumenti, "aceIzvjestajiDokumenti");
            this.aceIzvjestajiDokumenti.Visible = false;
            this.aceIzvjestajiDokumenti.VisibleInFooter = false;
            // 
            // aceIzvjestajiDokumentiIzvjestaji
            // 
            this.aceIzvjestajiDokumentiIzvjestaji.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceIzvjestajiDokumentiIzvjestaji.ImageOptions.SvgImage");
            this.aceIzvjestajiDokumentiIzvjestaji.Name = "aceIzvjestajiDokumentiIzvjestaji";
            this.aceIzvjestajiDokumentiIzvjestaji.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceIzvjestajiDokumentiIzvjestaji, "aceIzvjestajiDokumentiIzvjestaji");
            // 
            // aceIzvjestajiDokumentiDokumenti
            // 
            this.aceIzvjestajiDokumentiDokumenti.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceIzvjestajiDokumentiDokumenti.ImageOptions.SvgImage");
            this.aceIzvjestajiDokumentiDokumenti.Name = "aceIzvjestajiDokumentiDokumenti";
            this.aceIzvjestajiDokumentiDokumenti.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceIzvjestajiDokumentiDokumenti, "aceIzvjestajiDokumentiDokumenti");
            // 
            // aceSistem
            // 
            this.aceSistem.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceSistemEventLog,
            this.aceSistemEInvoiceViewer});
            this.aceSistem.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceSistem.ImageOptions.SvgImage");
            this.aceSistem.Name = "aceSistem";
            resources.ApplyResources(this.aceSistem, "aceSistem");
            this.aceSistem.Visible = false;
            this.aceSistem.VisibleInFooter = false;
            // 
            // aceSistemEventLog
            // 
            this.aceSistemEventLog.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceSistemEventLog.ImageOptions.SvgImage");
            this.aceSistemEventLog.Name = "aceSistemEventLog";
            this.aceSistemEventLog.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceSistemEventLog, "aceSistemEventLog");
            // 
            // aceSistemEInvoiceViewer
            // 
            this.aceSistemEInvoiceViewer.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("aceSistemEInvoiceViewer.ImageOptions.SvgImage");
            this.aceSistemEInvoiceViewer.Name = "aceSistemEInvoiceViewer";
            this.aceSistemEInvoiceViewer.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.aceSistemEInvoiceViewer, "aceSistemEInvoiceViewer");
            // 
            // mxBarMain
            // 
            this.mxBarMain.AllowCustomization = false;
            this.mxBarMain.AllowQuickCustomization = false;
            this.mxBarMain.AllowShowToolbarsPopup = false;
            this.mxBarMain.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.statusBar});
            this.mxBarMain.DockControls.Add(this.barDockControlTop);
            this.mxBarMain.DockControls.Add(this.barDockControlBottom);
            this.mxBarMain.DockControls.Add(this.barDockControlLeft);
            this.mxBarMain.DockControls.Add(this.barDockControlRight);
            this.mxBarMain.Form = this;
            this.mxBarMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.sbarLabelServer,
            this.sbarServer,
            this.sbarLabelDatabase,
            this.sbarDatabase,
            this.sbarLabelCurrentUser,
            this.sbarCurrentUser,
            this.sbarLabelVersion,
            this.sbarVersion,
            this.sbarLabelSuperadmin,
            this.sbarLabelLicence,
            this.sbarLblPrimaryCloudState,
            this.sbarLabelReports,
            this.sbarLabelArhitecture,
            this.sbarContact,
            this.sbarLabelExchangeRates,
            this.sbarTimeline,
            this.sbarLblServerInfo,
            this.sbarRemoteSupport});
            this.mxBarMain.MaxItemId = 24;
            this.mxBarMain.mxUID = null;
            this.mxBarMain.StatusBar = this.statusBar;
            // 
            // statusBar
            // 
            this.statusBar.BarName = "Status bar";
            this.statusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.statusBar.DockCol = 0;
            this.statusBar.DockRow = 0;
            this.statusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.statusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.sbarTimeline),
            new DevExpress.XtraBars.LinkPersistInfo(this.sbarContact),
            new DevExpress.XtraBars.LinkPersistInfo(this.sbarRemoteSupport),
            new DevExpress.XtraBars.LinkPersistInfo(this.sbarLabelServer),
            new DevExpress.XtraBars.LinkPersistInfo(this.sbarServer),
            new DevExpress.XtraBars.LinkPersistInfo(this.sbarLabelDatabase),
            new DevExpress.XtraBars.LinkPersistInfo(this.sbarDatabase),
            new DevExpress.XtraBars.LinkPersistInfo(this.sbarLabelCurrentUser),
            new DevExpress.XtraBars.LinkPersistInfo(this.sbarCurrentUser),
            new DevExpress.XtraBars.LinkPersistInfo(this.sbarLabelSuperadmin),
            new DevExpress.XtraBars.LinkPersistInfo(this.sbarLabelVersion),
            new DevExpress.XtraBars.LinkPersistInfo(this.sbarVersion),
            new DevExpress.XtraBars.LinkPersistInfo(this.sbarLabelLicence),
            new DevExpress.XtraBars.LinkPersistInfo(this.sbarLabelArhitecture),
            new DevExpress.XtraBars.LinkPersistInfo(this.sbarLblServerInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.sbarLblPrimaryCloudState),
            new DevExpress.XtraBars.LinkPersistInfo(this.sbarLabelReports),
            new DevExpress.XtraBars.LinkPersistInfo(this.sbarLabelExchangeRates)});
            this.statusBar.OptionsBar.AllowQuickCustomization = false;
            this.statusBar.OptionsBar.DrawDragBorder = false;
            this.statusBar.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.statusBar, "statusBar");
            // 
            // sbarTimeline
            // 
            this.sbarTimeline.Id = 20;
            this.sbarTimeline.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("sbarTimeline.ImageOptions.SvgImage");
            this.sbarTimeline.Name = "sbarTimeline";
            resources.ApplyResources(this.sbarTimeline, "sbarTimeline");
            this.sbarTimeline.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.sbarTimeline_ItemClick);
            // 
            // sbarContact
            // 
            this.sbarContact.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            resources.ApplyResources(this.sbarContact, "sbarContact");
            this.sbarContact.Id = 18;
            this.sbarContact.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("sbarContact.ImageOptions.SvgImage");
            this.sbarContact.Name = "sbarContact";
            this.sbarContact.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.sbarContact_ItemClick);
            // 
            // sbarRemoteSupport
            // 
            this.sbarRemoteSupport.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.sbarRemoteSupport.Id = 22;
            this.sbarRemoteSupport.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("sbarRemoteSupport.ImageOptions.SvgImage");
            this.sbarRemoteSupport.Name = "sbarRemoteSupport";
            resources.ApplyResources(this.sbarRemoteSupport, "sbarRemoteSupport");
            this.sbarRemoteSupport.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.sbarRemoteSupport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.sbarRemoteSupport_ItemClick);
            // 
            // sbarLabelServer
            // 
            this.sbarLabelServer.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.sbarLabelServer, "sbarLabelServer");
            this.sbarLabelServer.Id = 0;
            this.sbarLabelServer.Name = "sbarLabelServer";
            // 
            // sbarServer
            // 
            resources.ApplyResources(this.sbarServer, "sbarServer");
            this.sbarServer.Id = 1;
            this.sbarServer.Name = "sbarServer";
            // 
            // sbarLabelDatabase
            // 
            this.sbarLabelDatabase.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.sbarLabelDatabase, "sbarLabelDatabase");
            this.sbarLabelDatabase.Id = 2;
            this.sbarLabelDatabase.Name = "sbarLabelDatabase";
            // 
            // sbarDatabase
            // 
            resources.ApplyResources(this.sbarDatabase, "sbarDatabase");
            this.sbarDatabase.Id = 3;
            this.sbarDatabase.Name = "sbarDatabase";
            // 
            // sbarLabelCurrentUser
            // 
            this.sbarLabelCurrentUser.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.sbarLabelCurrentUser, "sbarLabelCurrentUser");
            this.sbarLabelCurrentUser.Id = 4;
            this.sbarLabelCurrentUser.Name = "sbarLabelCurrentUser";
            // 
            // sbarCurrentUser
            // 
            resources.ApplyResources(this.sbarCurrentUser, "sbarCurrentUser");
            this.sbarCurrentUser.Id = 5;
            this.sbarCurrentUser.Name = "sbarCurrentUser";
            // 
            // sbarLabelSuperadmin
            // 
            this.sbarLabelSuperadmin.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.sbarLabelSuperadmin.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.sbarLabelSuperadmin, "sbarLabelSuperadmin");
            this.sbarLabelSuperadmin.Id = 11;
            this.sbarLabelSuperadmin.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("sbarLabelSuperadmin.ItemAppearance.Normal.Font")));
            this.sbarLabelSuperadmin.ItemAppearance.Normal.Options.UseFont = true;
            this.sbarLabelSuperadmin.Name = "sbarLabelSuperadmin";
            this.sbarLabelSuperadmin.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            // 
            // sbarLabelVersion
            // 
            this.sbarLabelVersion.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.sbarLabelVersion.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.sbarLabelVersion, "sbarLabelVersion");
            this.sbarLabelVersion.Id = 7;
            this.sbarLabelVersion.Name = "sbarLabelVersion";
            // 
            // sbarVersion
            // 
            this.sbarVersion.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(this.sbarVersion, "sbarVersion");
            this.sbarVersion.Id = 8;
            this.sbarVersion.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("sbarVersion.ItemAppearance.Normal.Font")));
            this.sbarVersion.ItemAppearance.Normal.Options.UseFont = true;
            this.sbarVersion.Name = "sbarVersion";
            // 
            // sbarLabelLicence
            // 
            this.sbarLabelLicence.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.sbarLabelLicence, "sbarLabelLicence");
            this.sbarLabelLicence.Id = 13;
            this.sbarLabelLicence.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("sbarLabelLicence.ItemAppearance.Normal.Font")));
            this.sbarLabelLicence.ItemAppearance.Normal.Options.UseFont = true;
            this.sbarLabelLicence.Name = "sbarLabelLicence";
            this.sbarLabelLicence.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.sbarLabelLicence.VisibleInSearchMenu = false;
            // 
            // sbarLabelArhitecture
            // 
            this.sbarLabelArhitecture.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(this.sbarLabelArhitecture, "sbarLabelArhitecture");
            this.sbarLabelArhitecture.Id = 17;
            this.sbarLabelArhitecture.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("sbarLabelArhitecture.ItemAppearance.Normal.Font")));
            this.sbarLabelArhitecture.ItemAppearance.Normal.Options.UseFont = true;
            this.sbarLabelArhitecture.Name = "sbarLabelArhitecture";
            // 
            // sbarLblServerInfo
            // 
            this.sbarLblServerInfo.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.sbarLblServerInfo.Id = 21;
            this.sbarLblServerInfo.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("sbarLblServerInfo.ImageOptions.SvgImage");
            this.sbarLblServerInfo.Name = "sbarLblServerInfo";
            this.sbarLblServerInfo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            resources.ApplyResources(this.sbarLblServerInfo, "sbarLblServerInfo");
            this.sbarLblServerInfo.ItemDoubleClick += new DevExpress.XtraBars.ItemClickEventHandler(this.sbarLblServerInfo_ItemDoubleClick);
            // 
            // sbarLblPrimaryCloudState
            // 
            this.sbarLblPrimaryCloudState.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.sbarLblPrimaryCloudState.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sbarLblPrimaryCloudState.Id = 15;
            this.sbarLblPrimaryCloudState.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("sbarLblPrimaryCloudState.ImageOptions.SvgImage");
            this.sbarLblPrimaryCloudState.Name = "sbarLblPrimaryCloudState";
            this.sbarLblPrimaryCloudState.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            resources.ApplyResources(this.sbarLblPrimaryCloudState, "sbarLblPrimaryCloudState");
            this.sbarLblPrimaryCloudState.ItemDoubleClick += new DevExpress.XtraBars.ItemClickEventHandler(this.sbarLblPrimaryCloudState_ItemDoubleClick);
            // 
            // sbarLabelReports
            // 
            this.sbarLabelReports.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.sbarLabelReports, "sbarLabelReports");
            this.sbarLabelReports.Id = 16;
            this.sbarLabelReports.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("sbarLabelReports.ItemAppearance.Normal.Font")));
            this.sbarLabelReports.ItemAppearance.Normal.Options.UseFont = true;
            this.sbarLabelReports.Name = "sbarLabelReports";
            this.sbarLabelReports.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.sbarLabelReports.VisibleInSearchMenu = false;
            // 
            // sbarLabelExchangeRates
            // 
            this.sbarLabelExchangeRates.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.sbarLabelExchangeRates, "sbarLabelExchangeRates");
            this.sbarLabelExchangeRates.Id = 19;
            this.sbarLabelExchangeRates.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("sbarLabelExchangeRates.ItemAppearance.Normal.Font")));
            this.sbarLabelExchangeRates.ItemAppearance.Normal.Options.UseFont = true;
            this.sbarLabelExchangeRates.Name = "sbarLabelExchangeRates";
            this.sbarLabelExchangeRates.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.sbarLabelExchangeRates.VisibleInSearchMenu = false;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.mxBarMain;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.mxBarMain;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.mxBarMain;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.mxBarMain;
            // 
            // tSessionCheck
            // 
            this.tSessionCheck.Interval = 10000;
            this.tSessionCheck.Tick += new System.EventHandler(this.tSessionCheck_Tick);
            // 
            // svgImageCollection
            // 
            this.svgImageCollection.ImageSize = new System.Drawing.Size(32, 32);
            this.svgImageCollection.Add("actions_checkcircled", "image://svgimages/icon builder/actions_checkcircled.svg");
            this.svgImageCollection.Add("actions_deletecircled", "image://svgimages/icon builder/actions_deletecircled.svg");
            this.svgImageCollection.Add("security_warning", "image://svgimages/icon builder/security_warning.svg");
            // 
            // tCloudLinkCheck
            // 
            this.tCloudLinkCheck.Interval = 300000;
            this.tCloudLinkCheck.Tick += new System.EventHandler(this.tCloudLinkCheck_Tick);
            // 
            // tUpgradeCheck
            // 
            this.tUpgradeCheck.Interval = 3600000;
            this.tUpgradeCheck.Tick += new System.EventHandler(this.tUpgradeCheck_Tick);
            // 
            // xTMM
            // 
            this.xTMM.AllowDragDrop = DevExpress.Utils.DefaultBoolean.True;
            this.xTMM.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPagesAndTabControlHeader;
            this.xTMM.CloseTabOnMiddleClick = DevExpress.XtraTabbedMdi.CloseTabOnMiddleClick.OnMouseDown;
            this.xTMM.FloatOnDrag = DevExpress.Utils.DefaultBoolean.True;
            this.xTMM.HeaderButtons = DevExpress.XtraTab.TabButtons.Close;
            this.xTMM.HeaderButtonsShowMode = DevExpress.XtraTab.TabButtonShowMode.WhenNeeded;
            this.xTMM.MdiParent = this;
            this.xTMM.PinPageButtonShowMode = DevExpress.XtraTab.PinPageButtonShowMode.InAllTabPageHeaders;
            this.xTMM.UseFormIconAsPageImage = DevExpress.Utils.DefaultBoolean.True;
            this.xTMM.SelectedPageChanged += new System.EventHandler(this.xTMM_SelectedPageChanged);
            this.xTMM.PageAdded += new DevExpress.XtraTabbedMdi.MdiTabPageEventHandler(this.xTMM_PageAdded);
            this.xTMM.PageRemoved += new DevExpress.XtraTabbedMdi.MdiTabPageEventHandler(this.xTMM_PageRemoved);
            // 
            // mxpbBackground
            // 
            resources.ApplyResources(this.mxpbBackground, "mxpbBackground");
            this.mxpbBackground.MenuManager = this.mxBarMain;
            this.mxpbBackground.mxUID = null;
            this.mxpbBackground.Name = "mxpbBackground";
            this.mxpbBackground.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.mxpbBackground.Properties.ShowMenu = false;
            this.mxpbBackground.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // frmMain
            // 
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mxpbBackground);
            this.Controls.Add(this.mxaceMainMenu);
            this.Controls.Add(this.mxpanHeader);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmMain.IconOptions.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Name = "frmMain";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxpanHeader)).EndInit();
            this.mxpanHeader.ResumeLayout(false);
            this.mxpanHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxaceMainMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxBarMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xTMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpbBackground.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
