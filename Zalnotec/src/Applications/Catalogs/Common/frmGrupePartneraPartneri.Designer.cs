namespace Zalnotec.Applications.Catalogs.Common
{
    partial class frmGrupePartneraPartneri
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGrupePartneraPartneri));
            mxtlpMain = new Zalnotec.mxControls.mxTablePanel();
            mxpanGrid = new Zalnotec.mxControls.mxPanelControl();
            mxgMain = new Zalnotec.mxControls.mxGridControl();
            mxgvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colPartner_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            colAktivan = new DevExpress.XtraGrid.Columns.GridColumn();
            colPartner = new DevExpress.XtraGrid.Columns.GridColumn();
            myGcpMain = new Zalnotec.myControls.myGridControlPanel();
            mxpanControls = new Zalnotec.mxControls.mxPanelControl();
            mxbtnAddBulk = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnAdd = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnEdit = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnRefresh = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnDelete = new Zalnotec.mxControls.mxSimpleButton();
            popGridMenu = new DevExpress.XtraBars.PopupMenu(components);
            bHeader2 = new DevExpress.XtraBars.BarHeaderItem();
            bbtnCopy = new DevExpress.XtraBars.BarButtonItem();
            barManGrid = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)mxtlpMain).BeginInit();
            mxtlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)mxpanGrid).BeginInit();
            mxpanGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)mxgMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxgvMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxpanControls).BeginInit();
            mxpanControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)popGridMenu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManGrid).BeginInit();
            SuspendLayout();
            // 
            // mxtlpMain
            // 
            mxtlpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F) });
            mxtlpMain.Controls.Add(mxpanGrid);
            mxtlpMain.Controls.Add(mxpanControls);
            mxtlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            mxtlpMain.Location = new System.Drawing.Point(0, 0);
            mxtlpMain.mxUID = null;
            mxtlpMain.Name = "mxtlpMain";
            mxtlpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 65F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F) });
            mxtlpMain.Size = new System.Drawing.Size(828, 604);
            mxtlpMain.TabIndex = 2;
            mxtlpMain.UseSkinIndents = true;
            // 
            // mxpanGrid
            // 
            mxtlpMain.SetColumn(mxpanGrid, 0);
            mxpanGrid.Controls.Add(mxgMain);
            mxpanGrid.Controls.Add(myGcpMain);
            mxpanGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            mxpanGrid.Location = new System.Drawing.Point(13, 77);
            mxpanGrid.mxUID = null;
            mxpanGrid.Name = "mxpanGrid";
            mxtlpMain.SetRow(mxpanGrid, 1);
            mxpanGrid.Size = new System.Drawing.Size(802, 514);
            mxpanGrid.TabIndex = 2;
            // 
            // mxgMain
            // 
            mxgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            mxgMain.Location = new System.Drawing.Point(2, 34);
            mxgMain.MainView = mxgvMain;
            mxgMain.mxUID = "";
            mxgMain.Name = "mxgMain";
            mxgMain.Size = new System.Drawing.Size(798, 478);
            mxgMain.TabIndex = 6;
            mxgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { mxgvMain });
            // 
            // mxgvMain
            // 
            mxgvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colPartner_Id, colAktivan, colPartner });
            mxgvMain.GridControl = mxgMain;
            mxgvMain.Name = "mxgvMain";
            mxgvMain.OptionsBehavior.Editable = false;
            mxgvMain.OptionsBehavior.ReadOnly = true;
            mxgvMain.OptionsFind.AlwaysVisible = true;
            mxgvMain.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.TopRight;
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
            colId.Caption = "Id";
            colId.FieldName = "Id";
            colId.MaxWidth = 50;
            colId.Name = "colId";
            colId.Width = 50;
            // 
            // colPartner_Id
            // 
            colPartner_Id.Caption = "Partner_Id";
            colPartner_Id.FieldName = "Partner_Id";
            colPartner_Id.Name = "colPartner_Id";
            // 
            // colAktivan
            // 
            colAktivan.AppearanceCell.Options.UseTextOptions = true;
            colAktivan.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colAktivan.Caption = "Aktivan?";
            colAktivan.FieldName = "Aktivan";
            colAktivan.Name = "colAktivan";
            colAktivan.Visible = true;
            colAktivan.VisibleIndex = 1;
            // 
            // colPartner
            // 
            colPartner.Caption = "Partner";
            colPartner.FieldName = "Partner.Naziv";
            colPartner.Name = "colPartner";
            colPartner.Visible = true;
            colPartner.VisibleIndex = 0;
            // 
            // myGcpMain
            // 
            myGcpMain.Dock = System.Windows.Forms.DockStyle.Top;
            myGcpMain.GridControlChild = mxgMain;
            myGcpMain.IsExportShown = true;
            myGcpMain.IsLayoutShown = true;
            myGcpMain.IsRowCountShown = true;
            myGcpMain.Location = new System.Drawing.Point(2, 2);
            myGcpMain.Name = "myGcpMain";
            myGcpMain.Size = new System.Drawing.Size(798, 32);
            myGcpMain.TabIndex = 0;
            // 
            // mxpanControls
            // 
            mxtlpMain.SetColumn(mxpanControls, 0);
            mxpanControls.Controls.Add(mxbtnAddBulk);
            mxpanControls.Controls.Add(mxbtnAdd);
            mxpanControls.Controls.Add(mxbtnEdit);
            mxpanControls.Controls.Add(mxbtnRefresh);
            mxpanControls.Controls.Add(mxbtnDelete);
            mxpanControls.Dock = System.Windows.Forms.DockStyle.Fill;
            mxpanControls.Location = new System.Drawing.Point(13, 12);
            mxpanControls.mxUID = null;
            mxpanControls.Name = "mxpanControls";
            mxtlpMain.SetRow(mxpanControls, 0);
            mxpanControls.Size = new System.Drawing.Size(802, 61);
            mxpanControls.TabIndex = 1;
            // 
            // mxbtnAddBulk
            // 
            mxbtnAddBulk.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            mxbtnAddBulk.Appearance.Options.UseTextOptions = true;
            mxbtnAddBulk.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnAddBulk.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnAddBulk.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnAddBulk.ImageOptions.SvgImage");
            mxbtnAddBulk.Location = new System.Drawing.Point(621, 5);
            mxbtnAddBulk.mxUID = null;
            mxbtnAddBulk.Name = "mxbtnAddBulk";
            mxbtnAddBulk.Size = new System.Drawing.Size(176, 50);
            mxbtnAddBulk.TabIndex = 4;
            mxbtnAddBulk.Text = "Grupno uređivanje\r\n(CTRL + F2)";
            mxbtnAddBulk.Click += mxbtnAddBulk_Click;
            // 
            // mxbtnAdd
            // 
            mxbtnAdd.Appearance.Options.UseTextOptions = true;
            mxbtnAdd.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnAdd.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnAdd.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnAdd.ImageOptions.SvgImage");
            mxbtnAdd.Location = new System.Drawing.Point(5, 5);
            mxbtnAdd.mxUID = null;
            mxbtnAdd.Name = "mxbtnAdd";
            mxbtnAdd.Size = new System.Drawing.Size(130, 50);
            mxbtnAdd.TabIndex = 0;
            mxbtnAdd.Text = "Dodaj (INS)";
            mxbtnAdd.Click += mxbtnAdd_Click;
            // 
            // mxbtnEdit
            // 
            mxbtnEdit.Appearance.Options.UseTextOptions = true;
            mxbtnEdit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnEdit.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnEdit.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnEdit.ImageOptions.SvgImage");
            mxbtnEdit.Location = new System.Drawing.Point(141, 5);
            mxbtnEdit.mxUID = null;
            mxbtnEdit.Name = "mxbtnEdit";
            mxbtnEdit.Size = new System.Drawing.Size(130, 50);
            mxbtnEdit.TabIndex = 1;
            mxbtnEdit.Text = "Uredi (F2)";
            mxbtnEdit.Click += mxbtnEdit_Click;
            // 
            // mxbtnRefresh
            // 
            mxbtnRefresh.Appearance.Options.UseTextOptions = true;
            mxbtnRefresh.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnRefresh.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnRefresh.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnRefresh.ImageOptions.SvgImage");
            mxbtnRefresh.Location = new System.Drawing.Point(413, 5);
            mxbtnRefresh.mxUID = null;
            mxbtnRefresh.Name = "mxbtnRefresh";
            mxbtnRefresh.Size = new System.Drawing.Size(130, 50);
            mxbtnRefresh.TabIndex = 3;
            mxbtnRefresh.Text = "Osvježi (F5)";
            mxbtnRefresh.Click += mxbtnRefresh_Click;
            // 
            // mxbtnDelete
            // 
            mxbtnDelete.Appearance.Options.UseTextOptions = true;
            mxbtnDelete.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnDelete.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnDelete.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnDelete.ImageOptions.SvgImage");
            mxbtnDelete.Location = new System.Drawing.Point(277, 5);
            mxbtnDelete.mxUID = null;
            mxbtnDelete.Name = "mxbtnDelete";
            mxbtnDelete.Size = new System.Drawing.Size(130, 50);
            mxbtnDelete.TabIndex = 2;
            mxbtnDelete.Text = "Izbriši (DEL)";
            mxbtnDelete.Click += mxbtnDelete_Click;
            // 
            // popGridMenu
            // 
            popGridMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(bHeader2), new DevExpress.XtraBars.LinkPersistInfo(bbtnCopy) });
            popGridMenu.Manager = barManGrid;
            popGridMenu.Name = "popGridMenu";
            // 
            // bHeader2
            // 
            bHeader2.Caption = "Akcije";
            bHeader2.Id = 2;
            bHeader2.Name = "bHeader2";
            // 
            // bbtnCopy
            // 
            bbtnCopy.Caption = "Kopiraj vrijednost ćelije";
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
            barManGrid.MaxItemId = 6;
            barManGrid.ItemClick += barManGrid_ItemClick;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManGrid;
            barDockControlTop.Size = new System.Drawing.Size(828, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 604);
            barDockControlBottom.Manager = barManGrid;
            barDockControlBottom.Size = new System.Drawing.Size(828, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManGrid;
            barDockControlLeft.Size = new System.Drawing.Size(0, 604);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(828, 0);
            barDockControlRight.Manager = barManGrid;
            barDockControlRight.Size = new System.Drawing.Size(0, 604);
            // 
            // frmGrupePartneraPartneri
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(828, 604);
            Controls.Add(mxtlpMain);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            IconOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("frmGrupePartneraPartneri.IconOptions.SvgImage");
            KeyPreview = true;
            Name = "frmGrupePartneraPartneri";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Partneri";
            Activated += frmGrupePartneraPartneri_Activated;
            Shown += frmGrupePartneraPartneri_Shown;
            KeyDown += frmGrupePartneraPartneri_KeyDown;
            ((System.ComponentModel.ISupportInitialize)mxtlpMain).EndInit();
            mxtlpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)mxpanGrid).EndInit();
            mxpanGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)mxgMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxgvMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxpanControls).EndInit();
            mxpanControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)popGridMenu).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManGrid).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private mxControls.mxTablePanel mxtlpMain;
        private mxControls.mxPanelControl mxpanGrid;
        private mxControls.mxGridControl mxgMain;
        private DevExpress.XtraGrid.Views.Grid.GridView mxgvMain;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colPartner_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colAktivan;
        private myControls.myGridControlPanel myGcpMain;
        private mxControls.mxPanelControl mxpanControls;
        private mxControls.mxSimpleButton mxbtnAdd;
        private mxControls.mxSimpleButton mxbtnEdit;
        private mxControls.mxSimpleButton mxbtnRefresh;
        private mxControls.mxSimpleButton mxbtnDelete;
        private DevExpress.XtraGrid.Columns.GridColumn colPartner;
        private DevExpress.XtraBars.PopupMenu popGridMenu;
        private DevExpress.XtraBars.BarHeaderItem bHeader2;
        private DevExpress.XtraBars.BarButtonItem bbtnCopy;
        private DevExpress.XtraBars.BarManager barManGrid;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private mxControls.mxSimpleButton mxbtnAddBulk;
    }
}
