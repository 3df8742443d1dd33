namespace Zalnotec.Applications.Catalogs.Financial
{
    partial class frmDokumenti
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDokumenti));
            mxbtnAdd = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnEdit = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnDelete = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnRefresh = new Zalnotec.mxControls.mxSimpleButton();
            mxgMain = new Zalnotec.mxControls.mxGridControl();
            mxgvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
            colNalogVrstaNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
            colKnjigaVrstaNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
            colKnjizenjePraviloNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
            colOsnovni = new DevExpress.XtraGrid.Columns.GridColumn();
            colUlazni = new DevExpress.XtraGrid.Columns.GridColumn();
            colIzlazni = new DevExpress.XtraGrid.Columns.GridColumn();
            colInterni = new DevExpress.XtraGrid.Columns.GridColumn();
            colAnaliticki = new DevExpress.XtraGrid.Columns.GridColumn();
            colDevizni = new DevExpress.XtraGrid.Columns.GridColumn();
            colPocetnoStanje = new DevExpress.XtraGrid.Columns.GridColumn();
            colReverseChargeDok = new DevExpress.XtraGrid.Columns.GridColumn();
            colSifraExt = new DevExpress.XtraGrid.Columns.GridColumn();
            colAktivan = new DevExpress.XtraGrid.Columns.GridColumn();
            colNalogVrsta_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            colKnjigaVrsta_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            mxtlpMain = new Zalnotec.mxControls.mxTablePanel();
            mxpanGrid = new Zalnotec.mxControls.mxPanelControl();
            myGridControlPanel1 = new Zalnotec.myControls.myGridControlPanel();
            mxpanControls = new Zalnotec.mxControls.mxPanelControl();
            mxbtnAcceptSelection = new Zalnotec.mxControls.mxSimpleButton();
            popGridMenu = new DevExpress.XtraBars.PopupMenu(components);
            bHeader2 = new DevExpress.XtraBars.BarHeaderItem();
            bbtnCopy = new DevExpress.XtraBars.BarButtonItem();
            barManGrid = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)mxgMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxgvMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxtlpMain).BeginInit();
            mxtlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)mxpanGrid).BeginInit();
            mxpanGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)mxpanControls).BeginInit();
            mxpanControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)popGridMenu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManGrid).BeginInit();
            SuspendLayout();
            // 
            // mxbtnAdd
            // 
            mxbtnAdd.Appearance.Options.UseTextOptions = true;
            mxbtnAdd.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnAdd.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnAdd.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnAdd.ImageOptions.SvgImage");
            resources.ApplyResources(mxbtnAdd, "mxbtnAdd");
            mxbtnAdd.mxUID = null;
            mxbtnAdd.Name = "mxbtnAdd";
            mxbtnAdd.Click += mxbtnAdd_Click;
            // 
            // mxbtnEdit
            // 
            mxbtnEdit.Appearance.Options.UseTextOptions = true;
            mxbtnEdit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnEdit.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnEdit.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnEdit.ImageOptions.SvgImage");
            resources.ApplyResources(mxbtnEdit, "mxbtnEdit");
            mxbtnEdit.mxUID = null;
            mxbtnEdit.Name = "mxbtnEdit";
            mxbtnEdit.Click += mxbtnEdit_Click;
            // 
            // mxbtnDelete
            // 
            mxbtnDelete.Appearance.Options.UseTextOptions = true;
            mxbtnDelete.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnDelete.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnDelete.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnDelete.ImageOptions.SvgImage");
            resources.ApplyResources(mxbtnDelete, "mxbtnDelete");
            mxbtnDelete.mxUID = null;
            mxbtnDelete.Name = "mxbtnDelete";
            mxbtnDelete.Click += mxbtnDelete_Click;
            // 
            // mxbtnRefresh
            // 
            mxbtnRefresh.Appearance.Options.UseTextOptions = true;
            mxbtnRefresh.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnRefresh.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnRefresh.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnRefresh.ImageOptions.SvgImage");
            resources.ApplyResources(mxbtnRefresh, "mxbtnRefresh");
            mxbtnRefresh.mxUID = null;
            mxbtnRefresh.Name = "mxbtnRefresh";
            mxbtnRefresh.Click += mxbtnRefresh_Click;
            // 
            // mxgMain
            // 
            resources.ApplyResources(mxgMain, "mxgMain");
            mxgMain.MainView = mxgvMain;
            mxgMain.mxUID = "";
            mxgMain.Name = "mxgMain";
            mxgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { mxgvMain });
            // 
            // mxgvMain
            // 
            mxgvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colNaziv, colNalogVrstaNaziv, colKnjigaVrstaNaziv, colKnjizenjePraviloNaziv, colOsnovni, colUlazni, colIzlazni, colInterni, colAnaliticki, colDevizni, colPocetnoStanje, colReverseChargeDok, colSifraExt, colAktivan, colNalogVrsta_Id, colKnjigaVrsta_Id });
            mxgvMain.GridControl = mxgMain;
            mxgvMain.Name = "mxgvMain";
            mxgvMain.OptionsBehavior.Editable = false;
            mxgvMain.OptionsBehavior.ReadOnly = true;
            mxgvMain.OptionsFind.AlwaysVisible = true;
            mxgvMain.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.Panel;
            mxgvMain.OptionsFind.ShowCloseButton = false;
            mxgvMain.OptionsLayout.StoreDataSettings = false;
            mxgvMain.OptionsMenu.ShowFooterItem = true;
            mxgvMain.OptionsMenu.ShowSummaryItemMode = DevExpress.Utils.DefaultBoolean.True;
            mxgvMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            mxgvMain.OptionsView.ShowAutoFilterRow = true;
            mxgvMain.OptionsView.ShowFooter = true;
            mxgvMain.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            mxgvMain.RowStyle += mxgvMain_RowStyle;
            mxgvMain.MouseUp += mxgvMain_MouseUp;
            mxgvMain.DoubleClick += mxgvMain_DoubleClick;
            // 
            // colId
            // 
            colId.FieldName = "Id";
            colId.Name = "colId";
            // 
            // colNaziv
            // 
            resources.ApplyResources(colNaziv, "colNaziv");
            colNaziv.FieldName = "Naziv";
            colNaziv.Name = "colNaziv";
            // 
            // colNalogVrstaNaziv
            // 
            resources.ApplyResources(colNalogVrstaNaziv, "colNalogVrstaNaziv");
            colNalogVrstaNaziv.FieldName = "NalogVrsta.Naziv";
            colNalogVrstaNaziv.Name = "colNalogVrstaNaziv";
            // 
            // colKnjigaVrstaNaziv
            // 
            resources.ApplyResources(colKnjigaVrstaNaziv, "colKnjigaVrstaNaziv");
            colKnjigaVrstaNaziv.FieldName = "KnjigaVrsta.Naziv";
            colKnjigaVrstaNaziv.Name = "colKnjigaVrstaNaziv";
            // 
            // colKnjizenjePraviloNaziv
            // 
            resources.ApplyResources(colKnjizenjePraviloNaziv, "colKnjizenjePraviloNaziv");
            colKnjizenjePraviloNaziv.FieldName = "KnjizenjePravilo.Naziv";
            colKnjizenjePraviloNaziv.Name = "colKnjizenjePraviloNaziv";
            // 
            // colOsnovni
            // 
            resources.ApplyResources(colOsnovni, "colOsnovni");
            colOsnovni.FieldName = "Osnovni";
            colOsnovni.Name = "colOsnovni";
            // 
            // colUlazni
            // 
            resources.ApplyResources(colUlazni, "colUlazni");
            colUlazni.FieldName = "Ulazni";
            colUlazni.Name = "colUlazni";
            // 
            // colIzlazni
            // 
            resources.ApplyResources(colIzlazni, "colIzlazni");
            colIzlazni.FieldName = "Izlazni";
            colIzlazni.Name = "colIzlazni";
            // 
            // colInterni
            // 
            resources.ApplyResources(colInterni, "colInterni");
            colInterni.FieldName = "Interni";
            colInterni.Name = "colInterni";
            // 
            // colAnaliticki
            // 
            resources.ApplyResources(colAnaliticki, "colAnaliticki");
            colAnaliticki.FieldName = "Analiticki";
            colAnaliticki.Name = "colAnaliticki";
            // 
            // colDevizni
            // 
            resources.ApplyResources(colDevizni, "colDevizni");
            colDevizni.FieldName = "Devizni";
            colDevizni.Name = "colDevizni";
            // 
            // colPocetnoStanje
            // 
            resources.ApplyResources(colPocetnoStanje, "colPocetnoStanje");
            colPocetnoStanje.FieldName = "PocetnoStanje";
            colPocetnoStanje.Name = "colPocetnoStanje";
            // 
            // colReverseChargeDok
            // 
            resources.ApplyResources(colReverseChargeDok, "colReverseChargeDok");
            colReverseChargeDok.FieldName = "ReverseChargeDok";
            colReverseChargeDok.Name = "colReverseChargeDok";
            // 
            // colSifraExt
            // 
            resources.ApplyResources(colSifraExt, "colSifraExt");
            colSifraExt.FieldName = "SifraExt";
            colSifraExt.Name = "colSifraExt";
            // 
            // colAktivan
            // 
            resources.ApplyResources(colAktivan, "colAktivan");
            colAktivan.FieldName = "Aktivan";
            colAktivan.Name = "colAktivan";
            // 
            // colNalogVrsta_Id
            // 
            colNalogVrsta_Id.FieldName = "NalogVrsta_Id";
            colNalogVrsta_Id.Name = "colNalogVrsta_Id";
            // 
            // colKnjigaVrsta_Id
            // 
            colKnjigaVrsta_Id.FieldName = "KnjigaVrsta_Id";
            colKnjigaVrsta_Id.Name = "colKnjigaVrsta_Id";
            // 
            // mxtlpMain
            // 
            mxtlpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F) });
            mxtlpMain.Controls.Add(mxpanGrid);
            mxtlpMain.Controls.Add(mxpanControls);
            resources.ApplyResources(mxtlpMain, "mxtlpMain");
            mxtlpMain.mxUID = null;
            mxtlpMain.Name = "mxtlpMain";
            mxtlpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 65F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F) });
            mxtlpMain.UseSkinIndents = true;
            // 
            // mxpanGrid
            // 
            mxtlpMain.SetColumn(mxpanGrid, 0);
            mxpanGrid.Controls.Add(mxgMain);
            mxpanGrid.Controls.Add(myGridControlPanel1);
            resources.ApplyResources(mxpanGrid, "mxpanGrid");
            mxpanGrid.mxUID = null;
            mxpanGrid.Name = "mxpanGrid";
            mxtlpMain.SetRow(mxpanGrid, 1);
            // 
            // myGridControlPanel1
            // 
            resources.ApplyResources(myGridControlPanel1, "myGridControlPanel1");
            myGridControlPanel1.GridControlChild = mxgMain;
            myGridControlPanel1.IsExportShown = true;
            myGridControlPanel1.IsLayoutShown = true;
            myGridControlPanel1.IsRowCountShown = true;
            myGridControlPanel1.Name = "myGridControlPanel1";
            // 
            // mxpanControls
            // 
            mxtlpMain.SetColumn(mxpanControls, 0);
            mxpanControls.Controls.Add(mxbtnAcceptSelection);
            mxpanControls.Controls.Add(mxbtnAdd);
            mxpanControls.Controls.Add(mxbtnEdit);
            mxpanControls.Controls.Add(mxbtnRefresh);
            mxpanControls.Controls.Add(mxbtnDelete);
            resources.ApplyResources(mxpanControls, "mxpanControls");
            mxpanControls.mxUID = null;
            mxpanControls.Name = "mxpanControls";
            mxtlpMain.SetRow(mxpanControls, 0);
            // 
            // mxbtnAcceptSelection
            // 
            resources.ApplyResources(mxbtnAcceptSelection, "mxbtnAcceptSelection");
            mxbtnAcceptSelection.Appearance.Options.UseTextOptions = true;
            mxbtnAcceptSelection.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnAcceptSelection.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnAcceptSelection.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnAcceptSelection.ImageOptions.SvgImage");
            mxbtnAcceptSelection.mxUID = null;
            mxbtnAcceptSelection.Name = "mxbtnAcceptSelection";
            mxbtnAcceptSelection.Click += mxbtnAcceptSelection_Click;
            // 
            // popGridMenu
            // 
            popGridMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(bHeader2), new DevExpress.XtraBars.LinkPersistInfo(bbtnCopy) });
            popGridMenu.Manager = barManGrid;
            popGridMenu.Name = "popGridMenu";
            // 
            // bHeader2
            // 
            resources.ApplyResources(bHeader2, "bHeader2");
            bHeader2.Id = 2;
            bHeader2.Name = "bHeader2";
            // 
            // bbtnCopy
            // 
            resources.ApplyResources(bbtnCopy, "bbtnCopy");
            bbtnCopy.Id = 3;
            bbtnCopy.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbtnCopy.ImageOptions.SvgImage");
            bbtnCopy.Name = "bbtnCopy";
            // 
            // barManGrid
            // 
            barManGrid.DockControls.Add(barDockControlTop);
            barManGrid.DockControls.Add(barDockControlBottom);
            barManGrid.DockControls.Add(barDockControlLeft);
            barManGrid.DockControls.Add(barDockControlRight);
            barManGrid.Form = this;
            barManGrid.Items.AddRange(new DevExpress.XtraBars.BarItem[] { bHeader2, bbtnCopy });
            barManGrid.MaxItemId = 4;
            barManGrid.ItemClick += barManGrid_ItemClick;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            resources.ApplyResources(barDockControlTop, "barDockControlTop");
            barDockControlTop.Manager = barManGrid;
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(barDockControlBottom, "barDockControlBottom");
            barDockControlBottom.Manager = barManGrid;
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(barDockControlLeft, "barDockControlLeft");
            barDockControlLeft.Manager = barManGrid;
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            resources.ApplyResources(barDockControlRight, "barDockControlRight");
            barDockControlRight.Manager = barManGrid;
            // 
            // frmDokumenti
            // 
            Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(mxtlpMain);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            KeyPreview = true;
            Name = "frmDokumenti";
            Activated += frmDokumenti_Activated;
            Shown += frmDokumenti_Shown;
            KeyDown += frmDokumenti_KeyDown;
            ((System.ComponentModel.ISupportInitialize)mxgMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxgvMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxtlpMain).EndInit();
            mxtlpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)mxpanGrid).EndInit();
            mxpanGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)mxpanControls).EndInit();
            mxpanControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)popGridMenu).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManGrid).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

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
        private DevExpress.XtraGrid.Columns.GridColumn colNaziv;
        private DevExpress.XtraGrid.Columns.GridColumn colUlazni;
        private DevExpress.XtraGrid.Columns.GridColumn colIzlazni;
        private DevExpress.XtraGrid.Columns.GridColumn colInterni;
        private DevExpress.XtraGrid.Columns.GridColumn colAnaliticki;
        private DevExpress.XtraGrid.Columns.GridColumn colDevizni;
        private DevExpress.XtraGrid.Columns.GridColumn colNalogVrsta_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colKnjigaVrsta_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colPocetnoStanje;
        private DevExpress.XtraGrid.Columns.GridColumn colAktivan;
        private DevExpress.XtraGrid.Columns.GridColumn colSifraExt;
        private DevExpress.XtraGrid.Columns.GridColumn colReverseChargeDok;
        private DevExpress.XtraGrid.Columns.GridColumn colOsnovni;
        private DevExpress.XtraGrid.Columns.GridColumn colNalogVrstaNaziv;
        private DevExpress.XtraGrid.Columns.GridColumn colKnjigaVrstaNaziv;
        private DevExpress.XtraGrid.Columns.GridColumn colKnjizenjePraviloNaziv;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAcceptSelection;
        private DevExpress.XtraBars.PopupMenu popGridMenu;
        private DevExpress.XtraBars.BarHeaderItem bHeader2;
        private DevExpress.XtraBars.BarButtonItem bbtnCopy;
        private DevExpress.XtraBars.BarManager barManGrid;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
    }
}
