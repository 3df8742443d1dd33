namespace Zalnotec.Applications.Catalogs.Common
{
    partial class frmDjelatnici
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDjelatnici));
            mxgMain = new Zalnotec.mxControls.mxGridControl();
            mxgvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colIme = new DevExpress.XtraGrid.Columns.GridColumn();
            colPrezime = new DevExpress.XtraGrid.Columns.GridColumn();
            cbOrganizacijskaJedinica = new DevExpress.XtraGrid.Columns.GridColumn();
            colOrganizacijskaJedinicaId = new DevExpress.XtraGrid.Columns.GridColumn();
            colMjestoTroska_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            colMjestoTroska = new DevExpress.XtraGrid.Columns.GridColumn();
            colKorisnik_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            colSifraOpcineGradaPrebivalista = new DevExpress.XtraGrid.Columns.GridColumn();
            colSifraOpcineGradaRadnogMjesta = new DevExpress.XtraGrid.Columns.GridColumn();
            colInkasator = new DevExpress.XtraGrid.Columns.GridColumn();
            colAktivanDjelatnik = new DevExpress.XtraGrid.Columns.GridColumn();
            colAktivan = new DevExpress.XtraGrid.Columns.GridColumn();
            colAdresa = new DevExpress.XtraGrid.Columns.GridColumn();
            colKucniBroj = new DevExpress.XtraGrid.Columns.GridColumn();
            colMjesto_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            mxTablePanel1 = new Zalnotec.mxControls.mxTablePanel();
            mxpanSubControls = new Zalnotec.mxControls.mxPanelControl();
            mxbtnDjelanikInfo = new Zalnotec.mxControls.mxSimpleButton();
            mxPanelControl1 = new Zalnotec.mxControls.mxPanelControl();
            myGridControlPanel2 = new Zalnotec.myControls.myGridControlPanel();
            mxPanelControl2 = new Zalnotec.mxControls.mxPanelControl();
            mxbtnAdd = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnEdit = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnRefresh = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnDelete = new Zalnotec.mxControls.mxSimpleButton();
            popGridMenu = new DevExpress.XtraBars.PopupMenu(components);
            bHeader1 = new DevExpress.XtraBars.BarHeaderItem();
            bbtnEmployeeInfo = new DevExpress.XtraBars.BarButtonItem();
            bHeader2 = new DevExpress.XtraBars.BarHeaderItem();
            bbtnCopy = new DevExpress.XtraBars.BarButtonItem();
            barManGrid = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)mxgMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxgvMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxTablePanel1).BeginInit();
            mxTablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)mxpanSubControls).BeginInit();
            mxpanSubControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)mxPanelControl1).BeginInit();
            mxPanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)mxPanelControl2).BeginInit();
            mxPanelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)popGridMenu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManGrid).BeginInit();
            SuspendLayout();
            // 
            // mxgMain
            // 
            mxgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            mxgMain.Location = new System.Drawing.Point(2, 34);
            mxgMain.MainView = mxgvMain;
            mxgMain.mxUID = "";
            mxgMain.Name = "mxgMain";
            mxgMain.Size = new System.Drawing.Size(782, 438);
            mxgMain.TabIndex = 5;
            mxgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { mxgvMain });
            // 
            // mxgvMain
            // 
            mxgvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colIme, colPrezime, cbOrganizacijskaJedinica, colOrganizacijskaJedinicaId, colMjestoTroska_Id, colMjestoTroska, colKorisnik_Id, colSifraOpcineGradaPrebivalista, colSifraOpcineGradaRadnogMjesta, colInkasator, colAktivanDjelatnik, colAktivan, colAdresa, colKucniBroj, colMjesto_Id });
            mxgvMain.GridControl = mxgMain;
            mxgvMain.Name = "mxgvMain";
            mxgvMain.OptionsBehavior.Editable = false;
            mxgvMain.OptionsBehavior.ReadOnly = true;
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
            mxgvMain.RowStyle += mxgvMain_RowStyle;
            mxgvMain.MouseUp += mxgvMain_MouseUp;
            mxgvMain.DoubleClick += mxgvMain_DoubleClick;
            // 
            // colId
            // 
            colId.Caption = "OIB";
            colId.FieldName = "Id";
            colId.Name = "colId";
            colId.Visible = true;
            colId.VisibleIndex = 2;
            // 
            // colIme
            // 
            colIme.Caption = "Ime";
            colIme.FieldName = "Ime";
            colIme.Name = "colIme";
            colIme.Visible = true;
            colIme.VisibleIndex = 0;
            // 
            // colPrezime
            // 
            colPrezime.Caption = "Prezime";
            colPrezime.FieldName = "Prezime";
            colPrezime.Name = "colPrezime";
            colPrezime.Visible = true;
            colPrezime.VisibleIndex = 1;
            // 
            // cbOrganizacijskaJedinica
            // 
            cbOrganizacijskaJedinica.Caption = "Organizacijska jedinica";
            cbOrganizacijskaJedinica.FieldName = "OrganizacijskaJedinica.Naziv";
            cbOrganizacijskaJedinica.Name = "cbOrganizacijskaJedinica";
            cbOrganizacijskaJedinica.Visible = true;
            cbOrganizacijskaJedinica.VisibleIndex = 4;
            // 
            // colOrganizacijskaJedinicaId
            // 
            colOrganizacijskaJedinicaId.AppearanceHeader.Options.UseTextOptions = true;
            colOrganizacijskaJedinicaId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colOrganizacijskaJedinicaId.Caption = "OrganizacijskaJedinicaId";
            colOrganizacijskaJedinicaId.FieldName = "OrganizacijskaJedinicaId";
            colOrganizacijskaJedinicaId.Name = "colOrganizacijskaJedinicaId";
            // 
            // colMjestoTroska_Id
            // 
            colMjestoTroska_Id.Caption = "MjestoTroska_Id";
            colMjestoTroska_Id.FieldName = "MjestoTroska_Id";
            colMjestoTroska_Id.Name = "colMjestoTroska_Id";
            // 
            // colMjestoTroska
            // 
            colMjestoTroska.Caption = "Mjesto troška";
            colMjestoTroska.FieldName = "MjestoTroska.Naziv";
            colMjestoTroska.Name = "colMjestoTroska";
            colMjestoTroska.Visible = true;
            colMjestoTroska.VisibleIndex = 3;
            // 
            // colKorisnik_Id
            // 
            colKorisnik_Id.Caption = "Korisnik_Id";
            colKorisnik_Id.FieldName = "Korisnik_Id";
            colKorisnik_Id.Name = "colKorisnik_Id";
            // 
            // colSifraOpcineGradaPrebivalista
            // 
            colSifraOpcineGradaPrebivalista.Caption = "Šifra općine prebivališta";
            colSifraOpcineGradaPrebivalista.FieldName = "SifraOpcineGradaPrebivalista";
            colSifraOpcineGradaPrebivalista.Name = "colSifraOpcineGradaPrebivalista";
            colSifraOpcineGradaPrebivalista.Visible = true;
            colSifraOpcineGradaPrebivalista.VisibleIndex = 5;
            // 
            // colSifraOpcineGradaRadnogMjesta
            // 
            colSifraOpcineGradaRadnogMjesta.Caption = "Šifra općine rada";
            colSifraOpcineGradaRadnogMjesta.FieldName = "SifraOpcineGradaRadnogMjesta";
            colSifraOpcineGradaRadnogMjesta.Name = "colSifraOpcineGradaRadnogMjesta";
            colSifraOpcineGradaRadnogMjesta.Visible = true;
            colSifraOpcineGradaRadnogMjesta.VisibleIndex = 6;
            // 
            // colInkasator
            // 
            colInkasator.Caption = "Inkasator";
            colInkasator.FieldName = "Inkasator";
            colInkasator.Name = "colInkasator";
            // 
            // colAktivanDjelatnik
            // 
            colAktivanDjelatnik.AppearanceCell.Options.UseTextOptions = true;
            colAktivanDjelatnik.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colAktivanDjelatnik.Caption = "U radnom odnosu?";
            colAktivanDjelatnik.FieldName = "AktivanDjelatnik";
            colAktivanDjelatnik.Name = "colAktivanDjelatnik";
            colAktivanDjelatnik.Visible = true;
            colAktivanDjelatnik.VisibleIndex = 7;
            // 
            // colAktivan
            // 
            colAktivan.AppearanceCell.Options.UseTextOptions = true;
            colAktivan.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colAktivan.Caption = "Aktivan?";
            colAktivan.FieldName = "Aktivan";
            colAktivan.Name = "colAktivan";
            colAktivan.Visible = true;
            colAktivan.VisibleIndex = 8;
            // 
            // colAdresa
            // 
            colAdresa.Caption = "Adresa";
            colAdresa.FieldName = "Adresa";
            colAdresa.Name = "colAdresa";
            // 
            // colKucniBroj
            // 
            colKucniBroj.Caption = "Kućni broj";
            colKucniBroj.FieldName = "KucniBroj";
            colKucniBroj.Name = "colKucniBroj";
            // 
            // colMjesto_Id
            // 
            colMjesto_Id.Caption = "Mjesto_Id";
            colMjesto_Id.FieldName = "Mjesto_Id";
            colMjesto_Id.Name = "colMjesto_Id";
            // 
            // mxTablePanel1
            // 
            mxTablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F) });
            mxTablePanel1.Controls.Add(mxpanSubControls);
            mxTablePanel1.Controls.Add(mxPanelControl1);
            mxTablePanel1.Controls.Add(mxPanelControl2);
            mxTablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            mxTablePanel1.Location = new System.Drawing.Point(0, 0);
            mxTablePanel1.mxUID = null;
            mxTablePanel1.Name = "mxTablePanel1";
            mxTablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 65F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 40F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F) });
            mxTablePanel1.Size = new System.Drawing.Size(812, 604);
            mxTablePanel1.TabIndex = 8;
            mxTablePanel1.UseSkinIndents = true;
            // 
            // mxpanSubControls
            // 
            mxTablePanel1.SetColumn(mxpanSubControls, 0);
            mxpanSubControls.Controls.Add(mxbtnDjelanikInfo);
            mxpanSubControls.Location = new System.Drawing.Point(13, 77);
            mxpanSubControls.mxUID = null;
            mxpanSubControls.Name = "mxpanSubControls";
            mxTablePanel1.SetRow(mxpanSubControls, 1);
            mxpanSubControls.Size = new System.Drawing.Size(786, 36);
            mxpanSubControls.TabIndex = 2;
            // 
            // mxbtnDjelanikInfo
            // 
            mxbtnDjelanikInfo.Appearance.Options.UseTextOptions = true;
            mxbtnDjelanikInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            mxbtnDjelanikInfo.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnDjelanikInfo.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnDjelanikInfo.ImageOptions.SvgImage");
            mxbtnDjelanikInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            mxbtnDjelanikInfo.Location = new System.Drawing.Point(5, 4);
            mxbtnDjelanikInfo.mxUID = null;
            mxbtnDjelanikInfo.Name = "mxbtnDjelanikInfo";
            mxbtnDjelanikInfo.Size = new System.Drawing.Size(130, 28);
            mxbtnDjelanikInfo.TabIndex = 0;
            mxbtnDjelanikInfo.Text = "Djelatnik (informacije)";
            mxbtnDjelanikInfo.Click += mxbtnDjelanikInfo_Click;
            // 
            // mxPanelControl1
            // 
            mxTablePanel1.SetColumn(mxPanelControl1, 0);
            mxPanelControl1.Controls.Add(mxgMain);
            mxPanelControl1.Controls.Add(myGridControlPanel2);
            mxPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            mxPanelControl1.Location = new System.Drawing.Point(13, 117);
            mxPanelControl1.mxUID = null;
            mxPanelControl1.Name = "mxPanelControl1";
            mxTablePanel1.SetRow(mxPanelControl1, 2);
            mxPanelControl1.Size = new System.Drawing.Size(786, 474);
            mxPanelControl1.TabIndex = 1;
            // 
            // myGridControlPanel2
            // 
            myGridControlPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            myGridControlPanel2.GridControlChild = mxgMain;
            myGridControlPanel2.IsExportShown = true;
            myGridControlPanel2.IsLayoutShown = true;
            myGridControlPanel2.IsRowCountShown = true;
            myGridControlPanel2.Location = new System.Drawing.Point(2, 2);
            myGridControlPanel2.Name = "myGridControlPanel2";
            myGridControlPanel2.Size = new System.Drawing.Size(782, 32);
            myGridControlPanel2.TabIndex = 6;
            // 
            // mxPanelControl2
            // 
            mxTablePanel1.SetColumn(mxPanelControl2, 0);
            mxPanelControl2.Controls.Add(mxbtnAdd);
            mxPanelControl2.Controls.Add(mxbtnEdit);
            mxPanelControl2.Controls.Add(mxbtnRefresh);
            mxPanelControl2.Controls.Add(mxbtnDelete);
            mxPanelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            mxPanelControl2.Location = new System.Drawing.Point(13, 12);
            mxPanelControl2.mxUID = null;
            mxPanelControl2.Name = "mxPanelControl2";
            mxTablePanel1.SetRow(mxPanelControl2, 0);
            mxPanelControl2.Size = new System.Drawing.Size(786, 61);
            mxPanelControl2.TabIndex = 0;
            // 
            // mxbtnAdd
            // 
            mxbtnAdd.Appearance.Options.UseTextOptions = true;
            mxbtnAdd.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
            mxbtnEdit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
            mxbtnRefresh.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
            mxbtnDelete.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
            popGridMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(bHeader1), new DevExpress.XtraBars.LinkPersistInfo(bbtnEmployeeInfo), new DevExpress.XtraBars.LinkPersistInfo(bHeader2), new DevExpress.XtraBars.LinkPersistInfo(bbtnCopy) });
            popGridMenu.Manager = barManGrid;
            popGridMenu.Name = "popGridMenu";
            // 
            // bHeader1
            // 
            bHeader1.Caption = "Izbornik";
            bHeader1.Id = 4;
            bHeader1.Name = "bHeader1";
            // 
            // bbtnEmployeeInfo
            // 
            bbtnEmployeeInfo.Caption = "Djelatnik (informacije)";
            bbtnEmployeeInfo.Id = 5;
            bbtnEmployeeInfo.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbtnEmployeeInfo.ImageOptions.SvgImage");
            bbtnEmployeeInfo.Name = "bbtnEmployeeInfo";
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
            barManGrid.Items.AddRange(new DevExpress.XtraBars.BarItem[] { bHeader2, bbtnCopy, bHeader1, bbtnEmployeeInfo });
            barManGrid.MaxItemId = 6;
            barManGrid.ItemClick += barManGrid_ItemClick;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManGrid;
            barDockControlTop.Size = new System.Drawing.Size(812, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 604);
            barDockControlBottom.Manager = barManGrid;
            barDockControlBottom.Size = new System.Drawing.Size(812, 0);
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
            barDockControlRight.Location = new System.Drawing.Point(812, 0);
            barDockControlRight.Manager = barManGrid;
            barDockControlRight.Size = new System.Drawing.Size(0, 604);
            // 
            // frmDjelatnici
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(812, 604);
            Controls.Add(mxTablePanel1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            IconOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("frmDjelatnici.IconOptions.SvgImage");
            KeyPreview = true;
            Name = "frmDjelatnici";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Djelatnici";
            Activated += frmDjelatnici_Activated;
            Shown += frmDjelatnici_Shown;
            KeyDown += frmDjelatnici_KeyDown;
            ((System.ComponentModel.ISupportInitialize)mxgMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxgvMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxTablePanel1).EndInit();
            mxTablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)mxpanSubControls).EndInit();
            mxpanSubControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)mxPanelControl1).EndInit();
            mxPanelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)mxPanelControl2).EndInit();
            mxPanelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)popGridMenu).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManGrid).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxGridControl mxgMain;
        private DevExpress.XtraGrid.Views.Grid.GridView mxgvMain;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colIme;
        private DevExpress.XtraGrid.Columns.GridColumn colPrezime;
        private DevExpress.XtraGrid.Columns.GridColumn cbOrganizacijskaJedinica;
        private DevExpress.XtraGrid.Columns.GridColumn colOrganizacijskaJedinicaId;
        private DevExpress.XtraGrid.Columns.GridColumn colAktivan;
        private DevExpress.XtraGrid.Columns.GridColumn colMjestoTroska_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colMjestoTroska;
        private DevExpress.XtraGrid.Columns.GridColumn colKorisnik_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colSifraOpcineGradaPrebivalista;
        private DevExpress.XtraGrid.Columns.GridColumn colSifraOpcineGradaRadnogMjesta;
        private DevExpress.XtraGrid.Columns.GridColumn colInkasator;
        private DevExpress.XtraGrid.Columns.GridColumn colAktivanDjelatnik;
        private DevExpress.XtraGrid.Columns.GridColumn colAdresa;
        private DevExpress.XtraGrid.Columns.GridColumn colKucniBroj;
        private DevExpress.XtraGrid.Columns.GridColumn colMjesto_Id;
        private Zalnotec.mxControls.mxTablePanel mxTablePanel1;
        private Zalnotec.mxControls.mxPanelControl mxpanSubControls;
        private Zalnotec.mxControls.mxSimpleButton mxbtnDjelanikInfo;
        private Zalnotec.mxControls.mxPanelControl mxPanelControl1;
        private Zalnotec.myControls.myGridControlPanel myGridControlPanel2;
        private Zalnotec.mxControls.mxPanelControl mxPanelControl2;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAdd;
        private Zalnotec.mxControls.mxSimpleButton mxbtnEdit;
        private Zalnotec.mxControls.mxSimpleButton mxbtnRefresh;
        private Zalnotec.mxControls.mxSimpleButton mxbtnDelete;
        private DevExpress.XtraBars.PopupMenu popGridMenu;
        private DevExpress.XtraBars.BarHeaderItem bHeader2;
        private DevExpress.XtraBars.BarButtonItem bbtnCopy;
        private DevExpress.XtraBars.BarManager barManGrid;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarHeaderItem bHeader1;
        private DevExpress.XtraBars.BarButtonItem bbtnEmployeeInfo;
    }
}
