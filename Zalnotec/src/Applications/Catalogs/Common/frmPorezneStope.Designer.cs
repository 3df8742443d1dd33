namespace Zalnotec.Applications.Catalogs.Common;

partial class frmPorezneStope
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPorezneStope));
        this.mxtlpMain = new Zalnotec.mxControls.mxTablePanel();
        this.mxpanSubControls = new Zalnotec.mxControls.mxPanelControl();
        this.mxbtnStavke = new Zalnotec.mxControls.mxSimpleButton();
        this.mxpanGrid = new Zalnotec.mxControls.mxPanelControl();
        this.mxgMain = new Zalnotec.mxControls.mxGridControl();
        this.mxgvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colOpis = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colAktivan = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colNeograniceno = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colOslobadjajucaKategorija = new DevExpress.XtraGrid.Columns.GridColumn();
        this.myGcpMain = new Zalnotec.myControls.myGridControlPanel();
        this.mxpanControls = new Zalnotec.mxControls.mxPanelControl();
        this.mxbtnAdd = new Zalnotec.mxControls.mxSimpleButton();
        this.mxbtnEdit = new Zalnotec.mxControls.mxSimpleButton();
        this.mxbtnRefresh = new Zalnotec.mxControls.mxSimpleButton();
        this.mxbtnDelete = new Zalnotec.mxControls.mxSimpleButton();
        this.popGridMenu = new DevExpress.XtraBars.PopupMenu(this.components);
        this.bHeader1 = new DevExpress.XtraBars.BarHeaderItem();
        this.bbtnItems = new DevExpress.XtraBars.BarButtonItem();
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
        this.mxtlpMain.Size = new System.Drawing.Size(796, 604);
        this.mxtlpMain.TabIndex = 5;
        this.mxtlpMain.UseSkinIndents = true;
        // 
        // mxpanSubControls
        // 
        this.mxtlpMain.SetColumn(this.mxpanSubControls, 0);
        this.mxpanSubControls.Controls.Add(this.mxbtnStavke);
        this.mxpanSubControls.Location = new System.Drawing.Point(13, 77);
        this.mxpanSubControls.mxUID = null;
        this.mxpanSubControls.Name = "mxpanSubControls";
        this.mxtlpMain.SetRow(this.mxpanSubControls, 1);
        this.mxpanSubControls.Size = new System.Drawing.Size(770, 36);
        this.mxpanSubControls.TabIndex = 3;
        // 
        // mxbtnStavke
        // 
        this.mxbtnStavke.Appearance.Options.UseTextOptions = true;
        this.mxbtnStavke.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.mxbtnStavke.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
        this.mxbtnStavke.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnStavke.ImageOptions.SvgImage")));
        this.mxbtnStavke.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
        this.mxbtnStavke.Location = new System.Drawing.Point(5, 4);
        this.mxbtnStavke.mxUID = null;
        this.mxbtnStavke.Name = "mxbtnStavke";
        this.mxbtnStavke.Size = new System.Drawing.Size(130, 28);
        this.mxbtnStavke.TabIndex = 0;
        this.mxbtnStavke.Text = "Stavke kategorije poreza";
        this.mxbtnStavke.Click += new System.EventHandler(this.mxbtnStavke_Click);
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
        this.mxpanGrid.Size = new System.Drawing.Size(770, 474);
        this.mxpanGrid.TabIndex = 2;
        // 
        // mxgMain
        // 
        this.mxgMain.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mxgMain.Location = new System.Drawing.Point(2, 34);
        this.mxgMain.MainView = this.mxgvMain;
        this.mxgMain.mxUID = "";
        this.mxgMain.Name = "mxgMain";
        this.mxgMain.Size = new System.Drawing.Size(766, 438);
        this.mxgMain.TabIndex = 6;
        this.mxgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.mxgvMain});
        // 
        // mxgvMain
        // 
        this.mxgvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colId,
        this.colOpis,
        this.colAktivan,
        this.colNeograniceno,
        this.colOslobadjajucaKategorija});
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
        this.colId.MaxWidth = 50;
        this.colId.Name = "colId";
        this.colId.Width = 50;
        // 
        // colOpis
        // 
        this.colOpis.Caption = "Opis";
        this.colOpis.FieldName = "Opis";
        this.colOpis.Name = "colOpis";
        this.colOpis.Visible = true;
        this.colOpis.VisibleIndex = 0;
        this.colOpis.Width = 300;
        // 
        // colAktivan
        // 
        this.colAktivan.AppearanceCell.Options.UseTextOptions = true;
        this.colAktivan.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colAktivan.Caption = "Aktivan?";
        this.colAktivan.FieldName = "Aktivan";
        this.colAktivan.Name = "colAktivan";
        this.colAktivan.Visible = true;
        this.colAktivan.VisibleIndex = 1;
        this.colAktivan.Width = 60;
        // 
        // colNeograniceno
        // 
        this.colNeograniceno.Caption = "Neograničeno";
        this.colNeograniceno.FieldName = "Neograniceno";
        this.colNeograniceno.Name = "colNeograniceno";
        // 
        // colOslobadjajucaKategorija
        // 
        this.colOslobadjajucaKategorija.Caption = "OslobadjajucaKategorija";
        this.colOslobadjajucaKategorija.FieldName = "OslobadjajucaKategorija";
        this.colOslobadjajucaKategorija.Name = "colOslobadjajucaKategorija";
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
        this.myGcpMain.Size = new System.Drawing.Size(766, 32);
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
        this.mxpanControls.Size = new System.Drawing.Size(770, 61);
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
        new DevExpress.XtraBars.LinkPersistInfo(this.bbtnItems),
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
        // bbtnItems
        // 
        this.bbtnItems.Caption = "Stavke kategorije poreza";
        this.bbtnItems.Id = 5;
        this.bbtnItems.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnItems.ImageOptions.SvgImage")));
        this.bbtnItems.Name = "bbtnItems";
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
        this.bbtnItems});
        this.barManGrid.MaxItemId = 6;
        this.barManGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barManGrid_ItemClick);
        // 
        // barDockControlTop
        // 
        this.barDockControlTop.CausesValidation = false;
        this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
        this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
        this.barDockControlTop.Manager = this.barManGrid;
        this.barDockControlTop.Size = new System.Drawing.Size(796, 0);
        // 
        // barDockControlBottom
        // 
        this.barDockControlBottom.CausesValidation = false;
        this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.barDockControlBottom.Location = new System.Drawing.Point(0, 604);
        this.barDockControlBottom.Manager = this.barManGrid;
        this.barDockControlBottom.Size = new System.Drawing.Size(796, 0);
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
        this.barDockControlRight.Location = new System.Drawing.Point(796, 0);
        this.barDockControlRight.Manager = this.barManGrid;
        this.barDockControlRight.Size = new System.Drawing.Size(0, 604);
        // 
        // frmPorezneStope
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(796, 604);
        this.Controls.Add(this.mxtlpMain);
        this.Controls.Add(this.barDockControlLeft);
        this.Controls.Add(this.barDockControlRight);
        this.Controls.Add(this.barDockControlBottom);
        this.Controls.Add(this.barDockControlTop);
        this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmPorezneStope.IconOptions.SvgImage")));
        this.KeyPreview = true;
        this.Name = "frmPorezneStope";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Kategorije poreza";
        this.Activated += new System.EventHandler(this.frmPorezneStope_Activated);
        this.Shown += new System.EventHandler(this.frmPorezneStope_Shown);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPorezneStope_KeyDown);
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

    private Zalnotec.mxControls.mxTablePanel mxtlpMain;
    private Zalnotec.mxControls.mxPanelControl mxpanGrid;
    private Zalnotec.mxControls.mxGridControl mxgMain;
    private DevExpress.XtraGrid.Views.Grid.GridView mxgvMain;
    private DevExpress.XtraGrid.Columns.GridColumn colId;
    private DevExpress.XtraGrid.Columns.GridColumn colOpis;
    private DevExpress.XtraGrid.Columns.GridColumn colAktivan;
    private Zalnotec.myControls.myGridControlPanel myGcpMain;
    private Zalnotec.mxControls.mxPanelControl mxpanControls;
    private Zalnotec.mxControls.mxSimpleButton mxbtnAdd;
    private Zalnotec.mxControls.mxSimpleButton mxbtnEdit;
    private Zalnotec.mxControls.mxSimpleButton mxbtnRefresh;
    private Zalnotec.mxControls.mxSimpleButton mxbtnDelete;
    private DevExpress.XtraGrid.Columns.GridColumn colNeograniceno;
    private DevExpress.XtraGrid.Columns.GridColumn colOslobadjajucaKategorija;
    private Zalnotec.mxControls.mxPanelControl mxpanSubControls;
    private Zalnotec.mxControls.mxSimpleButton mxbtnStavke;
    private DevExpress.XtraBars.PopupMenu popGridMenu;
    private DevExpress.XtraBars.BarHeaderItem bHeader1;
    private DevExpress.XtraBars.BarButtonItem bbtnItems;
    private DevExpress.XtraBars.BarHeaderItem bHeader2;
    private DevExpress.XtraBars.BarButtonItem bbtnCopy;
    private DevExpress.XtraBars.BarManager barManGrid;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
}
