namespace Zalnotec.Applications.EmployeeRecords
{
    partial class frmKadrovskaDjelatnikDokument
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKadrovskaDjelatnikDokument));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            this.mxtlpMain = new Zalnotec.mxControls.mxTablePanel();
            this.mxpanGrid = new Zalnotec.mxControls.mxPanelControl();
            this.mxgMain = new Zalnotec.mxControls.mxGridControl();
            this.mxgvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReferenca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatabase_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatumUnosa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNapomena = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatumDokumenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVrijediOd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVrijediDo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatumIzlucivanja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKadDjelatnik_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEdit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riBtnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colDownload = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riBtnDownload = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colPrewiev = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riBtnPrewiev = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riBtnDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.myGridControlPanel1 = new Zalnotec.myControls.myGridControlPanel();
            this.mxpanControls = new Zalnotec.mxControls.mxPanelControl();
            this.mxbtnAdd = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnRefresh = new Zalnotec.mxControls.mxSimpleButton();
            this.barManGrid = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bHeader2 = new DevExpress.XtraBars.BarHeaderItem();
            this.bbtnCopy = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnPreview = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnDownload = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.popGridMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bHeader1 = new DevExpress.XtraBars.BarHeaderItem();
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).BeginInit();
            this.mxtlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanGrid)).BeginInit();
            this.mxpanGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBtnEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBtnDownload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBtnPrewiev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBtnDelete)).BeginInit();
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
            resources.ApplyResources(this.mxtlpMain, "mxtlpMain");
            this.mxtlpMain.mxUID = null;
            this.mxtlpMain.Name = "mxtlpMain";
            this.mxtlpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 65F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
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
            this.mxgMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riBtnDownload,
            this.riBtnPrewiev,
            this.riBtnDelete,
            this.riBtnEdit});
            this.mxgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mxgvMain});
            // 
            // mxgvMain
            // 
            this.mxgvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colReferenca,
            this.colDatabase_Id,
            this.colDatumUnosa,
            this.colNaziv,
            this.colNapomena,
            this.colDatumDokumenta,
            this.colVrijediOd,
            this.colVrijediDo,
            this.colDatumIzlucivanja,
            this.colKadDjelatnik_Id,
            this.colEdit,
            this.colDownload,
            this.colPrewiev,
            this.colDelete});
            this.mxgvMain.GridControl = this.mxgMain;
            this.mxgvMain.Name = "mxgvMain";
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
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.OptionsColumn.ReadOnly = true;
            // 
            // colReferenca
            // 
            resources.ApplyResources(this.colReferenca, "colReferenca");
            this.colReferenca.FieldName = "Referenca";
            this.colReferenca.Name = "colReferenca";
            this.colReferenca.OptionsColumn.AllowEdit = false;
            this.colReferenca.OptionsColumn.ReadOnly = true;
            // 
            // colDatabase_Id
            // 
            resources.ApplyResources(this.colDatabase_Id, "colDatabase_Id");
            this.colDatabase_Id.FieldName = "Database_Id";
            this.colDatabase_Id.Name = "colDatabase_Id";
            this.colDatabase_Id.OptionsColumn.AllowEdit = false;
            this.colDatabase_Id.OptionsColumn.ReadOnly = true;
            // 
            // colDatumUnosa
            // 
            resources.ApplyResources(this.colDatumUnosa, "colDatumUnosa");
            this.colDatumUnosa.FieldName = "DatumUnosa";
            this.colDatumUnosa.Name = "colDatumUnosa";
            this.colDatumUnosa.OptionsColumn.AllowEdit = false;
            this.colDatumUnosa.OptionsColumn.ReadOnly = true;
            // 
            // colNaziv
            // 
            resources.ApplyResources(this.colNaziv, "colNaziv");
            this.colNaziv.FieldName = "Naziv";
            this.colNaziv.Name = "colNaziv";
            this.colNaziv.OptionsColumn.AllowEdit = false;
            this.colNaziv.OptionsColumn.ReadOnly = true;
            // 
            // colNapomena
            // 
            resources.ApplyResources(this.colNapomena, "colNapomena");
            this.colNapomena.FieldName = "Napomena";
            this.colNapomena.Name = "colNapomena";
            this.colNapomena.OptionsColumn.AllowEdit = false;
            this.colNapomena.OptionsColumn.ReadOnly = true;
            // 
            // colDatumDokumenta
            // 
            resources.ApplyResources(this.colDatumDokumenta, "colDatumDokumenta");
            this.colDatumDokumenta.FieldName = "DatumDokumenta";
            this.colDatumDokumenta.Name = "colDatumDokumenta";
            this.colDatumDokumenta.OptionsColumn.AllowEdit = false;
            this.colDatumDokumenta.OptionsColumn.ReadOnly = true;
            // 
            // colVrijediOd
            // 
            resources.ApplyResources(this.colVrijediOd, "colVrijediOd");
            this.colVrijediOd.FieldName = "VrijediOd";
            this.colVrijediOd.Name = "colVrijediOd";
            this.colVrijediOd.OptionsColumn.AllowEdit = false;
            this.colVrijediOd.OptionsColumn.ReadOnly = true;
            // 
            // colVrijediDo
            // 
            resources.ApplyResources(this.colVrijediDo, "colVrijediDo");
            this.colVrijediDo.FieldName = "VrijediDo";
            this.colVrijediDo.Name = "colVrijediDo";
            this.colVrijediDo.OptionsColumn.AllowEdit = false;
            this.colVrijediDo.OptionsColumn.ReadOnly = true;
            // 
            // colDatumIzlucivanja
            // 
            resources.ApplyResources(this.colDatumIzlucivanja, "colDatumIzlucivanja");
            this.colDatumIzlucivanja.FieldName = "DatumIzlucivanja";
            this.colDatumIzlucivanja.Name = "colDatumIzlucivanja";
            this.colDatumIzlucivanja.OptionsColumn.AllowEdit = false;
            this.colDatumIzlucivanja.OptionsColumn.ReadOnly = true;
            // 
            // colKadDjelatnik_Id
            // 
            resources.ApplyResources(this.colKadDjelatnik_Id, "colKadDjelatnik_Id");
            this.colKadDjelatnik_Id.FieldName = "KadDjelatnik_Id";
            this.colKadDjelatnik_Id.Name = "colKadDjelatnik_Id";
            this.colKadDjelatnik_Id.OptionsColumn.AllowEdit = false;
            this.colKadDjelatnik_Id.OptionsColumn.ReadOnly = true;
            // 
            // colEdit
            // 
            resources.ApplyResources(this.colEdit, "colEdit");
            this.colEdit.ColumnEdit = this.riBtnEdit;
            this.colEdit.MaxWidth = 100;
            this.colEdit.MinWidth = 75;
            this.colEdit.Name = "colEdit";
            // 
            // riBtnEdit
            // 
            resources.ApplyResources(this.riBtnEdit, "riBtnEdit");
            this.riBtnEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions1.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(editorButtonImageOptions1, "editorButtonImageOptions1");
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.riBtnEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("riBtnEdit.Buttons"))), resources.GetString("riBtnEdit.Buttons1"), ((int)(resources.GetObject("riBtnEdit.Buttons2"))), ((bool)(resources.GetObject("riBtnEdit.Buttons3"))), ((bool)(resources.GetObject("riBtnEdit.Buttons4"))), ((bool)(resources.GetObject("riBtnEdit.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("riBtnEdit.Buttons6"), resources.GetObject("riBtnEdit.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("riBtnEdit.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("riBtnEdit.Buttons9"))))});
            this.riBtnEdit.Name = "riBtnEdit";
            this.riBtnEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.riBtnEdit.Click += new System.EventHandler(this.riBtnEdit_Click);
            // 
            // colDownload
            // 
            resources.ApplyResources(this.colDownload, "colDownload");
            this.colDownload.ColumnEdit = this.riBtnDownload;
            this.colDownload.MaxWidth = 100;
            this.colDownload.MinWidth = 75;
            this.colDownload.Name = "colDownload";
            // 
            // riBtnDownload
            // 
            resources.ApplyResources(this.riBtnDownload, "riBtnDownload");
            this.riBtnDownload.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions2.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(editorButtonImageOptions2, "editorButtonImageOptions2");
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            this.riBtnDownload.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("riBtnDownload.Buttons"))), resources.GetString("riBtnDownload.Buttons1"), ((int)(resources.GetObject("riBtnDownload.Buttons2"))), ((bool)(resources.GetObject("riBtnDownload.Buttons3"))), ((bool)(resources.GetObject("riBtnDownload.Buttons4"))), ((bool)(resources.GetObject("riBtnDownload.Buttons5"))), editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, resources.GetString("riBtnDownload.Buttons6"), resources.GetObject("riBtnDownload.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("riBtnDownload.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("riBtnDownload.Buttons9"))))});
            this.riBtnDownload.Name = "riBtnDownload";
            this.riBtnDownload.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.riBtnDownload.Click += new System.EventHandler(this.riBtnDownload_Click);
            // 
            // colPrewiev
            // 
            resources.ApplyResources(this.colPrewiev, "colPrewiev");
            this.colPrewiev.ColumnEdit = this.riBtnPrewiev;
            this.colPrewiev.MaxWidth = 100;
            this.colPrewiev.MinWidth = 75;
            this.colPrewiev.Name = "colPrewiev";
            // 
            // riBtnPrewiev
            // 
            resources.ApplyResources(this.riBtnPrewiev, "riBtnPrewiev");
            this.riBtnPrewiev.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions3.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(editorButtonImageOptions3, "editorButtonImageOptions3");
            editorButtonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
            this.riBtnPrewiev.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("riBtnPrewiev.Buttons"))), resources.GetString("riBtnPrewiev.Buttons1"), ((int)(resources.GetObject("riBtnPrewiev.Buttons2"))), ((bool)(resources.GetObject("riBtnPrewiev.Buttons3"))), ((bool)(resources.GetObject("riBtnPrewiev.Buttons4"))), ((bool)(resources.GetObject("riBtnPrewiev.Buttons5"))), editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, resources.GetString("riBtnPrewiev.Buttons6"), resources.GetObject("riBtnPrewiev.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("riBtnPrewiev.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("riBtnPrewiev.Buttons9"))))});
            this.riBtnPrewiev.Name = "riBtnPrewiev";
            this.riBtnPrewiev.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.riBtnPrewiev.Click += new System.EventHandler(this.riBtnPrewiev_Click);
            // 
            // colDelete
            // 
            resources.ApplyResources(this.colDelete, "colDelete");
            this.colDelete.ColumnEdit = this.riBtnDelete;
            this.colDelete.MaxWidth = 100;
            this.colDelete.MinWidth = 75;
            this.colDelete.Name = "colDelete";
            // 
            // riBtnDelete
            // 
            resources.ApplyResources(this.riBtnDelete, "riBtnDelete");
            this.riBtnDelete.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions4.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(editorButtonImageOptions4, "editorButtonImageOptions4");
            editorButtonImageOptions4.SvgImageSize = new System.Drawing.Size(16, 16);
            this.riBtnDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("riBtnDelete.Buttons"))), resources.GetString("riBtnDelete.Buttons1"), ((int)(resources.GetObject("riBtnDelete.Buttons2"))), ((bool)(resources.GetObject("riBtnDelete.Buttons3"))), ((bool)(resources.GetObject("riBtnDelete.Buttons4"))), ((bool)(resources.GetObject("riBtnDelete.Buttons5"))), editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, resources.GetString("riBtnDelete.Buttons6"), resources.GetObject("riBtnDelete.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("riBtnDelete.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("riBtnDelete.Buttons9"))))});
            this.riBtnDelete.Name = "riBtnDelete";
            this.riBtnDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.riBtnDelete.Click += new System.EventHandler(this.riBtnDelete_Click);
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
            this.mxpanControls.Controls.Add(this.mxbtnAdd);
            this.mxpanControls.Controls.Add(this.mxbtnRefresh);
            resources.ApplyResources(this.mxpanControls, "mxpanControls");
            this.mxpanControls.mxUID = null;
            this.mxpanControls.Name = "mxpanControls";
            this.mxtlpMain.SetRow(this.mxpanControls, 0);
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
            this.bbtnDelete,
            this.bbtnPreview,
            this.bbtnDownload,
            this.bbtnEdit,
            this.bHeader1});
            this.barManGrid.MaxItemId = 9;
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
            // bbtnDelete
            // 
            resources.ApplyResources(this.bbtnDelete, "bbtnDelete");
            this.bbtnDelete.Id = 4;
            this.bbtnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnDelete.ImageOptions.SvgImage")));
            this.bbtnDelete.Name = "bbtnDelete";
            // 
            // bbtnPreview
            // 
            resources.ApplyResources(this.bbtnPreview, "bbtnPreview");
            this.bbtnPreview.Id = 5;
            this.bbtnPreview.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnPreview.ImageOptions.SvgImage")));
            this.bbtnPreview.Name = "bbtnPreview";
            // 
            // bbtnDownload
            // 
            resources.ApplyResources(this.bbtnDownload, "bbtnDownload");
            this.bbtnDownload.Id = 6;
            this.bbtnDownload.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnDownload.ImageOptions.SvgImage")));
            this.bbtnDownload.Name = "bbtnDownload";
            // 
            // bbtnEdit
            // 
            resources.ApplyResources(this.bbtnEdit, "bbtnEdit");
            this.bbtnEdit.Id = 7;
            this.bbtnEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnEdit.ImageOptions.SvgImage")));
            this.bbtnEdit.Name = "bbtnEdit";
            // 
            // popGridMenu
            // 
            this.popGridMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bHeader1),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnDownload),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnPreview),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.bHeader2),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnCopy)});
            this.popGridMenu.Manager = this.barManGrid;
            this.popGridMenu.Name = "popGridMenu";
            // 
            // bHeader1
            // 
            resources.ApplyResources(this.bHeader1, "bHeader1");
            this.bHeader1.Id = 8;
            this.bHeader1.Name = "bHeader1";
            // 
            // frmKadrovskaDjelatnikDokument
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mxtlpMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmKadrovskaDjelatnikDokument.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.Name = "frmKadrovskaDjelatnikDokument";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Activated += new System.EventHandler(this.frmKadrovskaDjelatnikDokument_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmKadrovskaDjelatnikDokument_FormClosed);
            this.Shown += new System.EventHandler(this.frmKadrovskaDjelatnikDokument_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKadrovskaDjelatnikDokument_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).EndInit();
            this.mxtlpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxpanGrid)).EndInit();
            this.mxpanGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBtnEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBtnDownload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBtnPrewiev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBtnDelete)).EndInit();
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
        private Zalnotec.mxControls.mxGridControl mxgMain;
        private DevExpress.XtraGrid.Views.Grid.GridView mxgvMain;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private Zalnotec.myControls.myGridControlPanel myGridControlPanel1;
        private Zalnotec.mxControls.mxPanelControl mxpanControls;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAdd;
        private DevExpress.XtraBars.BarManager barManGrid;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarHeaderItem bHeader2;
        private DevExpress.XtraBars.BarButtonItem bbtnCopy;
        private DevExpress.XtraBars.PopupMenu popGridMenu;
        private DevExpress.XtraGrid.Columns.GridColumn colReferenca;
        private DevExpress.XtraGrid.Columns.GridColumn colDatabase_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colDatumUnosa;
        private DevExpress.XtraGrid.Columns.GridColumn colNaziv;
        private DevExpress.XtraGrid.Columns.GridColumn colNapomena;
        private DevExpress.XtraGrid.Columns.GridColumn colDatumDokumenta;
        private DevExpress.XtraGrid.Columns.GridColumn colVrijediOd;
        private DevExpress.XtraGrid.Columns.GridColumn colVrijediDo;
        private DevExpress.XtraGrid.Columns.GridColumn colDatumIzlucivanja;
        private DevExpress.XtraGrid.Columns.GridColumn colKadDjelatnik_Id;
        private Zalnotec.mxControls.mxSimpleButton mxbtnRefresh;
        private DevExpress.XtraGrid.Columns.GridColumn colEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colDownload;
        private DevExpress.XtraGrid.Columns.GridColumn colDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit riBtnDownload;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit riBtnPrewiev;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit riBtnDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit riBtnEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colPrewiev;
        private DevExpress.XtraBars.BarButtonItem bbtnDelete;
        private DevExpress.XtraBars.BarButtonItem bbtnPreview;
        private DevExpress.XtraBars.BarButtonItem bbtnDownload;
        private DevExpress.XtraBars.BarButtonItem bbtnEdit;
        private DevExpress.XtraBars.BarHeaderItem bHeader1;
    }
}
