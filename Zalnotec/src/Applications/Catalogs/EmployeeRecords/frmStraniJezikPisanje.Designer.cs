namespace Zalnotec.Applications.Catalogs.EmployeeRecords
{
    partial class frmStraniJezikPisanje
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarManager barManGrid;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private Zalnotec.myControls.myGridControlPanel myGridControlPanel1;
        public event System.EventHandler<Zalnotec.Models.ZalnotecData.StraniJezikPisanje>? DataSelectedStraniJezikPisanje;
        private Zalnotec.Models.Custom.BelveRen.UserRights userRights;

        private bool isOpenedInMdiChildMode;

        private readonly bool isMdiChild;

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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStraniJezikPisanje));
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            barManGrid = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            bHeader2 = new DevExpress.XtraBars.BarHeaderItem();
            bbtnCopy = new DevExpress.XtraBars.BarButtonItem();
            mxtlpMain = new Zalnotec.mxControls.mxTablePanel();
            mxpanGrid = new Zalnotec.mxControls.mxPanelControl();
            mxgMain = new Zalnotec.mxControls.mxGridControl();
            mxgvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colOznaka = new DevExpress.XtraGrid.Columns.GridColumn();
            colNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
            colOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            colNapomena = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsAktivan = new DevExpress.XtraGrid.Columns.GridColumn();
            myGridControlPanel1 = new Zalnotec.myControls.myGridControlPanel();
            mxpanControls = new Zalnotec.mxControls.mxPanelControl();
            mxbtnAcceptSelection = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnAdd = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnEdit = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnRefresh = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnDelete = new Zalnotec.mxControls.mxSimpleButton();
            popGridMenu = new DevExpress.XtraBars.PopupMenu(components);
            ((System.ComponentModel.ISupportInitialize)barManGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxtlpMain).BeginInit();
            ((DevExpress.Utils.Layout.XtraLayoutPanelBase)mxtlpMain).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)mxpanGrid).BeginInit();
            ((System.Windows.Forms.Control)mxpanGrid).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)mxgMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxgvMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxpanControls).BeginInit();
            ((System.Windows.Forms.Control)mxpanControls).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)popGridMenu).BeginInit();
            SuspendLayout();
            // 
            // barDockControlRight
            // 
            ((System.Windows.Forms.Control)barDockControlRight).CausesValidation = false;
            resources.ApplyResources(barDockControlRight, "barDockControlRight");
            // 
            // barDockControlLeft
            // 
            ((System.Windows.Forms.Control)barDockControlLeft).CausesValidation = false;
            resources.ApplyResources(barDockControlLeft, "barDockControlLeft");
            // 
            // barDockControl1
            // 
            ((System.Windows.Forms.Control)barDockControl1).CausesValidation = false;
            resources.ApplyResources(barDockControl1, "barDockControl1");
            // 
            // barDockControl2
            // 
            ((System.Windows.Forms.Control)barDockControl2).CausesValidation = false;
            resources.ApplyResources(barDockControl2, "barDockControl2");
            ((DevExpress.XtraBars.Controls.CustomControl)barDockControl2).Manager = barManGrid;
            // 
            // barManGrid
            // 
            barManGrid.DockControls.Add(barDockControlTop);
            barManGrid.DockControls.Add(barDockControlBottom);
            barManGrid.DockControls.Add(barDockControl3);
            barManGrid.DockControls.Add(barDockControl2);
            barManGrid.Form = this;
            barManGrid.Items.AddRange(new DevExpress.XtraBars.BarItem[] { bHeader2, bbtnCopy });
            barManGrid.MaxItemId = 4;
            barManGrid.ItemClick += barManGrid_ItemClick;
            // 
            // barDockControlTop
            // 
            ((System.Windows.Forms.Control)barDockControlTop).CausesValidation = false;
            resources.ApplyResources(barDockControlTop, "barDockControlTop");
            ((DevExpress.XtraBars.Controls.CustomControl)barDockControlTop).Manager = barManGrid;
            // 
            // barDockControlBottom
            // 
            ((System.Windows.Forms.Control)barDockControlBottom).CausesValidation = false;
            resources.ApplyResources(barDockControlBottom, "barDockControlBottom");
            ((DevExpress.XtraBars.Controls.CustomControl)barDockControlBottom).Manager = barManGrid;
            // 
            // barDockControl3
            // 
            ((System.Windows.Forms.Control)barDockControl3).CausesValidation = false;
            resources.ApplyResources(barDockControl3, "barDockControl3");
            ((DevExpress.XtraBars.Controls.CustomControl)barDockControl3).Manager = barManGrid;
            // 
            // bHeader2
            // 
            resources.ApplyResources(bHeader2, "bHeader2");
            ((DevExpress.XtraBars.BarItem)bHeader2).Id = 2;
            ((DevExpress.XtraBars.BarItem)bHeader2).Name = "bHeader2";
            // 
            // bbtnCopy
            // 
            resources.ApplyResources(bbtnCopy, "bbtnCopy");
            ((DevExpress.XtraBars.BarItem)bbtnCopy).Id = 3;
            ((DevExpress.Utils.ImageOptions)((DevExpress.XtraBars.BarItem)bbtnCopy).ImageOptions).SvgImage = ((DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbtnCopy.ImageOptions.SvgImage"));
            ((DevExpress.XtraBars.BarItem)bbtnCopy).Name = "bbtnCopy";
            // 
            // mxtlpMain
            // 
            ((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelColumn>)mxtlpMain.Columns).AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F) });
            ((System.Windows.Forms.Control)mxtlpMain).Controls.Add(mxpanGrid);
            ((System.Windows.Forms.Control)mxtlpMain).Controls.Add(mxpanControls);
            resources.ApplyResources(mxtlpMain, "mxtlpMain");
            mxtlpMain.mxUID = null;
            ((System.Windows.Forms.Control)mxtlpMain).Name = "mxtlpMain";
            ((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelRow>)mxtlpMain.Rows).AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 65F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F) });
            ((DevExpress.Utils.Layout.XtraLayoutPanelBase)mxtlpMain).UseSkinIndents = true;
            // 
            // mxpanGrid
            // 
            mxtlpMain.SetColumn(mxpanGrid, 0);
            ((System.Windows.Forms.Control)mxpanGrid).Controls.Add(mxgMain);
            ((System.Windows.Forms.Control)mxpanGrid).Controls.Add(myGridControlPanel1);
            resources.ApplyResources(mxpanGrid, "mxpanGrid");
            mxpanGrid.mxUID = null;
            ((System.Windows.Forms.Control)mxpanGrid).Name = "mxpanGrid";
            mxtlpMain.SetRow(mxpanGrid, 1);
            // 
            // mxgMain
            // 
            resources.ApplyResources(mxgMain, "mxgMain");
            mxgMain.MainView = mxgvMain;
            mxgMain.mxUID = "";
            ((System.Windows.Forms.Control)mxgMain).Name = "mxgMain";
            mxgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { mxgvMain });
            // 
            // mxgvMain
            // 
            ((DevExpress.XtraGrid.Views.Base.ColumnView)mxgvMain).Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colOznaka, colNaziv, colOpis, colNapomena, colIsAktivan });
            ((DevExpress.XtraGrid.Views.Base.BaseView)mxgvMain).GridControl = mxgMain;
            ((DevExpress.XtraGrid.Views.Base.BaseView)mxgvMain).Name = "mxgvMain";
            ((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)mxgvMain.OptionsBehavior).Editable = false;
            ((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)mxgvMain.OptionsBehavior).ReadOnly = true;
            ((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsFind)mxgvMain.OptionsFind).AlwaysVisible = true;
            mxgvMain.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.GroupPanel;
            ((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsFind)mxgvMain.OptionsFind).ShowCloseButton = false;
            ((DevExpress.XtraGrid.Views.Base.ColumnView)mxgvMain).OptionsLayout.StoreDataSettings = false;
            mxgvMain.OptionsMenu.ShowFooterItem = true;
            mxgvMain.OptionsMenu.ShowSummaryItemMode = DevExpress.Utils.DefaultBoolean.True;
            mxgvMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            mxgvMain.OptionsView.ShowAutoFilterRow = true;
            mxgvMain.OptionsView.ShowFooter = true;
            mxgvMain.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            mxgvMain.RowStyle += mxgvMain_RowStyle;
            ((DevExpress.XtraGrid.Views.Base.BaseView)mxgvMain).MouseUp += mxgvMain_MouseUp;
            ((DevExpress.XtraGrid.Views.Base.BaseView)mxgvMain).DoubleClick += mxgvMain_DoubleClick;
            // 
            // colId
            // 
            resources.ApplyResources(colId, "colId");
            colId.FieldName = "Id";
            colId.Name = "colId";
            // 
            // colOznaka
            // 
            resources.ApplyResources(colOznaka, "colOznaka");
            colOznaka.FieldName = "Oznaka";
            colOznaka.Name = "colOznaka";
            // 
            // colNaziv
            // 
            resources.ApplyResources(colNaziv, "colNaziv");
            colNaziv.FieldName = "Naziv";
            colNaziv.Name = "colNaziv";
            // 
            // colOpis
            // 
            resources.ApplyResources(colOpis, "colOpis");
            colOpis.FieldName = "Opis";
            colOpis.Name = "colOpis";
            // 
            // colNapomena
            // 
            resources.ApplyResources(colNapomena, "colNapomena");
            colNapomena.FieldName = "Napomena";
            colNapomena.Name = "colNapomena";
            // 
            // colIsAktivan
            // 
            resources.ApplyResources(colIsAktivan, "colIsAktivan");
            colIsAktivan.FieldName = "IsAktivan";
            colIsAktivan.Name = "colIsAktivan";
            // 
            // myGridControlPanel1
            // 
            resources.ApplyResources(myGridControlPanel1, "myGridControlPanel1");
            myGridControlPanel1.GridControlChild = mxgMain;
            myGridControlPanel1.IsExportShown = true;
            myGridControlPanel1.IsLayoutShown = true;
            myGridControlPanel1.IsRowCountShown = true;
            ((System.Windows.Forms.Control)myGridControlPanel1).Name = "myGridControlPanel1";
            // 
            // mxpanControls
            // 
            mxtlpMain.SetColumn(mxpanControls, 0);
            ((System.Windows.Forms.Control)mxpanControls).Controls.Add(mxbtnAcceptSelection);
            ((System.Windows.Forms.Control)mxpanControls).Controls.Add(mxbtnAdd);
            ((System.Windows.Forms.Control)mxpanControls).Controls.Add(mxbtnEdit);
            ((System.Windows.Forms.Control)mxpanControls).Controls.Add(mxbtnRefresh);
            ((System.Windows.Forms.Control)mxpanControls).Controls.Add(mxbtnDelete);
            resources.ApplyResources(mxpanControls, "mxpanControls");
            mxpanControls.mxUID = null;
            ((System.Windows.Forms.Control)mxpanControls).Name = "mxpanControls";
            mxtlpMain.SetRow(mxpanControls, 0);
            // 
            // mxbtnAcceptSelection
            // 
            resources.ApplyResources(mxbtnAcceptSelection, "mxbtnAcceptSelection");
            ((DevExpress.XtraEditors.BaseStyleControl)mxbtnAcceptSelection).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.BaseStyleControl)mxbtnAcceptSelection).Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnAcceptSelection.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            ((DevExpress.Utils.ImageOptions)mxbtnAcceptSelection.ImageOptions).SvgImage = ((DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnAcceptSelection.ImageOptions.SvgImage"));
            mxbtnAcceptSelection.mxUID = null;
            ((System.Windows.Forms.Control)mxbtnAcceptSelection).Name = "mxbtnAcceptSelection";
            ((System.Windows.Forms.Control)mxbtnAcceptSelection).Click += mxbtnAcceptSelection_Click;
            // 
            // mxbtnAdd
            // 
            ((DevExpress.XtraEditors.BaseStyleControl)mxbtnAdd).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.BaseStyleControl)mxbtnAdd).Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnAdd.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            ((DevExpress.Utils.ImageOptions)mxbtnAdd.ImageOptions).SvgImage = ((DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnAdd.ImageOptions.SvgImage"));
            resources.ApplyResources(mxbtnAdd, "mxbtnAdd");
            mxbtnAdd.mxUID = null;
            ((System.Windows.Forms.Control)mxbtnAdd).Name = "mxbtnAdd";
            ((System.Windows.Forms.Control)mxbtnAdd).Click += mxbtnAdd_Click;
            // 
            // mxbtnEdit
            // 
            ((DevExpress.XtraEditors.BaseStyleControl)mxbtnEdit).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.BaseStyleControl)mxbtnEdit).Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnEdit.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            ((DevExpress.Utils.ImageOptions)mxbtnEdit.ImageOptions).SvgImage = ((DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnEdit.ImageOptions.SvgImage"));
            resources.ApplyResources(mxbtnEdit, "mxbtnEdit");
            mxbtnEdit.mxUID = null;
            ((System.Windows.Forms.Control)mxbtnEdit).Name = "mxbtnEdit";
            ((System.Windows.Forms.Control)mxbtnEdit).Click += mxbtnEdit_Click;
            // 
            // mxbtnRefresh
            // 
            ((DevExpress.XtraEditors.BaseStyleControl)mxbtnRefresh).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.BaseStyleControl)mxbtnRefresh).Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnRefresh.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            ((DevExpress.Utils.ImageOptions)mxbtnRefresh.ImageOptions).SvgImage = ((DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnRefresh.ImageOptions.SvgImage"));
            resources.ApplyResources(mxbtnRefresh, "mxbtnRefresh");
            mxbtnRefresh.mxUID = null;
            ((System.Windows.Forms.Control)mxbtnRefresh).Name = "mxbtnRefresh";
            ((System.Windows.Forms.Control)mxbtnRefresh).Click += mxbtnRefresh_Click;
            // 
            // mxbtnDelete
            // 
            ((DevExpress.XtraEditors.BaseStyleControl)mxbtnDelete).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.BaseStyleControl)mxbtnDelete).Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnDelete.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            ((DevExpress.Utils.ImageOptions)mxbtnDelete.ImageOptions).SvgImage = ((DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnDelete.ImageOptions.SvgImage"));
            resources.ApplyResources(mxbtnDelete, "mxbtnDelete");
            mxbtnDelete.mxUID = null;
            ((System.Windows.Forms.Control)mxbtnDelete).Name = "mxbtnDelete";
            ((System.Windows.Forms.Control)mxbtnDelete).Click += mxbtnDelete_Click;
            // 
            // popGridMenu
            // 
            ((DevExpress.XtraBars.PopupMenuBase)popGridMenu).LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(bHeader2), new DevExpress.XtraBars.LinkPersistInfo(bbtnCopy) });
            ((DevExpress.XtraBars.PopupMenuBase)popGridMenu).Manager = barManGrid;
            ((DevExpress.XtraBars.PopupMenuBase)popGridMenu).Name = "popGridMenu";
            // 
            // frmStraniJezikPisanje
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(mxtlpMain);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControl3);
            Controls.Add(barDockControl2);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            ((DevExpress.Utils.ImageOptions)IconOptions).SvgImage = ((DevExpress.Utils.Svg.SvgImage)resources.GetObject("frmStraniJezikPisanje.IconOptions.SvgImage"));
            KeyPreview = true;
            Name = "frmStraniJezikPisanje";
            Activated += frmStraniJezikPisanje_Activated;
            Shown += frmStraniJezikPisanje_Shown;
            KeyDown += frmStraniJezikPisanje_KeyDown;
            ((System.ComponentModel.ISupportInitialize)barManGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxtlpMain).EndInit();
            ((DevExpress.Utils.Layout.XtraLayoutPanelBase)mxtlpMain).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)mxpanGrid).EndInit();
            ((System.Windows.Forms.Control)mxpanGrid).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)mxgMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxgvMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxpanControls).EndInit();
            ((System.Windows.Forms.Control)mxpanControls).ResumeLayout(false);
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
        private DevExpress.XtraGrid.Columns.GridColumn colOznaka;
        private DevExpress.XtraGrid.Columns.GridColumn colNaziv;
        private DevExpress.XtraGrid.Columns.GridColumn colOpis;
        private DevExpress.XtraGrid.Columns.GridColumn colNapomena;
        private DevExpress.XtraGrid.Columns.GridColumn colIsAktivan;
        private Zalnotec.mxControls.mxPanelControl mxpanControls;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAcceptSelection;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAdd;
        private Zalnotec.mxControls.mxSimpleButton mxbtnEdit;
        private Zalnotec.mxControls.mxSimpleButton mxbtnRefresh;
        private Zalnotec.mxControls.mxSimpleButton mxbtnDelete;
        private DevExpress.XtraBars.BarHeaderItem bHeader2;
        private DevExpress.XtraBars.BarButtonItem bbtnCopy;
        private DevExpress.XtraBars.PopupMenu popGridMenu;
    }
}
