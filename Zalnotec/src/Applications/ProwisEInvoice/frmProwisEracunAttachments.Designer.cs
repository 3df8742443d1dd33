namespace Zalnotec.Applications.ProwisEInvoice
{
    partial class frmProwisEracunAttachments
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProwisEracunAttachments));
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
            this.mxpanGrid = new Zalnotec.mxControls.mxPanelControl();
            this.mxgMain = new Zalnotec.mxControls.mxGridControl();
            this.mxgvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsCheckedExp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtenszija = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBtnOpenAttachment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribtnOpenAttachment = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colBtnDownloadAttachment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribtnDownloadAttachment = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ribtnRemoveAttachment = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.myGridControlPanel1 = new Zalnotec.myControls.myGridControlPanel();
            this.mxPanelControl1 = new Zalnotec.mxControls.mxPanelControl();
            this.mxbtnDownloadAll = new Zalnotec.mxControls.mxSimpleButton();
            this.barManGrid = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bHeader2 = new DevExpress.XtraBars.BarHeaderItem();
            this.bHeader1 = new DevExpress.XtraBars.BarHeaderItem();
            this.bbtnCopy = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnOpenAttachment = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnDownload = new DevExpress.XtraBars.BarButtonItem();
            this.popGridMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mxpanGrid)).BeginInit();
            this.mxpanGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribtnOpenAttachment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribtnDownloadAttachment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribtnRemoveAttachment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxPanelControl1)).BeginInit();
            this.mxPanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popGridMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // mxpanGrid
            // 
            this.mxpanGrid.Controls.Add(this.mxgMain);
            this.mxpanGrid.Controls.Add(this.myGridControlPanel1);
            resources.ApplyResources(this.mxpanGrid, "mxpanGrid");
            this.mxpanGrid.mxUID = null;
            this.mxpanGrid.Name = "mxpanGrid";
            // 
            // mxgMain
            // 
            resources.ApplyResources(this.mxgMain, "mxgMain");
            this.mxgMain.MainView = this.mxgvMain;
            this.mxgMain.mxUID = "";
            this.mxgMain.Name = "mxgMain";
            this.mxgMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ribtnOpenAttachment,
            this.ribtnDownloadAttachment,
            this.ribtnRemoveAttachment});
            this.mxgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mxgvMain});
            // 
            // mxgvMain
            // 
            this.mxgvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsCheckedExp,
            this.colNaziv,
            this.colExtenszija,
            this.colBtnOpenAttachment,
            this.colBtnDownloadAttachment});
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
            this.mxgvMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mxgvMain_MouseUp);
            // 
            // colIsCheckedExp
            // 
            resources.ApplyResources(this.colIsCheckedExp, "colIsCheckedExp");
            this.colIsCheckedExp.FieldName = "IsCheckedExp";
            this.colIsCheckedExp.MaxWidth = 70;
            this.colIsCheckedExp.MinWidth = 60;
            this.colIsCheckedExp.Name = "colIsCheckedExp";
            // 
            // colNaziv
            // 
            resources.ApplyResources(this.colNaziv, "colNaziv");
            this.colNaziv.FieldName = "Name";
            this.colNaziv.MinWidth = 120;
            this.colNaziv.Name = "colNaziv";
            this.colNaziv.OptionsColumn.AllowEdit = false;
            this.colNaziv.OptionsColumn.ReadOnly = true;
            // 
            // colExtenszija
            // 
            resources.ApplyResources(this.colExtenszija, "colExtenszija");
            this.colExtenszija.FieldName = "Extension";
            this.colExtenszija.MaxWidth = 120;
            this.colExtenszija.MinWidth = 120;
            this.colExtenszija.Name = "colExtenszija";
            this.colExtenszija.OptionsColumn.AllowEdit = false;
            this.colExtenszija.OptionsColumn.ReadOnly = true;
            // 
            // colBtnOpenAttachment
            // 
            resources.ApplyResources(this.colBtnOpenAttachment, "colBtnOpenAttachment");
            this.colBtnOpenAttachment.ColumnEdit = this.ribtnOpenAttachment;
            this.colBtnOpenAttachment.MaxWidth = 120;
            this.colBtnOpenAttachment.MinWidth = 120;
            this.colBtnOpenAttachment.Name = "colBtnOpenAttachment";
            // 
            // ribtnOpenAttachment
            // 
            resources.ApplyResources(this.ribtnOpenAttachment, "ribtnOpenAttachment");
            this.ribtnOpenAttachment.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions1.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(editorButtonImageOptions1, "editorButtonImageOptions1");
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ribtnOpenAttachment.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ribtnOpenAttachment.Buttons"))), resources.GetString("ribtnOpenAttachment.Buttons1"), ((int)(resources.GetObject("ribtnOpenAttachment.Buttons2"))), ((bool)(resources.GetObject("ribtnOpenAttachment.Buttons3"))), ((bool)(resources.GetObject("ribtnOpenAttachment.Buttons4"))), ((bool)(resources.GetObject("ribtnOpenAttachment.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("ribtnOpenAttachment.Buttons6"), resources.GetObject("ribtnOpenAttachment.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ribtnOpenAttachment.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("ribtnOpenAttachment.Buttons9"))))});
            this.ribtnOpenAttachment.Name = "ribtnOpenAttachment";
            this.ribtnOpenAttachment.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ribtnOpenAttachment.Click += new System.EventHandler(this.ribtnOpenAttachment_Click);
            // 
            // colBtnDownloadAttachment
            // 
            resources.ApplyResources(this.colBtnDownloadAttachment, "colBtnDownloadAttachment");
            this.colBtnDownloadAttachment.ColumnEdit = this.ribtnDownloadAttachment;
            this.colBtnDownloadAttachment.MaxWidth = 120;
            this.colBtnDownloadAttachment.MinWidth = 120;
            this.colBtnDownloadAttachment.Name = "colBtnDownloadAttachment";
            // 
            // ribtnDownloadAttachment
            // 
            resources.ApplyResources(this.ribtnDownloadAttachment, "ribtnDownloadAttachment");
            this.ribtnDownloadAttachment.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions2.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(editorButtonImageOptions2, "editorButtonImageOptions2");
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ribtnDownloadAttachment.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ribtnDownloadAttachment.Buttons"))), resources.GetString("ribtnDownloadAttachment.Buttons1"), ((int)(resources.GetObject("ribtnDownloadAttachment.Buttons2"))), ((bool)(resources.GetObject("ribtnDownloadAttachment.Buttons3"))), ((bool)(resources.GetObject("ribtnDownloadAttachment.Buttons4"))), ((bool)(resources.GetObject("ribtnDownloadAttachment.Buttons5"))), editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, resources.GetString("ribtnDownloadAttachment.Buttons6"), resources.GetObject("ribtnDownloadAttachment.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ribtnDownloadAttachment.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("ribtnDownloadAttachment.Buttons9"))))});
            this.ribtnDownloadAttachment.Name = "ribtnDownloadAttachment";
            this.ribtnDownloadAttachment.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ribtnDownloadAttachment.Click += new System.EventHandler(this.ribtnDownloadAttachment_Click);
            // 
            // ribtnRemoveAttachment
            // 
            resources.ApplyResources(this.ribtnRemoveAttachment, "ribtnRemoveAttachment");
            this.ribtnRemoveAttachment.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions3.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(editorButtonImageOptions3, "editorButtonImageOptions3");
            editorButtonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ribtnRemoveAttachment.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ribtnRemoveAttachment.Buttons"))), resources.GetString("ribtnRemoveAttachment.Buttons1"), ((int)(resources.GetObject("ribtnRemoveAttachment.Buttons2"))), ((bool)(resources.GetObject("ribtnRemoveAttachment.Buttons3"))), ((bool)(resources.GetObject("ribtnRemoveAttachment.Buttons4"))), ((bool)(resources.GetObject("ribtnRemoveAttachment.Buttons5"))), editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, resources.GetString("ribtnRemoveAttachment.Buttons6"), resources.GetObject("ribtnRemoveAttachment.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ribtnRemoveAttachment.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("ribtnRemoveAttachment.Buttons9"))))});
            this.ribtnRemoveAttachment.Name = "ribtnRemoveAttachment";
            this.ribtnRemoveAttachment.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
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
            // mxPanelControl1
            // 
            this.mxPanelControl1.Controls.Add(this.mxbtnDownloadAll);
            resources.ApplyResources(this.mxPanelControl1, "mxPanelControl1");
            this.mxPanelControl1.mxUID = null;
            this.mxPanelControl1.Name = "mxPanelControl1";
            // 
            // mxbtnDownloadAll
            // 
            this.mxbtnDownloadAll.Appearance.Options.UseTextOptions = true;
            this.mxbtnDownloadAll.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnDownloadAll.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnDownloadAll.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnDownloadAll.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnDownloadAll, "mxbtnDownloadAll");
            this.mxbtnDownloadAll.mxUID = null;
            this.mxbtnDownloadAll.Name = "mxbtnDownloadAll";
            this.mxbtnDownloadAll.Click += new System.EventHandler(this.mxbtnDownloadAll_Click);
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
            this.bHeader1,
            this.bbtnCopy,
            this.bbtnOpenAttachment,
            this.bbtnDownload});
            this.barManGrid.MaxItemId = 24;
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
            // bHeader1
            // 
            resources.ApplyResources(this.bHeader1, "bHeader1");
            this.bHeader1.Id = 4;
            this.bHeader1.Name = "bHeader1";
            // 
            // bbtnCopy
            // 
            resources.ApplyResources(this.bbtnCopy, "bbtnCopy");
            this.bbtnCopy.Id = 19;
            this.bbtnCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnCopy.ImageOptions.SvgImage")));
            this.bbtnCopy.Name = "bbtnCopy";
            // 
            // bbtnOpenAttachment
            // 
            resources.ApplyResources(this.bbtnOpenAttachment, "bbtnOpenAttachment");
            this.bbtnOpenAttachment.Id = 21;
            this.bbtnOpenAttachment.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnOpenAttachment.ImageOptions.SvgImage")));
            this.bbtnOpenAttachment.Name = "bbtnOpenAttachment";
            // 
            // bbtnDownload
            // 
            resources.ApplyResources(this.bbtnDownload, "bbtnDownload");
            this.bbtnDownload.Id = 22;
            this.bbtnDownload.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnDownload.ImageOptions.SvgImage")));
            this.bbtnDownload.Name = "bbtnDownload";
            // 
            // popGridMenu
            // 
            this.popGridMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bHeader2),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnOpenAttachment),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnDownload),
            new DevExpress.XtraBars.LinkPersistInfo(this.bHeader1),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnCopy)});
            this.popGridMenu.Manager = this.barManGrid;
            this.popGridMenu.Name = "popGridMenu";
            // 
            // frmProwisEracunAttachments
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mxpanGrid);
            this.Controls.Add(this.mxPanelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmProwisEracunAttachments.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.Name = "frmProwisEracunAttachments";
            this.Shown += new System.EventHandler(this.frmProwisEracunAttachments_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmProwisEracunAttachments_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxpanGrid)).EndInit();
            this.mxpanGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribtnOpenAttachment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribtnDownloadAttachment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribtnRemoveAttachment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxPanelControl1)).EndInit();
            this.mxPanelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popGridMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Zalnotec.mxControls.mxPanelControl mxpanGrid;
        private Zalnotec.mxControls.mxGridControl mxgMain;
        private DevExpress.XtraGrid.Views.Grid.GridView mxgvMain;
        private DevExpress.XtraGrid.Columns.GridColumn colNaziv;
        private DevExpress.XtraGrid.Columns.GridColumn colExtenszija;
        private DevExpress.XtraGrid.Columns.GridColumn colBtnOpenAttachment;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribtnOpenAttachment;
        private Zalnotec.myControls.myGridControlPanel myGridControlPanel1;
        private Zalnotec.mxControls.mxPanelControl mxPanelControl1;
        private Zalnotec.mxControls.mxSimpleButton mxbtnDownloadAll;
        private DevExpress.XtraGrid.Columns.GridColumn colIsCheckedExp;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribtnDownloadAttachment;
        private DevExpress.XtraGrid.Columns.GridColumn colBtnDownloadAttachment;
        private DevExpress.XtraBars.BarManager barManGrid;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarHeaderItem bHeader2;
        private DevExpress.XtraBars.BarHeaderItem bHeader1;
        private DevExpress.XtraBars.BarButtonItem bbtnCopy;
        private DevExpress.XtraBars.BarButtonItem bbtnOpenAttachment;
        private DevExpress.XtraBars.PopupMenu popGridMenu;
        private DevExpress.XtraBars.BarButtonItem bbtnDownload;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribtnRemoveAttachment;
    }
}
