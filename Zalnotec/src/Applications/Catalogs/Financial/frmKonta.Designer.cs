using System;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.Utils.Layout;

namespace Zalnotec.Applications.Catalogs.Financial;

public partial class frmKonta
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
        components = new System.ComponentModel.Container();
        DevExpress.Utils.Svg.SvgImage svgImage1 = (DevExpress.Utils.Svg.SvgImage)new System.ComponentModel.ComponentResourceManager(typeof(frmKonta)).GetObject("mxbtnAcceptSelection.ImageOptions.SvgImage");
        DevExpress.Utils.Svg.SvgImage svgImage2 = (DevExpress.Utils.Svg.SvgImage)new System.ComponentModel.ComponentResourceManager(typeof(frmKonta)).GetObject("mxbtnAdd.ImageOptions.SvgImage");
        DevExpress.Utils.Svg.SvgImage svgImage3 = (DevExpress.Utils.Svg.SvgImage)new System.ComponentModel.ComponentResourceManager(typeof(frmKonta)).GetObject("mxbtnEdit.ImageOptions.SvgImage");
        DevExpress.Utils.Svg.SvgImage svgImage4 = (DevExpress.Utils.Svg.SvgImage)new System.ComponentModel.ComponentResourceManager(typeof(frmKonta)).GetObject("mxbtnRefresh.ImageOptions.SvgImage");
        DevExpress.Utils.Svg.SvgImage svgImage5 = (DevExpress.Utils.Svg.SvgImage)new System.ComponentModel.ComponentResourceManager(typeof(frmKonta)).GetObject("mxbtnDelete.ImageOptions.SvgImage");
        this.mxtlpMain = new Zalnotec.mxControls.mxTablePanel();
        this.mxpanGrid = new Zalnotec.mxControls.mxPanelControl();
        this.mxgMain = new Zalnotec.mxControls.mxGridControl();
        this.mxgvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colKonto = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colEngNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colAnaliticki = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colObaveznaOJ = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colObavezanPartner = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colIOS = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colKupac = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colDevizni = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colVanbilancni = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colRaspodjelaMjestaTroska = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colOPZstat = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colUlaziUKnjige = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colKontoPoreza = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colisKontrolaPoreznogPerioda = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colisVrijednostUTransparentnost = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colAktivan = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colPDVObrazac_Id = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colKontniPlanMaster_Id = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colPostojiNoviji = new DevExpress.XtraGrid.Columns.GridColumn();
        this.myGridControlPanel1 = new Zalnotec.myControls.myGridControlPanel();
        this.mxpanControls = new Zalnotec.mxControls.mxPanelControl();
        this.mxbtnAcceptSelection = new Zalnotec.mxControls.mxSimpleButton();
        this.mxbtnAdd = new Zalnotec.mxControls.mxSimpleButton();
        this.mxbtnEdit = new Zalnotec.mxControls.mxSimpleButton();
        this.mxbtnRefresh = new Zalnotec.mxControls.mxSimpleButton();
        this.mxbtnDelete = new Zalnotec.mxControls.mxSimpleButton();
        this.popGridMenu = new DevExpress.XtraBars.PopupMenu(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).BeginInit();
        ((DevExpress.Utils.Layout.XtraLayoutPanelBase)(this.mxtlpMain)).SuspendLayout();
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
                new TablePanelColumn(TablePanelEntityStyle.Relative, 55F)});
        this.mxtlpMain.Controls.Add(this.mxpanGrid);
        this.mxtlpMain.Controls.Add(this.mxpanControls);
        this.mxtlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mxtlpMain.Location = new System.Drawing.Point(0, 0);
        this.mxtlpMain.mxUID = null;
        this.mxtlpMain.Name = "mxtlpMain";
        this.mxtlpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
                new TablePanelRow(TablePanelEntityStyle.Absolute, 65F),
                new TablePanelRow(TablePanelEntityStyle.Relative, 26F)});
        this.mxtlpMain.Size = new System.Drawing.Size(831, 604);
        this.mxtlpMain.TabIndex = 8;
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
        this.mxpanGrid.Size = new System.Drawing.Size(805, 514);
        this.mxpanGrid.TabIndex = 1;
        // 
        // mxgMain
        // 
        this.mxgMain.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mxgMain.Location = new System.Drawing.Point(2, 34);
        this.mxgMain.MainView = this.mxgvMain;
        this.mxgMain.mxUID = "";
        this.mxgMain.Name = "mxgMain";
        this.mxgMain.Size = new System.Drawing.Size(801, 478);
        this.mxgMain.TabIndex = 5;
        this.mxgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.mxgvMain});
        // 
        // mxgvMain
        // 
        this.mxgvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colId,
                this.colKonto,
                this.colNaziv,
                this.colEngNaziv,
                this.colAnaliticki,
                this.colObaveznaOJ,
                this.colObavezanPartner,
                this.colIOS,
                this.colKupac,
                this.colDevizni,
                this.colVanbilancni,
                this.colRaspodjelaMjestaTroska,
                this.colOPZstat,
                this.colUlaziUKnjige,
                this.colKontoPoreza,
                this.colisKontrolaPoreznogPerioda,
                this.colAktivan,
                this.colisVrijednostUTransparentnost,
                this.colPDVObrazac_Id,
                this.colKontniPlanMaster_Id,
                this.colPostojiNoviji});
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
        this.colId.Caption = "Id";
        this.colId.FieldName = "Id";
        this.colId.Name = "colId";
        // 
        // colKonto
        // 
        this.colKonto.Caption = "Konto";
        this.colKonto.FieldName = "Konto";
        this.colKonto.Name = "colKonto";
        this.colKonto.Visible = true;
        this.colKonto.VisibleIndex = 0;
        // 
        // colNaziv
        // 
        this.colNaziv.Caption = "Naziv";
        this.colNaziv.FieldName = "Naziv";
        this.colNaziv.Name = "colNaziv";
        this.colNaziv.Visible = true;
        this.colNaziv.VisibleIndex = 1;
        // 
        // colEngNaziv
        // 
        this.colEngNaziv.Caption = "Eng naziv";
        this.colEngNaziv.FieldName = "EngNaziv";
        this.colEngNaziv.Name = "colEngNaziv";
        this.colEngNaziv.Visible = true;
        this.colEngNaziv.VisibleIndex = 2;
        // 
        // colAnaliticki
        // 
        this.colAnaliticki.Caption = "Analitički?";
        this.colAnaliticki.FieldName = "Analiticki";
        this.colAnaliticki.Name = "colAnaliticki";
        this.colAnaliticki.Visible = true;
        this.colAnaliticki.VisibleIndex = 3;
        // 
        // colObaveznaOJ
        // 
        this.colObaveznaOJ.Caption = "Obavezna OJ?";
        this.colObaveznaOJ.FieldName = "ObaveznaOJ";
        this.colObaveznaOJ.Name = "colObaveznaOJ";
        this.colObaveznaOJ.Visible = true;
        this.colObaveznaOJ.VisibleIndex = 4;
        // 
        // colObavezanPartner
        // 
        this.colObavezanPartner.Caption = "Obavezan partner?";
        this.colObavezanPartner.FieldName = "ObavezanPartner";
        this.colObavezanPartner.Name = "colObavezanPartner";
        this.colObavezanPartner.Visible = true;
        this.colObavezanPartner.VisibleIndex = 5;
        // 
        // colIOS
        // 
        this.colIOS.Caption = "IOS?";
        this.colIOS.FieldName = "IOS";
        this.colIOS.Name = "colIOS";
        this.colIOS.Visible = true;
        this.colIOS.VisibleIndex = 6;
        // 
        // colKupac
        // 
        this.colKupac.Caption = "Kupac?";
        this.colKupac.FieldName = "Kupac";
        this.colKupac.Name = "colKupac";
        this.colKupac.Visible = true;
        this.colKupac.VisibleIndex = 7;
        // 
        // colDevizni
        // 
        this.colDevizni.Caption = "Devizni?";
        this.colDevizni.FieldName = "Devizni";
        this.colDevizni.Name = "colDevizni";
        this.colDevizni.Visible = true;
        this.colDevizni.VisibleIndex = 8;
        // 
        // colVanbilancni
        // 
        this.colVanbilancni.Caption = "Vanbilancni?";
        this.colVanbilancni.FieldName = "Vanbilancni";
        this.colVanbilancni.Name = "colVanbilancni";
        this.colVanbilancni.Visible = true;
        this.colVanbilancni.VisibleIndex = 9;
        // 
        // colRaspodjelaMjestaTroska
        // 
        this.colRaspodjelaMjestaTroska.Caption = "Raspodjela mjesta troška?";
        this.colRaspodjelaMjestaTroska.FieldName = "RaspodjelaMjestaTroska";
        this.colRaspodjelaMjestaTroska.Name = "colRaspodjelaMjestaTroska";
        this.colRaspodjelaMjestaTroska.Visible = true;
        this.colRaspodjelaMjestaTroska.VisibleIndex = 10;
        // 
        // colOPZstat
        // 
        this.colOPZstat.Caption = "OPZ stat?";
        this.colOPZstat.FieldName = "OPZstat";
        this.colOPZstat.Name = "colOPZstat";
        this.colOPZstat.Visible = true;
        this.colOPZstat.VisibleIndex = 11;
        // 
        // colUlaziUKnjige
        // 
        this.colUlaziUKnjige.Caption = "Ulazi u knjige?";
        this.colUlaziUKnjige.FieldName = "UlaziUKnjige";
        this.colUlaziUKnjige.Name = "colUlaziUKnjige";
        this.colUlaziUKnjige.Visible = true;
        this.colUlaziUKnjige.VisibleIndex = 12;
        // 
        // colKontoPoreza
        // 
        this.colKontoPoreza.Caption = "Konto poreza?";
        this.colKontoPoreza.FieldName = "KontoPoreza";
        this.colKontoPoreza.Name = "colKontoPoreza";
        this.colKontoPoreza.Visible = true;
        this.colKontoPoreza.VisibleIndex = 13;
        // 
        // colisKontrolaPoreznogPerioda
        // 
        this.colisKontrolaPoreznogPerioda.Caption = "Kontrola poreznog perioda?";
        this.colisKontrolaPoreznogPerioda.FieldName = "isKontrolaPoreznogPerioda";
        this.colisKontrolaPoreznogPerioda.Name = "colisKontrolaPoreznogPerioda";
        this.colisKontrolaPoreznogPerioda.Visible = true;
        this.colisKontrolaPoreznogPerioda.VisibleIndex = 14;
        // 
        // colisVrijednostUTransparentnost
        // 
        this.colisVrijednostUTransparentnost.Caption = "isVrijednostUTransparentnost";
        this.colisVrijednostUTransparentnost.FieldName = "isVrijednostUTransparentnost";
        this.colisVrijednostUTransparentnost.Name = "colisVrijednostUTransparentnost";
        // 
        // colAktivan
        // 
        this.colAktivan.Caption = "Aktivan";
        this.colAktivan.FieldName = "Aktivan";
        this.colAktivan.Name = "colAktivan";
        this.colAktivan.Visible = true;
        this.colAktivan.VisibleIndex = 16;
        // 
        // colPDVObrazac_Id
        // 
        this.colPDVObrazac_Id.Caption = "PDVObrazac_Id";
        this.colPDVObrazac_Id.FieldName = "PDVObrazac_Id";
        this.colPDVObrazac_Id.Name = "colPDVObrazac_Id";
        // 
        // colKontniPlanMaster_Id
        // 
        this.colKontniPlanMaster_Id.Caption = "KontniPlanMaster_Id";
        this.colKontniPlanMaster_Id.FieldName = "KontniPlanMaster_Id";
        this.colKontniPlanMaster_Id.Name = "colKontniPlanMaster_Id";
        // 
        // colPostojiNoviji
        // 
        this.colPostojiNoviji.Caption = "PostojiNoviji";
        this.colPostojiNoviji.FieldName = "PostojiNoviji";
        this.colPostojiNoviji.Name = "colPostojiNoviji";
        // 
        // myGridControlPanel1
        // 
        this.myGridControlPanel1.Dock = System.Windows.Forms.DockStyle.Top;
        this.myGridControlPanel1.GridControlChild = this.mxgMain;
        this.myGridControlPanel1.IsExportShown = true;
        this.myGridControlPanel1.IsLayoutShown = true;
        this.myGridControlPanel1.IsRowCountShown = true;
        this.myGridControlPanel1.Location = new System.Drawing.Point(2, 2);
        this.myGridControlPanel1.Name = "myGridControlPanel1";
        this.myGridControlPanel1.Size = new System.Drawing.Size(801, 32);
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
        this.mxpanControls.Size = new System.Drawing.Size(805, 61);
        this.mxpanControls.TabIndex = 0;
        // 
        // mxbtnAcceptSelection
        // 
        this.mxbtnAcceptSelection.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.mxbtnAcceptSelection.Appearance.Options.UseTextOptions = true;
        this.mxbtnAcceptSelection.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.mxbtnAcceptSelection.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
        this.mxbtnAcceptSelection.ImageOptions.SvgImage = svgImage1;
        this.mxbtnAcceptSelection.Location = new System.Drawing.Point(1283, -33);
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
        this.mxbtnAdd.ImageOptions.SvgImage = svgImage2;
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
        this.mxbtnEdit.ImageOptions.SvgImage = svgImage3;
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
        this.mxbtnRefresh.ImageOptions.SvgImage = svgImage4;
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
        this.mxbtnDelete.ImageOptions.SvgImage = svgImage5;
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
        this.popGridMenu.Name = "popGridMenu";
        // 
        // frmKonta
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(831, 604);
        this.Controls.Add(this.mxtlpMain);
        this.Name = "frmKonta";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Konta";
        this.Activated += new System.EventHandler(this.frmKonta_Activated);
        this.Shown += new System.EventHandler(this.frmKonta_Shown);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKonta_KeyDown);
        ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).EndInit();
        ((DevExpress.Utils.Layout.XtraLayoutPanelBase)(this.mxtlpMain)).ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.mxpanGrid)).EndInit();
        this.mxpanGrid.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxpanControls)).EndInit();
        this.mxpanControls.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.popGridMenu)).EndInit();
        this.ResumeLayout(false);

    }

    private mxControls.mxGridControl mxgMain;

    private DevExpress.XtraGrid.Views.Grid.GridView mxgvMain;
    private DevExpress.XtraGrid.Columns.GridColumn colId;
    private DevExpress.XtraGrid.Columns.GridColumn colKonto;
    private DevExpress.XtraGrid.Columns.GridColumn colNaziv;
    private DevExpress.XtraGrid.Columns.GridColumn colEngNaziv;
    private DevExpress.XtraGrid.Columns.GridColumn colAnaliticki;
    private DevExpress.XtraGrid.Columns.GridColumn colObaveznaOJ;
    private DevExpress.XtraGrid.Columns.GridColumn colObavezanPartner;
    private DevExpress.XtraGrid.Columns.GridColumn colIOS;
    private DevExpress.XtraGrid.Columns.GridColumn colKupac;
    private DevExpress.XtraGrid.Columns.GridColumn colDevizni;
    private DevExpress.XtraGrid.Columns.GridColumn colVanbilancni;
    private DevExpress.XtraGrid.Columns.GridColumn colRaspodjelaMjestaTroska;
    private DevExpress.XtraGrid.Columns.GridColumn colOPZstat;
    private DevExpress.XtraGrid.Columns.GridColumn colUlaziUKnjige;
    private DevExpress.XtraGrid.Columns.GridColumn colKontoPoreza;
    private DevExpress.XtraGrid.Columns.GridColumn colisKontrolaPoreznogPerioda;
    private DevExpress.XtraGrid.Columns.GridColumn colisVrijednostUTransparentnost;
    private DevExpress.XtraGrid.Columns.GridColumn colAktivan;
    private DevExpress.XtraGrid.Columns.GridColumn colPDVObrazac_Id;
    private DevExpress.XtraGrid.Columns.GridColumn colKontniPlanMaster_Id;
    private DevExpress.XtraGrid.Columns.GridColumn colPostojiNoviji;
    private Zalnotec.myControls.myGridControlPanel myGridControlPanel1;
    private Zalnotec.mxControls.mxTablePanel mxtlpMain;
    private Zalnotec.mxControls.mxPanelControl mxpanGrid;
    private Zalnotec.mxControls.mxPanelControl mxpanControls;
    private Zalnotec.mxControls.mxSimpleButton mxbtnAcceptSelection;
    private Zalnotec.mxControls.mxSimpleButton mxbtnAdd;
    private Zalnotec.mxControls.mxSimpleButton mxbtnEdit;
    private Zalnotec.mxControls.mxSimpleButton mxbtnRefresh;
    private Zalnotec.mxControls.mxSimpleButton mxbtnDelete;
    private DevExpress.XtraBars.PopupMenu popGridMenu;

}
