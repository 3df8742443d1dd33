namespace Zalnotec.Applications.Catalogs.Common
{
    partial class frmPartnerPartneriLokacije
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPartnerPartneriLokacije));
            this.mxtlpMain = new Zalnotec.mxControls.mxTablePanel();
            this.mxpanGrid = new Zalnotec.mxControls.mxPanelControl();
            this.mxgMain = new Zalnotec.mxControls.mxGridControl();
            this.mxgvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartner_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAktivan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOsnovni = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdresa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMjesto_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMjesto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGSM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNapomena = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSifra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.myGridControlPanel1 = new Zalnotec.myControls.myGridControlPanel();
            this.mxpanControls = new Zalnotec.mxControls.mxPanelControl();
            this.mxbtnAcceptSelection = new Zalnotec.mxControls.mxSimpleButton();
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
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).BeginInit();
            this.mxtlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanGrid)).BeginInit();
            this.mxpanGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanControls)).BeginInit();
            this.mxpanControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popGridMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // mxtlpMain
            // 
            this.mxtlpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.mxtlpMain.Controls.Add(this.mxpanGrid);
            this.mxtlpMain.Controls.Add(this.mxpanControls);
            this.mxtlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mxtlpMain.Location = new System.Drawing.Point(0, 0);
            this.mxtlpMain.mxUID = null;
            this.mxtlpMain.Name = "mxtlpMain";
            this.mxtlpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 65F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            this.mxtlpMain.Size = new System.Drawing.Size(770, 572);
            this.mxtlpMain.TabIndex = 9;
            this.mxtlpMain.UseSkinIndents = true;
            // 
            // mxpanGrid
            // 
            this.mxtlpMain.SetColumn(this.mxpanGrid, 0);
            this.mxpanGrid.Controls.Add(this.mxgMain);
            this.mxpanGrid.Controls.Add(this.myGridControlPanel1);
            this.mxpanGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mxpanGrid.Location = new System.Drawing.Point(13, 77);
            this.mxpanGrid.mxUID = null;
            this.mxpanGrid.Name = "mxpanGrid";
            this.mxtlpMain.SetRow(this.mxpanGrid, 1);
            this.mxpanGrid.Size = new System.Drawing.Size(744, 482);
            this.mxpanGrid.TabIndex = 1;
            // 
            // mxgMain
            // 
            this.mxgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mxgMain.Location = new System.Drawing.Point(2, 34);
            this.mxgMain.MainView = this.mxgvMain;
            this.mxgMain.mxUID = "";
            this.mxgMain.Name = "mxgMain";
            this.mxgMain.Size = new System.Drawing.Size(740, 446);
            this.mxgMain.TabIndex = 7;
            this.mxgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mxgvMain});
            // 
            // mxgvMain
            // 
            this.mxgvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colPartner_Id,
            this.colAktivan,
            this.colNaziv,
            this.colOsnovni,
            this.colAdresa,
            this.colMjesto_Id,
            this.colMjesto,
            this.colTelefon,
            this.colGSM,
            this.colEmail,
            this.colFax,
            this.colNapomena,
            this.colSifra});
            this.mxgvMain.GridControl = this.mxgMain;
            this.mxgvMain.Name = "mxgvMain";
            this.mxgvMain.OptionsBehavior.Editable = false;
            this.mxgvMain.OptionsBehavior.ReadOnly = true;
            this.mxgvMain.OptionsFind.AlwaysVisible = true;
            this.mxgvMain.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.Panel;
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
            this.colId.MaxWidth = 50;
            this.colId.Name = "colId";
            this.colId.Width = 50;
            // 
            // colPartner_Id
            // 
            this.colPartner_Id.Caption = "Partner_Id";
            this.colPartner_Id.FieldName = "Partner_Id";
            this.colPartner_Id.Name = "colPartner_Id";
            // 
            // colAktivan
            // 
            this.colAktivan.AppearanceCell.Options.UseTextOptions = true;
            this.colAktivan.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAktivan.Caption = "Aktivan?";
            this.colAktivan.FieldName = "Aktivan";
            this.colAktivan.Name = "colAktivan";
            this.colAktivan.Visible = true;
            this.colAktivan.VisibleIndex = 10;
            // 
            // colNaziv
            // 
            this.colNaziv.Caption = "Naziv";
            this.colNaziv.FieldName = "Naziv";
            this.colNaziv.Name = "colNaziv";
            this.colNaziv.Visible = true;
            this.colNaziv.VisibleIndex = 1;
            // 
            // colOsnovni
            // 
            this.colOsnovni.AppearanceCell.Options.UseTextOptions = true;
            this.colOsnovni.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOsnovni.Caption = "Osnovni?";
            this.colOsnovni.FieldName = "Osnovni";
            this.colOsnovni.Name = "colOsnovni";
            this.colOsnovni.Visible = true;
            this.colOsnovni.VisibleIndex = 9;
            // 
            // colAdresa
            // 
            this.colAdresa.Caption = "Adresa";
            this.colAdresa.FieldName = "Adresa";
            this.colAdresa.Name = "colAdresa";
            this.colAdresa.Visible = true;
            this.colAdresa.VisibleIndex = 2;
            // 
            // colMjesto_Id
            // 
            this.colMjesto_Id.Caption = "Mjesto_Id";
            this.colMjesto_Id.FieldName = "Mjesto_Id";
            this.colMjesto_Id.Name = "colMjesto_Id";
            // 
            // colMjesto
            // 
            this.colMjesto.Caption = "Mjesto";
            this.colMjesto.FieldName = "Mjesto.Naziv";
            this.colMjesto.Name = "colMjesto";
            this.colMjesto.Visible = true;
            this.colMjesto.VisibleIndex = 3;
            // 
            // colTelefon
            // 
            this.colTelefon.Caption = "Telefon";
            this.colTelefon.FieldName = "Telefon";
            this.colTelefon.Name = "colTelefon";
            this.colTelefon.Visible = true;
            this.colTelefon.VisibleIndex = 4;
            // 
            // colGSM
            // 
            this.colGSM.Caption = "GSM";
            this.colGSM.FieldName = "GSM";
            this.colGSM.Name = "colGSM";
            this.colGSM.Visible = true;
            this.colGSM.VisibleIndex = 6;
            // 
            // colEmail
            // 
            this.colEmail.Caption = "Email";
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 5;
            // 
            // colFax
            // 
            this.colFax.Caption = "Fax";
            this.colFax.FieldName = "Fax";
            this.colFax.Name = "colFax";
            this.colFax.Visible = true;
            this.colFax.VisibleIndex = 7;
            // 
            // colNapomena
            // 
            this.colNapomena.Caption = "Napomena";
            this.colNapomena.FieldName = "Napomena";
            this.colNapomena.Name = "colNapomena";
            this.colNapomena.Visible = true;
            this.colNapomena.VisibleIndex = 8;
            // 
            // colSifra
            // 
            this.colSifra.Caption = "Šifra";
            this.colSifra.FieldName = "Sifra";
            this.colSifra.Name = "colSifra";
            this.colSifra.Visible = true;
            this.colSifra.VisibleIndex = 0;
            // 
            // myGridControlPanel1
            // 
            this.myGridControlPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myGridControlPanel1.GridControlChild = null;
            this.myGridControlPanel1.IsExportShown = true;
            this.myGridControlPanel1.IsLayoutShown = true;
            this.myGridControlPanel1.IsRowCountShown = true;
            this.myGridControlPanel1.Location = new System.Drawing.Point(2, 2);
            this.myGridControlPanel1.Name = "myGridControlPanel1";
            this.myGridControlPanel1.Size = new System.Drawing.Size(740, 32);
            this.myGridControlPanel1.TabIndex = 6;
            // 
            // mxpanControls
            // 
            this.mxtlpMain.SetColumn(this.mxpanControls, 0);
            this.mxpanControls.Controls.Add(this.mxbtnAcceptSelection);
            this.mxpanControls.Controls.Add(this.mxbtnAdd);
            this.mxpanControls.Controls.Add(this.mxbtnEdit);
            this.mxpanControls.Controls.Add(this.mxbtnRefresh);
            this.mxpanControls.Controls.Add(this.mxbtnDelete);
            this.mxpanControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mxpanControls.Location = new System.Drawing.Point(13, 12);
            this.mxpanControls.mxUID = null;
            this.mxpanControls.Name = "mxpanControls";
            this.mxtlpMain.SetRow(this.mxpanControls, 0);
            this.mxpanControls.Size = new System.Drawing.Size(744, 61);
            this.mxpanControls.TabIndex = 0;
            // 
            // mxbtnAcceptSelection
            // 
            this.mxbtnAcceptSelection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnAcceptSelection.Appearance.Options.UseTextOptions = true;
            this.mxbtnAcceptSelection.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnAcceptSelection.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnAcceptSelection.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAcceptSelection.ImageOptions.SvgImage")));
            this.mxbtnAcceptSelection.Location = new System.Drawing.Point(612, 5);
            this.mxbtnAcceptSelection.mxUID = null;
            this.mxbtnAcceptSelection.Name = "mxbtnAcceptSelection";
            this.mxbtnAcceptSelection.Size = new System.Drawing.Size(130, 50);
            this.mxbtnAcceptSelection.TabIndex = 6;
            this.mxbtnAcceptSelection.Text = "Prihvati (ENTER)";
            this.mxbtnAcceptSelection.Click += new System.EventHandler(this.mxbtnAcceptSelection_Click);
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
            this.barDockControlTop.Size = new System.Drawing.Size(770, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 572);
            this.barDockControlBottom.Manager = this.barManGrid;
            this.barDockControlBottom.Size = new System.Drawing.Size(770, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManGrid;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 572);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(770, 0);
            this.barDockControlRight.Manager = this.barManGrid;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 572);
            // 
            // frmPartnerPartneriLokacije
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(770, 572);
            this.Controls.Add(this.mxtlpMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmPartnerPartneriLokacije.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.Name = "frmPartnerPartneriLokacije";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Partneri lokacije";
            this.Activated += new System.EventHandler(this.frmPartnerPartneriLokacije_Activated);
            this.Shown += new System.EventHandler(this.frmPartnerPartneriLokacije_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPartnerPartneriLokacije_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).EndInit();
            this.mxtlpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxpanGrid)).EndInit();
            this.mxpanGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanControls)).EndInit();
            this.mxpanControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popGridMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxTablePanel mxtlpMain;
        private Zalnotec.mxControls.mxPanelControl mxpanGrid;
        private Zalnotec.mxControls.mxGridControl mxgMain;
        private DevExpress.XtraGrid.Views.Grid.GridView mxgvMain;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colPartner_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colAktivan;
        private DevExpress.XtraGrid.Columns.GridColumn colNaziv;
        private DevExpress.XtraGrid.Columns.GridColumn colOsnovni;
        private DevExpress.XtraGrid.Columns.GridColumn colAdresa;
        private DevExpress.XtraGrid.Columns.GridColumn colMjesto_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colMjesto;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefon;
        private DevExpress.XtraGrid.Columns.GridColumn colGSM;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colFax;
        private DevExpress.XtraGrid.Columns.GridColumn colNapomena;
        private DevExpress.XtraGrid.Columns.GridColumn colSifra;
        private Zalnotec.myControls.myGridControlPanel myGridControlPanel1;
        private Zalnotec.mxControls.mxPanelControl mxpanControls;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAdd;
        private Zalnotec.mxControls.mxSimpleButton mxbtnEdit;
        private Zalnotec.mxControls.mxSimpleButton mxbtnRefresh;
        private Zalnotec.mxControls.mxSimpleButton mxbtnDelete;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAcceptSelection;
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
