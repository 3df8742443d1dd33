namespace Zalnotec.Applications.Catalogs.Financial

{
    partial class frmRazradaPorezaStavke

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRazradaPorezaStavke));
            this.mxtlpMain = new Zalnotec.mxControls.mxTablePanel();
            this.mxpanGrid = new Zalnotec.mxControls.mxPanelControl();
            this.mxgMain = new Zalnotec.mxControls.mxGridControl();
            this.mxgvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDugujePotrazuje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKontniPlanKonto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKontniPlanNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKnjizenjePraviloVarijablaNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMjestoTroskaNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKnjizenjePraviloVarijablaOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAktivan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKategorijaPorezaOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPozicijaPDVOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPraviloKnjizenjaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPozicijaPDVId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKategorijaPorezaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDuguje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKontniPlanId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStavkaRazradePoreza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMjestoTroskaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarijablaSifra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKnjizenjePraviloVarijabla_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVirtualLocal_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReverseCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.myGridControlPanel1 = new Zalnotec.myControls.myGridControlPanel();
            this.mxpanControls = new Zalnotec.mxControls.mxPanelControl();
            this.mxbtnAcceptSelection = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnAdd = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnEdit = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnRefresh = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnDelete = new Zalnotec.mxControls.mxSimpleButton();
            this.barManGrid = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bHeader2 = new DevExpress.XtraBars.BarHeaderItem();
            this.bbtnCopy = new DevExpress.XtraBars.BarButtonItem();
            this.popGridMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).BeginInit();
            this.mxtlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanGrid)).BeginInit();
            this.mxpanGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanControls)).BeginInit();
            this.mxpanControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popGridMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // mxtlpMain
            // 
            this.mxtlpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.mxtlpMain.Controls.Add(this.mxpanGrid);
            this.mxtlpMain.Controls.Add(this.mxpanControls);
            this.mxtlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mxtlpMain.Location = new System.Drawing.Point(0, 0);
            this.mxtlpMain.mxUID = null;
            this.mxtlpMain.Name = "mxtlpMain";
            this.mxtlpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 65F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            this.mxtlpMain.Size = new System.Drawing.Size(759, 604);
            this.mxtlpMain.TabIndex = 9;
            this.mxtlpMain.UseSkinIndents = true;
            // 
            // mxpanGrid
            // 
            this.mxtlpMain.SetColumn(this.mxpanGrid, 0);
            this.mxpanGrid.Controls.Add(this.mxgMain);
            this.mxpanGrid.Controls.Add(this.myGridControlPanel1);
            this.mxpanGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mxpanGrid.Location = new System.Drawing.Point(13, 77);
            this.mxpanGrid.mxUID = null;
            this.mxpanGrid.Name = "mxpanGrid";
            this.mxtlpMain.SetRow(this.mxpanGrid, 1);
            this.mxpanGrid.Size = new System.Drawing.Size(733, 514);
            this.mxpanGrid.TabIndex = 1;
            // 
            // mxgMain
            // 
            this.mxgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mxgMain.Location = new System.Drawing.Point(2, 34);
            this.mxgMain.MainView = this.mxgvMain;
            this.mxgMain.mxUID = "";
            this.mxgMain.Name = "mxgMain";
            this.mxgMain.Size = new System.Drawing.Size(729, 478);
            this.mxgMain.TabIndex = 8;
            this.mxgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mxgvMain});
            // 
            // mxgvMain
            // 
            this.mxgvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colDugujePotrazuje,
            this.colKontniPlanKonto,
            this.colKontniPlanNaziv,
            this.colKnjizenjePraviloVarijablaNaziv,
            this.colMjestoTroskaNaziv,
            this.colKnjizenjePraviloVarijablaOpis,
            this.colAktivan,
            this.colKategorijaPorezaOpis,
            this.colPozicijaPDVOpis,
            this.colPraviloKnjizenjaId,
            this.colPozicijaPDVId,
            this.colKategorijaPorezaId,
            this.colDuguje,
            this.colKontniPlanId,
            this.colStavkaRazradePoreza,
            this.colMjestoTroskaId,
            this.colVarijablaSifra,
            this.colKnjizenjePraviloVarijabla_Id,
            this.colVirtualLocal_Id,
            this.colOpis,
            this.colReverseCharge});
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
            this.mxgvMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mxgvMain_MouseUp);
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colDugujePotrazuje
            // 
            this.colDugujePotrazuje.Caption = "Duguje/Potražuje";
            this.colDugujePotrazuje.FieldName = "DugujePotrazuje";
            this.colDugujePotrazuje.Name = "colDugujePotrazuje";
            this.colDugujePotrazuje.UnboundDataType = typeof(string);
            this.colDugujePotrazuje.UnboundExpression = "IIF([Duguje] = 1, \'Duguje\', \'Potražuje\')";
            this.colDugujePotrazuje.Visible = true;
            this.colDugujePotrazuje.VisibleIndex = 0;
            // 
            // colKontniPlanKonto
            // 
            this.colKontniPlanKonto.Caption = "Konto";
            this.colKontniPlanKonto.FieldName = "KontniPlan.Konto";
            this.colKontniPlanKonto.Name = "colKontniPlanKonto";
            this.colKontniPlanKonto.Visible = true;
            this.colKontniPlanKonto.VisibleIndex = 1;
            // 
            // colKontniPlanNaziv
            // 
            this.colKontniPlanNaziv.Caption = "Konto naziv";
            this.colKontniPlanNaziv.FieldName = "KontniPlan.Naziv";
            this.colKontniPlanNaziv.Name = "colKontniPlanNaziv";
            this.colKontniPlanNaziv.Visible = true;
            this.colKontniPlanNaziv.VisibleIndex = 2;
            // 
            // colKnjizenjePraviloVarijablaNaziv
            // 
            this.colKnjizenjePraviloVarijablaNaziv.Caption = "Varijabla";
            this.colKnjizenjePraviloVarijablaNaziv.FieldName = "KnjizenjePraviloVarijabla.Naziv";
            this.colKnjizenjePraviloVarijablaNaziv.Name = "colKnjizenjePraviloVarijablaNaziv";
            this.colKnjizenjePraviloVarijablaNaziv.Visible = true;
            this.colKnjizenjePraviloVarijablaNaziv.VisibleIndex = 3;
            // 
            // colMjestoTroskaNaziv
            // 
            this.colMjestoTroskaNaziv.Caption = "Mjesto troška";
            this.colMjestoTroskaNaziv.FieldName = "MjestoTroska.Naziv";
            this.colMjestoTroskaNaziv.Name = "colMjestoTroskaNaziv";
            this.colMjestoTroskaNaziv.Visible = true;
            this.colMjestoTroskaNaziv.VisibleIndex = 4;
            // 
            // colKnjizenjePraviloVarijablaOpis
            // 
            this.colKnjizenjePraviloVarijablaOpis.Caption = "Opis";
            this.colKnjizenjePraviloVarijablaOpis.FieldName = "KnjizenjePraviloVarijabla.Opis";
            this.colKnjizenjePraviloVarijablaOpis.Name = "colKnjizenjePraviloVarijablaOpis";
            this.colKnjizenjePraviloVarijablaOpis.Visible = true;
            this.colKnjizenjePraviloVarijablaOpis.VisibleIndex = 5;
            // 
            // colAktivan
            // 
            this.colAktivan.Caption = "Aktivan?";
            this.colAktivan.FieldName = "Aktivan";
            this.colAktivan.Name = "colAktivan";
            // 
            // colKategorijaPorezaOpis
            // 
            this.colKategorijaPorezaOpis.Caption = "Kategorija poreza";
            this.colKategorijaPorezaOpis.FieldName = "KategorijaPoreza.Opis";
            this.colKategorijaPorezaOpis.Name = "colKategorijaPorezaOpis";
            // 
            // colPozicijaPDVOpis
            // 
            this.colPozicijaPDVOpis.Caption = "Pozicija PDV";
            this.colPozicijaPDVOpis.FieldName = "PozicijaPDV.Opis";
            this.colPozicijaPDVOpis.Name = "colPozicijaPDVOpis";
            // 
            // colPraviloKnjizenjaId
            // 
            this.colPraviloKnjizenjaId.Caption = "PraviloKnjizenjaId";
            this.colPraviloKnjizenjaId.FieldName = "PraviloKnjizenjaId";
            this.colPraviloKnjizenjaId.Name = "colPraviloKnjizenjaId";
            // 
            // colPozicijaPDVId
            // 
            this.colPozicijaPDVId.Caption = "PozicijaPDVId";
            this.colPozicijaPDVId.FieldName = "PozicijaPDVId";
            this.colPozicijaPDVId.Name = "colPozicijaPDVId";
            // 
            // colKategorijaPorezaId
            // 
            this.colKategorijaPorezaId.Caption = "KategorijaPorezaId";
            this.colKategorijaPorezaId.FieldName = "KategorijaPorezaId";
            this.colKategorijaPorezaId.Name = "colKategorijaPorezaId";
            // 
            // colDuguje
            // 
            this.colDuguje.Caption = "Duguje";
            this.colDuguje.FieldName = "Duguje";
            this.colDuguje.Name = "colDuguje";
            // 
            // colKontniPlanId
            // 
            this.colKontniPlanId.Caption = "KontniPlanId";
            this.colKontniPlanId.FieldName = "KontniPlanId";
            this.colKontniPlanId.Name = "colKontniPlanId";
            // 
            // colStavkaRazradePoreza
            // 
            this.colStavkaRazradePoreza.Caption = "StavkaRazradePoreza";
            this.colStavkaRazradePoreza.FieldName = "StavkaRazradePoreza";
            this.colStavkaRazradePoreza.Name = "colStavkaRazradePoreza";
            // 
            // colMjestoTroskaId
            // 
            this.colMjestoTroskaId.Caption = "MjestoTroskaId";
            this.colMjestoTroskaId.FieldName = "MjestoTroskaId";
            this.colMjestoTroskaId.Name = "colMjestoTroskaId";
            // 
            // colVarijablaSifra
            // 
            this.colVarijablaSifra.Caption = "VarijablaSifra";
            this.colVarijablaSifra.FieldName = "VarijablaSifra";
            this.colVarijablaSifra.Name = "colVarijablaSifra";
            // 
            // colKnjizenjePraviloVarijabla_Id
            // 
            this.colKnjizenjePraviloVarijabla_Id.Caption = "KnjizenjePraviloVarijabla_Id";
            this.colKnjizenjePraviloVarijabla_Id.FieldName = "KnjizenjePraviloVarijabla_Id";
            this.colKnjizenjePraviloVarijabla_Id.Name = "colKnjizenjePraviloVarijabla_Id";
            // 
            // colVirtualLocal_Id
            // 
            this.colVirtualLocal_Id.Caption = "VirtualLocal_Id";
            this.colVirtualLocal_Id.FieldName = "VirtualLocal_Id";
            this.colVirtualLocal_Id.Name = "colVirtualLocal_Id";
            // 
            // colOpis
            // 
            this.colOpis.Caption = "Opis";
            this.colOpis.FieldName = "Opis";
            this.colOpis.Name = "colOpis";
            // 
            // colReverseCharge
            // 
            this.colReverseCharge.Caption = "ReverseCharge";
            this.colReverseCharge.FieldName = "ReverseCharge";
            this.colReverseCharge.Name = "colReverseCharge";
            // 
            // myGridControlPanel1
            // 
            this.myGridControlPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myGridControlPanel1.GridControlChild = null;
            this.myGridControlPanel1.IsExportShown = true;
            this.myGridControlPanel1.IsLayoutShown = true;
            this.myGridControlPanel1.IsRowCountShown = true;
            this.myGridControlPanel1.Location = new System.Drawing.Point(2, 2);
            this.myGridControlPanel1.Name = "myGridControlPanel1";
            this.myGridControlPanel1.Size = new System.Drawing.Size(729, 32);
            this.myGridControlPanel1.TabIndex = 6;
            // 
            // mxpanControls
            // 
            this.mxtlpMain.SetColumn(this.mxpanControls, 0);
            this.mxpanControls.Controls.Add(this.mxbtnAcceptSelection);
            this.mxpanControls.Controls.Add(this.mxbtnAdd);
            this.mxpanControls.Controls.Add(this.mxbtnEdit);
            this.mxpanControls.Controls.Add(this.mxbtnRefresh);
            this.mxpanControls.Controls.Add(this.mxbtnDelete);
            this.mxpanControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mxpanControls.Location = new System.Drawing.Point(13, 12);
            this.mxpanControls.mxUID = null;
            this.mxpanControls.Name = "mxpanControls";
            this.mxtlpMain.SetRow(this.mxpanControls, 0);
            this.mxpanControls.Size = new System.Drawing.Size(733, 61);
            this.mxpanControls.TabIndex = 0;
            // 
            // mxbtnAcceptSelection
            // 
            this.mxbtnAcceptSelection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnAcceptSelection.Appearance.Options.UseTextOptions = true;
            this.mxbtnAcceptSelection.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnAcceptSelection.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnAcceptSelection.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAcceptSelection.ImageOptions.SvgImage")));
            this.mxbtnAcceptSelection.Location = new System.Drawing.Point(1808, -72);
            this.mxbtnAcceptSelection.mxUID = null;
            this.mxbtnAcceptSelection.Name = "mxbtnAcceptSelection";
            this.mxbtnAcceptSelection.Size = new System.Drawing.Size(130, 50);
            this.mxbtnAcceptSelection.TabIndex = 6;
            this.mxbtnAcceptSelection.Text = "Prihvati (ENTER)";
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
            this.mxbtnEdit.Location = new System.Drawing.Point(413, 5);
            this.mxbtnEdit.mxUID = null;
            this.mxbtnEdit.Name = "mxbtnEdit";
            this.mxbtnEdit.Size = new System.Drawing.Size(130, 50);
            this.mxbtnEdit.TabIndex = 1;
            this.mxbtnEdit.Text = "Uredi (F2)";
            this.mxbtnEdit.Visible = false;
            this.mxbtnEdit.Click += new System.EventHandler(this.mxbtnEdit_Click);
            // 
            // mxbtnRefresh
            // 
            this.mxbtnRefresh.Appearance.Options.UseTextOptions = true;
            this.mxbtnRefresh.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnRefresh.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnRefresh.ImageOptions.SvgImage")));
            this.mxbtnRefresh.Location = new System.Drawing.Point(277, 5);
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
            this.mxbtnDelete.Location = new System.Drawing.Point(141, 5);
            this.mxbtnDelete.mxUID = null;
            this.mxbtnDelete.Name = "mxbtnDelete";
            this.mxbtnDelete.Size = new System.Drawing.Size(130, 50);
            this.mxbtnDelete.TabIndex = 2;
            this.mxbtnDelete.Text = "Izbriši (DEL)";
            this.mxbtnDelete.Click += new System.EventHandler(this.mxbtnDelete_Click);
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
            this.bbtnCopy});
            this.barManGrid.MaxItemId = 4;
            this.barManGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barManGrid_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManGrid;
            this.barDockControlTop.Size = new System.Drawing.Size(759, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 604);
            this.barDockControlBottom.Manager = this.barManGrid;
            this.barDockControlBottom.Size = new System.Drawing.Size(759, 0);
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
            this.barDockControlRight.Location = new System.Drawing.Point(759, 0);
            this.barDockControlRight.Manager = this.barManGrid;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 604);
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
            // popGridMenu
            // 
            this.popGridMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bHeader2),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnCopy)});
            this.popGridMenu.Manager = this.barManGrid;
            this.popGridMenu.Name = "popGridMenu";
            // 
            // frmRazradaPorezaStavke
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(759, 604);
            this.Controls.Add(this.mxtlpMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.Name = "frmRazradaPorezaStavke";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Razrada poreza (stavke)";
            this.Activated += new System.EventHandler(this.frmRazradaPorezaStavke_Activated);
            this.Shown += new System.EventHandler(this.frmRazradaPorezaStavke_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRazradaPorezaStavke_KeyDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frmRazradaPorezaStavke_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).EndInit();
            this.mxtlpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxpanGrid)).EndInit();
            this.mxpanGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanControls)).EndInit();
            this.mxpanControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popGridMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion

        private Zalnotec.mxControls.mxTablePanel mxtlpMain;
        private Zalnotec.mxControls.mxPanelControl mxpanGrid;
        private mxControls.mxPanelControl mxpanControls;
        private DevExpress.XtraBars.BarManager barManGrid;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private myControls.myGridControlPanel myGridControlPanel1;
        private DevExpress.XtraBars.BarHeaderItem bHeader2;
        private DevExpress.XtraBars.BarButtonItem bbtnCopy;
        private DevExpress.XtraBars.PopupMenu popGridMenu;
        private mxControls.mxGridControl mxgMain;
        private DevExpress.XtraGrid.Views.Grid.GridView mxgvMain;
        private mxControls.mxSimpleButton mxbtnAcceptSelection;
        private mxControls.mxSimpleButton mxbtnAdd;
        private mxControls.mxSimpleButton mxbtnEdit;
        private mxControls.mxSimpleButton mxbtnRefresh;
        private mxControls.mxSimpleButton mxbtnDelete;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colDuguje;
        private DevExpress.XtraGrid.Columns.GridColumn colKontniPlanKonto;
        private DevExpress.XtraGrid.Columns.GridColumn colKontniPlanNaziv;
        private DevExpress.XtraGrid.Columns.GridColumn colKnjizenjePraviloVarijablaOpis;
        private DevExpress.XtraGrid.Columns.GridColumn colMjestoTroskaNaziv;
        private DevExpress.XtraGrid.Columns.GridColumn colKnjizenjePraviloVarijablaNaziv;
        private DevExpress.XtraGrid.Columns.GridColumn colAktivan;
        private DevExpress.XtraGrid.Columns.GridColumn colKategorijaPorezaOpis;
        private DevExpress.XtraGrid.Columns.GridColumn colPozicijaPDVOpis;
        private DevExpress.XtraGrid.Columns.GridColumn colPraviloKnjizenjaId;
        private DevExpress.XtraGrid.Columns.GridColumn colPozicijaPDVId;
        private DevExpress.XtraGrid.Columns.GridColumn colKategorijaPorezaId;
        private DevExpress.XtraGrid.Columns.GridColumn colKontniPlanId;
        private DevExpress.XtraGrid.Columns.GridColumn colStavkaRazradePoreza;
        private DevExpress.XtraGrid.Columns.GridColumn colMjestoTroskaId;
        private DevExpress.XtraGrid.Columns.GridColumn colVarijablaSifra;
        private DevExpress.XtraGrid.Columns.GridColumn colKnjizenjePraviloVarijabla_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colVirtualLocal_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colOpis;
        private DevExpress.XtraGrid.Columns.GridColumn colReverseCharge;
        private DevExpress.XtraGrid.Columns.GridColumn colDugujePotrazuje;
    }
}
