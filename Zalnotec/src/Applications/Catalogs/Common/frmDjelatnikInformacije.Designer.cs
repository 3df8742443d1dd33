namespace Zalnotec.Applications.Catalogs.Common
{
    partial class frmDjelatnikInformacije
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDjelatnikInformacije));
            this.mxTablePanel1 = new Zalnotec.mxControls.mxTablePanel();
            this.mxPanelControl1 = new Zalnotec.mxControls.mxPanelControl();
            this.mxgMain = new Zalnotec.mxControls.mxGridControl();
            this.mxgvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZvanje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDjelatnikId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIban = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRadnoMjesto_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAktivan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRadnoMjesto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.myGridControlPanel2 = new Zalnotec.myControls.myGridControlPanel();
            this.mxPanelControl2 = new Zalnotec.mxControls.mxPanelControl();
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
            ((System.ComponentModel.ISupportInitialize)(this.mxTablePanel1)).BeginInit();
            this.mxTablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxPanelControl1)).BeginInit();
            this.mxPanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxPanelControl2)).BeginInit();
            this.mxPanelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popGridMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // mxTablePanel1
            // 
            this.mxTablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.mxTablePanel1.Controls.Add(this.mxPanelControl1);
            this.mxTablePanel1.Controls.Add(this.mxPanelControl2);
            this.mxTablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mxTablePanel1.Location = new System.Drawing.Point(0, 0);
            this.mxTablePanel1.mxUID = null;
            this.mxTablePanel1.Name = "mxTablePanel1";
            this.mxTablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 65F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            this.mxTablePanel1.Size = new System.Drawing.Size(844, 604);
            this.mxTablePanel1.TabIndex = 9;
            this.mxTablePanel1.UseSkinIndents = true;
            // 
            // mxPanelControl1
            // 
            this.mxTablePanel1.SetColumn(this.mxPanelControl1, 0);
            this.mxPanelControl1.Controls.Add(this.mxgMain);
            this.mxPanelControl1.Controls.Add(this.myGridControlPanel2);
            this.mxPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mxPanelControl1.Location = new System.Drawing.Point(13, 77);
            this.mxPanelControl1.mxUID = null;
            this.mxPanelControl1.Name = "mxPanelControl1";
            this.mxTablePanel1.SetRow(this.mxPanelControl1, 1);
            this.mxPanelControl1.Size = new System.Drawing.Size(818, 514);
            this.mxPanelControl1.TabIndex = 1;
            // 
            // mxgMain
            // 
            this.mxgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mxgMain.Location = new System.Drawing.Point(2, 34);
            this.mxgMain.MainView = this.mxgvMain;
            this.mxgMain.mxUID = "";
            this.mxgMain.Name = "mxgMain";
            this.mxgMain.Size = new System.Drawing.Size(814, 478);
            this.mxgMain.TabIndex = 5;
            this.mxgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mxgvMain});
            // 
            // mxgvMain
            // 
            this.mxgvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colZvanje,
            this.colDjelatnikId,
            this.colIban,
            this.colRadnoMjesto_Id,
            this.colAktivan,
            this.colRadnoMjesto});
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
            // colZvanje
            // 
            this.colZvanje.Caption = "Zvanje";
            this.colZvanje.FieldName = "Zvanje";
            this.colZvanje.Name = "colZvanje";
            this.colZvanje.Visible = true;
            this.colZvanje.VisibleIndex = 0;
            // 
            // colDjelatnikId
            // 
            this.colDjelatnikId.Caption = "DjelatnikId";
            this.colDjelatnikId.FieldName = "DjelatnikId";
            this.colDjelatnikId.Name = "colDjelatnikId";
            // 
            // colIban
            // 
            this.colIban.Caption = "Iban";
            this.colIban.FieldName = "Iban";
            this.colIban.Name = "colIban";
            this.colIban.Visible = true;
            this.colIban.VisibleIndex = 1;
            // 
            // colRadnoMjesto_Id
            // 
            this.colRadnoMjesto_Id.Caption = "RadnoMjesto_Id";
            this.colRadnoMjesto_Id.FieldName = "RadnoMjesto_Id";
            this.colRadnoMjesto_Id.Name = "colRadnoMjesto_Id";
            // 
            // colAktivan
            // 
            this.colAktivan.AppearanceCell.Options.UseTextOptions = true;
            this.colAktivan.Caption = "Aktivan?";
            this.colAktivan.FieldName = "Aktivan";
            this.colAktivan.Name = "colAktivan";
            this.colAktivan.Visible = true;
            this.colAktivan.VisibleIndex = 3;
            // 
            // colRadnoMjesto
            // 
            this.colRadnoMjesto.Caption = "Radno mjesto";
            this.colRadnoMjesto.FieldName = "RadnoMjesto.Naziv";
            this.colRadnoMjesto.Name = "colRadnoMjesto";
            this.colRadnoMjesto.Visible = true;
            this.colRadnoMjesto.VisibleIndex = 2;
            // 
            // myGridControlPanel2
            // 
            this.myGridControlPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myGridControlPanel2.GridControlChild = null;
            this.myGridControlPanel2.IsExportShown = true;
            this.myGridControlPanel2.IsLayoutShown = true;
            this.myGridControlPanel2.IsRowCountShown = true;
            this.myGridControlPanel2.Location = new System.Drawing.Point(2, 2);
            this.myGridControlPanel2.Name = "myGridControlPanel2";
            this.myGridControlPanel2.Size = new System.Drawing.Size(814, 32);
            this.myGridControlPanel2.TabIndex = 6;
            // 
            // mxPanelControl2
            // 
            this.mxTablePanel1.SetColumn(this.mxPanelControl2, 0);
            this.mxPanelControl2.Controls.Add(this.mxbtnAdd);
            this.mxPanelControl2.Controls.Add(this.mxbtnEdit);
            this.mxPanelControl2.Controls.Add(this.mxbtnRefresh);
            this.mxPanelControl2.Controls.Add(this.mxbtnDelete);
            this.mxPanelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mxPanelControl2.Location = new System.Drawing.Point(13, 12);
            this.mxPanelControl2.mxUID = null;
            this.mxPanelControl2.Name = "mxPanelControl2";
            this.mxTablePanel1.SetRow(this.mxPanelControl2, 0);
            this.mxPanelControl2.Size = new System.Drawing.Size(818, 61);
            this.mxPanelControl2.TabIndex = 0;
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
            new DevExpress.XtraBars.LinkPersistInfo(this.bHeader2),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnCopy)});
            this.popGridMenu.Manager = this.barManGrid;
            this.popGridMenu.Name = "popGridMenu";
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
            this.barDockControlTop.Size = new System.Drawing.Size(844, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 604);
            this.barDockControlBottom.Manager = this.barManGrid;
            this.barDockControlBottom.Size = new System.Drawing.Size(844, 0);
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
            this.barDockControlRight.Location = new System.Drawing.Point(844, 0);
            this.barDockControlRight.Manager = this.barManGrid;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 604);
            // 
            // frmDjelatnikInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(844, 604);
            this.Controls.Add(this.mxTablePanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmDjelatnikInfo.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.Name = "frmDjelatnikInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Djelatnik info";
            this.Activated += new System.EventHandler(this.frmDjelatnikInfo_Activated);
            this.Shown += new System.EventHandler(this.frmDjelatnikInfo_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDjelatnikInfo_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxTablePanel1)).EndInit();
            this.mxTablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxPanelControl1)).EndInit();
            this.mxPanelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxPanelControl2)).EndInit();
            this.mxPanelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popGridMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Zalnotec.mxControls.mxTablePanel mxTablePanel1;
        private Zalnotec.mxControls.mxPanelControl mxPanelControl1;
        private Zalnotec.mxControls.mxGridControl mxgMain;
        private DevExpress.XtraGrid.Views.Grid.GridView mxgvMain;
        private Zalnotec.myControls.myGridControlPanel myGridControlPanel2;
        private Zalnotec.mxControls.mxPanelControl mxPanelControl2;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAdd;
        private Zalnotec.mxControls.mxSimpleButton mxbtnEdit;
        private Zalnotec.mxControls.mxSimpleButton mxbtnRefresh;
        private Zalnotec.mxControls.mxSimpleButton mxbtnDelete;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colZvanje;
        private DevExpress.XtraGrid.Columns.GridColumn colDjelatnikId;
        private DevExpress.XtraGrid.Columns.GridColumn colIban;
        private DevExpress.XtraGrid.Columns.GridColumn colRadnoMjesto_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colAktivan;
        private DevExpress.XtraGrid.Columns.GridColumn colRadnoMjesto;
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
