namespace Zalnotec.Applications.Catalogs.Common
{
    partial class frmPartnerPartneriKontakti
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPartnerPartneriKontakti));
            mxtlpMain = new mxControls.mxTablePanel();
            mxpanGrid = new mxControls.mxPanelControl();
            mxgMain = new mxControls.mxGridControl();
            mxgvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colPartner_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            colAktivan = new DevExpress.XtraGrid.Columns.GridColumn();
            colNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
            colOsnovni = new DevExpress.XtraGrid.Columns.GridColumn();
            colAdresa = new DevExpress.XtraGrid.Columns.GridColumn();
            colMjesto_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            colMjesto = new DevExpress.XtraGrid.Columns.GridColumn();
            colTelefon = new DevExpress.XtraGrid.Columns.GridColumn();
            colGSM = new DevExpress.XtraGrid.Columns.GridColumn();
            colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            colFax = new DevExpress.XtraGrid.Columns.GridColumn();
            colNapomena = new DevExpress.XtraGrid.Columns.GridColumn();
            colKontaktZaIzvjestaje = new DevExpress.XtraGrid.Columns.GridColumn();
            colPartnerLokacija_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            colFunkcija_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            colFunkcija = new DevExpress.XtraGrid.Columns.GridColumn();
            colPartnerLokacija = new DevExpress.XtraGrid.Columns.GridColumn();
            myGridControlPanel1 = new myControls.myGridControlPanel();
            mxpanControls = new mxControls.mxPanelControl();
            mxbtnAdd = new mxControls.mxSimpleButton();
            mxbtnEdit = new mxControls.mxSimpleButton();
            mxbtnRefresh = new mxControls.mxSimpleButton();
            mxbtnDelete = new mxControls.mxSimpleButton();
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
            mxtlpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F) });
            mxtlpMain.Controls.Add(mxpanGrid);
            mxtlpMain.Controls.Add(mxpanControls);
            mxtlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            mxtlpMain.Location = new System.Drawing.Point(0, 0);
            mxtlpMain.mxUID = null;
            mxtlpMain.Name = "mxtlpMain";
            mxtlpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 65F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F) });
            mxtlpMain.Size = new System.Drawing.Size(788, 604);
            mxtlpMain.TabIndex = 8;
            mxtlpMain.UseSkinIndents = true;
            // 
            // mxpanGrid
            // 
            mxtlpMain.SetColumn(mxpanGrid, 0);
            mxpanGrid.Controls.Add(mxgMain);
            mxpanGrid.Controls.Add(myGridControlPanel1);
            mxpanGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            mxpanGrid.Location = new System.Drawing.Point(13, 77);
            mxpanGrid.mxUID = null;
            mxpanGrid.Name = "mxpanGrid";
            mxtlpMain.SetRow(mxpanGrid, 1);
            mxpanGrid.Size = new System.Drawing.Size(762, 514);
            mxpanGrid.TabIndex = 1;
            // 
            // mxgMain
            // 
            mxgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            mxgMain.Location = new System.Drawing.Point(2, 34);
            mxgMain.MainView = mxgvMain;
            mxgMain.mxUID = "";
            mxgMain.Name = "mxgMain";
            mxgMain.Size = new System.Drawing.Size(758, 478);
            mxgMain.TabIndex = 8;
            mxgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { mxgvMain });
            // 
            // mxgvMain
            // 
            mxgvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colPartner_Id, colAktivan, colNaziv, colOsnovni, colAdresa, colMjesto_Id, colMjesto, colTelefon, colGSM, colEmail, colFax, colNapomena, colKontaktZaIzvjestaje, colPartnerLokacija_Id, colFunkcija_Id, colFunkcija, colPartnerLokacija });
            mxgvMain.GridControl = mxgMain;
            mxgvMain.Name = "mxgvMain";
            mxgvMain.OptionsBehavior.Editable = false;
            mxgvMain.OptionsBehavior.ReadOnly = true;
            mxgvMain.OptionsFind.AlwaysVisible = true;
            mxgvMain.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.Bottom;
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
            colAktivan.VisibleIndex = 11;
            // 
            // colNaziv
            // 
            colNaziv.Caption = "Naziv";
            colNaziv.FieldName = "Naziv";
            colNaziv.Name = "colNaziv";
            colNaziv.Visible = true;
            colNaziv.VisibleIndex = 0;
            // 
            // colOsnovni
            // 
            colOsnovni.AppearanceCell.Options.UseTextOptions = true;
            colOsnovni.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colOsnovni.Caption = "Osnovni?";
            colOsnovni.FieldName = "Osnovni";
            colOsnovni.Name = "colOsnovni";
            colOsnovni.Visible = true;
            colOsnovni.VisibleIndex = 10;
            // 
            // colAdresa
            // 
            colAdresa.Caption = "Adresa";
            colAdresa.FieldName = "Adresa";
            colAdresa.Name = "colAdresa";
            colAdresa.Visible = true;
            colAdresa.VisibleIndex = 2;
            // 
            // colMjesto_Id
            // 
            colMjesto_Id.Caption = "Mjesto_Id";
            colMjesto_Id.FieldName = "Mjesto_Id";
            colMjesto_Id.Name = "colMjesto_Id";
            // 
            // colMjesto
            // 
            colMjesto.Caption = "Mjesto";
            colMjesto.FieldName = "Mjesto.Naziv";
            colMjesto.Name = "colMjesto";
            colMjesto.Visible = true;
            colMjesto.VisibleIndex = 3;
            // 
            // colTelefon
            // 
            colTelefon.Caption = "Telefon";
            colTelefon.FieldName = "Telefon";
            colTelefon.Name = "colTelefon";
            colTelefon.Visible = true;
            colTelefon.VisibleIndex = 4;
            // 
            // colGSM
            // 
            colGSM.Caption = "GSM";
            colGSM.FieldName = "GSM";
            colGSM.Name = "colGSM";
            colGSM.Visible = true;
            colGSM.VisibleIndex = 6;
            // 
            // colEmail
            // 
            colEmail.Caption = "Email";
            colEmail.FieldName = "Email";
            colEmail.Name = "colEmail";
            colEmail.Visible = true;
            colEmail.VisibleIndex = 5;
            // 
            // colFax
            // 
            colFax.Caption = "Fax";
            colFax.FieldName = "Fax";
            colFax.Name = "colFax";
            colFax.Visible = true;
            colFax.VisibleIndex = 7;
            // 
            // colNapomena
            // 
            colNapomena.Caption = "Napomena";
            colNapomena.FieldName = "Napomena";
            colNapomena.Name = "colNapomena";
            colNapomena.Visible = true;
            colNapomena.VisibleIndex = 9;
            // 
            // colKontaktZaIzvjestaje
            // 
            colKontaktZaIzvjestaje.AppearanceCell.Options.UseTextOptions = true;
            colKontaktZaIzvjestaje.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colKontaktZaIzvjestaje.Caption = "Kontakt za izvještaja?";
            colKontaktZaIzvjestaje.FieldName = "KontaktZaIzvjestaje";
            colKontaktZaIzvjestaje.Name = "colKontaktZaIzvjestaje";
            colKontaktZaIzvjestaje.Visible = true;
            colKontaktZaIzvjestaje.VisibleIndex = 12;
            // 
            // colPartnerLokacija_Id
            // 
            colPartnerLokacija_Id.Caption = "PartnerLokacija_Id";
            colPartnerLokacija_Id.FieldName = "PartnerLokacija_Id";
            colPartnerLokacija_Id.Name = "colPartnerLokacija_Id";
            // 
            // colFunkcija_Id
            // 
            colFunkcija_Id.Caption = "Funkcija_Id";
            colFunkcija_Id.FieldName = "Funkcija_Id";
            colFunkcija_Id.Name = "colFunkcija_Id";
            // 
            // colFunkcija
            // 
            colFunkcija.Caption = "Funkcija";
            colFunkcija.FieldName = "Funkcija.Naziv";
            colFunkcija.Name = "colFunkcija";
            colFunkcija.Visible = true;
            colFunkcija.VisibleIndex = 8;
            // 
            // colPartnerLokacija
            // 
            colPartnerLokacija.Caption = "Partner lokacija";
            colPartnerLokacija.FieldName = "PartnerLokacija.Naziv";
            colPartnerLokacija.Name = "colPartnerLokacija";
            colPartnerLokacija.Visible = true;
            colPartnerLokacija.VisibleIndex = 1;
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
            myGridControlPanel1.Size = new System.Drawing.Size(758, 32);
            myGridControlPanel1.TabIndex = 6;
            // 
            // mxpanControls
            // 
            mxtlpMain.SetColumn(mxpanControls, 0);
            mxpanControls.Controls.Add(mxbtnAdd);
            mxpanControls.Controls.Add(mxbtnEdit);
            mxpanControls.Controls.Add(mxbtnRefresh);
            mxpanControls.Controls.Add(mxbtnDelete);
            mxpanControls.Dock = System.Windows.Forms.DockStyle.Fill;
            mxpanControls.Location = new System.Drawing.Point(13, 12);
            mxpanControls.mxUID = null;
            mxpanControls.Name = "mxpanControls";
            mxtlpMain.SetRow(mxpanControls, 0);
            mxpanControls.Size = new System.Drawing.Size(762, 61);
            mxpanControls.TabIndex = 0;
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
            barManGrid.MaxItemId = 4;
            barManGrid.ItemClick += barManGrid_ItemClick;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManGrid;
            barDockControlTop.Size = new System.Drawing.Size(788, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 604);
            barDockControlBottom.Manager = barManGrid;
            barDockControlBottom.Size = new System.Drawing.Size(788, 0);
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
            barDockControlRight.Location = new System.Drawing.Point(788, 0);
            barDockControlRight.Manager = barManGrid;
            barDockControlRight.Size = new System.Drawing.Size(0, 604);
            // 
            // frmPartnerPartneriKontakti
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(788, 604);
            Controls.Add(mxtlpMain);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            IconOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("frmPartnerPartneriKontakti.IconOptions.SvgImage");
            KeyPreview = true;
            Name = "frmPartnerPartneriKontakti";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Partneri kontakti";
            Activated += frmPartnerPartneriKontakti_Activated;
            Shown += frmPartnerPartneriKontakti_Shown;
            KeyDown += frmPartnerPartneriKontakti_KeyDown;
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
        private mxControls.mxPanelControl mxpanControls;
        private myControls.myGridControlPanel myGridControlPanel1;
        private mxControls.mxSimpleButton mxbtnAdd;
        private mxControls.mxSimpleButton mxbtnEdit;
        private mxControls.mxSimpleButton mxbtnRefresh;
        private mxControls.mxSimpleButton mxbtnDelete;
        private mxControls.mxPanelControl mxpanGrid;
        private mxControls.mxGridControl mxgMain;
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
        private DevExpress.XtraGrid.Columns.GridColumn colKontaktZaIzvjestaje;
        private DevExpress.XtraGrid.Columns.GridColumn colPartnerLokacija_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colFunkcija_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colFunkcija;
        private DevExpress.XtraGrid.Columns.GridColumn colPartnerLokacija;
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
