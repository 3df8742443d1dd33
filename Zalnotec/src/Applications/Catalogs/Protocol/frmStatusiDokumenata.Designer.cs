namespace Zalnotec.Applications.Catalogs.Protocol
{
    partial class frmStatusiDokumenata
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStatusiDokumenata));
            mxtlpMain = new mxControls.mxTablePanel();
            mxPanelControl1 = new mxControls.mxPanelControl();
            mxbtnPrenumeriranje = new mxControls.mxSimpleButton();
            mxbtnPremjestiDolje = new mxControls.mxSimpleButton();
            mxbtnPremjestiGore = new mxControls.mxSimpleButton();
            mxpanSubControls = new mxControls.mxPanelControl();
            mxbtnStavke = new mxControls.mxSimpleButton();
            mxpanGrid = new mxControls.mxPanelControl();
            mxgMain = new mxControls.mxGridControl();
            mxgvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colRedniBroj = new DevExpress.XtraGrid.Columns.GridColumn();
            colNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
            colPocetniStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            colMedjustatus = new DevExpress.XtraGrid.Columns.GridColumn();
            colZavrsniStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            colSistemStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            colAktivan = new DevExpress.XtraGrid.Columns.GridColumn();
            myGridControlPanel1 = new myControls.myGridControlPanel();
            mxpanControls = new mxControls.mxPanelControl();
            mxbtnAcceptSelection = new mxControls.mxSimpleButton();
            mxbtnAdd = new mxControls.mxSimpleButton();
            mxbtnEdit = new mxControls.mxSimpleButton();
            mxbtnRefresh = new mxControls.mxSimpleButton();
            mxbtnDelete = new mxControls.mxSimpleButton();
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
            ((System.ComponentModel.ISupportInitialize)mxPanelControl1).BeginInit();
            mxPanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)mxpanSubControls).BeginInit();
            mxpanSubControls.SuspendLayout();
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
            mxtlpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Percent, 55F) });
            mxtlpMain.Controls.Add(mxPanelControl1);
            mxtlpMain.Controls.Add(mxpanSubControls);
            mxtlpMain.Controls.Add(mxpanGrid);
            mxtlpMain.Controls.Add(mxpanControls);
            mxtlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            mxtlpMain.Location = new System.Drawing.Point(0, 0);
            mxtlpMain.mxUID = null;
            mxtlpMain.Name = "mxtlpMain";
            mxtlpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 65F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Percent, 26F) });
            mxtlpMain.Size = new System.Drawing.Size(815, 604);
            mxtlpMain.TabIndex = 12;
            mxtlpMain.UseSkinIndents = true;
            // 
            // mxPanelControl1
            // 
            mxtlpMain.SetColumn(mxPanelControl1, 0);
            mxPanelControl1.Controls.Add(mxbtnPrenumeriranje);
            mxPanelControl1.Controls.Add(mxbtnPremjestiDolje);
            mxPanelControl1.Controls.Add(mxbtnPremjestiGore);
            mxPanelControl1.Location = new System.Drawing.Point(13, 117);
            mxPanelControl1.mxUID = null;
            mxPanelControl1.Name = "mxPanelControl1";
            mxtlpMain.SetRow(mxPanelControl1, 2);
            mxPanelControl1.Size = new System.Drawing.Size(789, 36);
            mxPanelControl1.TabIndex = 5;
            // 
            // mxbtnPrenumeriranje
            // 
            mxbtnPrenumeriranje.Appearance.Options.UseTextOptions = true;
            mxbtnPrenumeriranje.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnPrenumeriranje.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            mxbtnPrenumeriranje.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnPrenumeriranje.ImageOptions.SvgImage");
            mxbtnPrenumeriranje.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            mxbtnPrenumeriranje.Location = new System.Drawing.Point(277, 5);
            mxbtnPrenumeriranje.mxUID = null;
            mxbtnPrenumeriranje.Name = "mxbtnPrenumeriranje";
            mxbtnPrenumeriranje.Size = new System.Drawing.Size(130, 28);
            mxbtnPrenumeriranje.TabIndex = 3;
            mxbtnPrenumeriranje.Text = "Prenumeriranje rednih brojeva";
            mxbtnPrenumeriranje.Click += mxbtnPrenumeriranje_Click;
            // 
            // mxbtnPremjestiDolje
            // 
            mxbtnPremjestiDolje.Appearance.Options.UseTextOptions = true;
            mxbtnPremjestiDolje.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnPremjestiDolje.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            mxbtnPremjestiDolje.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnPremjestiDolje.ImageOptions.SvgImage");
            mxbtnPremjestiDolje.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            mxbtnPremjestiDolje.Location = new System.Drawing.Point(141, 5);
            mxbtnPremjestiDolje.mxUID = null;
            mxbtnPremjestiDolje.Name = "mxbtnPremjestiDolje";
            mxbtnPremjestiDolje.Size = new System.Drawing.Size(130, 28);
            mxbtnPremjestiDolje.TabIndex = 2;
            mxbtnPremjestiDolje.Text = "Premjesti dolje";
            mxbtnPremjestiDolje.Click += mxbtnPremjestiDolje_Click;
            // 
            // mxbtnPremjestiGore
            // 
            mxbtnPremjestiGore.Appearance.Options.UseTextOptions = true;
            mxbtnPremjestiGore.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnPremjestiGore.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            mxbtnPremjestiGore.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnPremjestiGore.ImageOptions.SvgImage");
            mxbtnPremjestiGore.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            mxbtnPremjestiGore.Location = new System.Drawing.Point(5, 5);
            mxbtnPremjestiGore.mxUID = null;
            mxbtnPremjestiGore.Name = "mxbtnPremjestiGore";
            mxbtnPremjestiGore.Size = new System.Drawing.Size(130, 28);
            mxbtnPremjestiGore.TabIndex = 1;
            mxbtnPremjestiGore.Text = "Premjesti gore";
            mxbtnPremjestiGore.Click += mxbtnPremjestiGore_Click;
            // 
            // mxpanSubControls
            // 
            mxtlpMain.SetColumn(mxpanSubControls, 0);
            mxpanSubControls.Controls.Add(mxbtnStavke);
            mxpanSubControls.Location = new System.Drawing.Point(13, 77);
            mxpanSubControls.mxUID = null;
            mxpanSubControls.Name = "mxpanSubControls";
            mxtlpMain.SetRow(mxpanSubControls, 1);
            mxpanSubControls.Size = new System.Drawing.Size(789, 36);
            mxpanSubControls.TabIndex = 4;
            // 
            // mxbtnStavke
            // 
            mxbtnStavke.Appearance.Options.UseTextOptions = true;
            mxbtnStavke.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnStavke.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            mxbtnStavke.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnStavke.ImageOptions.SvgImage");
            mxbtnStavke.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            mxbtnStavke.Location = new System.Drawing.Point(5, 4);
            mxbtnStavke.mxUID = null;
            mxbtnStavke.Name = "mxbtnStavke";
            mxbtnStavke.Size = new System.Drawing.Size(130, 28);
            mxbtnStavke.TabIndex = 0;
            mxbtnStavke.Text = "Stavke";
            mxbtnStavke.Click += mxbtnStavke_Click;
            // 
            // mxpanGrid
            // 
            mxtlpMain.SetColumn(mxpanGrid, 0);
            mxpanGrid.Controls.Add(mxgMain);
            mxpanGrid.Controls.Add(myGridControlPanel1);
            mxpanGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            mxpanGrid.Location = new System.Drawing.Point(13, 157);
            mxpanGrid.mxUID = null;
            mxpanGrid.Name = "mxpanGrid";
            mxtlpMain.SetRow(mxpanGrid, 3);
            mxpanGrid.Size = new System.Drawing.Size(789, 434);
            mxpanGrid.TabIndex = 1;
            // 
            // mxgMain
            // 
            mxgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            mxgMain.Location = new System.Drawing.Point(2, 34);
            mxgMain.MainView = mxgvMain;
            mxgMain.mxUID = "";
            mxgMain.Name = "mxgMain";
            mxgMain.Size = new System.Drawing.Size(785, 398);
            mxgMain.TabIndex = 7;
            mxgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { mxgvMain });
            // 
            // mxgvMain
            // 
            mxgvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colRedniBroj, colNaziv, colPocetniStatus, colMedjustatus, colZavrsniStatus, colSistemStatus, colAktivan });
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
            mxgvMain.DoubleClick += mxgvMain_DoubleClick;
            // 
            // colId
            // 
            colId.Caption = "Id";
            colId.FieldName = "Id";
            colId.Name = "colId";
            // 
            // colRedniBroj
            // 
            colRedniBroj.Caption = "Redni broj";
            colRedniBroj.FieldName = "RedniBroj";
            colRedniBroj.Name = "colRedniBroj";
            colRedniBroj.Visible = true;
            colRedniBroj.VisibleIndex = 0;
            // 
            // colNaziv
            // 
            colNaziv.Caption = "Naziv";
            colNaziv.FieldName = "Naziv";
            colNaziv.Name = "colNaziv";
            colNaziv.Visible = true;
            colNaziv.VisibleIndex = 1;
            // 
            // colPocetniStatus
            // 
            colPocetniStatus.Caption = "Početni status";
            colPocetniStatus.FieldName = "PocetniStatus";
            colPocetniStatus.Name = "colPocetniStatus";
            colPocetniStatus.Visible = true;
            colPocetniStatus.VisibleIndex = 2;
            // 
            // colMedjustatus
            // 
            colMedjustatus.Caption = "Međustatus";
            colMedjustatus.FieldName = "Medjustatus";
            colMedjustatus.Name = "colMedjustatus";
            colMedjustatus.Visible = true;
            colMedjustatus.VisibleIndex = 3;
            // 
            // colZavrsniStatus
            // 
            colZavrsniStatus.Caption = "Plaćanje";
            colZavrsniStatus.FieldName = "ZavrsniStatus";
            colZavrsniStatus.Name = "colZavrsniStatus";
            colZavrsniStatus.Visible = true;
            colZavrsniStatus.VisibleIndex = 4;
            // 
            // colSistemStatus
            // 
            colSistemStatus.Caption = "Sistemski";
            colSistemStatus.FieldName = "SistemStatus";
            colSistemStatus.Name = "colSistemStatus";
            colSistemStatus.Visible = true;
            colSistemStatus.VisibleIndex = 5;
            // 
            // colAktivan
            // 
            colAktivan.Caption = "Aktivan?";
            colAktivan.FieldName = "Aktivan";
            colAktivan.Name = "colAktivan";
            colAktivan.Visible = true;
            colAktivan.VisibleIndex = 6;
            // 
            // myGridControlPanel1
            // 
            myGridControlPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            myGridControlPanel1.GridControlChild = null;
            myGridControlPanel1.IsExportShown = true;
            myGridControlPanel1.IsLayoutShown = true;
            myGridControlPanel1.IsRowCountShown = true;
            myGridControlPanel1.Location = new System.Drawing.Point(2, 2);
            myGridControlPanel1.Name = "myGridControlPanel1";
            myGridControlPanel1.Size = new System.Drawing.Size(785, 32);
            myGridControlPanel1.TabIndex = 6;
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
            mxpanControls.Size = new System.Drawing.Size(789, 61);
            mxpanControls.TabIndex = 0;
            // 
            // mxbtnAcceptSelection
            // 
            mxbtnAcceptSelection.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            mxbtnAcceptSelection.Appearance.Options.UseTextOptions = true;
            mxbtnAcceptSelection.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnAcceptSelection.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            mxbtnAcceptSelection.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnAcceptSelection.ImageOptions.SvgImage");
            mxbtnAcceptSelection.Location = new System.Drawing.Point(3679, -189);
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
            mxbtnAdd.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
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
            mxbtnEdit.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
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
            mxbtnRefresh.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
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
            mxbtnDelete.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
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
            barDockControlTop.Size = new System.Drawing.Size(815, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 604);
            barDockControlBottom.Manager = barManGrid;
            barDockControlBottom.Size = new System.Drawing.Size(815, 0);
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
            barDockControlRight.Location = new System.Drawing.Point(815, 0);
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
            // frmStatusiDokumenata
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(815, 604);
            Controls.Add(mxtlpMain);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            KeyPreview = true;
            Name = "frmStatusiDokumenata";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Grupe statusa";
            Activated += frmStatusiDokumenata_Activated;
            Shown += frmStatusiDokumenata_Shown;
            KeyDown += frmStatusiDokumenata_KeyDown;
            ((System.ComponentModel.ISupportInitialize)mxtlpMain).EndInit();
            mxtlpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)mxPanelControl1).EndInit();
            mxPanelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)mxpanSubControls).EndInit();
            mxpanSubControls.ResumeLayout(false);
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
        private mxControls.mxTablePanel mxtlpMain;
        private mxControls.mxPanelControl mxpanGrid;
        private mxControls.mxGridControl mxgMain;
        private DevExpress.XtraGrid.Views.Grid.GridView mxgvMain;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colNaziv;
        private myControls.myGridControlPanel myGridControlPanel1;
        private mxControls.mxPanelControl mxpanControls;
        private mxControls.mxSimpleButton mxbtnAcceptSelection;
        private mxControls.mxSimpleButton mxbtnAdd;
        private mxControls.mxSimpleButton mxbtnEdit;
        private mxControls.mxSimpleButton mxbtnRefresh;
        private mxControls.mxSimpleButton mxbtnDelete;
        private DevExpress.XtraGrid.Columns.GridColumn colPocetniStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colMedjustatus;
        private DevExpress.XtraGrid.Columns.GridColumn colZavrsniStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colAktivan;
        private DevExpress.XtraGrid.Columns.GridColumn colRedniBroj;
        private DevExpress.XtraGrid.Columns.GridColumn colSistemStatus;
        private DevExpress.XtraBars.BarManager barManGrid;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarHeaderItem bHeader2;
        private DevExpress.XtraBars.BarButtonItem bbtnCopy;
        private DevExpress.XtraBars.PopupMenu popGridMenu;
        private mxControls.mxPanelControl mxpanSubControls;
        private mxControls.mxSimpleButton mxbtnStavke;
        private mxControls.mxPanelControl mxPanelControl1;
        private mxControls.mxSimpleButton mxbtnPremjestiGore;
        private mxControls.mxSimpleButton mxbtnPrenumeriranje;
        private mxControls.mxSimpleButton mxbtnPremjestiDolje;
    }
}
