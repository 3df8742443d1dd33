namespace Zalnotec.Applications.EmployeeRecords
{
    partial class frmKadrovskaDjelatnikFizickaOsobaUgovor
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKadrovskaDjelatnikFizickaOsobaUgovor));
            mxtlpMain = new Zalnotec.mxControls.mxTablePanel();
            mxpanGrid = new Zalnotec.mxControls.mxPanelControl();
            mxgMain = new Zalnotec.mxControls.mxGridControl();
            mxgvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colKadDjelatnikUgovorTipExp = new DevExpress.XtraGrid.Columns.GridColumn();
            colNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
            colOznaka = new DevExpress.XtraGrid.Columns.GridColumn();
            colDatumPocetkaRada = new DevExpress.XtraGrid.Columns.GridColumn();
            colDatumKrajaRada = new DevExpress.XtraGrid.Columns.GridColumn();
            colOpisRadnoMjesto = new DevExpress.XtraGrid.Columns.GridColumn();
            colOpisOstalo = new DevExpress.XtraGrid.Columns.GridColumn();
            colNapomena = new DevExpress.XtraGrid.Columns.GridColumn();
            colKadDjelatnik_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            colKadDjelatnikUgovorTip_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsAktivan = new DevExpress.XtraGrid.Columns.GridColumn();
            myGridControlPanel1 = new Zalnotec.myControls.myGridControlPanel();
            mxpanControls = new Zalnotec.mxControls.mxPanelControl();
            mxbtnAcceptSelection = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnAdd = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnEdit = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnAddAnex = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnRefresh = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnDelete = new Zalnotec.mxControls.mxSimpleButton();
            barManGrid = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            bHeader2 = new DevExpress.XtraBars.BarHeaderItem();
            bbtnCopy = new DevExpress.XtraBars.BarButtonItem();
            popGridMenu = new DevExpress.XtraBars.PopupMenu(components);
            ((System.ComponentModel.ISupportInitialize)mxtlpMain).BeginInit();
            mxtlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)mxpanGrid).BeginInit();
            mxpanGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)mxgMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxgvMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxpanControls).BeginInit();
            mxpanControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)barManGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popGridMenu).BeginInit();
            SuspendLayout();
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
            mxgvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colKadDjelatnikUgovorTipExp, colNaziv, colOznaka, colDatumPocetkaRada, colDatumKrajaRada, colOpisRadnoMjesto, colOpisOstalo, colNapomena, colKadDjelatnik_Id, colKadDjelatnikUgovorTip_Id, colIsAktivan });
            mxgvMain.GridControl = mxgMain;
            mxgvMain.Name = "mxgvMain";
            mxgvMain.OptionsFind.AlwaysVisible = true;
            mxgvMain.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.GroupPanel;
            mxgvMain.OptionsFind.ShowCloseButton = false;
            mxgvMain.OptionsLayout.StoreDataSettings = false;
            mxgvMain.OptionsMenu.ShowFooterItem = true;
            mxgvMain.OptionsMenu.ShowSummaryItemMode = DevExpress.Utils.DefaultBoolean.True;
            mxgvMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            mxgvMain.OptionsView.ShowAutoFilterRow = true;
            mxgvMain.OptionsView.ShowFooter = true;
            mxgvMain.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            mxgvMain.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(mxgvMain_RowStyle);
            mxgvMain.MouseUp += new System.Windows.Forms.MouseEventHandler(mxgvMain_MouseUp);
            mxgvMain.DoubleClick += new System.EventHandler(mxgvMain_DoubleClick);
            // 
            // colId
            // 
            resources.ApplyResources(colId, "colId");
            colId.FieldName = "Id";
            colId.Name = "colId";
            colId.OptionsColumn.AllowEdit = false;
            colId.OptionsColumn.ReadOnly = true;
            // 
            // colKadDjelatnikUgovorTipExp
            // 
            resources.ApplyResources(colKadDjelatnikUgovorTipExp, "colKadDjelatnikUgovorTipExp");
            colKadDjelatnikUgovorTipExp.FieldName = "KadDjelatnikUgovorTip_Naziv";
            colKadDjelatnikUgovorTipExp.Name = "colKadDjelatnikUgovorTipExp";
            colKadDjelatnikUgovorTipExp.OptionsColumn.AllowEdit = false;
            colKadDjelatnikUgovorTipExp.OptionsColumn.ReadOnly = true;
            // 
            // colNaziv
            // 
            resources.ApplyResources(colNaziv, "colNaziv");
            colNaziv.FieldName = "Naziv";
            colNaziv.Name = "colNaziv";
            colNaziv.OptionsColumn.AllowEdit = false;
            colNaziv.OptionsColumn.ReadOnly = true;
            // 
            // colOznaka
            // 
            resources.ApplyResources(colOznaka, "colOznaka");
            colOznaka.FieldName = "Oznaka";
            colOznaka.Name = "colOznaka";
            colOznaka.OptionsColumn.AllowEdit = false;
            colOznaka.OptionsColumn.ReadOnly = true;
            // 
            // colDatumPocetkaRada
            // 
            resources.ApplyResources(colDatumPocetkaRada, "colDatumPocetkaRada");
            colDatumPocetkaRada.FieldName = "DatumPocetakRada";
            colDatumPocetkaRada.Name = "colDatumPocetkaRada";
            colDatumPocetkaRada.OptionsColumn.AllowEdit = false;
            colDatumPocetkaRada.OptionsColumn.ReadOnly = true;
            // 
            // colDatumKrajaRada
            // 
            resources.ApplyResources(colDatumKrajaRada, "colDatumKrajaRada");
            colDatumKrajaRada.FieldName = "DatumKrajaRada";
            colDatumKrajaRada.Name = "colDatumKrajaRada";
            colDatumKrajaRada.OptionsColumn.AllowEdit = false;
            colDatumKrajaRada.OptionsColumn.ReadOnly = true;
            // 
            // colOpisRadnoMjesto
            // 
            resources.ApplyResources(colOpisRadnoMjesto, "colOpisRadnoMjesto");
            colOpisRadnoMjesto.FieldName = "OpisRadnoMjesto";
            colOpisRadnoMjesto.Name = "colOpisRadnoMjesto";
            // 
            // colOpisOstalo
            // 
            resources.ApplyResources(colOpisOstalo, "colOpisOstalo");
            colOpisOstalo.FieldName = "OpisOstalo";
            colOpisOstalo.Name = "colOpisOstalo";
            // 
            // colNapomena
            // 
            resources.ApplyResources(colNapomena, "colNapomena");
            colNapomena.FieldName = "Napomena";
            colNapomena.Name = "colNapomena";
            colNapomena.OptionsColumn.AllowEdit = false;
            colNapomena.OptionsColumn.ReadOnly = true;
            // 
            // colKadDjelatnik_Id
            // 
            resources.ApplyResources(colKadDjelatnik_Id, "colKadDjelatnik_Id");
            colKadDjelatnik_Id.FieldName = "KadDjelatnik_Id";
            colKadDjelatnik_Id.Name = "colKadDjelatnik_Id";
            colKadDjelatnik_Id.OptionsColumn.AllowEdit = false;
            colKadDjelatnik_Id.OptionsColumn.ReadOnly = true;
            // 
            // colKadDjelatnikUgovorTip_Id
            // 
            resources.ApplyResources(colKadDjelatnikUgovorTip_Id, "colKadDjelatnikUgovorTip_Id");
            colKadDjelatnikUgovorTip_Id.FieldName = "KadDjelatnikUgovorTip_Id";
            colKadDjelatnikUgovorTip_Id.Name = "colKadDjelatnikUgovorTip_Id";
            colKadDjelatnikUgovorTip_Id.OptionsColumn.AllowEdit = false;
            colKadDjelatnikUgovorTip_Id.OptionsColumn.ReadOnly = true;
            // 
            // colIsAktivan
            // 
            resources.ApplyResources(colIsAktivan, "colIsAktivan");
            colIsAktivan.FieldName = "IsAktivan";
            colIsAktivan.Name = "colIsAktivan";
            colIsAktivan.OptionsColumn.AllowEdit = false;
            colIsAktivan.OptionsColumn.ReadOnly = true;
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
            mxpanControls.Controls.Add(mxbtnAddAnex);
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
            mxbtnAcceptSelection.Click += new System.EventHandler(mxbtnAcceptSelection_Click);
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
            mxbtnAdd.Click += new System.EventHandler(mxbtnAdd_Click);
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
            mxbtnEdit.Click += new System.EventHandler(mxbtnEdit_Click);
            // 
            // mxbtnAddAnex
            // 
            mxbtnAddAnex.Appearance.Options.UseTextOptions = true;
            mxbtnAddAnex.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(mxbtnAddAnex, "mxbtnAddAnex");
            mxbtnAddAnex.mxUID = null;
            mxbtnAddAnex.Name = "mxbtnAddAnex";
            mxbtnAddAnex.Click += new System.EventHandler(ribtnAddAnex_Click);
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
            mxbtnRefresh.Click += new System.EventHandler(mxbtnRefresh_Click);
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
            mxbtnDelete.Click += new System.EventHandler(mxbtnDelete_Click);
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
            barManGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barManGrid_ItemClick);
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
            // popGridMenu
            // 
            popGridMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(bHeader2), new DevExpress.XtraBars.LinkPersistInfo(bbtnCopy) });
            popGridMenu.Manager = barManGrid;
            popGridMenu.Name = "popGridMenu";
            // 
            // frmKadrovskaDjelatnikFizickaOsobaUgovor
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(mxtlpMain);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            IconOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("frmKadrovskaDjelatnikFizickaOsobaUgovor.IconOptions.SvgImage");
            KeyPreview = true;
            Name = "frmKadrovskaDjelatnikFizickaOsobaUgovor";
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            Activated += new System.EventHandler(frmKadrovskaDjelatnikFizickaOsobaUgovor_Activated);
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(frmKadrovskaDjelatnikFizickaOsobaUgovor_FormClosed);
            Shown += new System.EventHandler(frmKadrovskaDjelatnikFizickaOsobaUgovor_Shown);
            KeyDown += new System.Windows.Forms.KeyEventHandler(frmKadrovskaDjelatnikFizickaOsobaUgovor_KeyDown);
            ((System.ComponentModel.ISupportInitialize)mxtlpMain).EndInit();
            mxtlpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)mxpanGrid).EndInit();
            mxpanGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)mxgMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxgvMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxpanControls).EndInit();
            mxpanControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)barManGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)popGridMenu).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxTablePanel mxtlpMain;
        private Zalnotec.mxControls.mxPanelControl mxpanGrid;
        private Zalnotec.mxControls.mxGridControl mxgMain;
        private DevExpress.XtraGrid.Views.Grid.GridView mxgvMain;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colKadDjelatnikUgovorTipExp;
        private DevExpress.XtraGrid.Columns.GridColumn colOznaka;
        private DevExpress.XtraGrid.Columns.GridColumn colNaziv;
        private DevExpress.XtraGrid.Columns.GridColumn colDatumPocetkaRada;
        private DevExpress.XtraGrid.Columns.GridColumn colDatumKrajaRada;
        private DevExpress.XtraGrid.Columns.GridColumn colNapomena;
        private DevExpress.XtraGrid.Columns.GridColumn colKadDjelatnik_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colKadDjelatnikUgovorTip_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colIsAktivan;
        private Zalnotec.myControls.myGridControlPanel myGridControlPanel1;
        private Zalnotec.mxControls.mxPanelControl mxpanControls;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAcceptSelection;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAdd;
        private Zalnotec.mxControls.mxSimpleButton mxbtnEdit;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAddAnex;
        private Zalnotec.mxControls.mxSimpleButton mxbtnRefresh;
        private Zalnotec.mxControls.mxSimpleButton mxbtnDelete;
        private DevExpress.XtraGrid.Columns.GridColumn colOpisRadnoMjesto;
        private DevExpress.XtraGrid.Columns.GridColumn colOpisOstalo;
        private DevExpress.XtraBars.BarManager barManGrid;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarHeaderItem bHeader2;
        private DevExpress.XtraBars.BarButtonItem bbtnCopy;
        private DevExpress.XtraBars.PopupMenu popGridMenu;
    }
}
