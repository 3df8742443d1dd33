namespace Zalnotec.Applications.EmployeeRecords
{
    partial class frmKadrovskaDjelatnikUgovor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKadrovskaDjelatnikUgovor));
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
            this.mxtlpMain = new Zalnotec.mxControls.mxTablePanel();
            this.mxpanGrid = new Zalnotec.mxControls.mxPanelControl();
            this.mxgMain = new Zalnotec.mxControls.mxGridControl();
            this.mxgvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKadDjelatnikUgovorTipExp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOznaka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatumIzrade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatumPotpisa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatumPocetkaRada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatumKrajaRada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNapomena = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProbniRadTrajeOd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProbniRadTrajeDo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKadDjelatnik_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKadDjelatnikUgovorTip_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMirovinskoUgovorORaduTipovi_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMirovinskoNacionalnaKlasifikacijaZanimanja_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMirovinskoRadnoVrijemeSati_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMirovinskoRadnoVrijemeMinute_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKadDjelatnikUgovor_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsParent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsAktivan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsGroupActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInnerReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddAnex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribtnAddAnex = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ribtnBlank = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ribtnAddSubAnex = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.myGridControlPanel1 = new Zalnotec.myControls.myGridControlPanel();
            this.mxpanControls = new Zalnotec.mxControls.mxPanelControl();
            this.mxbtnAcceptSelection = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnAdd = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnEdit = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnRefresh = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnDelete = new Zalnotec.mxControls.mxSimpleButton();
            this.barManGrid = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bHeader2 = new DevExpress.XtraBars.BarHeaderItem();
            this.bbtnCopy = new DevExpress.XtraBars.BarButtonItem();
            this.popGridMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).BeginInit();
            this.mxtlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanGrid)).BeginInit();
            this.mxpanGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribtnAddAnex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribtnBlank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribtnAddSubAnex)).BeginInit();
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
            this.ribtnAddAnex,
            this.ribtnBlank,
            this.ribtnAddSubAnex});
            this.mxgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mxgvMain});
            // 
            // mxgvMain
            // 
            this.mxgvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colKadDjelatnikUgovorTipExp,
            this.colOznaka,
            this.colNaziv,
            this.colDatumIzrade,
            this.colDatumPotpisa,
            this.colDatumPocetkaRada,
            this.colDatumKrajaRada,
            this.colNapomena,
            this.colProbniRadTrajeOd,
            this.colProbniRadTrajeDo,
            this.colKadDjelatnik_Id,
            this.colKadDjelatnikUgovorTip_Id,
            this.colMirovinskoUgovorORaduTipovi_Id,
            this.colMirovinskoNacionalnaKlasifikacijaZanimanja_Id,
            this.colMirovinskoRadnoVrijemeSati_Id,
            this.colMirovinskoRadnoVrijemeMinute_Id,
            this.colKadDjelatnikUgovor_Id,
            this.colReference,
            this.colIsParent,
            this.colIsAktivan,
            this.colIsGroupActive,
            this.colInnerReference,
            this.colAddAnex});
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
            this.mxgvMain.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.mxgvMain_CustomDrawGroupRow);
            this.mxgvMain.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.mxgvMain_RowStyle);
            this.mxgvMain.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.mxgvMain_CustomRowCellEdit);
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
            // colKadDjelatnikUgovorTipExp
            // 
            resources.ApplyResources(this.colKadDjelatnikUgovorTipExp, "colKadDjelatnikUgovorTipExp");
            this.colKadDjelatnikUgovorTipExp.FieldName = "KadDjelatnikUgovorTip_Naziv";
            this.colKadDjelatnikUgovorTipExp.Name = "colKadDjelatnikUgovorTipExp";
            this.colKadDjelatnikUgovorTipExp.OptionsColumn.AllowEdit = false;
            this.colKadDjelatnikUgovorTipExp.OptionsColumn.ReadOnly = true;
            // 
            // colOznaka
            // 
            resources.ApplyResources(this.colOznaka, "colOznaka");
            this.colOznaka.FieldName = "Oznaka";
            this.colOznaka.Name = "colOznaka";
            this.colOznaka.OptionsColumn.AllowEdit = false;
            this.colOznaka.OptionsColumn.ReadOnly = true;
            // 
            // colNaziv
            // 
            resources.ApplyResources(this.colNaziv, "colNaziv");
            this.colNaziv.FieldName = "Naziv";
            this.colNaziv.Name = "colNaziv";
            this.colNaziv.OptionsColumn.AllowEdit = false;
            this.colNaziv.OptionsColumn.ReadOnly = true;
            // 
            // colDatumIzrade
            // 
            resources.ApplyResources(this.colDatumIzrade, "colDatumIzrade");
            this.colDatumIzrade.FieldName = "DatumIzrade";
            this.colDatumIzrade.Name = "colDatumIzrade";
            this.colDatumIzrade.OptionsColumn.AllowEdit = false;
            this.colDatumIzrade.OptionsColumn.ReadOnly = true;
            // 
            // colDatumPotpisa
            // 
            resources.ApplyResources(this.colDatumPotpisa, "colDatumPotpisa");
            this.colDatumPotpisa.FieldName = "DatumPotpisa";
            this.colDatumPotpisa.Name = "colDatumPotpisa";
            this.colDatumPotpisa.OptionsColumn.AllowEdit = false;
            this.colDatumPotpisa.OptionsColumn.ReadOnly = true;
            // 
            // colDatumPocetkaRada
            // 
            resources.ApplyResources(this.colDatumPocetkaRada, "colDatumPocetkaRada");
            this.colDatumPocetkaRada.FieldName = "DatumPocetkaRada";
            this.colDatumPocetkaRada.Name = "colDatumPocetkaRada";
            this.colDatumPocetkaRada.OptionsColumn.AllowEdit = false;
            this.colDatumPocetkaRada.OptionsColumn.ReadOnly = true;
            // 
            // colDatumKrajaRada
            // 
            resources.ApplyResources(this.colDatumKrajaRada, "colDatumKrajaRada");
            this.colDatumKrajaRada.FieldName = "DatumKrajaRada";
            this.colDatumKrajaRada.Name = "colDatumKrajaRada";
            this.colDatumKrajaRada.OptionsColumn.AllowEdit = false;
            this.colDatumKrajaRada.OptionsColumn.ReadOnly = true;
            // 
            // colNapomena
            // 
            resources.ApplyResources(this.colNapomena, "colNapomena");
            this.colNapomena.FieldName = "Napomena";
            this.colNapomena.Name = "colNapomena";
            this.colNapomena.OptionsColumn.AllowEdit = false;
            this.colNapomena.OptionsColumn.ReadOnly = true;
            // 
            // colProbniRadTrajeOd
            // 
            resources.ApplyResources(this.colProbniRadTrajeOd, "colProbniRadTrajeOd");
            this.colProbniRadTrajeOd.FieldName = "ProbniRadTrajeOd";
            this.colProbniRadTrajeOd.Name = "colProbniRadTrajeOd";
            this.colProbniRadTrajeOd.OptionsColumn.AllowEdit = false;
            this.colProbniRadTrajeOd.OptionsColumn.ReadOnly = true;
            // 
            // colProbniRadTrajeDo
            // 
            resources.ApplyResources(this.colProbniRadTrajeDo, "colProbniRadTrajeDo");
            this.colProbniRadTrajeDo.FieldName = "ProbniRadTrajeDo";
            this.colProbniRadTrajeDo.Name = "colProbniRadTrajeDo";
            this.colProbniRadTrajeDo.OptionsColumn.AllowEdit = false;
            this.colProbniRadTrajeDo.OptionsColumn.ReadOnly = true;
            // 
            // colKadDjelatnik_Id
            // 
            resources.ApplyResources(this.colKadDjelatnik_Id, "colKadDjelatnik_Id");
            this.colKadDjelatnik_Id.FieldName = "KadDjelatnik_Id";
            this.colKadDjelatnik_Id.Name = "colKadDjelatnik_Id";
            this.colKadDjelatnik_Id.OptionsColumn.AllowEdit = false;
            this.colKadDjelatnik_Id.OptionsColumn.ReadOnly = true;
            // 
            // colKadDjelatnikUgovorTip_Id
            // 
            resources.ApplyResources(this.colKadDjelatnikUgovorTip_Id, "colKadDjelatnikUgovorTip_Id");
            this.colKadDjelatnikUgovorTip_Id.FieldName = "KadDjelatnikUgovorTip_Id";
            this.colKadDjelatnikUgovorTip_Id.Name = "colKadDjelatnikUgovorTip_Id";
            this.colKadDjelatnikUgovorTip_Id.OptionsColumn.AllowEdit = false;
            this.colKadDjelatnikUgovorTip_Id.OptionsColumn.ReadOnly = true;
            // 
            // colMirovinskoUgovorORaduTipovi_Id
            // 
            resources.ApplyResources(this.colMirovinskoUgovorORaduTipovi_Id, "colMirovinskoUgovorORaduTipovi_Id");
            this.colMirovinskoUgovorORaduTipovi_Id.FieldName = "MirovinskoUgovorORaduTipovi_Id";
            this.colMirovinskoUgovorORaduTipovi_Id.Name = "colMirovinskoUgovorORaduTipovi_Id";
            this.colMirovinskoUgovorORaduTipovi_Id.OptionsColumn.AllowEdit = false;
            this.colMirovinskoUgovorORaduTipovi_Id.OptionsColumn.ReadOnly = true;
            // 
            // colMirovinskoNacionalnaKlasifikacijaZanimanja_Id
            // 
            resources.ApplyResources(this.colMirovinskoNacionalnaKlasifikacijaZanimanja_Id, "colMirovinskoNacionalnaKlasifikacijaZanimanja_Id");
            this.colMirovinskoNacionalnaKlasifikacijaZanimanja_Id.FieldName = "MirovinskoNacionalnaKlasifikacijaZanimanja_Id";
            this.colMirovinskoNacionalnaKlasifikacijaZanimanja_Id.Name = "colMirovinskoNacionalnaKlasifikacijaZanimanja_Id";
            this.colMirovinskoNacionalnaKlasifikacijaZanimanja_Id.OptionsColumn.AllowEdit = false;
            this.colMirovinskoNacionalnaKlasifikacijaZanimanja_Id.OptionsColumn.ReadOnly = true;
            // 
            // colMirovinskoRadnoVrijemeSati_Id
            // 
            resources.ApplyResources(this.colMirovinskoRadnoVrijemeSati_Id, "colMirovinskoRadnoVrijemeSati_Id");
            this.colMirovinskoRadnoVrijemeSati_Id.FieldName = "MirovinskoRadnoVrijemeSati_Id";
            this.colMirovinskoRadnoVrijemeSati_Id.Name = "colMirovinskoRadnoVrijemeSati_Id";
            this.colMirovinskoRadnoVrijemeSati_Id.OptionsColumn.AllowEdit = false;
            this.colMirovinskoRadnoVrijemeSati_Id.OptionsColumn.ReadOnly = true;
            // 
            // colMirovinskoRadnoVrijemeMinute_Id
            // 
            resources.ApplyResources(this.colMirovinskoRadnoVrijemeMinute_Id, "colMirovinskoRadnoVrijemeMinute_Id");
            this.colMirovinskoRadnoVrijemeMinute_Id.FieldName = "MirovinskoRadnoVrijemeMinute_Id";
            this.colMirovinskoRadnoVrijemeMinute_Id.Name = "colMirovinskoRadnoVrijemeMinute_Id";
            this.colMirovinskoRadnoVrijemeMinute_Id.OptionsColumn.AllowEdit = false;
            this.colMirovinskoRadnoVrijemeMinute_Id.OptionsColumn.ReadOnly = true;
            // 
            // colKadDjelatnikUgovor_Id
            // 
            resources.ApplyResources(this.colKadDjelatnikUgovor_Id, "colKadDjelatnikUgovor_Id");
            this.colKadDjelatnikUgovor_Id.FieldName = "KadDjelatnikUgovor_Id";
            this.colKadDjelatnikUgovor_Id.Name = "colKadDjelatnikUgovor_Id";
            this.colKadDjelatnikUgovor_Id.OptionsColumn.AllowEdit = false;
            this.colKadDjelatnikUgovor_Id.OptionsColumn.ReadOnly = true;
            // 
            // colReference
            // 
            resources.ApplyResources(this.colReference, "colReference");
            this.colReference.FieldName = "Reference";
            this.colReference.Name = "colReference";
            this.colReference.OptionsColumn.AllowEdit = false;
            this.colReference.OptionsColumn.ReadOnly = true;
            // 
            // colIsParent
            // 
            resources.ApplyResources(this.colIsParent, "colIsParent");
            this.colIsParent.FieldName = "IsParent";
            this.colIsParent.Name = "colIsParent";
            this.colIsParent.OptionsColumn.AllowEdit = false;
            this.colIsParent.OptionsColumn.ReadOnly = true;
            // 
            // colIsAktivan
            // 
            resources.ApplyResources(this.colIsAktivan, "colIsAktivan");
            this.colIsAktivan.FieldName = "IsAktivan";
            this.colIsAktivan.Name = "colIsAktivan";
            this.colIsAktivan.OptionsColumn.AllowEdit = false;
            this.colIsAktivan.OptionsColumn.ReadOnly = true;
            // 
            // colIsGroupActive
            // 
            resources.ApplyResources(this.colIsGroupActive, "colIsGroupActive");
            this.colIsGroupActive.FieldName = "IsGroupActive";
            this.colIsGroupActive.Name = "colIsGroupActive";
            this.colIsGroupActive.OptionsColumn.AllowEdit = false;
            this.colIsGroupActive.OptionsColumn.ReadOnly = true;
            // 
            // colInnerReference
            // 
            resources.ApplyResources(this.colInnerReference, "colInnerReference");
            this.colInnerReference.FieldName = "InnerReference";
            this.colInnerReference.Name = "colInnerReference";
            // 
            // colAddAnex
            // 
            resources.ApplyResources(this.colAddAnex, "colAddAnex");
            this.colAddAnex.ColumnEdit = this.ribtnAddAnex;
            this.colAddAnex.FieldName = "KadDjelatnikUgovor_Id";
            this.colAddAnex.MaxWidth = 120;
            this.colAddAnex.MinWidth = 110;
            this.colAddAnex.Name = "colAddAnex";
            // 
            // ribtnAddAnex
            // 
            resources.ApplyResources(this.ribtnAddAnex, "ribtnAddAnex");
            this.ribtnAddAnex.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            editorButtonImageOptions1.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            editorButtonImageOptions1.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(editorButtonImageOptions1, "editorButtonImageOptions1");
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ribtnAddAnex.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ribtnAddAnex.Buttons"))), resources.GetString("ribtnAddAnex.Buttons1"), ((int)(resources.GetObject("ribtnAddAnex.Buttons2"))), ((bool)(resources.GetObject("ribtnAddAnex.Buttons3"))), ((bool)(resources.GetObject("ribtnAddAnex.Buttons4"))), ((bool)(resources.GetObject("ribtnAddAnex.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("ribtnAddAnex.Buttons6"), resources.GetObject("ribtnAddAnex.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ribtnAddAnex.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("ribtnAddAnex.Buttons9"))))});
            this.ribtnAddAnex.Name = "ribtnAddAnex";
            this.ribtnAddAnex.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ribtnAddAnex.Click += new System.EventHandler(this.ribtnAddAnex_Click);
            // 
            // ribtnBlank
            // 
            resources.ApplyResources(this.ribtnBlank, "ribtnBlank");
            this.ribtnBlank.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ribtnBlank.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ribtnBlank.Buttons"))))});
            this.ribtnBlank.Name = "ribtnBlank";
            this.ribtnBlank.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // ribtnAddSubAnex
            // 
            resources.ApplyResources(this.ribtnAddSubAnex, "ribtnAddSubAnex");
            this.ribtnAddSubAnex.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            editorButtonImageOptions2.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            editorButtonImageOptions2.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(editorButtonImageOptions2, "editorButtonImageOptions2");
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ribtnAddSubAnex.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ribtnAddSubAnex.Buttons"))), resources.GetString("ribtnAddSubAnex.Buttons1"), ((int)(resources.GetObject("ribtnAddSubAnex.Buttons2"))), ((bool)(resources.GetObject("ribtnAddSubAnex.Buttons3"))), ((bool)(resources.GetObject("ribtnAddSubAnex.Buttons4"))), ((bool)(resources.GetObject("ribtnAddSubAnex.Buttons5"))), editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, resources.GetString("ribtnAddSubAnex.Buttons6"), resources.GetObject("ribtnAddSubAnex.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ribtnAddSubAnex.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("ribtnAddSubAnex.Buttons9"))))});
            this.ribtnAddSubAnex.Name = "ribtnAddSubAnex";
            this.ribtnAddSubAnex.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ribtnAddSubAnex.Click += new System.EventHandler(this.ribtnAddAnex_Click);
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
            this.mxpanControls.Controls.Add(this.mxbtnAcceptSelection);
            this.mxpanControls.Controls.Add(this.mxbtnAdd);
            this.mxpanControls.Controls.Add(this.mxbtnEdit);
            this.mxpanControls.Controls.Add(this.mxbtnRefresh);
            this.mxpanControls.Controls.Add(this.mxbtnDelete);
            resources.ApplyResources(this.mxpanControls, "mxpanControls");
            this.mxpanControls.mxUID = null;
            this.mxpanControls.Name = "mxpanControls";
            this.mxtlpMain.SetRow(this.mxpanControls, 0);
            // 
            // mxbtnAcceptSelection
            // 
            resources.ApplyResources(this.mxbtnAcceptSelection, "mxbtnAcceptSelection");
            this.mxbtnAcceptSelection.Appearance.Options.UseTextOptions = true;
            this.mxbtnAcceptSelection.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnAcceptSelection.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnAcceptSelection.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAcceptSelection.ImageOptions.SvgImage")));
            this.mxbtnAcceptSelection.mxUID = null;
            this.mxbtnAcceptSelection.Name = "mxbtnAcceptSelection";
            this.mxbtnAcceptSelection.Click += new System.EventHandler(this.mxbtnAcceptSelection_Click);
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
            // mxbtnEdit
            // 
            this.mxbtnEdit.Appearance.Options.UseTextOptions = true;
            this.mxbtnEdit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnEdit.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnEdit.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnEdit, "mxbtnEdit");
            this.mxbtnEdit.mxUID = null;
            this.mxbtnEdit.Name = "mxbtnEdit";
            this.mxbtnEdit.Click += new System.EventHandler(this.mxbtnEdit_Click);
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
            // mxbtnDelete
            // 
            this.mxbtnDelete.Appearance.Options.UseTextOptions = true;
            this.mxbtnDelete.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnDelete.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnDelete.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnDelete, "mxbtnDelete");
            this.mxbtnDelete.mxUID = null;
            this.mxbtnDelete.Name = "mxbtnDelete";
            this.mxbtnDelete.Click += new System.EventHandler(this.mxbtnDelete_Click);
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
            // popGridMenu
            // 
            this.popGridMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bHeader2),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnCopy)});
            this.popGridMenu.Manager = this.barManGrid;
            this.popGridMenu.Name = "popGridMenu";
            // 
            // frmKadrovskaDjelatnikUgovor
            // 
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mxtlpMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmKadrovskaDjelatnikUgovor.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.Name = "frmKadrovskaDjelatnikUgovor";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Activated += new System.EventHandler(this.frmKadrovskaDjelatnikUgovor_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmKadrovskaDjelatnikUgovor_FormClosed);
            this.Shown += new System.EventHandler(this.frmKadrovskaDjelatnikUgovor_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKadrovskaDjelatnikUgovor_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).EndInit();
            this.mxtlpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxpanGrid)).EndInit();
            this.mxpanGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribtnAddAnex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribtnBlank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribtnAddSubAnex)).EndInit();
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
        private Zalnotec.mxControls.mxSimpleButton mxbtnAcceptSelection;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAdd;
        private Zalnotec.mxControls.mxSimpleButton mxbtnEdit;
        private Zalnotec.mxControls.mxSimpleButton mxbtnRefresh;
        private Zalnotec.mxControls.mxSimpleButton mxbtnDelete;
        private DevExpress.XtraBars.BarManager barManGrid;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarHeaderItem bHeader2;
        private DevExpress.XtraBars.BarButtonItem bbtnCopy;
        private DevExpress.XtraBars.PopupMenu popGridMenu;
        private DevExpress.XtraGrid.Columns.GridColumn colOznaka;
        private DevExpress.XtraGrid.Columns.GridColumn colNaziv;
        private DevExpress.XtraGrid.Columns.GridColumn colDatumIzrade;
        private DevExpress.XtraGrid.Columns.GridColumn colDatumPotpisa;
        private DevExpress.XtraGrid.Columns.GridColumn colDatumPocetkaRada;
        private DevExpress.XtraGrid.Columns.GridColumn colDatumKrajaRada;
        private DevExpress.XtraGrid.Columns.GridColumn colNapomena;
        private DevExpress.XtraGrid.Columns.GridColumn colProbniRadTrajeOd;
        private DevExpress.XtraGrid.Columns.GridColumn colProbniRadTrajeDo;
        private DevExpress.XtraGrid.Columns.GridColumn colKadDjelatnik_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colKadDjelatnikUgovorTip_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colMirovinskoUgovorORaduTipovi_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colMirovinskoNacionalnaKlasifikacijaZanimanja_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colMirovinskoRadnoVrijemeSati_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colMirovinskoRadnoVrijemeMinute_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colKadDjelatnikUgovorTipExp;
        private DevExpress.XtraGrid.Columns.GridColumn colKadDjelatnikUgovor_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colReference;
        private DevExpress.XtraGrid.Columns.GridColumn colIsParent;
        private DevExpress.XtraGrid.Columns.GridColumn colIsAktivan;
        private DevExpress.XtraGrid.Columns.GridColumn colIsGroupActive;
        private DevExpress.XtraGrid.Columns.GridColumn colAddAnex;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribtnAddAnex;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribtnBlank;
        private DevExpress.XtraGrid.Columns.GridColumn colInnerReference;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribtnAddSubAnex;
    }
}
