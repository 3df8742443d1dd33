namespace Zalnotec.Applications.EmployeeRecords
{
    partial class frmKadrovskaDjelatnikBiljeskaAddEdit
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKadrovskaDjelatnikBiljeskaAddEdit));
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
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl5 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsAktivna = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxtbNaziv = new Zalnotec.mxControls.mxTextEdit();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            this.mxdtpDatum = new Zalnotec.mxControls.mxDateEdit();
            this.mxLabelControl4 = new Zalnotec.mxControls.mxLabelControl();
            this.mxmemoBiljeska = new Zalnotec.mxControls.mxMemoEdit();
            this.mxmemoNapomena = new Zalnotec.mxControls.mxMemoEdit();
            this.mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
            this.mxTablePanel1 = new Zalnotec.mxControls.mxTablePanel();
            this.mxbtnClearDatum = new Zalnotec.mxControls.mxSimpleButton();
            this.mxtlpAttachments = new Zalnotec.mxControls.mxTablePanel();
            this.mxpanGrid = new Zalnotec.mxControls.mxPanelControl();
            this.mxgMain = new Zalnotec.mxControls.mxGridControl();
            this.mxgvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReferenca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNapomena = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatumUnosa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatumDokumenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVrijediOd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVrijediDo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatumIzlucivanja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKadDjelatnik_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBtnPreview = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribtnPreview = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colBtnDownload = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribtnDownload = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colBtnDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribtnDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.myGridControlPanel1 = new Zalnotec.myControls.myGridControlPanel();
            this.mxpanAttachmentControls = new Zalnotec.mxControls.mxPanelControl();
            this.mxbtnAdd = new Zalnotec.mxControls.mxSimpleButton();
            this.sccMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.barManGrid = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bHeader2 = new DevExpress.XtraBars.BarHeaderItem();
            this.bbtnCopy = new DevExpress.XtraBars.BarButtonItem();
            this.bHeader1 = new DevExpress.XtraBars.BarHeaderItem();
            this.bbtnChangeName = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnPreview = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnDownload = new DevExpress.XtraBars.BarButtonItem();
            this.popGridMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivna.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoBiljeska.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoNapomena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxTablePanel1)).BeginInit();
            this.mxTablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpAttachments)).BeginInit();
            this.mxtlpAttachments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanGrid)).BeginInit();
            this.mxpanGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribtnPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribtnDownload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribtnDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanAttachmentControls)).BeginInit();
            this.mxpanAttachmentControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sccMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sccMain.Panel1)).BeginInit();
            this.sccMain.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sccMain.Panel2)).BeginInit();
            this.sccMain.Panel2.SuspendLayout();
            this.sccMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popGridMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mxbtnCancel.Appearance.Options.UseTextOptions = true;
            this.mxbtnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnCancel.ImageOptions.SvgImage")));
            this.mxbtnCancel.Location = new System.Drawing.Point(13, 553);
            this.mxbtnCancel.mxUID = null;
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 5;
            this.mxbtnCancel.Text = "Odustani (ESC)";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            // 
            // mxbtnConfirm
            // 
            this.mxbtnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirm.Appearance.Options.UseTextOptions = true;
            this.mxbtnConfirm.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnConfirm.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnConfirm.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnConfirm.ImageOptions.SvgImage")));
            this.mxbtnConfirm.Location = new System.Drawing.Point(747, 553);
            this.mxbtnConfirm.mxUID = null;
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 3;
            this.mxbtnConfirm.Text = "Prihvati (ENTER)";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // mxLabelControl5
            // 
            this.mxLabelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mxLabelControl5.Location = new System.Drawing.Point(12, 528);
            this.mxLabelControl5.mxUID = null;
            this.mxLabelControl5.Name = "mxLabelControl5";
            this.mxLabelControl5.Size = new System.Drawing.Size(77, 13);
            this.mxLabelControl5.TabIndex = 21;
            this.mxLabelControl5.Text = "Bilješka aktivna:";
            // 
            // mxLabelControl2
            // 
            this.mxLabelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mxLabelControl2.Appearance.Options.UseFont = true;
            this.mxTablePanel1.SetColumn(this.mxLabelControl2, 0);
            this.mxLabelControl2.Location = new System.Drawing.Point(3, 4);
            this.mxLabelControl2.mxUID = null;
            this.mxLabelControl2.Name = "mxLabelControl2";
            this.mxTablePanel1.SetRow(this.mxLabelControl2, 0);
            this.mxLabelControl2.Size = new System.Drawing.Size(42, 13);
            this.mxLabelControl2.TabIndex = 18;
            this.mxLabelControl2.Text = "Bilješka:";
            // 
            // mxLabelControl1
            // 
            this.mxLabelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mxLabelControl1.Appearance.Options.UseFont = true;
            this.mxLabelControl1.Location = new System.Drawing.Point(13, 38);
            this.mxLabelControl1.mxUID = null;
            this.mxLabelControl1.Name = "mxLabelControl1";
            this.mxLabelControl1.Size = new System.Drawing.Size(74, 13);
            this.mxLabelControl1.TabIndex = 16;
            this.mxLabelControl1.Text = "Naziv bilješke:";
            // 
            // mxtsAktivna
            // 
            this.mxtsAktivna.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mxtsAktivna.Location = new System.Drawing.Point(115, 522);
            this.mxtsAktivna.mxUID = null;
            this.mxtsAktivna.Name = "mxtsAktivna";
            this.mxtsAktivna.Properties.Name = "mxtsBankaAktivna";
            this.mxtsAktivna.Properties.OffText = "NE";
            this.mxtsAktivna.Properties.OnText = "DA";
            this.mxtsAktivna.Size = new System.Drawing.Size(95, 18);
            this.mxtsAktivna.TabIndex = 2;
            // 
            // mxtbNaziv
            // 
            this.mxtbNaziv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbNaziv.Location = new System.Drawing.Point(115, 35);
            this.mxtbNaziv.mxUID = null;
            this.mxtbNaziv.Name = "mxtbNaziv";
            this.mxtbNaziv.Properties.MaxLength = 200;
            this.mxtbNaziv.Size = new System.Drawing.Size(813, 20);
            this.mxtbNaziv.TabIndex = 1;
            // 
            // mxbtnConfirmAndNew
            // 
            this.mxbtnConfirmAndNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirmAndNew.Appearance.Options.UseTextOptions = true;
            this.mxbtnConfirmAndNew.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnConfirmAndNew.Enabled = false;
            this.mxbtnConfirmAndNew.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnConfirmAndNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnConfirmAndNew.ImageOptions.SvgImage")));
            this.mxbtnConfirmAndNew.Location = new System.Drawing.Point(560, 553);
            this.mxbtnConfirmAndNew.mxUID = null;
            this.mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            this.mxbtnConfirmAndNew.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirmAndNew.TabIndex = 4;
            this.mxbtnConfirmAndNew.Text = "Prihvati i novi\r\n(CRTL + ENTER)";
            this.mxbtnConfirmAndNew.Click += new System.EventHandler(this.mxbtnConfirmAndNew_Click);
            // 
            // mxdtpDatum
            // 
            this.mxdtpDatum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mxdtpDatum.EditValue = null;
            this.mxdtpDatum.Location = new System.Drawing.Point(115, 9);
            this.mxdtpDatum.mxUID = null;
            this.mxdtpDatum.Name = "mxdtpDatum";
            this.mxdtpDatum.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.mxdtpDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mxdtpDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mxdtpDatum.Properties.NullText = "---";
            this.mxdtpDatum.Size = new System.Drawing.Size(775, 20);
            this.mxdtpDatum.TabIndex = 0;
            // 
            // mxLabelControl4
            // 
            this.mxLabelControl4.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mxLabelControl4.Appearance.Options.UseFont = true;
            this.mxLabelControl4.Location = new System.Drawing.Point(13, 12);
            this.mxLabelControl4.mxUID = null;
            this.mxLabelControl4.Name = "mxLabelControl4";
            this.mxLabelControl4.Size = new System.Drawing.Size(80, 13);
            this.mxLabelControl4.TabIndex = 23;
            this.mxLabelControl4.Text = "Datum bilješke:";
            // 
            // mxmemoBiljeska
            // 
            this.mxTablePanel1.SetColumn(this.mxmemoBiljeska, 1);
            this.mxmemoBiljeska.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mxmemoBiljeska.Location = new System.Drawing.Point(106, 3);
            this.mxmemoBiljeska.mxUID = null;
            this.mxmemoBiljeska.Name = "mxmemoBiljeska";
            this.mxTablePanel1.SetRow(this.mxmemoBiljeska, 0);
            this.mxmemoBiljeska.Size = new System.Drawing.Size(375, 222);
            this.mxmemoBiljeska.TabIndex = 0;
            // 
            // mxmemoNapomena
            // 
            this.mxTablePanel1.SetColumn(this.mxmemoNapomena, 1);
            this.mxmemoNapomena.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mxmemoNapomena.Location = new System.Drawing.Point(106, 231);
            this.mxmemoNapomena.mxUID = null;
            this.mxmemoNapomena.Name = "mxmemoNapomena";
            this.mxTablePanel1.SetRow(this.mxmemoNapomena, 1);
            this.mxmemoNapomena.Size = new System.Drawing.Size(375, 221);
            this.mxmemoNapomena.TabIndex = 1;
            // 
            // mxLabelControl3
            // 
            this.mxTablePanel1.SetColumn(this.mxLabelControl3, 0);
            this.mxLabelControl3.Location = new System.Drawing.Point(3, 232);
            this.mxLabelControl3.mxUID = null;
            this.mxLabelControl3.Name = "mxLabelControl3";
            this.mxTablePanel1.SetRow(this.mxLabelControl3, 1);
            this.mxLabelControl3.Size = new System.Drawing.Size(55, 13);
            this.mxLabelControl3.TabIndex = 25;
            this.mxLabelControl3.Text = "Napomena:";
            // 
            // mxTablePanel1
            // 
            this.mxTablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 103F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.mxTablePanel1.Controls.Add(this.mxmemoBiljeska);
            this.mxTablePanel1.Controls.Add(this.mxLabelControl3);
            this.mxTablePanel1.Controls.Add(this.mxmemoNapomena);
            this.mxTablePanel1.Controls.Add(this.mxLabelControl2);
            this.mxTablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mxTablePanel1.Location = new System.Drawing.Point(0, 0);
            this.mxTablePanel1.mxUID = null;
            this.mxTablePanel1.Name = "mxTablePanel1";
            this.mxTablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.mxTablePanel1.Size = new System.Drawing.Size(484, 455);
            this.mxTablePanel1.TabIndex = 2;
            // 
            // mxbtnClearDatum
            // 
            this.mxbtnClearDatum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnClearDatum.Appearance.Options.UseTextOptions = true;
            this.mxbtnClearDatum.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnClearDatum.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.mxbtnClearDatum.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnClearDatum.ImageOptions.SvgImage")));
            this.mxbtnClearDatum.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnClearDatum.Location = new System.Drawing.Point(896, 7);
            this.mxbtnClearDatum.mxUID = null;
            this.mxbtnClearDatum.Name = "mxbtnClearDatum";
            this.mxbtnClearDatum.Size = new System.Drawing.Size(32, 23);
            this.mxbtnClearDatum.TabIndex = 171;
            this.mxbtnClearDatum.TabStop = false;
            this.mxbtnClearDatum.Click += new System.EventHandler(this.mxbtnClearDatum_Click);
            // 
            // mxtlpAttachments
            // 
            this.mxtlpAttachments.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.mxtlpAttachments.Controls.Add(this.mxpanGrid);
            this.mxtlpAttachments.Controls.Add(this.mxpanAttachmentControls);
            this.mxtlpAttachments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mxtlpAttachments.Location = new System.Drawing.Point(0, 0);
            this.mxtlpAttachments.mxUID = null;
            this.mxtlpAttachments.Name = "mxtlpAttachments";
            this.mxtlpAttachments.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 49F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.mxtlpAttachments.Size = new System.Drawing.Size(430, 455);
            this.mxtlpAttachments.TabIndex = 172;
            // 
            // mxpanGrid
            // 
            this.mxtlpAttachments.SetColumn(this.mxpanGrid, 0);
            this.mxpanGrid.Controls.Add(this.mxgMain);
            this.mxpanGrid.Controls.Add(this.myGridControlPanel1);
            this.mxpanGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mxpanGrid.Location = new System.Drawing.Point(3, 52);
            this.mxpanGrid.mxUID = null;
            this.mxpanGrid.Name = "mxpanGrid";
            this.mxtlpAttachments.SetRow(this.mxpanGrid, 1);
            this.mxpanGrid.Size = new System.Drawing.Size(424, 400);
            this.mxpanGrid.TabIndex = 2;
            // 
            // mxgMain
            // 
            this.mxgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mxgMain.Location = new System.Drawing.Point(2, 34);
            this.mxgMain.MainView = this.mxgvMain;
            this.mxgMain.mxUID = "";
            this.mxgMain.Name = "mxgMain";
            this.mxgMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ribtnDownload,
            this.ribtnDelete,
            this.ribtnPreview});
            this.mxgMain.Size = new System.Drawing.Size(420, 364);
            this.mxgMain.TabIndex = 5;
            this.mxgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mxgvMain});
            // 
            // mxgvMain
            // 
            this.mxgvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colReferenca,
            this.colNaziv,
            this.colNapomena,
            this.colDatumUnosa,
            this.colDatumDokumenta,
            this.colVrijediOd,
            this.colVrijediDo,
            this.colDatumIzlucivanja,
            this.colKadDjelatnik_Id,
            this.colBtnPreview,
            this.colBtnDownload,
            this.colBtnDelete});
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
            this.mxgvMain.DoubleClick += new System.EventHandler(this.mxgvMain_DoubleClick);
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.OptionsColumn.ReadOnly = true;
            // 
            // colReferenca
            // 
            this.colReferenca.Caption = "Referenca";
            this.colReferenca.FieldName = "Referenca";
            this.colReferenca.Name = "colReferenca";
            this.colReferenca.OptionsColumn.ReadOnly = true;
            // 
            // colNaziv
            // 
            this.colNaziv.Caption = "Naziv";
            this.colNaziv.FieldName = "Naziv";
            this.colNaziv.Name = "colNaziv";
            this.colNaziv.OptionsColumn.AllowEdit = false;
            this.colNaziv.OptionsColumn.ReadOnly = true;
            this.colNaziv.Visible = true;
            this.colNaziv.VisibleIndex = 0;
            // 
            // colNapomena
            // 
            this.colNapomena.Caption = "Napomena";
            this.colNapomena.FieldName = "Napomena";
            this.colNapomena.Name = "colNapomena";
            this.colNapomena.OptionsColumn.AllowEdit = false;
            this.colNapomena.OptionsColumn.ReadOnly = true;
            // 
            // colDatumUnosa
            // 
            this.colDatumUnosa.Caption = "Datum unosa";
            this.colDatumUnosa.FieldName = "DatumUnosa";
            this.colDatumUnosa.Name = "colDatumUnosa";
            this.colDatumUnosa.OptionsColumn.AllowEdit = false;
            this.colDatumUnosa.OptionsColumn.ReadOnly = true;
            // 
            // colDatumDokumenta
            // 
            this.colDatumDokumenta.Caption = "Datum dokumenta";
            this.colDatumDokumenta.FieldName = "DatumDokumenta";
            this.colDatumDokumenta.Name = "colDatumDokumenta";
            this.colDatumDokumenta.OptionsColumn.AllowEdit = false;
            this.colDatumDokumenta.OptionsColumn.ReadOnly = true;
            // 
            // colVrijediOd
            // 
            this.colVrijediOd.Caption = "Vrijedi (od)";
            this.colVrijediOd.FieldName = "VrijediOd";
            this.colVrijediOd.Name = "colVrijediOd";
            this.colVrijediOd.OptionsColumn.AllowEdit = false;
            this.colVrijediOd.OptionsColumn.ReadOnly = true;
            // 
            // colVrijediDo
            // 
            this.colVrijediDo.Caption = "Vrijedi (do)";
            this.colVrijediDo.FieldName = "VrijediDo";
            this.colVrijediDo.Name = "colVrijediDo";
            this.colVrijediDo.OptionsColumn.AllowEdit = false;
            this.colVrijediDo.OptionsColumn.ReadOnly = true;
            // 
            // colDatumIzlucivanja
            // 
            this.colDatumIzlucivanja.Caption = "Datum izlučivanja";
            this.colDatumIzlucivanja.FieldName = "DatumIzlucivanja";
            this.colDatumIzlucivanja.Name = "colDatumIzlucivanja";
            this.colDatumIzlucivanja.OptionsColumn.AllowEdit = false;
            this.colDatumIzlucivanja.OptionsColumn.ReadOnly = true;
            // 
            // colKadDjelatnik_Id
            // 
            this.colKadDjelatnik_Id.Caption = "Djelatnik (Id)";
            this.colKadDjelatnik_Id.FieldName = "KadDjelatnik_Id";
            this.colKadDjelatnik_Id.Name = "colKadDjelatnik_Id";
            // 
            // colBtnPreview
            // 
            this.colBtnPreview.Caption = "Pregled";
            this.colBtnPreview.ColumnEdit = this.ribtnPreview;
            this.colBtnPreview.MaxWidth = 100;
            this.colBtnPreview.MinWidth = 75;
            this.colBtnPreview.Name = "colBtnPreview";
            this.colBtnPreview.Visible = true;
            this.colBtnPreview.VisibleIndex = 2;
            // 
            // ribtnPreview
            // 
            this.ribtnPreview.AutoHeight = false;
            this.ribtnPreview.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions1.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ribtnPreview.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Pregledaj", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.ribtnPreview.Name = "ribtnPreview";
            this.ribtnPreview.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ribtnPreview.Click += new System.EventHandler(this.ribtnPreview_Click);
            // 
            // colBtnDownload
            // 
            this.colBtnDownload.Caption = "Preuzimanje";
            this.colBtnDownload.ColumnEdit = this.ribtnDownload;
            this.colBtnDownload.MaxWidth = 100;
            this.colBtnDownload.MinWidth = 75;
            this.colBtnDownload.Name = "colBtnDownload";
            this.colBtnDownload.Visible = true;
            this.colBtnDownload.VisibleIndex = 1;
            // 
            // ribtnDownload
            // 
            this.ribtnDownload.AutoHeight = false;
            this.ribtnDownload.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions2.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            editorButtonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions2.SvgImage")));
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ribtnDownload.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Preuzmi", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.ribtnDownload.Name = "ribtnDownload";
            this.ribtnDownload.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ribtnDownload.Click += new System.EventHandler(this.ribtnDownload_Click);
            // 
            // colBtnDelete
            // 
            this.colBtnDelete.Caption = "Brisanje";
            this.colBtnDelete.ColumnEdit = this.ribtnDelete;
            this.colBtnDelete.MaxWidth = 100;
            this.colBtnDelete.MinWidth = 75;
            this.colBtnDelete.Name = "colBtnDelete";
            this.colBtnDelete.Visible = true;
            this.colBtnDelete.VisibleIndex = 3;
            // 
            // ribtnDelete
            // 
            this.ribtnDelete.AutoHeight = false;
            this.ribtnDelete.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions3.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            editorButtonImageOptions3.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions3.SvgImage")));
            editorButtonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ribtnDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Izbriši", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.ribtnDelete.Name = "ribtnDelete";
            this.ribtnDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ribtnDelete.Click += new System.EventHandler(this.ribtnDelete_Click);
            // 
            // myGridControlPanel1
            // 
            this.myGridControlPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myGridControlPanel1.GridControlChild = this.mxgMain;
            this.myGridControlPanel1.IsExportShown = true;
            this.myGridControlPanel1.IsLayoutShown = true;
            this.myGridControlPanel1.IsRowCountShown = true;
            this.myGridControlPanel1.Location = new System.Drawing.Point(2, 2);
            this.myGridControlPanel1.Name = "myGridControlPanel1";
            this.myGridControlPanel1.Size = new System.Drawing.Size(420, 32);
            this.myGridControlPanel1.TabIndex = 6;
            // 
            // mxpanAttachmentControls
            // 
            this.mxtlpAttachments.SetColumn(this.mxpanAttachmentControls, 0);
            this.mxpanAttachmentControls.Controls.Add(this.mxbtnAdd);
            this.mxpanAttachmentControls.Location = new System.Drawing.Point(3, 3);
            this.mxpanAttachmentControls.mxUID = null;
            this.mxpanAttachmentControls.Name = "mxpanAttachmentControls";
            this.mxtlpAttachments.SetRow(this.mxpanAttachmentControls, 0);
            this.mxpanAttachmentControls.Size = new System.Drawing.Size(424, 43);
            this.mxpanAttachmentControls.TabIndex = 0;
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
            this.mxbtnAdd.Size = new System.Drawing.Size(158, 33);
            this.mxbtnAdd.TabIndex = 4;
            this.mxbtnAdd.Text = "Dodaj prilog (INS)";
            this.mxbtnAdd.Click += new System.EventHandler(this.mxbtnAdd_Click);
            // 
            // sccMain
            // 
            this.sccMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sccMain.Location = new System.Drawing.Point(12, 61);
            this.sccMain.Name = "sccMain";
            // 
            // sccMain.Panel1
            // 
            this.sccMain.Panel1.Controls.Add(this.mxTablePanel1);
            this.sccMain.Panel1.Text = "Panel1";
            // 
            // sccMain.Panel2
            // 
            this.sccMain.Panel2.Controls.Add(this.mxtlpAttachments);
            this.sccMain.Panel2.Text = "Panel2";
            this.sccMain.Size = new System.Drawing.Size(924, 455);
            this.sccMain.SplitterPosition = 484;
            this.sccMain.TabIndex = 173;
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
            this.bbtnCopy,
            this.bHeader1,
            this.bbtnChangeName,
            this.bbtnDelete,
            this.bbtnPreview,
            this.bbtnDownload});
            this.barManGrid.MaxItemId = 9;
            this.barManGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barManGrid_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManGrid;
            this.barDockControlTop.Size = new System.Drawing.Size(942, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 618);
            this.barDockControlBottom.Manager = this.barManGrid;
            this.barDockControlBottom.Size = new System.Drawing.Size(942, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManGrid;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 618);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(942, 0);
            this.barDockControlRight.Manager = this.barManGrid;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 618);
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
            // bHeader1
            // 
            this.bHeader1.Caption = "Izbornik";
            this.bHeader1.Id = 4;
            this.bHeader1.Name = "bHeader1";
            // 
            // bbtnChangeName
            // 
            this.bbtnChangeName.Caption = "Promijeni naziv";
            this.bbtnChangeName.Id = 5;
            this.bbtnChangeName.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnChangeName.ImageOptions.SvgImage")));
            this.bbtnChangeName.Name = "bbtnChangeName";
            // 
            // bbtnDelete
            // 
            this.bbtnDelete.Caption = "Izbriši";
            this.bbtnDelete.Id = 6;
            this.bbtnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnDelete.ImageOptions.SvgImage")));
            this.bbtnDelete.Name = "bbtnDelete";
            // 
            // bbtnPreview
            // 
            this.bbtnPreview.Caption = "Pregledaj";
            this.bbtnPreview.Id = 7;
            this.bbtnPreview.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnPreview.ImageOptions.SvgImage")));
            this.bbtnPreview.Name = "bbtnPreview";
            // 
            // bbtnDownload
            // 
            this.bbtnDownload.Caption = "Preuzmi";
            this.bbtnDownload.Id = 8;
            this.bbtnDownload.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnDownload.ImageOptions.SvgImage")));
            this.bbtnDownload.Name = "bbtnDownload";
            // 
            // popGridMenu
            // 
            this.popGridMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bHeader1),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnChangeName),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnDownload),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnPreview),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.bHeader2),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnCopy)});
            this.popGridMenu.Manager = this.barManGrid;
            this.popGridMenu.Name = "popGridMenu";
            // 
            // frmKadrovskaDjelatnikBiljeskaAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.ClientSize = new System.Drawing.Size(942, 618);
            this.Controls.Add(this.sccMain);
            this.Controls.Add(this.mxbtnClearDatum);
            this.Controls.Add(this.mxLabelControl4);
            this.Controls.Add(this.mxdtpDatum);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxLabelControl5);
            this.Controls.Add(this.mxLabelControl1);
            this.Controls.Add(this.mxtsAktivna);
            this.Controls.Add(this.mxtbNaziv);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmKadrovskaDjelatnikBiljeskaAddEdit.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(944, 650);
            this.Name = "frmKadrovskaDjelatnikBiljeskaAddEdit";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bilješka (dodaj/uredi)";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmKadrovskaDjelatnikBiljeskaAddEdit_FormClosed);
            this.Shown += new System.EventHandler(this.frmKadrovskaDjelatnikBiljeskaAddEdit_Shown);
            this.SizeChanged += new System.EventHandler(this.frmKadrovskaDjelatnikBiljeskaAddEdit_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKadrovskaDjelatnikBiljeskaAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivna.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoBiljeska.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoNapomena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxTablePanel1)).EndInit();
            this.mxTablePanel1.ResumeLayout(false);
            this.mxTablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpAttachments)).EndInit();
            this.mxtlpAttachments.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxpanGrid)).EndInit();
            this.mxpanGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribtnPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribtnDownload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribtnDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanAttachmentControls)).EndInit();
            this.mxpanAttachmentControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sccMain.Panel1)).EndInit();
            this.sccMain.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sccMain.Panel2)).EndInit();
            this.sccMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sccMain)).EndInit();
            this.sccMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popGridMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl5;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl2;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
        private Zalnotec.mxControls.mxToggleSwitch mxtsAktivna;
        private Zalnotec.mxControls.mxTextEdit mxtbNaziv;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
        private Zalnotec.mxControls.mxDateEdit mxdtpDatum;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl4;
        private Zalnotec.mxControls.mxMemoEdit mxmemoBiljeska;
        private Zalnotec.mxControls.mxMemoEdit mxmemoNapomena;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl3;
        private Zalnotec.mxControls.mxTablePanel mxTablePanel1;
        private Zalnotec.mxControls.mxSimpleButton mxbtnClearDatum;
        private Zalnotec.mxControls.mxTablePanel mxtlpAttachments;
        private Zalnotec.mxControls.mxPanelControl mxpanAttachmentControls;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAdd;
        private Zalnotec.mxControls.mxPanelControl mxpanGrid;
        private Zalnotec.mxControls.mxGridControl mxgMain;
        private DevExpress.XtraGrid.Views.Grid.GridView mxgvMain;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private Zalnotec.myControls.myGridControlPanel myGridControlPanel1;
        private DevExpress.XtraEditors.SplitContainerControl sccMain;
        private DevExpress.XtraGrid.Columns.GridColumn colReferenca;
        private DevExpress.XtraGrid.Columns.GridColumn colNaziv;
        private DevExpress.XtraGrid.Columns.GridColumn colNapomena;
        private DevExpress.XtraGrid.Columns.GridColumn colDatumUnosa;
        private DevExpress.XtraGrid.Columns.GridColumn colDatumDokumenta;
        private DevExpress.XtraGrid.Columns.GridColumn colVrijediOd;
        private DevExpress.XtraGrid.Columns.GridColumn colVrijediDo;
        private DevExpress.XtraGrid.Columns.GridColumn colDatumIzlucivanja;
        private DevExpress.XtraGrid.Columns.GridColumn colBtnDownload;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribtnDownload;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribtnDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribtnPreview;
        private DevExpress.XtraGrid.Columns.GridColumn colBtnPreview;
        private DevExpress.XtraGrid.Columns.GridColumn colBtnDelete;
        private DevExpress.XtraBars.BarManager barManGrid;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarHeaderItem bHeader2;
        private DevExpress.XtraBars.BarButtonItem bbtnCopy;
        private DevExpress.XtraBars.PopupMenu popGridMenu;
        private DevExpress.XtraBars.BarHeaderItem bHeader1;
        private DevExpress.XtraBars.BarButtonItem bbtnChangeName;
        private DevExpress.XtraGrid.Columns.GridColumn colKadDjelatnik_Id;
        private DevExpress.XtraBars.BarButtonItem bbtnDelete;
        private DevExpress.XtraBars.BarButtonItem bbtnPreview;
        private DevExpress.XtraBars.BarButtonItem bbtnDownload;
    }
}
