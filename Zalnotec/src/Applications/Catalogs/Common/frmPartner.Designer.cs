namespace Zalnotec.Applications.Catalogs.Common
{
    partial class frmPartner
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPartner));
            this.mxbtnAdd = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnEdit = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnDelete = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnRefresh = new Zalnotec.mxControls.mxSimpleButton();
            this.mxgMain = new Zalnotec.mxControls.mxGridControl();
            this.mxgvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSifra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMjestoNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdresa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOIB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPDVBroj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorezniBroj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVrstaRacunaExp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsObrt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAktivan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRokDospijecaDobavljac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRokDospijecaKupac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOdobrenoDugovanje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoslovniSubjekt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVrstaRacuna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMjesto_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatumBrisanja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKrajnjaPotrosnja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZadnjeAzuriranje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKamatnaStopaZaObracun = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDokument_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mxtlpMain = new Zalnotec.mxControls.mxTablePanel();
            this.mxpanSubControls = new Zalnotec.mxControls.mxPanelControl();
            this.mxbtnContacts = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnLocations = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnAccounts = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnGroups = new Zalnotec.mxControls.mxSimpleButton();
            this.mxpanGrid = new Zalnotec.mxControls.mxPanelControl();
            this.myGridControlPanel1 = new Zalnotec.myControls.myGridControlPanel();
            this.mxpanControls = new Zalnotec.mxControls.mxPanelControl();
            this.mxbtnAcceptSelection = new Zalnotec.mxControls.mxSimpleButton();
            this.popGridMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bHeader1 = new DevExpress.XtraBars.BarHeaderItem();
            this.bbtnGroups = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnAccounts = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnLocations = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnContacts = new DevExpress.XtraBars.BarButtonItem();
            this.bHeader2 = new DevExpress.XtraBars.BarHeaderItem();
            this.bbtnCopy = new DevExpress.XtraBars.BarButtonItem();
            this.barManGrid = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bar1 = new DevExpress.XtraBars.Bar();
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).BeginInit();
            this.mxtlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanSubControls)).BeginInit();
            this.mxpanSubControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanGrid)).BeginInit();
            this.mxpanGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanControls)).BeginInit();
            this.mxpanControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popGridMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // mxbtnAdd
            // 
            this.mxbtnAdd.Appearance.Options.UseTextOptions = true;
            this.mxbtnAdd.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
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
            this.mxbtnEdit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnEdit.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnEdit.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnEdit, "mxbtnEdit");
            this.mxbtnEdit.mxUID = null;
            this.mxbtnEdit.Name = "mxbtnEdit";
            this.mxbtnEdit.Click += new System.EventHandler(this.mxbtnEdit_Click);
            // 
            // mxbtnDelete
            // 
            this.mxbtnDelete.Appearance.Options.UseTextOptions = true;
            this.mxbtnDelete.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnDelete.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnDelete.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnDelete, "mxbtnDelete");
            this.mxbtnDelete.mxUID = null;
            this.mxbtnDelete.Name = "mxbtnDelete";
            this.mxbtnDelete.Click += new System.EventHandler(this.mxbtnDelete_Click);
            // 
            // mxbtnRefresh
            // 
            this.mxbtnRefresh.Appearance.Options.UseTextOptions = true;
            this.mxbtnRefresh.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnRefresh.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnRefresh.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnRefresh, "mxbtnRefresh");
            this.mxbtnRefresh.mxUID = null;
            this.mxbtnRefresh.Name = "mxbtnRefresh";
            this.mxbtnRefresh.Click += new System.EventHandler(this.mxbtnRefresh_Click);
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
            this.colId,
            this.colSifra,
            this.colNaziv,
            this.colMjestoNaziv,
            this.colAdresa,
            this.colOIB,
            this.colTelefon,
            this.colEmail,
            this.colPDVBroj,
            this.colPorezniBroj,
            this.colVrstaRacunaExp,
            this.colIsObrt,
            this.colAktivan,
            this.colRokDospijecaDobavljac,
            this.colRokDospijecaKupac,
            this.colFax,
            this.colWeb,
            this.colOdobrenoDugovanje,
            this.colPoslovniSubjekt,
            this.colVrstaRacuna,
            this.colMjesto_Id,
            this.colDatumBrisanja,
            this.colKrajnjaPotrosnja,
            this.colZadnjeAzuriranje,
            this.colKamatnaStopaZaObracun,
            this.colDokument_Id});
            this.mxgvMain.GridControl = this.mxgMain;
            this.mxgvMain.Name = "mxgvMain";
            this.mxgvMain.OptionsBehavior.Editable = false;
            this.mxgvMain.OptionsBehavior.ReadOnly = true;
            this.mxgvMain.OptionsFind.AlwaysVisible = true;
            this.mxgvMain.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.GroupPanel;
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
            // colId
            // 
            resources.ApplyResources(this.colId, "colId");
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colSifra
            // 
            resources.ApplyResources(this.colSifra, "colSifra");
            this.colSifra.FieldName = "Sifra";
            this.colSifra.Name = "colSifra";
            // 
            // colNaziv
            // 
            resources.ApplyResources(this.colNaziv, "colNaziv");
            this.colNaziv.FieldName = "Naziv";
            this.colNaziv.Name = "colNaziv";
            // 
            // colMjestoNaziv
            // 
            resources.ApplyResources(this.colMjestoNaziv, "colMjestoNaziv");
            this.colMjestoNaziv.FieldName = "Mjesto.Naziv";
            this.colMjestoNaziv.Name = "colMjestoNaziv";
            // 
            // colAdresa
            // 
            resources.ApplyResources(this.colAdresa, "colAdresa");
            this.colAdresa.FieldName = "Adresa";
            this.colAdresa.Name = "colAdresa";
            // 
            // colOIB
            // 
            resources.ApplyResources(this.colOIB, "colOIB");
            this.colOIB.FieldName = "OIB";
            this.colOIB.Name = "colOIB";
            // 
            // colTelefon
            // 
            resources.ApplyResources(this.colTelefon, "colTelefon");
            this.colTelefon.FieldName = "Telefon";
            this.colTelefon.Name = "colTelefon";
            // 
            // colEmail
            // 
            resources.ApplyResources(this.colEmail, "colEmail");
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            // 
            // colPDVBroj
            // 
            resources.ApplyResources(this.colPDVBroj, "colPDVBroj");
            this.colPDVBroj.FieldName = "PDVBroj";
            this.colPDVBroj.Name = "colPDVBroj";
            // 
            // colPorezniBroj
            // 
            resources.ApplyResources(this.colPorezniBroj, "colPorezniBroj");
            this.colPorezniBroj.FieldName = "PorezniBroj";
            this.colPorezniBroj.Name = "colPorezniBroj";
            // 
            // colVrstaRacunaExp
            // 
            resources.ApplyResources(this.colVrstaRacunaExp, "colVrstaRacunaExp");
            this.colVrstaRacunaExp.FieldName = "VrstaRacunaExp";
            this.colVrstaRacunaExp.Name = "colVrstaRacunaExp";
            // 
            // colIsObrt
            // 
            resources.ApplyResources(this.colIsObrt, "colIsObrt");
            this.colIsObrt.FieldName = "IsObrt";
            this.colIsObrt.Name = "colIsObrt";
            // 
            // colAktivan
            // 
            resources.ApplyResources(this.colAktivan, "colAktivan");
            this.colAktivan.FieldName = "Aktivan";
            this.colAktivan.Name = "colAktivan";
            // 
            // colRokDospijecaDobavljac
            // 
            resources.ApplyResources(this.colRokDospijecaDobavljac, "colRokDospijecaDobavljac");
            this.colRokDospijecaDobavljac.FieldName = "RokDospijecaDobavljac";
            this.colRokDospijecaDobavljac.Name = "colRokDospijecaDobavljac";
            // 
            // colRokDospijecaKupac
            // 
            resources.ApplyResources(this.colRokDospijecaKupac, "colRokDospijecaKupac");
            this.colRokDospijecaKupac.FieldName = "RokDospijecaKupac";
            this.colRokDospijecaKupac.Name = "colRokDospijecaKupac";
            // 
            // colFax
            // 
            resources.ApplyResources(this.colFax, "colFax");
            this.colFax.FieldName = "Fax";
            this.colFax.Name = "colFax";
            // 
            // colWeb
            // 
            resources.ApplyResources(this.colWeb, "colWeb");
            this.colWeb.FieldName = "Web";
            this.colWeb.Name = "colWeb";
            // 
            // colOdobrenoDugovanje
            // 
            resources.ApplyResources(this.colOdobrenoDugovanje, "colOdobrenoDugovanje");
            this.colOdobrenoDugovanje.FieldName = "OdobrenoDugovanje";
            this.colOdobrenoDugovanje.Name = "colOdobrenoDugovanje";
            // 
            // colPoslovniSubjekt
            // 
            resources.ApplyResources(this.colPoslovniSubjekt, "colPoslovniSubjekt");
            this.colPoslovniSubjekt.FieldName = "PoslovniSubjekt";
            this.colPoslovniSubjekt.Name = "colPoslovniSubjekt";
            // 
            // colVrstaRacuna
            // 
            resources.ApplyResources(this.colVrstaRacuna, "colVrstaRacuna");
            this.colVrstaRacuna.FieldName = "VrstaRacuna";
            this.colVrstaRacuna.Name = "colVrstaRacuna";
            // 
            // colMjesto_Id
            // 
            resources.ApplyResources(this.colMjesto_Id, "colMjesto_Id");
            this.colMjesto_Id.FieldName = "Mjesto_Id";
            this.colMjesto_Id.Name = "colMjesto_Id";
            // 
            // colDatumBrisanja
            // 
            resources.ApplyResources(this.colDatumBrisanja, "colDatumBrisanja");
            this.colDatumBrisanja.FieldName = "DatumBrisanja";
            this.colDatumBrisanja.Name = "colDatumBrisanja";
            // 
            // colKrajnjaPotrosnja
            // 
            resources.ApplyResources(this.colKrajnjaPotrosnja, "colKrajnjaPotrosnja");
            this.colKrajnjaPotrosnja.FieldName = "KrajnjaPotrosnja";
            this.colKrajnjaPotrosnja.Name = "colKrajnjaPotrosnja";
            // 
            // colZadnjeAzuriranje
            // 
            resources.ApplyResources(this.colZadnjeAzuriranje, "colZadnjeAzuriranje");
            this.colZadnjeAzuriranje.FieldName = "ZadnjeAzuriranje";
            this.colZadnjeAzuriranje.Name = "colZadnjeAzuriranje";
            // 
            // colKamatnaStopaZaObracun
            // 
            resources.ApplyResources(this.colKamatnaStopaZaObracun, "colKamatnaStopaZaObracun");
            this.colKamatnaStopaZaObracun.FieldName = "KamatnaStopaZaObracun";
            this.colKamatnaStopaZaObracun.Name = "colKamatnaStopaZaObracun";
            // 
            // colDokument_Id
            // 
            resources.ApplyResources(this.colDokument_Id, "colDokument_Id");
            this.colDokument_Id.FieldName = "Dokument_Id";
            this.colDokument_Id.Name = "colDokument_Id";
            // 
            // mxtlpMain
            // 
            this.mxtlpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.mxtlpMain.Controls.Add(this.mxpanSubControls);
            this.mxtlpMain.Controls.Add(this.mxpanGrid);
            this.mxtlpMain.Controls.Add(this.mxpanControls);
            resources.ApplyResources(this.mxtlpMain, "mxtlpMain");
            this.mxtlpMain.mxUID = null;
            this.mxtlpMain.Name = "mxtlpMain";
            this.mxtlpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 65F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 40F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            this.mxtlpMain.UseSkinIndents = true;
            // 
            // mxpanSubControls
            // 
            this.mxtlpMain.SetColumn(this.mxpanSubControls, 0);
            this.mxpanSubControls.Controls.Add(this.mxbtnContacts);
            this.mxpanSubControls.Controls.Add(this.mxbtnLocations);
            this.mxpanSubControls.Controls.Add(this.mxbtnAccounts);
            this.mxpanSubControls.Controls.Add(this.mxbtnGroups);
            resources.ApplyResources(this.mxpanSubControls, "mxpanSubControls");
            this.mxpanSubControls.mxUID = null;
            this.mxpanSubControls.Name = "mxpanSubControls";
            this.mxtlpMain.SetRow(this.mxpanSubControls, 1);
            // 
            // mxbtnContacts
            // 
            this.mxbtnContacts.Appearance.Options.UseTextOptions = true;
            this.mxbtnContacts.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnContacts.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnContacts.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnContacts.ImageOptions.SvgImage")));
            this.mxbtnContacts.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            resources.ApplyResources(this.mxbtnContacts, "mxbtnContacts");
            this.mxbtnContacts.mxUID = null;
            this.mxbtnContacts.Name = "mxbtnContacts";
            this.mxbtnContacts.Click += new System.EventHandler(this.mxbtnContacts_Click);
            // 
            // mxbtnLocations
            // 
            this.mxbtnLocations.Appearance.Options.UseTextOptions = true;
            this.mxbtnLocations.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnLocations.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnLocations.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnLocations.ImageOptions.SvgImage")));
            this.mxbtnLocations.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            resources.ApplyResources(this.mxbtnLocations, "mxbtnLocations");
            this.mxbtnLocations.mxUID = null;
            this.mxbtnLocations.Name = "mxbtnLocations";
            this.mxbtnLocations.Click += new System.EventHandler(this.mxbtnLocations_Click);
            // 
            // mxbtnAccounts
            // 
            this.mxbtnAccounts.Appearance.Options.UseTextOptions = true;
            this.mxbtnAccounts.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnAccounts.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnAccounts.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAccounts.ImageOptions.SvgImage")));
            this.mxbtnAccounts.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            resources.ApplyResources(this.mxbtnAccounts, "mxbtnAccounts");
            this.mxbtnAccounts.mxUID = null;
            this.mxbtnAccounts.Name = "mxbtnAccounts";
            this.mxbtnAccounts.Click += new System.EventHandler(this.mxbtnAccounts_Click);
            // 
            // mxbtnGroups
            // 
            this.mxbtnGroups.Appearance.Options.UseTextOptions = true;
            this.mxbtnGroups.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnGroups.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnGroups.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnGroups.ImageOptions.SvgImage")));
            this.mxbtnGroups.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            resources.ApplyResources(this.mxbtnGroups, "mxbtnGroups");
            this.mxbtnGroups.mxUID = null;
            this.mxbtnGroups.Name = "mxbtnGroups";
            this.mxbtnGroups.Click += new System.EventHandler(this.mxbtnGroups_Click);
            // 
            // mxpanGrid
            // 
            this.mxtlpMain.SetColumn(this.mxpanGrid, 0);
            this.mxpanGrid.Controls.Add(this.mxgMain);
            this.mxpanGrid.Controls.Add(this.myGridControlPanel1);
            resources.ApplyResources(this.mxpanGrid, "mxpanGrid");
            this.mxpanGrid.mxUID = null;
            this.mxpanGrid.Name = "mxpanGrid";
            this.mxtlpMain.SetRow(this.mxpanGrid, 2);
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
            this.mxbtnAcceptSelection.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnAcceptSelection.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnAcceptSelection.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAcceptSelection.ImageOptions.SvgImage")));
            this.mxbtnAcceptSelection.mxUID = null;
            this.mxbtnAcceptSelection.Name = "mxbtnAcceptSelection";
            this.mxbtnAcceptSelection.Click += new System.EventHandler(this.mxbtnAcceptSelection_Click);
            // 
            // popGridMenu
            // 
            this.popGridMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bHeader1),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnGroups),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnAccounts),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnLocations),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnContacts),
            new DevExpress.XtraBars.LinkPersistInfo(this.bHeader2),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnCopy)});
            this.popGridMenu.Manager = this.barManGrid;
            this.popGridMenu.Name = "popGridMenu";
            // 
            // bHeader1
            // 
            resources.ApplyResources(this.bHeader1, "bHeader1");
            this.bHeader1.Id = 11;
            this.bHeader1.Name = "bHeader1";
            // 
            // bbtnGroups
            // 
            resources.ApplyResources(this.bbtnGroups, "bbtnGroups");
            this.bbtnGroups.Id = 0;
            this.bbtnGroups.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnGroups.ImageOptions.SvgImage")));
            this.bbtnGroups.Name = "bbtnGroups";
            // 
            // bbtnAccounts
            // 
            resources.ApplyResources(this.bbtnAccounts, "bbtnAccounts");
            this.bbtnAccounts.Id = 1;
            this.bbtnAccounts.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnAccounts.ImageOptions.SvgImage")));
            this.bbtnAccounts.Name = "bbtnAccounts";
            // 
            // bbtnLocations
            // 
            resources.ApplyResources(this.bbtnLocations, "bbtnLocations");
            this.bbtnLocations.Id = 8;
            this.bbtnLocations.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnLocations.ImageOptions.SvgImage")));
            this.bbtnLocations.Name = "bbtnLocations";
            // 
            // bbtnContacts
            // 
            resources.ApplyResources(this.bbtnContacts, "bbtnContacts");
            this.bbtnContacts.Id = 9;
            this.bbtnContacts.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnContacts.ImageOptions.SvgImage")));
            this.bbtnContacts.Name = "bbtnContacts";
            // 
            // bHeader2
            // 
            resources.ApplyResources(this.bHeader2, "bHeader2");
            this.bHeader2.Id = 12;
            this.bHeader2.Name = "bHeader2";
            // 
            // bbtnCopy
            // 
            resources.ApplyResources(this.bbtnCopy, "bbtnCopy");
            this.bbtnCopy.GroupIndex = 1;
            this.bbtnCopy.Id = 2;
            this.bbtnCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnCopy.ImageOptions.SvgImage")));
            this.bbtnCopy.Name = "bbtnCopy";
            // 
            // barManGrid
            // 
            this.barManGrid.DockControls.Add(this.barDockControlTop);
            this.barManGrid.DockControls.Add(this.barDockControlBottom);
            this.barManGrid.DockControls.Add(this.barDockControlLeft);
            this.barManGrid.DockControls.Add(this.barDockControlRight);
            this.barManGrid.Form = this;
            this.barManGrid.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbtnGroups,
            this.bbtnAccounts,
            this.bbtnCopy,
            this.bbtnLocations,
            this.bbtnContacts,
            this.bHeader1,
            this.bHeader2});
            this.barManGrid.MaxItemId = 13;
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
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // frmPartner
            // 
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mxtlpMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmPartner.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.Name = "frmPartner";
            this.Activated += new System.EventHandler(this.frmPartner_Activated);
            this.Shown += new System.EventHandler(this.frmPartner_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPartner_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).EndInit();
            this.mxtlpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxpanSubControls)).EndInit();
            this.mxpanSubControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxpanGrid)).EndInit();
            this.mxpanGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxpanControls)).EndInit();
            this.mxpanControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popGridMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxSimpleButton mxbtnAdd;
        private Zalnotec.mxControls.mxSimpleButton mxbtnEdit;
        private Zalnotec.mxControls.mxSimpleButton mxbtnDelete;
        private Zalnotec.mxControls.mxSimpleButton mxbtnRefresh;
        private Zalnotec.mxControls.mxGridControl mxgMain;
        private DevExpress.XtraGrid.Views.Grid.GridView mxgvMain;
        private Zalnotec.mxControls.mxTablePanel mxtlpMain;
        private Zalnotec.mxControls.mxPanelControl mxpanGrid;
        private Zalnotec.mxControls.mxPanelControl mxpanControls;
        private Zalnotec.myControls.myGridControlPanel myGridControlPanel1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colSifra;
        private DevExpress.XtraGrid.Columns.GridColumn colNaziv;
        private DevExpress.XtraGrid.Columns.GridColumn colMjesto_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colAdresa;
        private DevExpress.XtraGrid.Columns.GridColumn colOIB;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefon;
        private DevExpress.XtraGrid.Columns.GridColumn colFax;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colWeb;
        private DevExpress.XtraGrid.Columns.GridColumn colVrstaRacuna;
        private DevExpress.XtraGrid.Columns.GridColumn colRokDospijecaKupac;
        private DevExpress.XtraGrid.Columns.GridColumn colRokDospijecaDobavljac;
        private DevExpress.XtraGrid.Columns.GridColumn colOdobrenoDugovanje;
        private DevExpress.XtraGrid.Columns.GridColumn colPoslovniSubjekt;
        private DevExpress.XtraGrid.Columns.GridColumn colAktivan;
        private DevExpress.XtraGrid.Columns.GridColumn colDatumBrisanja;
        private DevExpress.XtraGrid.Columns.GridColumn colPorezniBroj;
        private DevExpress.XtraGrid.Columns.GridColumn colPDVBroj;
        private DevExpress.XtraGrid.Columns.GridColumn colKrajnjaPotrosnja;
        private DevExpress.XtraGrid.Columns.GridColumn colZadnjeAzuriranje;
        private DevExpress.XtraGrid.Columns.GridColumn colKamatnaStopaZaObracun;
        private DevExpress.XtraGrid.Columns.GridColumn colDokument_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colIsObrt;
        private DevExpress.XtraGrid.Columns.GridColumn colMjestoNaziv;
        private DevExpress.XtraGrid.Columns.GridColumn colVrstaRacunaExp;
        private Zalnotec.mxControls.mxPanelControl mxpanSubControls;
        private Zalnotec.mxControls.mxSimpleButton mxbtnGroups;
        private Zalnotec.mxControls.mxSimpleButton mxbtnLocations;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAccounts;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAcceptSelection;
        private Zalnotec.mxControls.mxSimpleButton mxbtnContacts;
        private DevExpress.XtraBars.PopupMenu popGridMenu;
        private DevExpress.XtraBars.BarManager barManGrid;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem bbtnGroups;
        private DevExpress.XtraBars.BarButtonItem bbtnAccounts;
        private DevExpress.XtraBars.BarButtonItem bbtnCopy;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem bbtnLocations;
        private DevExpress.XtraBars.BarButtonItem bbtnContacts;
        private DevExpress.XtraBars.BarHeaderItem bHeader1;
        private DevExpress.XtraBars.BarHeaderItem bHeader2;
    }
}
