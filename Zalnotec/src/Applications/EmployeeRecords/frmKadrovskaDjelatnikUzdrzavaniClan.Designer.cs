namespace Zalnotec.Applications.EmployeeRecords;

partial class frmKadrovskaDjelatnikUzdrzavaniClan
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKadrovskaDjelatnikUzdrzavaniClan));
        this.mxtlpMain = new Zalnotec.mxControls.mxTablePanel();
        this.mxpanGrid = new Zalnotec.mxControls.mxPanelControl();
        this.mxgMain = new Zalnotec.mxControls.mxGridControl();
        this.mxgvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colIme = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colPrezime = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colPostotakOdbitka = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colNapomena = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colVazeci = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colPovijestDatumOd = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colPovijestDatumDo = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colKadDjelatnik_Id = new DevExpress.XtraGrid.Columns.GridColumn();
        this.myGridControlPanel1 = new Zalnotec.myControls.myGridControlPanel();
        this.mxpanControls = new Zalnotec.mxControls.mxPanelControl();
        this.mxbtnAcceptSelection = new Zalnotec.mxControls.mxSimpleButton();
        this.mxbtnAdd = new Zalnotec.mxControls.mxSimpleButton();
        this.mxbtnEdit = new Zalnotec.mxControls.mxSimpleButton();
        this.mxbtnRefresh = new Zalnotec.mxControls.mxSimpleButton();
        this.mxbtnDelete = new Zalnotec.mxControls.mxSimpleButton();
        this.popGridMenu = new DevExpress.XtraBars.PopupMenu(this.components);
        this.bHeader2 = new DevExpress.XtraBars.BarHeaderItem();
        this.bbtnCopy = new DevExpress.XtraBars.BarButtonItem();
        this.barManGrid = new DevExpress.XtraBars.BarManager(this.components);
        this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
        ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).BeginInit();
        this.mxtlpMain.SuspendLayout();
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
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
        this.mxtlpMain.Controls.Add(this.mxpanGrid);
        this.mxtlpMain.Controls.Add(this.mxpanControls);
        resources.ApplyResources(this.mxtlpMain, "mxtlpMain");
        this.mxtlpMain.mxUID = null;
        this.mxtlpMain.Name = "mxtlpMain";
        this.mxtlpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 65F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
        this.mxtlpMain.UseSkinIndents = true;
        // 
        // mxpanGrid
        // 
        this.mxtlpMain.SetColumn(this.mxpanGrid, 0);
        this.mxpanGrid.Controls.Add(this.mxgMain);
        this.mxpanGrid.Controls.Add(this.myGridControlPanel1);
        resources.ApplyResources(this.mxpanGrid, "mxpanGrid");
        this.mxpanGrid.mxUID = null;
        this.mxpanGrid.Name = "mxpanGrid";
        this.mxtlpMain.SetRow(this.mxpanGrid, 1);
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
            this.colIme,
            this.colPrezime,
            this.colPostotakOdbitka,
            this.colNapomena,
            this.colVazeci,
            this.colPovijestDatumOd,
            this.colPovijestDatumDo,
            this.colKadDjelatnik_Id});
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
        // colId
        // 
        resources.ApplyResources(this.colId, "colId");
        this.colId.FieldName = "Id";
        this.colId.Name = "colId";
        // 
        // colIme
        // 
        resources.ApplyResources(this.colIme, "colIme");
        this.colIme.FieldName = "Ime";
        this.colIme.Name = "colIme";
        // 
        // colPrezime
        // 
        resources.ApplyResources(this.colPrezime, "colPrezime");
        this.colPrezime.FieldName = "Prezime";
        this.colPrezime.Name = "colPrezime";
        // 
        // colPostotakOdbitka
        // 
        resources.ApplyResources(this.colPostotakOdbitka, "colPostotakOdbitka");
        this.colPostotakOdbitka.DisplayFormat.FormatString = "N2";
        this.colPostotakOdbitka.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colPostotakOdbitka.FieldName = "PostotakOdbitka";
        this.colPostotakOdbitka.Name = "colPostotakOdbitka";
        // 
        // colNapomena
        // 
        resources.ApplyResources(this.colNapomena, "colNapomena");
        this.colNapomena.FieldName = "Napomena";
        this.colNapomena.Name = "colNapomena";
        // 
        // colVazeci
        // 
        resources.ApplyResources(this.colVazeci, "colVazeci");
        this.colVazeci.FieldName = "isVazeci";
        this.colVazeci.Name = "colVazeci";
        // 
        // colPovijestDatumOd
        // 
        resources.ApplyResources(this.colPovijestDatumOd, "colPovijestDatumOd");
        this.colPovijestDatumOd.FieldName = "PovijestDatumOd";
        this.colPovijestDatumOd.Name = "colPovijestDatumOd";
        // 
        // colPovijestDatumDo
        // 
        resources.ApplyResources(this.colPovijestDatumDo, "colPovijestDatumDo");
        this.colPovijestDatumDo.FieldName = "PovijestDatumDo";
        this.colPovijestDatumDo.Name = "colPovijestDatumDo";
        // 
        // colKadDjelatnik_Id
        // 
        resources.ApplyResources(this.colKadDjelatnik_Id, "colKadDjelatnik_Id");
        this.colKadDjelatnik_Id.FieldName = "KadDjelatnik_Id";
        this.colKadDjelatnik_Id.Name = "colKadDjelatnik_Id";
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
        // popGridMenu
        // 
        this.popGridMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bHeader2),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnCopy)});
        this.popGridMenu.Manager = this.barManGrid;
        this.popGridMenu.Name = "popGridMenu";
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
        // frmKadrovskaDjelatnikUzdrzavaniClan
        // 
        this.Appearance.Options.UseFont = true;
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.mxtlpMain);
        this.Controls.Add(this.barDockControlLeft);
        this.Controls.Add(this.barDockControlRight);
        this.Controls.Add(this.barDockControlBottom);
        this.Controls.Add(this.barDockControlTop);
        this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmKadrovskaDjelatnikUzdrzavaniClan.IconOptions.SvgImage")));
        this.KeyPreview = true;
        this.Name = "frmKadrovskaDjelatnikUzdrzavaniClan";
        this.Activated += new System.EventHandler(this.frmKadrovskaDjelatnikUzdrzavaniClan_Activated);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmKadrovskaDjelatnikUzdrzavaniClan_FormClosed);
        this.Shown += new System.EventHandler(this.frmKadrovskaDjelatnikUzdrzavaniClan_Shown);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKadrovskaDjelatnikUzdrzavaniClan_KeyDown);
        ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).EndInit();
        this.mxtlpMain.ResumeLayout(false);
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
    private Zalnotec.myControls.myGridControlPanel myGridControlPanel1;
    private Zalnotec.mxControls.mxPanelControl mxpanControls;
    private Zalnotec.mxControls.mxSimpleButton mxbtnAdd;
    private Zalnotec.mxControls.mxSimpleButton mxbtnEdit;
    private Zalnotec.mxControls.mxSimpleButton mxbtnRefresh;
    private Zalnotec.mxControls.mxSimpleButton mxbtnDelete;
    private DevExpress.XtraGrid.Columns.GridColumn colId;
    private DevExpress.XtraGrid.Columns.GridColumn colIme;
    private DevExpress.XtraGrid.Columns.GridColumn colNapomena;
    private DevExpress.XtraGrid.Columns.GridColumn colVazeci;
    private Zalnotec.mxControls.mxSimpleButton mxbtnAcceptSelection;
    private DevExpress.XtraBars.PopupMenu popGridMenu;
    private DevExpress.XtraBars.BarHeaderItem bHeader2;
    private DevExpress.XtraBars.BarButtonItem bbtnCopy;
    private DevExpress.XtraBars.BarManager barManGrid;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraGrid.Columns.GridColumn colPrezime;
    private DevExpress.XtraGrid.Columns.GridColumn colPostotakOdbitka;
    private DevExpress.XtraGrid.Columns.GridColumn colPovijestDatumOd;
    private DevExpress.XtraGrid.Columns.GridColumn colPovijestDatumDo;
    private DevExpress.XtraGrid.Columns.GridColumn colKadDjelatnik_Id;
}
