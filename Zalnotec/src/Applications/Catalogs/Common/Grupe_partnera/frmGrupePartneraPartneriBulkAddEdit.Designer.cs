namespace Zalnotec.Applications.Catalogs.Common.Grupe_partnera
{
    partial class frmGrupePartneraPartneriBulkAddEdit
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new(typeof(frmGrupePartneraPartneriBulkAddEdit));
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            barManGrid = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            bHeader2Selected = new DevExpress.XtraBars.BarHeaderItem();
            bbtnCopyAvaliable = new DevExpress.XtraBars.BarButtonItem();
            popGridMenuAvaliable = new DevExpress.XtraBars.PopupMenu(components);
            mxgSelected = new Zalnotec.mxControls.mxGridControl();
            mxgvSelected = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colisSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            cbIsSelected = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            colGrupaPartnera_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            colPartner_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            colAktivan = new DevExpress.XtraGrid.Columns.GridColumn();
            colPartner = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            mxLabelControl7 = new mxControls.mxLabelControl();
            mxbtnRemove = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnAdd = new Zalnotec.mxControls.mxSimpleButton();
            mxpanControls = new Zalnotec.mxControls.mxPanelControl();
            mxtlpMiddleControls = new Zalnotec.mxControls.mxTablePanel();
            mxtlpMain = new Zalnotec.mxControls.mxTablePanel();
            mxTablePanel1 = new Zalnotec.mxControls.mxTablePanel();
            mxPanelControl1 = new Zalnotec.mxControls.mxPanelControl();
            mxlblAvaliableCount = new Zalnotec.mxControls.mxLabelControl();
            mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            mxgAvaliable = new Zalnotec.mxControls.mxGridControl();
            mxgvAvaliable = new DevExpress.XtraGrid.Views.Grid.GridView();
            colPartnerSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            cbPartnerIsSelected = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            colPartnerId = new DevExpress.XtraGrid.Columns.GridColumn();
            colPartnerNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
            mxtlpSelected = new Zalnotec.mxControls.mxTablePanel();
            mxPanelControl2 = new Zalnotec.mxControls.mxPanelControl();
            mxlblSelectedCount = new Zalnotec.mxControls.mxLabelControl();
            mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
            mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            mxlblGrupaPartnera = new mxControls.mxLabelControl();
            mxpanHeader = new Zalnotec.mxControls.mxPanelControl();
            popGridMenuSelected = new DevExpress.XtraBars.PopupMenu(components);
            mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(barManGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(popGridMenuAvaliable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mxgSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mxgvSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbIsSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mxpanControls)).BeginInit();
            mxpanControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(mxtlpMiddleControls)).BeginInit();
            mxtlpMiddleControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(mxtlpMain)).BeginInit();
            mxtlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(mxTablePanel1)).BeginInit();
            mxTablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(mxPanelControl1)).BeginInit();
            mxPanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(mxgAvaliable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mxgvAvaliable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbPartnerIsSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mxtlpSelected)).BeginInit();
            mxtlpSelected.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(mxPanelControl2)).BeginInit();
            mxPanelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(mxpanHeader)).BeginInit();
            mxpanHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(popGridMenuSelected)).BeginInit();
            SuspendLayout();
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            resources.ApplyResources(barDockControlRight, "barDockControlRight");
            barDockControlRight.Manager = barManGrid;
            // 
            // barManGrid
            // 
            barManGrid.DockControls.Add(barDockControlTop);
            barManGrid.DockControls.Add(barDockControlBottom);
            barManGrid.DockControls.Add(barDockControlLeft);
            barManGrid.DockControls.Add(barDockControlRight);
            barManGrid.Form = this;
            barManGrid.Items.AddRange(new DevExpress.XtraBars.BarItem[] { bHeader2Selected, bbtnCopyAvaliable });
            barManGrid.MaxItemId = 7;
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
            // bHeader2Selected
            // 
            resources.ApplyResources(bHeader2Selected, "bHeader2Selected");
            bHeader2Selected.Id = 2;
            bHeader2Selected.Name = "bHeader2Selected";
            // 
            // bbtnCopyAvaliable
            // 
            resources.ApplyResources(bbtnCopyAvaliable, "bbtnCopyAvaliable");
            bbtnCopyAvaliable.Id = 3;
            bbtnCopyAvaliable.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbtnCopyAvaliable.ImageOptions.SvgImage");
            bbtnCopyAvaliable.Name = "bbtnCopyAvaliable";
            // 
            // popGridMenuAvaliable
            // 
            popGridMenuAvaliable.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(bHeader2Selected), new DevExpress.XtraBars.LinkPersistInfo(bbtnCopyAvaliable) });
            popGridMenuAvaliable.Manager = barManGrid;
            popGridMenuAvaliable.Name = "popGridMenuAvaliable";
            // 
            // mxgSelected
            // 
            mxtlpSelected.SetColumn(mxgSelected, 0);
            resources.ApplyResources(mxgSelected, "mxgSelected");
            mxgSelected.MainView = mxgvSelected;
            mxgSelected.mxUID = "";
            mxgSelected.Name = "mxgSelected";
            mxgSelected.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { cbIsSelected });
            mxtlpSelected.SetRow(mxgSelected, 1);
            mxgSelected.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { mxgvSelected, gridView1 });
            // 
            // mxgvSelected
            // 
            mxgvSelected.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colisSelected, colGrupaPartnera_Id, colPartner_Id, colAktivan, colPartner });
            mxgvSelected.GridControl = mxgSelected;
            mxgvSelected.Name = "mxgvSelected";
            mxgvSelected.OptionsFind.AlwaysVisible = true;
            mxgvSelected.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.Header;
            mxgvSelected.OptionsFind.ShowCloseButton = false;
            mxgvSelected.OptionsLayout.StoreDataSettings = false;
            mxgvSelected.OptionsMenu.ShowFooterItem = true;
            mxgvSelected.OptionsMenu.ShowSummaryItemMode = DevExpress.Utils.DefaultBoolean.True;
            mxgvSelected.OptionsSelection.EnableAppearanceFocusedCell = false;
            mxgvSelected.OptionsView.ShowAutoFilterRow = true;
            mxgvSelected.OptionsView.ShowGroupPanel = false;
            mxgvSelected.FocusedRowChanged += mxgvSelected_FocusedRowChanged;
            mxgvSelected.RowUpdated += mxgvSelected_RowUpdated;
            mxgvSelected.MouseUp += mxgvSelected_MouseUp;
            mxgvSelected.RowCountChanged += mxgvSelected_RowCountChanged;
            // 
            // colId
            // 
            resources.ApplyResources(colId, "colId");
            colId.FieldName = "Id";
            colId.MaxWidth = 50;
            colId.Name = "colId";
            // 
            // colisSelected
            // 
            resources.ApplyResources(colisSelected, "colisSelected");
            colisSelected.ColumnEdit = cbIsSelected;
            colisSelected.FieldName = "isSelected";
            colisSelected.MaxWidth = 70;
            colisSelected.MinWidth = 70;
            colisSelected.Name = "colisSelected";
            // 
            // cbIsSelected
            // 
            resources.ApplyResources(cbIsSelected, "cbIsSelected");
            cbIsSelected.Name = "cbIsSelected";
            cbIsSelected.EditValueChanged += cbIsSelected_EditValueChanged;
            // 
            // colGrupaPartnera_Id
            // 
            resources.ApplyResources(colGrupaPartnera_Id, "colGrupaPartnera_Id");
            colGrupaPartnera_Id.FieldName = "GrupaPartnera_Id";
            colGrupaPartnera_Id.Name = "colGrupaPartnera_Id";
            // 
            // colPartner_Id
            // 
            resources.ApplyResources(colPartner_Id, "colPartner_Id");
            colPartner_Id.FieldName = "Partner_Id";
            colPartner_Id.Name = "colPartner_Id";
            // 
            // colAktivan
            // 
            resources.ApplyResources(colAktivan, "colAktivan");
            colAktivan.FieldName = "Aktivan";
            colAktivan.Name = "colAktivan";
            // 
            // colPartner
            // 
            resources.ApplyResources(colPartner, "colPartner");
            colPartner.FieldName = "Naziv";
            colPartner.Name = "colPartner";
            // 
            // gridView1
            // 
            gridView1.GridControl = mxgSelected;
            gridView1.Name = "gridView1";
            // 
            // mxLabelControl7
            // 
            resources.ApplyResources(mxLabelControl7, "mxLabelControl7");
            mxLabelControl7.mxUID = null;
            mxLabelControl7.Name = "mxLabelControl7";
            // 
            // mxbtnRemove
            // 
            mxbtnRemove.Appearance.Options.UseTextOptions = true;
            mxbtnRemove.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxtlpMiddleControls.SetColumn(mxbtnRemove, 0);
            resources.ApplyResources(mxbtnRemove, "mxbtnRemove");
            mxbtnRemove.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnRemove.ImageOptions.SvgImage");
            mxbtnRemove.mxUID = null;
            mxbtnRemove.Name = "mxbtnRemove";
            mxtlpMiddleControls.SetRow(mxbtnRemove, 3);
            mxbtnRemove.Click += mxbtnRemove_Click;
            // 
            // mxbtnAdd
            // 
            mxbtnAdd.Appearance.Options.UseTextOptions = true;
            mxbtnAdd.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxtlpMiddleControls.SetColumn(mxbtnAdd, 0);
            resources.ApplyResources(mxbtnAdd, "mxbtnAdd");
            mxbtnAdd.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnAdd.ImageOptions.SvgImage");
            mxbtnAdd.mxUID = null;
            mxbtnAdd.Name = "mxbtnAdd";
            mxtlpMiddleControls.SetRow(mxbtnAdd, 1);
            mxbtnAdd.Click += mxbtnAdd_Click;
            // 
            // mxpanControls
            // 
            mxtlpMain.SetColumn(mxpanControls, 1);
            mxpanControls.Controls.Add(mxtlpMiddleControls);
            resources.ApplyResources(mxpanControls, "mxpanControls");
            mxpanControls.mxUID = null;
            mxpanControls.Name = "mxpanControls";
            mxtlpMain.SetRow(mxpanControls, 0);
            // 
            // mxtlpMiddleControls
            // 
            mxtlpMiddleControls.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F) });
            mxtlpMiddleControls.Controls.Add(mxbtnAdd);
            mxtlpMiddleControls.Controls.Add(mxbtnRemove);
            resources.ApplyResources(mxtlpMiddleControls, "mxtlpMiddleControls");
            mxtlpMiddleControls.mxUID = null;
            mxtlpMiddleControls.Name = "mxtlpMiddleControls";
            mxtlpMiddleControls.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 70F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 5F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 70F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F) });
            mxtlpMiddleControls.UseSkinIndents = true;
            // 
            // mxtlpMain
            // 
            resources.ApplyResources(mxtlpMain, "mxtlpMain");
            mxtlpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 180F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F) });
            mxtlpMain.Controls.Add(mxTablePanel1);
            mxtlpMain.Controls.Add(mxtlpSelected);
            mxtlpMain.Controls.Add(mxpanControls);
            mxtlpMain.mxUID = null;
            mxtlpMain.Name = "mxtlpMain";
            mxtlpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F) });
            mxtlpMain.UseSkinIndents = true;
            // 
            // mxTablePanel1
            // 
            mxtlpMain.SetColumn(mxTablePanel1, 0);
            mxTablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F) });
            mxTablePanel1.Controls.Add(mxPanelControl1);
            mxTablePanel1.Controls.Add(mxgAvaliable);
            resources.ApplyResources(mxTablePanel1, "mxTablePanel1");
            mxTablePanel1.mxUID = null;
            mxTablePanel1.Name = "mxTablePanel1";
            mxtlpMain.SetRow(mxTablePanel1, 0);
            mxTablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 28F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F) });
            mxTablePanel1.UseSkinIndents = true;
            // 
            // mxPanelControl1
            // 
            mxTablePanel1.SetColumn(mxPanelControl1, 0);
            mxPanelControl1.Controls.Add(mxlblAvaliableCount);
            mxPanelControl1.Controls.Add(mxLabelControl2);
            resources.ApplyResources(mxPanelControl1, "mxPanelControl1");
            mxPanelControl1.mxUID = null;
            mxPanelControl1.Name = "mxPanelControl1";
            mxTablePanel1.SetRow(mxPanelControl1, 0);
            // 
            // mxlblAvaliableCount
            // 
            resources.ApplyResources(mxlblAvaliableCount, "mxlblAvaliableCount");
            mxlblAvaliableCount.Appearance.Options.UseTextOptions = true;
            mxlblAvaliableCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            mxlblAvaliableCount.mxUID = null;
            mxlblAvaliableCount.Name = "mxlblAvaliableCount";
            // 
            // mxLabelControl2
            // 
            resources.ApplyResources(mxLabelControl2, "mxLabelControl2");
            mxLabelControl2.mxUID = null;
            mxLabelControl2.Name = "mxLabelControl2";
            // 
            // mxgAvaliable
            // 
            mxTablePanel1.SetColumn(mxgAvaliable, 0);
            resources.ApplyResources(mxgAvaliable, "mxgAvaliable");
            mxgAvaliable.MainView = mxgvAvaliable;
            mxgAvaliable.mxUID = "";
            mxgAvaliable.Name = "mxgAvaliable";
            mxgAvaliable.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { cbPartnerIsSelected });
            mxTablePanel1.SetRow(mxgAvaliable, 1);
            mxgAvaliable.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { mxgvAvaliable });
            // 
            // mxgvAvaliable
            // 
            mxgvAvaliable.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colPartnerSelected, colPartnerId, colPartnerNaziv });
            mxgvAvaliable.GridControl = mxgAvaliable;
            mxgvAvaliable.Name = "mxgvAvaliable";
            mxgvAvaliable.OptionsFind.AlwaysVisible = true;
            mxgvAvaliable.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.Header;
            mxgvAvaliable.OptionsFind.ShowCloseButton = false;
            mxgvAvaliable.OptionsLayout.StoreDataSettings = false;
            mxgvAvaliable.OptionsSelection.EnableAppearanceFocusedCell = false;
            mxgvAvaliable.OptionsView.ShowAutoFilterRow = true;
            mxgvAvaliable.OptionsView.ShowGroupPanel = false;
            mxgvAvaliable.FocusedRowChanged += mxgvAvaliable_FocusedRowChanged;
            mxgvAvaliable.RowUpdated += mxgvAvaliable_RowUpdated;
            mxgvAvaliable.MouseUp += mxgvAvaliable_MouseUp;
            mxgvAvaliable.RowCountChanged += mxgvAvaliable_RowCountChanged;
            // 
            // colPartnerSelected
            // 
            colPartnerSelected.AppearanceCell.Options.UseTextOptions = true;
            colPartnerSelected.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colPartnerSelected.AppearanceHeader.Options.UseTextOptions = true;
            colPartnerSelected.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(colPartnerSelected, "colPartnerSelected");
            colPartnerSelected.ColumnEdit = cbPartnerIsSelected;
            colPartnerSelected.FieldName = "isSelected";
            colPartnerSelected.MaxWidth = 70;
            colPartnerSelected.MinWidth = 70;
            colPartnerSelected.Name = "colPartnerSelected";
            // 
            // cbPartnerIsSelected
            // 
            resources.ApplyResources(cbPartnerIsSelected, "cbPartnerIsSelected");
            cbPartnerIsSelected.Name = "cbPartnerIsSelected";
            cbPartnerIsSelected.EditValueChanged += cbPartnerIsSelected_EditValueChanged;
            // 
            // colPartnerId
            // 
            resources.ApplyResources(colPartnerId, "colPartnerId");
            colPartnerId.FieldName = "Id";
            colPartnerId.MaxWidth = 50;
            colPartnerId.Name = "colPartnerId";
            // 
            // colPartnerNaziv
            // 
            resources.ApplyResources(colPartnerNaziv, "colPartnerNaziv");
            colPartnerNaziv.FieldName = "Naziv";
            colPartnerNaziv.Name = "colPartnerNaziv";
            // 
            // mxtlpSelected
            // 
            mxtlpMain.SetColumn(mxtlpSelected, 2);
            mxtlpSelected.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F) });
            mxtlpSelected.Controls.Add(mxPanelControl2);
            mxtlpSelected.Controls.Add(mxgSelected);
            resources.ApplyResources(mxtlpSelected, "mxtlpSelected");
            mxtlpSelected.mxUID = null;
            mxtlpSelected.Name = "mxtlpSelected";
            mxtlpMain.SetRow(mxtlpSelected, 0);
            mxtlpSelected.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 28F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F) });
            mxtlpSelected.UseSkinIndents = true;
            // 
            // mxPanelControl2
            // 
            mxtlpSelected.SetColumn(mxPanelControl2, 0);
            mxPanelControl2.Controls.Add(mxlblSelectedCount);
            mxPanelControl2.Controls.Add(mxLabelControl3);
            resources.ApplyResources(mxPanelControl2, "mxPanelControl2");
            mxPanelControl2.mxUID = null;
            mxPanelControl2.Name = "mxPanelControl2";
            mxtlpSelected.SetRow(mxPanelControl2, 0);
            // 
            // mxlblSelectedCount
            // 
            resources.ApplyResources(mxlblSelectedCount, "mxlblSelectedCount");
            mxlblSelectedCount.Appearance.Options.UseTextOptions = true;
            mxlblSelectedCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            mxlblSelectedCount.mxUID = null;
            mxlblSelectedCount.Name = "mxlblSelectedCount";
            // 
            // mxLabelControl3
            // 
            resources.ApplyResources(mxLabelControl3, "mxLabelControl3");
            mxLabelControl3.mxUID = null;
            mxLabelControl3.Name = "mxLabelControl3";
            // 
            // mxLabelControl1
            // 
            mxLabelControl1.Appearance.Font = (System.Drawing.Font)resources.GetObject("mxLabelControl1.Appearance.Font");
            mxLabelControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(mxLabelControl1, "mxLabelControl1");
            mxLabelControl1.mxUID = null;
            mxLabelControl1.Name = "mxLabelControl1";
            // 
            // mxlblGrupaPartnera
            // 
            resources.ApplyResources(mxlblGrupaPartnera, "mxlblGrupaPartnera");
            mxlblGrupaPartnera.mxUID = null;
            mxlblGrupaPartnera.Name = "mxlblGrupaPartnera";
            // 
            // mxpanHeader
            // 
            mxpanHeader.Controls.Add(mxLabelControl7);
            mxpanHeader.Controls.Add(mxlblGrupaPartnera);
            mxpanHeader.Controls.Add(mxLabelControl1);
            resources.ApplyResources(mxpanHeader, "mxpanHeader");
            mxpanHeader.mxUID = null;
            mxpanHeader.Name = "mxpanHeader";
            // 
            // popGridMenuSelected
            // 
            popGridMenuSelected.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(bHeader2Selected), new DevExpress.XtraBars.LinkPersistInfo(bbtnCopyAvaliable) });
            popGridMenuSelected.Manager = barManGrid;
            popGridMenuSelected.Name = "popGridMenuSelected";
            // 
            // mxbtnCancel
            // 
            resources.ApplyResources(mxbtnCancel, "mxbtnCancel");
            mxbtnCancel.Appearance.Options.UseTextOptions = true;
            mxbtnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnCancel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnCancel.ImageOptions.SvgImage");
            mxbtnCancel.mxUID = null;
            mxbtnCancel.Name = "mxbtnCancel";
            mxbtnCancel.Click += mxbtnCancel_Click;
            // 
            // frmGrupePartneraPartneriBulkAddEdit
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = mxbtnCancel;
            Controls.Add(mxbtnCancel);
            Controls.Add(mxtlpMain);
            Controls.Add(mxpanHeader);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            IconOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("frmGrupePartneraPartneriBulkAddEdit.IconOptions.SvgImage");
            Name = "frmGrupePartneraPartneriBulkAddEdit";
            Shown += frmGrupePartneraPartneriBulkAddEdit_Shown;
            ((System.ComponentModel.ISupportInitialize)(barManGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(popGridMenuAvaliable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mxgSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mxgvSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbIsSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mxpanControls)).EndInit();
            mxpanControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(mxtlpMiddleControls)).EndInit();
            mxtlpMiddleControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(mxtlpMain)).EndInit();
            mxtlpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(mxTablePanel1)).EndInit();
            mxTablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(mxPanelControl1)).EndInit();
            mxPanelControl1.ResumeLayout(false);
            mxPanelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(mxgAvaliable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mxgvAvaliable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbPartnerIsSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mxtlpSelected)).EndInit();
            mxtlpSelected.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(mxPanelControl2)).EndInit();
            mxPanelControl2.ResumeLayout(false);
            mxPanelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(mxpanHeader)).EndInit();
            mxpanHeader.ResumeLayout(false);
            mxpanHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(popGridMenuSelected)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarManager barManGrid;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarHeaderItem bHeader2Selected;
        private DevExpress.XtraBars.BarButtonItem bbtnCopyAvaliable;
        private DevExpress.XtraBars.PopupMenu popGridMenuAvaliable;
        private Zalnotec.mxControls.mxGridControl mxgSelected;
        private DevExpress.XtraGrid.Views.Grid.GridView mxgvSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colPartner_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colPartner;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private Zalnotec.mxControls.mxLabelControl mxlblGrupaPartnera;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl7;
        private Zalnotec.mxControls.mxTablePanel mxtlpMain;
        private Zalnotec.mxControls.mxPanelControl mxpanControls;
        private Zalnotec.mxControls.mxSimpleButton mxbtnRemove;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAdd;
        private Zalnotec.mxControls.mxTablePanel mxtlpSelected;
        private Zalnotec.mxControls.mxPanelControl mxpanHeader;
        private Zalnotec.mxControls.mxTablePanel mxTablePanel1;
        private Zalnotec.mxControls.mxGridControl mxgAvaliable;
        private DevExpress.XtraGrid.Views.Grid.GridView mxgvAvaliable;
        private DevExpress.XtraGrid.Columns.GridColumn colPartnerId;
        private DevExpress.XtraGrid.Columns.GridColumn colPartnerNaziv;
        private Zalnotec.mxControls.mxPanelControl mxPanelControl1;
        private Zalnotec.mxControls.mxPanelControl mxPanelControl2;
        private Zalnotec.mxControls.mxLabelControl mxlblAvaliableCount;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl2;
        private Zalnotec.mxControls.mxLabelControl mxlblSelectedCount;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl3;
        private DevExpress.XtraGrid.Columns.GridColumn colGrupaPartnera_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colAktivan;
        private DevExpress.XtraGrid.Columns.GridColumn colPartnerSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colisSelected;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit cbPartnerIsSelected;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit cbIsSelected;
        private DevExpress.XtraBars.PopupMenu popGridMenuSelected;
        private Zalnotec.mxControls.mxTablePanel mxtlpMiddleControls;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
    }
}
