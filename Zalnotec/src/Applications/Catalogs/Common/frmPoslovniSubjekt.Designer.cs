using System.Drawing;
using System.Windows.Forms;

namespace Zalnotec.Applications.Catalogs.Common
{
    partial class frmPoslovniSubjekt
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPoslovniSubjekt));
            this.mxtlpMain = new Zalnotec.mxControls.mxTablePanel();
            this.mxpanSubControls = new Zalnotec.mxControls.mxPanelControl();
            this.mxbtnRadPoNaplacenojRealizaciji = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnBankovniRacuni = new Zalnotec.mxControls.mxSimpleButton();
            this.mxpanGrid = new Zalnotec.mxControls.mxPanelControl();
            this.mxgMain = new Zalnotec.mxControls.mxGridControl();
            this.mxgvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAktivan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMjesto_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdresa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOIB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNKD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVrstaRacuna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDjelatnostOznaka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDjelatnostNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoreznaOznaka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKontaktOsoba = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGSM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoreznoMjestoID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdresaBroj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdresaKucniBroj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPodnozjeIspisa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPodrucjeDjelatnosti = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJeObrt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMjesto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoreznoMjesto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdresaExp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.myGcpMain = new Zalnotec.myControls.myGridControlPanel();
            this.mxpanControls = new Zalnotec.mxControls.mxPanelControl();
            this.mxbtnAdd = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnEdit = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnRefresh = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnDelete = new Zalnotec.mxControls.mxSimpleButton();
            this.popGridMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bHeader1 = new DevExpress.XtraBars.BarHeaderItem();
            this.bbtnBankAccounts = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnNaplacenaRealizacija = new DevExpress.XtraBars.BarButtonItem();
            this.bHeader2 = new DevExpress.XtraBars.BarHeaderItem();
            this.bbtnCopy = new DevExpress.XtraBars.BarButtonItem();
            this.barManGrid = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).BeginInit();
            this.mxtlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanSubControls)).BeginInit();
            this.mxpanSubControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanGrid)).BeginInit();
            this.mxpanGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanControls)).BeginInit();
            this.mxpanControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popGridMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // mxtlpMain
            // 
            this.mxtlpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.mxtlpMain.Controls.Add(this.mxpanSubControls);
            this.mxtlpMain.Controls.Add(this.mxpanGrid);
            this.mxtlpMain.Controls.Add(this.mxpanControls);
            this.mxtlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mxtlpMain.Location = new System.Drawing.Point(0, 0);
            this.mxtlpMain.mxUID = null;
            this.mxtlpMain.Name = "mxtlpMain";
            this.mxtlpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 65F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 40F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F)});
            this.mxtlpMain.Size = new System.Drawing.Size(756, 604);
            this.mxtlpMain.TabIndex = 6;
            this.mxtlpMain.UseSkinIndents = true;
            // 
            // mxpanSubControls
            // 
            this.mxtlpMain.SetColumn(this.mxpanSubControls, 0);
            this.mxpanSubControls.Controls.Add(this.mxbtnRadPoNaplacenojRealizaciji);
            this.mxpanSubControls.Controls.Add(this.mxbtnBankovniRacuni);
            this.mxpanSubControls.Location = new System.Drawing.Point(13, 77);
            this.mxpanSubControls.mxUID = null;
            this.mxpanSubControls.Name = "mxpanSubControls";
            this.mxtlpMain.SetRow(this.mxpanSubControls, 1);
            this.mxpanSubControls.Size = new System.Drawing.Size(730, 36);
            this.mxpanSubControls.TabIndex = 3;
            // 
            // mxbtnRadPoNaplacenojRealizaciji
            // 
            this.mxbtnRadPoNaplacenojRealizaciji.Appearance.Options.UseTextOptions = true;
            this.mxbtnRadPoNaplacenojRealizaciji.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnRadPoNaplacenojRealizaciji.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnRadPoNaplacenojRealizaciji.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnRadPoNaplacenojRealizaciji.ImageOptions.SvgImage")));
            this.mxbtnRadPoNaplacenojRealizaciji.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.mxbtnRadPoNaplacenojRealizaciji.Location = new System.Drawing.Point(141, 4);
            this.mxbtnRadPoNaplacenojRealizaciji.mxUID = null;
            this.mxbtnRadPoNaplacenojRealizaciji.Name = "mxbtnRadPoNaplacenojRealizaciji";
            this.mxbtnRadPoNaplacenojRealizaciji.Size = new System.Drawing.Size(137, 28);
            this.mxbtnRadPoNaplacenojRealizaciji.TabIndex = 1;
            this.mxbtnRadPoNaplacenojRealizaciji.Text = "Rad po naplaćenoj realizaciji";
            this.mxbtnRadPoNaplacenojRealizaciji.Click += new System.EventHandler(this.mxbtnRadPoNaplacenojRealizaciji_Click);
            // 
            // mxbtnBankovniRacuni
            // 
            this.mxbtnBankovniRacuni.Appearance.Options.UseTextOptions = true;
            this.mxbtnBankovniRacuni.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnBankovniRacuni.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnBankovniRacuni.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnBankovniRacuni.ImageOptions.SvgImage")));
            this.mxbtnBankovniRacuni.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.mxbtnBankovniRacuni.Location = new System.Drawing.Point(5, 4);
            this.mxbtnBankovniRacuni.mxUID = null;
            this.mxbtnBankovniRacuni.Name = "mxbtnBankovniRacuni";
            this.mxbtnBankovniRacuni.Size = new System.Drawing.Size(130, 28);
            this.mxbtnBankovniRacuni.TabIndex = 0;
            this.mxbtnBankovniRacuni.Text = "Bankovni računi";
            this.mxbtnBankovniRacuni.Click += new System.EventHandler(this.mxbtnBankovniRacuni_Click);
            // 
            // mxpanGrid
            // 
            this.mxtlpMain.SetColumn(this.mxpanGrid, 0);
            this.mxpanGrid.Controls.Add(this.mxgMain);
            this.mxpanGrid.Controls.Add(this.myGcpMain);
            this.mxpanGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mxpanGrid.Location = new System.Drawing.Point(13, 117);
            this.mxpanGrid.mxUID = null;
            this.mxpanGrid.Name = "mxpanGrid";
            this.mxtlpMain.SetRow(this.mxpanGrid, 2);
            this.mxpanGrid.Size = new System.Drawing.Size(730, 474);
            this.mxpanGrid.TabIndex = 2;
            // 
            // mxgMain
            // 
            this.mxgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mxgMain.Location = new System.Drawing.Point(2, 34);
            this.mxgMain.MainView = this.mxgvMain;
            this.mxgMain.mxUID = "";
            this.mxgMain.Name = "mxgMain";
            this.mxgMain.Size = new System.Drawing.Size(726, 438);
            this.mxgMain.TabIndex = 6;
            this.mxgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mxgvMain});
            // 
            // mxgvMain
            // 
            this.mxgvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colAktivan,
            this.colNaziv,
            this.colMjesto_Id,
            this.colAdresa,
            this.colOIB,
            this.colNKD,
            this.colVrstaRacuna,
            this.colDjelatnostOznaka,
            this.colDjelatnostNaziv,
            this.colPoreznaOznaka,
            this.colKontaktOsoba,
            this.colTelefon,
            this.colGSM,
            this.colFax,
            this.colEmail,
            this.colWeb,
            this.colLogo,
            this.colPoreznoMjestoID,
            this.colAdresaBroj,
            this.colAdresaKucniBroj,
            this.colPodnozjeIspisa,
            this.colPodrucjeDjelatnosti,
            this.colJeObrt,
            this.colMjesto,
            this.colPoreznoMjesto,
            this.colAdresaExp});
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
            this.mxgvMain.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.mxgvMain_FocusedRowChanged);
            this.mxgvMain.MouseUp += new MouseEventHandler(this.mxgvMain_MouseUp);
            this.mxgvMain.DoubleClick += new System.EventHandler(this.mxgvMain_DoubleClick);
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colAktivan
            // 
            this.colAktivan.Caption = "Aktivan?";
            this.colAktivan.FieldName = "Aktivan";
            this.colAktivan.Name = "colAktivan";
            // 
            // colNaziv
            // 
            this.colNaziv.Caption = "Naziv";
            this.colNaziv.FieldName = "Naziv";
            this.colNaziv.Name = "colNaziv";
            this.colNaziv.Visible = true;
            this.colNaziv.VisibleIndex = 0;
            // 
            // colMjesto_Id
            // 
            this.colMjesto_Id.Caption = "Mjesto_Id";
            this.colMjesto_Id.FieldName = "Mjesto_Id";
            this.colMjesto_Id.Name = "colMjesto_Id";
            // 
            // colAdresa
            // 
            this.colAdresa.Caption = "Adresa";
            this.colAdresa.FieldName = "Adresa";
            this.colAdresa.Name = "colAdresa";
            // 
            // colOIB
            // 
            this.colOIB.Caption = "OIB";
            this.colOIB.FieldName = "OIB";
            this.colOIB.Name = "colOIB";
            this.colOIB.Visible = true;
            this.colOIB.VisibleIndex = 3;
            // 
            // colNKD
            // 
            this.colNKD.Caption = "NKD";
            this.colNKD.FieldName = "NKD";
            this.colNKD.Name = "colNKD";
            // 
            // colVrstaRacuna
            // 
            this.colVrstaRacuna.Caption = "VrstaRacuna";
            this.colVrstaRacuna.FieldName = "VrstaRacuna";
            this.colVrstaRacuna.Name = "colVrstaRacuna";
            // 
            // colDjelatnostOznaka
            // 
            this.colDjelatnostOznaka.Caption = "Oznaka djelatnosti";
            this.colDjelatnostOznaka.FieldName = "DjelatnostOznaka";
            this.colDjelatnostOznaka.Name = "colDjelatnostOznaka";
            this.colDjelatnostOznaka.Visible = true;
            this.colDjelatnostOznaka.VisibleIndex = 4;
            // 
            // colDjelatnostNaziv
            // 
            this.colDjelatnostNaziv.Caption = "Naziv Djelatnosti";
            this.colDjelatnostNaziv.FieldName = "DjelatnostNaziv";
            this.colDjelatnostNaziv.Name = "colDjelatnostNaziv";
            this.colDjelatnostNaziv.Visible = true;
            this.colDjelatnostNaziv.VisibleIndex = 5;
            // 
            // colPoreznaOznaka
            // 
            this.colPoreznaOznaka.Caption = "Porezna oznaka";
            this.colPoreznaOznaka.FieldName = "PoreznaOznaka";
            this.colPoreznaOznaka.Name = "colPoreznaOznaka";
            this.colPoreznaOznaka.Visible = true;
            this.colPoreznaOznaka.VisibleIndex = 9;
            // 
            // colKontaktOsoba
            // 
            this.colKontaktOsoba.Caption = "Kontakt osoba";
            this.colKontaktOsoba.FieldName = "KontaktOsoba";
            this.colKontaktOsoba.Name = "colKontaktOsoba";
            this.colKontaktOsoba.Visible = true;
            this.colKontaktOsoba.VisibleIndex = 8;
            // 
            // colTelefon
            // 
            this.colTelefon.Caption = "Telefon";
            this.colTelefon.FieldName = "Telefon";
            this.colTelefon.Name = "colTelefon";
            this.colTelefon.Visible = true;
            this.colTelefon.VisibleIndex = 10;
            // 
            // colGSM
            // 
            this.colGSM.Caption = "GSM";
            this.colGSM.FieldName = "GSM";
            this.colGSM.Name = "colGSM";
            // 
            // colFax
            // 
            this.colFax.Caption = "Fax";
            this.colFax.FieldName = "Fax";
            this.colFax.Name = "colFax";
            this.colFax.Visible = true;
            this.colFax.VisibleIndex = 11;
            // 
            // colEmail
            // 
            this.colEmail.Caption = "Email";
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 12;
            // 
            // colWeb
            // 
            this.colWeb.Caption = "Web";
            this.colWeb.FieldName = "Web";
            this.colWeb.Name = "colWeb";
            this.colWeb.Visible = true;
            this.colWeb.VisibleIndex = 13;
            // 
            // colLogo
            // 
            this.colLogo.Caption = "Logo";
            this.colLogo.FieldName = "Logo";
            this.colLogo.Name = "colLogo";
            // 
            // colPoreznoMjestoID
            // 
            this.colPoreznoMjestoID.Caption = "PoreznoMjestoID";
            this.colPoreznoMjestoID.FieldName = "PoreznoMjestoID";
            this.colPoreznoMjestoID.Name = "colPoreznoMjestoID";
            // 
            // colAdresaBroj
            // 
            this.colAdresaBroj.Caption = "AdresaBroj";
            this.colAdresaBroj.FieldName = "AdresaBroj";
            this.colAdresaBroj.Name = "colAdresaBroj";
            // 
            // colAdresaKucniBroj
            // 
            this.colAdresaKucniBroj.Caption = "AdresaKucniBroj";
            this.colAdresaKucniBroj.FieldName = "AdresaKucniBroj";
            this.colAdresaKucniBroj.Name = "colAdresaKucniBroj";
            // 
            // colPodnozjeIspisa
            // 
            this.colPodnozjeIspisa.Caption = "PodnozjeIspisa";
            this.colPodnozjeIspisa.FieldName = "PodnozjeIspisa";
            this.colPodnozjeIspisa.Name = "colPodnozjeIspisa";
            // 
            // colPodrucjeDjelatnosti
            // 
            this.colPodrucjeDjelatnosti.Caption = "Podrucje djelatnosti";
            this.colPodrucjeDjelatnosti.FieldName = "PodrucjeDjelatnosti";
            this.colPodrucjeDjelatnosti.Name = "colPodrucjeDjelatnosti";
            this.colPodrucjeDjelatnosti.Visible = true;
            this.colPodrucjeDjelatnosti.VisibleIndex = 6;
            // 
            // colJeObrt
            // 
            this.colJeObrt.Caption = "Obrt?";
            this.colJeObrt.FieldName = "JeObrt";
            this.colJeObrt.Name = "colJeObrt";
            this.colJeObrt.Visible = true;
            this.colJeObrt.VisibleIndex = 14;
            // 
            // colMjesto
            // 
            this.colMjesto.Caption = "Mjesto";
            this.colMjesto.FieldName = "Mjesto.Naziv";
            this.colMjesto.Name = "colMjesto";
            this.colMjesto.Visible = true;
            this.colMjesto.VisibleIndex = 1;
            // 
            // colPoreznoMjesto
            // 
            this.colPoreznoMjesto.Caption = "Porezna ispostava";
            this.colPoreznoMjesto.FieldName = "PoreznoMjesto.Naziv";
            this.colPoreznoMjesto.Name = "colPoreznoMjesto";
            this.colPoreznoMjesto.Visible = true;
            this.colPoreznoMjesto.VisibleIndex = 7;
            // 
            // colAdresaExp
            // 
            this.colAdresaExp.Caption = "Adresa";
            this.colAdresaExp.FieldName = "AdresaExp";
            this.colAdresaExp.Name = "colAdresaExp";
            this.colAdresaExp.UnboundDataType = typeof(string);
            this.colAdresaExp.UnboundExpression = "[Adresa]+ \' \' + [AdresaBroj]";
            this.colAdresaExp.Visible = true;
            this.colAdresaExp.VisibleIndex = 2;
            // 
            // myGcpMain
            // 
            this.myGcpMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.myGcpMain.GridControlChild = this.mxgMain;
            this.myGcpMain.IsExportShown = true;
            this.myGcpMain.IsLayoutShown = true;
            this.myGcpMain.IsRowCountShown = true;
            this.myGcpMain.Location = new System.Drawing.Point(2, 2);
            this.myGcpMain.Name = "myGcpMain";
            this.myGcpMain.Size = new System.Drawing.Size(726, 32);
            this.myGcpMain.TabIndex = 0;
            // 
            // mxpanControls
            // 
            this.mxtlpMain.SetColumn(this.mxpanControls, 0);
            this.mxpanControls.Controls.Add(this.mxbtnAdd);
            this.mxpanControls.Controls.Add(this.mxbtnEdit);
            this.mxpanControls.Controls.Add(this.mxbtnRefresh);
            this.mxpanControls.Controls.Add(this.mxbtnDelete);
            this.mxpanControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mxpanControls.Location = new System.Drawing.Point(13, 12);
            this.mxpanControls.mxUID = null;
            this.mxpanControls.Name = "mxpanControls";
            this.mxtlpMain.SetRow(this.mxpanControls, 0);
            this.mxpanControls.Size = new System.Drawing.Size(730, 61);
            this.mxpanControls.TabIndex = 1;
            // 
            // mxbtnAdd
            // 
            this.mxbtnAdd.Appearance.Options.UseTextOptions = true;
            this.mxbtnAdd.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnAdd.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAdd.ImageOptions.SvgImage")));
            this.mxbtnAdd.Location = new System.Drawing.Point(5, 5);
            this.mxbtnAdd.mxUID = null;
            this.mxbtnAdd.Name = "mxbtnAdd";
            this.mxbtnAdd.Size = new System.Drawing.Size(130, 50);
            this.mxbtnAdd.TabIndex = 0;
            this.mxbtnAdd.Text = "Dodaj (INS)";
            this.mxbtnAdd.Click += new System.EventHandler(this.mxbtnAdd_Click);
            // 
            // mxbtnEdit
            // 
            this.mxbtnEdit.Appearance.Options.UseTextOptions = true;
            this.mxbtnEdit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnEdit.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnEdit.ImageOptions.SvgImage")));
            this.mxbtnEdit.Location = new System.Drawing.Point(141, 5);
            this.mxbtnEdit.mxUID = null;
            this.mxbtnEdit.Name = "mxbtnEdit";
            this.mxbtnEdit.Size = new System.Drawing.Size(130, 50);
            this.mxbtnEdit.TabIndex = 1;
            this.mxbtnEdit.Text = "Uredi (F2)";
            this.mxbtnEdit.Click += new System.EventHandler(this.mxbtnEdit_Click);
            // 
            // mxbtnRefresh
            // 
            this.mxbtnRefresh.Appearance.Options.UseTextOptions = true;
            this.mxbtnRefresh.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnRefresh.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnRefresh.ImageOptions.SvgImage")));
            this.mxbtnRefresh.Location = new System.Drawing.Point(413, 5);
            this.mxbtnRefresh.mxUID = null;
            this.mxbtnRefresh.Name = "mxbtnRefresh";
            this.mxbtnRefresh.Size = new System.Drawing.Size(130, 50);
            this.mxbtnRefresh.TabIndex = 3;
            this.mxbtnRefresh.Text = "Osvježi (F5)";
            this.mxbtnRefresh.Click += new System.EventHandler(this.mxbtnRefresh_Click);
            // 
            // mxbtnDelete
            // 
            this.mxbtnDelete.Appearance.Options.UseTextOptions = true;
            this.mxbtnDelete.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnDelete.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnDelete.ImageOptions.SvgImage")));
            this.mxbtnDelete.Location = new System.Drawing.Point(277, 5);
            this.mxbtnDelete.mxUID = null;
            this.mxbtnDelete.Name = "mxbtnDelete";
            this.mxbtnDelete.Size = new System.Drawing.Size(130, 50);
            this.mxbtnDelete.TabIndex = 2;
            this.mxbtnDelete.Text = "Izbriši (DEL)";
            this.mxbtnDelete.Click += new System.EventHandler(this.mxbtnDelete_Click);
            // 
            // popGridMenu
            // 
            this.popGridMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bHeader1),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnBankAccounts),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnNaplacenaRealizacija),
            new DevExpress.XtraBars.LinkPersistInfo(this.bHeader2),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnCopy)});
            this.popGridMenu.Manager = this.barManGrid;
            this.popGridMenu.Name = "popGridMenu";
            // 
            // bHeader1
            // 
            this.bHeader1.Caption = "Izbornik";
            this.bHeader1.Id = 4;
            this.bHeader1.Name = "bHeader1";
            // 
            // bbtnBankAccounts
            // 
            this.bbtnBankAccounts.Caption = "Bankovni računi";
            this.bbtnBankAccounts.Id = 5;
            this.bbtnBankAccounts.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnBankAccounts.ImageOptions.SvgImage")));
            this.bbtnBankAccounts.Name = "bbtnBankAccounts";
            // 
            // bbtnNaplacenaRealizacija
            // 
            this.bbtnNaplacenaRealizacija.Caption = "Rad po naplaćenoj realizaciji";
            this.bbtnNaplacenaRealizacija.Id = 6;
            this.bbtnNaplacenaRealizacija.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnNaplacenaRealizacija.ImageOptions.SvgImage")));
            this.bbtnNaplacenaRealizacija.Name = "bbtnNaplacenaRealizacija";
            // 
            // bHeader2
            // 
            this.bHeader2.Caption = "Akcije";
            this.bHeader2.Id = 2;
            this.bHeader2.Name = "bHeader2";
            // 
            // bbtnCopy
            // 
            this.bbtnCopy.Caption = "Kopiraj vrijednost ćelije";
            this.bbtnCopy.Id = 3;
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
            this.bHeader2,
            this.bbtnCopy,
            this.bHeader1,
            this.bbtnBankAccounts,
            this.bbtnNaplacenaRealizacija});
            this.barManGrid.MaxItemId = 7;
            this.barManGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barManGrid_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManGrid;
            this.barDockControlTop.Size = new System.Drawing.Size(756, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 604);
            this.barDockControlBottom.Manager = this.barManGrid;
            this.barDockControlBottom.Size = new System.Drawing.Size(756, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManGrid;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 604);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(756, 0);
            this.barDockControlRight.Manager = this.barManGrid;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 604);
            // 
            // frmPoslovniSubjekt
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(756, 604);
            this.Controls.Add(this.mxtlpMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmPoslovniSubjekt.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.Name = "frmPoslovniSubjekt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Poslovni subjekt (podaci)";
            this.Activated += new System.EventHandler(this.frmPoslovniSubjekt_Activated);
            this.Shown += new System.EventHandler(this.frmPoslovniSubjekt_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPoslovniSubjekt_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).EndInit();
            this.mxtlpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxpanSubControls)).EndInit();
            this.mxpanSubControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxpanGrid)).EndInit();
            this.mxpanGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanControls)).EndInit();
            this.mxpanControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popGridMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private mxControls.mxTablePanel mxtlpMain;
        private mxControls.mxPanelControl mxpanSubControls;
        private mxControls.mxSimpleButton mxbtnRadPoNaplacenojRealizaciji;
        private mxControls.mxSimpleButton mxbtnBankovniRacuni;
        private mxControls.mxPanelControl mxpanGrid;
        private mxControls.mxGridControl mxgMain;
        private DevExpress.XtraGrid.Views.Grid.GridView mxgvMain;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colAktivan;
        private DevExpress.XtraGrid.Columns.GridColumn colNaziv;
        private DevExpress.XtraGrid.Columns.GridColumn colMjesto_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colAdresa;
        private DevExpress.XtraGrid.Columns.GridColumn colOIB;
        private DevExpress.XtraGrid.Columns.GridColumn colNKD;
        private DevExpress.XtraGrid.Columns.GridColumn colVrstaRacuna;
        private DevExpress.XtraGrid.Columns.GridColumn colDjelatnostOznaka;
        private DevExpress.XtraGrid.Columns.GridColumn colDjelatnostNaziv;
        private DevExpress.XtraGrid.Columns.GridColumn colPoreznaOznaka;
        private DevExpress.XtraGrid.Columns.GridColumn colKontaktOsoba;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefon;
        private DevExpress.XtraGrid.Columns.GridColumn colGSM;
        private DevExpress.XtraGrid.Columns.GridColumn colFax;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colWeb;
        private DevExpress.XtraGrid.Columns.GridColumn colLogo;
        private DevExpress.XtraGrid.Columns.GridColumn colPoreznoMjestoID;
        private DevExpress.XtraGrid.Columns.GridColumn colAdresaBroj;
        private DevExpress.XtraGrid.Columns.GridColumn colAdresaKucniBroj;
        private DevExpress.XtraGrid.Columns.GridColumn colPodnozjeIspisa;
        private DevExpress.XtraGrid.Columns.GridColumn colPodrucjeDjelatnosti;
        private DevExpress.XtraGrid.Columns.GridColumn colJeObrt;
        private myControls.myGridControlPanel myGcpMain;
        private mxControls.mxPanelControl mxpanControls;
        private mxControls.mxSimpleButton mxbtnAdd;
        private mxControls.mxSimpleButton mxbtnEdit;
        private mxControls.mxSimpleButton mxbtnRefresh;
        private mxControls.mxSimpleButton mxbtnDelete;
        private DevExpress.XtraGrid.Columns.GridColumn colMjesto;
        private DevExpress.XtraGrid.Columns.GridColumn colPoreznoMjesto;
        private DevExpress.XtraGrid.Columns.GridColumn colAdresaExp;
        private DevExpress.XtraBars.PopupMenu popGridMenu;
        private DevExpress.XtraBars.BarHeaderItem bHeader2;
        private DevExpress.XtraBars.BarButtonItem bbtnCopy;
        private DevExpress.XtraBars.BarManager barManGrid;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarHeaderItem bHeader1;
        private DevExpress.XtraBars.BarButtonItem bbtnBankAccounts;
        private DevExpress.XtraBars.BarButtonItem bbtnNaplacenaRealizacija;
    }
}
