using Zalnotec.mxControls;

namespace Zalnotec.Applications.Catalogs.Financial
{
    partial class frmPorezniPeriod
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPorezniPeriod));
            mxtlpMain = new Zalnotec.mxControls.mxTablePanel();
            mxgMain = new Zalnotec.mxControls.mxGridControl();
            mxgvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colAktivan = new DevExpress.XtraGrid.Columns.GridColumn();
            colOdDatuma = new DevExpress.XtraGrid.Columns.GridColumn();
            colDoDatuma = new DevExpress.XtraGrid.Columns.GridColumn();
            colNapomena = new DevExpress.XtraGrid.Columns.GridColumn();
            colisArhiviran = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            mxPanelControl1 = new Zalnotec.mxControls.mxPanelControl();
            mxlueGodine = new Zalnotec.mxControls.mxLookUpEdit();
            mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            mxpanControls = new Zalnotec.mxControls.mxPanelControl();
            mxbtnAcceptSelection = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnAdd = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnEdit = new Zalnotec.mxControls.mxSimpleButton();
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
            ((System.ComponentModel.ISupportInitialize)mxgMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxgvMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxPanelControl1).BeginInit();
            mxPanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)mxlueGodine.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxpanControls).BeginInit();
            mxpanControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)barManGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popGridMenu).BeginInit();
            SuspendLayout();
            // 
            // mxtlpMain
            //
            mxtlpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[]
            {
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F),
            });
            mxtlpMain.Controls.Add(mxgMain);
            mxtlpMain.Controls.Add(mxPanelControl1);
            mxtlpMain.Controls.Add(mxpanControls);
            mxtlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            mxtlpMain.Location = new System.Drawing.Point(0, 0);
            mxtlpMain.mxUID = null;
            mxtlpMain.Name = "mxtlpMain";
            mxtlpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[]
            {
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 65F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 35F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            });
            mxtlpMain.Size = new System.Drawing.Size(823, 604);
            mxtlpMain.TabIndex = 10;
            mxtlpMain.UseSkinIndents = true;
            // 
            // mxgMain
            //
            mxtlpMain.SetColumn(mxgMain, 0);
            mxgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            mxgMain.Location = new System.Drawing.Point(13, 112);
            mxgMain.MainView = mxgvMain;
            mxgMain.mxUID = "";
            mxgMain.Name = "mxgMain";
            mxtlpMain.SetRow(mxgMain, 2);
            mxgMain.Size = new System.Drawing.Size(797, 479);
            mxgMain.TabIndex = 7;
            mxgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { mxgvMain, gridView1 });
            // 
            // mxgvMain
            //
            mxgvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colAktivan, colOdDatuma, colDoDatuma, colNapomena, colisArhiviran });
            mxgvMain.GridControl = mxgMain;
            mxgvMain.Name = "mxgvMain";
            mxgvMain.OptionsBehavior.Editable = false;
            mxgvMain.OptionsBehavior.ReadOnly = true;
            mxgvMain.OptionsFind.AlwaysVisible = true;
            mxgvMain.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.Bottom;
            mxgvMain.OptionsFind.ShowCloseButton = false;
            mxgvMain.OptionsLayout.StoreDataSettings = false;
            mxgvMain.OptionsMenu.ShowFooterItem = true;
            mxgvMain.OptionsMenu.ShowSummaryItemMode = DevExpress.Utils.DefaultBoolean.False;
            mxgvMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            mxgvMain.OptionsView.ShowAutoFilterRow = true;
            mxgvMain.OptionsView.ShowFooter = true;
            mxgvMain.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            mxgvMain.RowStyle += mxgvMain_RowStyle;
            mxgvMain.MouseUp += mxgvMain_MouseUp;
            // 
            // colId
            //
            colId.Caption = "Id";
            colId.FieldName = "Id";
            colId.Name = "colId";
            // 
            // colAktivan
            //
            colAktivan.Caption = "Otvoren?";
            colAktivan.FieldName = "Aktivan";
            colAktivan.Name = "colAktivan";
            colAktivan.Visible = true;
            colAktivan.VisibleIndex = 0;
            // 
            // colOdDatuma
            //
            colOdDatuma.Caption = "Početak poreznog perioda";
            colOdDatuma.FieldName = "OdDatuma";
            colOdDatuma.Name = "colOdDatuma";
            colOdDatuma.Visible = true;
            colOdDatuma.VisibleIndex = 1;
            // 
            // colDoDatuma
            //
            colDoDatuma.Caption = "Završetak poreznog perioda";
            colDoDatuma.FieldName = "DoDatuma";
            colDoDatuma.Name = "colDoDatuma";
            colDoDatuma.Visible = true;
            colDoDatuma.VisibleIndex = 2;
            // 
            // colNapomena
            //
            colNapomena.Caption = "Napomena";
            colNapomena.FieldName = "Napomena";
            colNapomena.Name = "colNapomena";
            colNapomena.Visible = true;
            colNapomena.VisibleIndex = 3;
            // 
            // colisArhiviran
            //
            colisArhiviran.Caption = "Arhiviran?";
            colisArhiviran.FieldName = "isArhiviran";
            colisArhiviran.Name = "colisArhiviran";
            colisArhiviran.Visible = true;
            colisArhiviran.VisibleIndex = 4;
            // 
            // gridView1
            //
            gridView1.GridControl = mxgMain;
            gridView1.Name = "gridView1";
            // 
            // mxPanelControl1
            //
            mxtlpMain.SetColumn(mxPanelControl1, 0);
            mxPanelControl1.Controls.Add(mxlueGodine);
            mxPanelControl1.Controls.Add(mxLabelControl1);
            mxPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            mxPanelControl1.Location = new System.Drawing.Point(13, 77);
            mxPanelControl1.mxUID = null;
            mxPanelControl1.Name = "mxPanelControl1";
            mxtlpMain.SetRow(mxPanelControl1, 1);
            mxPanelControl1.Size = new System.Drawing.Size(797, 31);
            mxPanelControl1.TabIndex = 7;
            // 
            // mxlueGodine
            //
            mxlueGodine.Location = new System.Drawing.Point(107, 6);
            mxlueGodine.mxUID = null;
            mxlueGodine.Name = "mxlueGodine";
            mxlueGodine.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            mxlueGodine.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            mxlueGodine.Properties.NullText = "";
            mxlueGodine.Properties.UseDropDownRowsAsMaxCount = true;
            mxlueGodine.Size = new System.Drawing.Size(164, 20);
            mxlueGodine.TabIndex = 9;
            mxlueGodine.EditValueChanged += mxlueGodine_EditValueChanged;
            // 
            // mxLabelControl1
            //
            mxLabelControl1.Location = new System.Drawing.Point(5, 9);
            mxLabelControl1.mxUID = null;
            mxLabelControl1.Name = "mxLabelControl1";
            mxLabelControl1.Size = new System.Drawing.Size(96, 13);
            mxLabelControl1.TabIndex = 8;
            mxLabelControl1.Text = "Odaberite godinu:";
            // 
            // mxpanControls
            //
            mxtlpMain.SetColumn(mxpanControls, 0);
            mxpanControls.Controls.Add(mxbtnAcceptSelection);
            mxpanControls.Controls.Add(mxbtnAdd);
            mxpanControls.Controls.Add(mxbtnEdit);
            mxpanControls.Controls.Add(mxbtnRefresh);
            mxpanControls.Controls.Add(mxbtnDelete);
            mxpanControls.Dock = System.Windows.Forms.DockStyle.Fill;
            mxpanControls.Location = new System.Drawing.Point(13, 12);
            mxpanControls.mxUID = null;
            mxpanControls.Name = "mxpanControls";
            mxtlpMain.SetRow(mxpanControls, 0);
            mxpanControls.Size = new System.Drawing.Size(797, 61);
            mxpanControls.TabIndex = 0;
            // 
            // mxbtnAcceptSelection
            //
            mxbtnAcceptSelection.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            mxbtnAcceptSelection.Appearance.Options.UseTextOptions = true;
            mxbtnAcceptSelection.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnAcceptSelection.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnAcceptSelection.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnAcceptSelection.ImageOptions.SvgImage");
            mxbtnAcceptSelection.Location = new System.Drawing.Point(2493, -111);
            mxbtnAcceptSelection.mxUID = null;
            mxbtnAcceptSelection.Name = "mxbtnAcceptSelection";
            mxbtnAcceptSelection.Size = new System.Drawing.Size(130, 50);
            mxbtnAcceptSelection.TabIndex = 6;
            mxbtnAcceptSelection.Text = "Prihvati (ENTER)";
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
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManGrid;
            barDockControlTop.Size = new System.Drawing.Size(823, 0);
            // 
            // barDockControlBottom
            //
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 604);
            barDockControlBottom.Manager = barManGrid;
            barDockControlBottom.Size = new System.Drawing.Size(823, 0);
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
            barDockControlRight.Location = new System.Drawing.Point(823, 0);
            barDockControlRight.Manager = barManGrid;
            barDockControlRight.Size = new System.Drawing.Size(0, 604);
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
            // popGridMenu
            //
            popGridMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(bHeader2), new DevExpress.XtraBars.LinkPersistInfo(bbtnCopy) });
            popGridMenu.Manager = barManGrid;
            popGridMenu.Name = "popGridMenu";
            // 
            // frmPorezniPeriod
            //
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(823, 604);
            Controls.Add(mxtlpMain);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            KeyPreview = true;
            Name = "frmPorezniPeriod";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Kontrola poreznog perioda";
            Activated += frmPorezniPeriod_Activated;
            Shown += frmPorezniPeriod_Shown;
            DoubleClick += frmPorezniPeriod_DoubleClick;
            KeyDown += frmPorezniPeriod_KeyDown;
            ((System.ComponentModel.ISupportInitialize)mxtlpMain).EndInit();
            mxtlpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)mxgMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxgvMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxPanelControl1).EndInit();
            mxPanelControl1.ResumeLayout(false);
            mxPanelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)mxlueGodine.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxpanControls).EndInit();
            mxpanControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)barManGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)popGridMenu).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private mxTablePanel mxtlpMain;
        private mxPanelControl mxpanControls;
        private mxSimpleButton mxbtnAcceptSelection;
        private mxSimpleButton mxbtnAdd;
        private mxSimpleButton mxbtnEdit;
        private mxSimpleButton mxbtnRefresh;
        private mxSimpleButton mxbtnDelete;
        private mxGridControl mxgMain;
        private DevExpress.XtraGrid.Views.Grid.GridView mxgvMain;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colAktivan;
        private DevExpress.XtraGrid.Columns.GridColumn colOdDatuma;
        private DevExpress.XtraGrid.Columns.GridColumn colDoDatuma;
        private DevExpress.XtraGrid.Columns.GridColumn colNapomena;
        private DevExpress.XtraGrid.Columns.GridColumn colisArhiviran;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private mxLabelControl mxLabelControl1;
        private mxLookUpEdit mxlueGodine;
        private DevExpress.XtraBars.BarManager barManGrid;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarHeaderItem bHeader2;
        private DevExpress.XtraBars.BarButtonItem bbtnCopy;
        private DevExpress.XtraBars.PopupMenu popGridMenu;
        private mxPanelControl mxPanelControl1;
    }
}
