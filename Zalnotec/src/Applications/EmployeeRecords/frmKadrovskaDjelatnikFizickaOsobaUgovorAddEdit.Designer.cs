namespace Zalnotec.Applications.EmployeeRecords
{
    partial class frmKadrovskaDjelatnikFizickaOsobaUgovorAddEdit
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKadrovskaDjelatnikFizickaOsobaUgovorAddEdit));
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
            this.sccMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.mxgrpOpciPodaci = new Zalnotec.mxControls.mxGroupControl();
            this.mxLabelControl6 = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueUgovorTip = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxbtnClearUgovorTip = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnAddUgovorTip = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnUgovorTips = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl5 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbOznaka = new Zalnotec.mxControls.mxTextEdit();
            this.mxLabelControl7 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbNaziv = new Zalnotec.mxControls.mxTextEdit();
            this.mxgrpOstalo = new Zalnotec.mxControls.mxGroupControl();
            this.mxLabelControl12 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsIsActive = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxmemoNapomena = new Zalnotec.mxControls.mxMemoEdit();
            this.mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
            this.mxgrpDatumi = new Zalnotec.mxControls.mxGroupControl();
            this.mxLabelControl8 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            this.mxmemoRadnoMjestoOpis = new Zalnotec.mxControls.mxMemoEdit();
            this.barManGrid = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barHeaderItem2 = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.mxtbRadnoMjestoNaziv = new Zalnotec.mxControls.mxTextEdit();
            this.mxdtpDatumPocetkaRada = new Zalnotec.mxControls.mxDateEdit();
            this.mxLabelControl4 = new Zalnotec.mxControls.mxLabelControl();
            this.mxbtnClearDatumPocetkaRada = new Zalnotec.mxControls.mxSimpleButton();
            this.mxdtpDatumKrajaRada = new Zalnotec.mxControls.mxDateEdit();
            this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            this.mxbtnClearDatumKrajaRada = new Zalnotec.mxControls.mxSimpleButton();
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
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            this.bbtnDownload = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnPreview = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnChangeName = new DevExpress.XtraBars.BarButtonItem();
            this.bHeader1 = new DevExpress.XtraBars.BarHeaderItem();
            this.bbtnCopy = new DevExpress.XtraBars.BarButtonItem();
            this.bHeader2 = new DevExpress.XtraBars.BarHeaderItem();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.popGridMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.mxlueParent = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxlblParentL = new Zalnotec.mxControls.mxLabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.sccMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sccMain.Panel1)).BeginInit();
            this.sccMain.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sccMain.Panel2)).BeginInit();
            this.sccMain.Panel2.SuspendLayout();
            this.sccMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxgrpOpciPodaci)).BeginInit();
            this.mxgrpOpciPodaci.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueUgovorTip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbOznaka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgrpOstalo)).BeginInit();
            this.mxgrpOstalo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsIsActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoNapomena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgrpDatumi)).BeginInit();
            this.mxgrpDatumi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoRadnoMjestoOpis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbRadnoMjestoNaziv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatumPocetkaRada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatumPocetkaRada.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatumKrajaRada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatumKrajaRada.Properties.CalendarTimeProperties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.popGridMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueParent.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // sccMain
            // 
            resources.ApplyResources(this.sccMain, "sccMain");
            this.sccMain.Name = "sccMain";
            // 
            // sccMain.Panel1
            // 
            this.sccMain.Panel1.Controls.Add(this.mxgrpOpciPodaci);
            this.sccMain.Panel1.Controls.Add(this.mxgrpOstalo);
            this.sccMain.Panel1.Controls.Add(this.mxgrpDatumi);
            resources.ApplyResources(this.sccMain.Panel1, "sccMain.Panel1");
            // 
            // sccMain.Panel2
            // 
            this.sccMain.Panel2.Controls.Add(this.mxtlpAttachments);
            resources.ApplyResources(this.sccMain.Panel2, "sccMain.Panel2");
            this.sccMain.SplitterPosition = 498;
            // 
            // mxgrpOpciPodaci
            // 
            resources.ApplyResources(this.mxgrpOpciPodaci, "mxgrpOpciPodaci");
            this.mxgrpOpciPodaci.Controls.Add(this.mxLabelControl6);
            this.mxgrpOpciPodaci.Controls.Add(this.mxlueUgovorTip);
            this.mxgrpOpciPodaci.Controls.Add(this.mxbtnClearUgovorTip);
            this.mxgrpOpciPodaci.Controls.Add(this.mxbtnAddUgovorTip);
            this.mxgrpOpciPodaci.Controls.Add(this.mxbtnUgovorTips);
            this.mxgrpOpciPodaci.Controls.Add(this.mxLabelControl5);
            this.mxgrpOpciPodaci.Controls.Add(this.mxtbOznaka);
            this.mxgrpOpciPodaci.Controls.Add(this.mxLabelControl7);
            this.mxgrpOpciPodaci.Controls.Add(this.mxtbNaziv);
            this.mxgrpOpciPodaci.mxUID = null;
            this.mxgrpOpciPodaci.Name = "mxgrpOpciPodaci";
            // 
            // mxLabelControl6
            // 
            this.mxLabelControl6.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxLabelControl6.Appearance.Font")));
            this.mxLabelControl6.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.mxLabelControl6, "mxLabelControl6");
            this.mxLabelControl6.mxUID = null;
            this.mxLabelControl6.Name = "mxLabelControl6";
            // 
            // mxlueUgovorTip
            // 
            resources.ApplyResources(this.mxlueUgovorTip, "mxlueUgovorTip");
            this.mxlueUgovorTip.mxUID = null;
            this.mxlueUgovorTip.Name = "mxlueUgovorTip";
            this.mxlueUgovorTip.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.mxlueUgovorTip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxlueUgovorTip.Properties.Buttons"))))});
            this.mxlueUgovorTip.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueUgovorTip.Properties.Columns"), resources.GetString("mxlueUgovorTip.Properties.Columns1"), ((int)(resources.GetObject("mxlueUgovorTip.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("mxlueUgovorTip.Properties.Columns3"))), resources.GetString("mxlueUgovorTip.Properties.Columns4"), ((bool)(resources.GetObject("mxlueUgovorTip.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("mxlueUgovorTip.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("mxlueUgovorTip.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("mxlueUgovorTip.Properties.Columns8"))))});
            this.mxlueUgovorTip.Properties.NullText = resources.GetString("mxlueUgovorTip.Properties.NullText");
            this.mxlueUgovorTip.Properties.UseDropDownRowsAsMaxCount = true;
            // 
            // mxbtnClearUgovorTip
            // 
            resources.ApplyResources(this.mxbtnClearUgovorTip, "mxbtnClearUgovorTip");
            this.mxbtnClearUgovorTip.Appearance.Options.UseTextOptions = true;
            this.mxbtnClearUgovorTip.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnClearUgovorTip.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnClearUgovorTip.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnClearUgovorTip.ImageOptions.SvgImage")));
            this.mxbtnClearUgovorTip.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnClearUgovorTip.mxUID = null;
            this.mxbtnClearUgovorTip.Name = "mxbtnClearUgovorTip";
            this.mxbtnClearUgovorTip.TabStop = false;
            this.mxbtnClearUgovorTip.Click += new System.EventHandler(this.mxbtnClearUgovorTip_Click);
            // 
            // mxbtnAddUgovorTip
            // 
            resources.ApplyResources(this.mxbtnAddUgovorTip, "mxbtnAddUgovorTip");
            this.mxbtnAddUgovorTip.Appearance.Options.UseTextOptions = true;
            this.mxbtnAddUgovorTip.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnAddUgovorTip.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnAddUgovorTip.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAddUgovorTip.ImageOptions.SvgImage")));
            this.mxbtnAddUgovorTip.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnAddUgovorTip.mxUID = null;
            this.mxbtnAddUgovorTip.Name = "mxbtnAddUgovorTip";
            this.mxbtnAddUgovorTip.TabStop = false;
            this.mxbtnAddUgovorTip.Click += new System.EventHandler(this.mxbtnAddUgovorTip_Click);
            // 
            // mxbtnUgovorTips
            // 
            resources.ApplyResources(this.mxbtnUgovorTips, "mxbtnUgovorTips");
            this.mxbtnUgovorTips.Appearance.Options.UseTextOptions = true;
            this.mxbtnUgovorTips.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnUgovorTips.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnUgovorTips.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnUgovorTips.ImageOptions.SvgImage")));
            this.mxbtnUgovorTips.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnUgovorTips.mxUID = null;
            this.mxbtnUgovorTips.Name = "mxbtnUgovorTips";
            this.mxbtnUgovorTips.TabStop = false;
            this.mxbtnUgovorTips.Click += new System.EventHandler(this.mxbtnUgovorTips_Click);
            // 
            // mxLabelControl5
            // 
            this.mxLabelControl5.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.mxLabelControl5, "mxLabelControl5");
            this.mxLabelControl5.mxUID = null;
            this.mxLabelControl5.Name = "mxLabelControl5";
            // 
            // mxtbOznaka
            // 
            resources.ApplyResources(this.mxtbOznaka, "mxtbOznaka");
            this.mxtbOznaka.mxUID = null;
            this.mxtbOznaka.Name = "mxtbOznaka";
            // 
            // mxLabelControl7
            // 
            this.mxLabelControl7.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxLabelControl7.Appearance.Font")));
            this.mxLabelControl7.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.mxLabelControl7, "mxLabelControl7");
            this.mxLabelControl7.mxUID = null;
            this.mxLabelControl7.Name = "mxLabelControl7";
            // 
            // mxtbNaziv
            // 
            resources.ApplyResources(this.mxtbNaziv, "mxtbNaziv");
            this.mxtbNaziv.mxUID = null;
            this.mxtbNaziv.Name = "mxtbNaziv";
            // 
            // mxgrpOstalo
            // 
            resources.ApplyResources(this.mxgrpOstalo, "mxgrpOstalo");
            this.mxgrpOstalo.Controls.Add(this.mxlueParent);
            this.mxgrpOstalo.Controls.Add(this.mxlblParentL);
            this.mxgrpOstalo.Controls.Add(this.mxLabelControl12);
            this.mxgrpOstalo.Controls.Add(this.mxtsIsActive);
            this.mxgrpOstalo.Controls.Add(this.mxmemoNapomena);
            this.mxgrpOstalo.Controls.Add(this.mxLabelControl3);
            this.mxgrpOstalo.mxUID = null;
            this.mxgrpOstalo.Name = "mxgrpOstalo";
            // 
            // mxLabelControl12
            // 
            resources.ApplyResources(this.mxLabelControl12, "mxLabelControl12");
            this.mxLabelControl12.mxUID = null;
            this.mxLabelControl12.Name = "mxLabelControl12";
            // 
            // mxtsIsActive
            // 
            resources.ApplyResources(this.mxtsIsActive, "mxtsIsActive");
            this.mxtsIsActive.mxUID = null;
            this.mxtsIsActive.Name = "mxtsIsActive";
            this.mxtsIsActive.Properties.OffText = resources.GetString("mxtsIsActive.Properties.OffText");
            this.mxtsIsActive.Properties.OnText = resources.GetString("mxtsIsActive.Properties.OnText");
            // 
            // mxmemoNapomena
            // 
            resources.ApplyResources(this.mxmemoNapomena, "mxmemoNapomena");
            this.mxmemoNapomena.mxUID = null;
            this.mxmemoNapomena.Name = "mxmemoNapomena";
            // 
            // mxLabelControl3
            // 
            resources.ApplyResources(this.mxLabelControl3, "mxLabelControl3");
            this.mxLabelControl3.mxUID = null;
            this.mxLabelControl3.Name = "mxLabelControl3";
            // 
            // mxgrpDatumi
            // 
            resources.ApplyResources(this.mxgrpDatumi, "mxgrpDatumi");
            this.mxgrpDatumi.Controls.Add(this.mxLabelControl8);
            this.mxgrpDatumi.Controls.Add(this.mxLabelControl1);
            this.mxgrpDatumi.Controls.Add(this.mxmemoRadnoMjestoOpis);
            this.mxgrpDatumi.Controls.Add(this.mxtbRadnoMjestoNaziv);
            this.mxgrpDatumi.Controls.Add(this.mxdtpDatumPocetkaRada);
            this.mxgrpDatumi.Controls.Add(this.mxLabelControl4);
            this.mxgrpDatumi.Controls.Add(this.mxbtnClearDatumPocetkaRada);
            this.mxgrpDatumi.Controls.Add(this.mxdtpDatumKrajaRada);
            this.mxgrpDatumi.Controls.Add(this.mxLabelControl2);
            this.mxgrpDatumi.Controls.Add(this.mxbtnClearDatumKrajaRada);
            this.mxgrpDatumi.mxUID = null;
            this.mxgrpDatumi.Name = "mxgrpDatumi";
            // 
            // mxLabelControl8
            // 
            this.mxLabelControl8.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxLabelControl8.Appearance.Font")));
            this.mxLabelControl8.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.mxLabelControl8, "mxLabelControl8");
            this.mxLabelControl8.mxUID = null;
            this.mxLabelControl8.Name = "mxLabelControl8";
            // 
            // mxLabelControl1
            // 
            this.mxLabelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxLabelControl1.Appearance.Font")));
            this.mxLabelControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.mxLabelControl1, "mxLabelControl1");
            this.mxLabelControl1.mxUID = null;
            this.mxLabelControl1.Name = "mxLabelControl1";
            // 
            // mxmemoRadnoMjestoOpis
            // 
            resources.ApplyResources(this.mxmemoRadnoMjestoOpis, "mxmemoRadnoMjestoOpis");
            this.mxmemoRadnoMjestoOpis.MenuManager = this.barManGrid;
            this.mxmemoRadnoMjestoOpis.mxUID = null;
            this.mxmemoRadnoMjestoOpis.Name = "mxmemoRadnoMjestoOpis";
            // 
            // barManGrid
            // 
            this.barManGrid.DockControls.Add(this.barDockControl1);
            this.barManGrid.DockControls.Add(this.barDockControl2);
            this.barManGrid.DockControls.Add(this.barDockControl3);
            this.barManGrid.DockControls.Add(this.barDockControl4);
            this.barManGrid.Form = this;
            this.barManGrid.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barHeaderItem1,
            this.barButtonItem1,
            this.barHeaderItem2,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5});
            this.barManGrid.MaxItemId = 9;
            this.barManGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barManGrid_ItemClick);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            resources.ApplyResources(this.barDockControl1, "barDockControl1");
            this.barDockControl1.Manager = this.barManGrid;
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            resources.ApplyResources(this.barDockControl2, "barDockControl2");
            this.barDockControl2.Manager = this.barManGrid;
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            resources.ApplyResources(this.barDockControl3, "barDockControl3");
            this.barDockControl3.Manager = this.barManGrid;
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            resources.ApplyResources(this.barDockControl4, "barDockControl4");
            this.barDockControl4.Manager = this.barManGrid;
            // 
            // barHeaderItem1
            // 
            resources.ApplyResources(this.barHeaderItem1, "barHeaderItem1");
            this.barHeaderItem1.Id = 2;
            this.barHeaderItem1.Name = "barHeaderItem1";
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 3;
            this.barButtonItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem1.ImageOptions.SvgImage")));
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barHeaderItem2
            // 
            resources.ApplyResources(this.barHeaderItem2, "barHeaderItem2");
            this.barHeaderItem2.Id = 4;
            this.barHeaderItem2.Name = "barHeaderItem2";
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Id = 5;
            this.barButtonItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem2.ImageOptions.SvgImage")));
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            resources.ApplyResources(this.barButtonItem3, "barButtonItem3");
            this.barButtonItem3.Id = 6;
            this.barButtonItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem3.ImageOptions.SvgImage")));
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            resources.ApplyResources(this.barButtonItem4, "barButtonItem4");
            this.barButtonItem4.Id = 7;
            this.barButtonItem4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem4.ImageOptions.SvgImage")));
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem5
            // 
            resources.ApplyResources(this.barButtonItem5, "barButtonItem5");
            this.barButtonItem5.Id = 8;
            this.barButtonItem5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem5.ImageOptions.SvgImage")));
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // mxtbRadnoMjestoNaziv
            // 
            resources.ApplyResources(this.mxtbRadnoMjestoNaziv, "mxtbRadnoMjestoNaziv");
            this.mxtbRadnoMjestoNaziv.MenuManager = this.barManGrid;
            this.mxtbRadnoMjestoNaziv.mxUID = null;
            this.mxtbRadnoMjestoNaziv.Name = "mxtbRadnoMjestoNaziv";
            // 
            // mxdtpDatumPocetkaRada
            // 
            resources.ApplyResources(this.mxdtpDatumPocetkaRada, "mxdtpDatumPocetkaRada");
            this.mxdtpDatumPocetkaRada.mxUID = null;
            this.mxdtpDatumPocetkaRada.Name = "mxdtpDatumPocetkaRada";
            this.mxdtpDatumPocetkaRada.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.mxdtpDatumPocetkaRada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpDatumPocetkaRada.Properties.Buttons"))))});
            this.mxdtpDatumPocetkaRada.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpDatumPocetkaRada.Properties.CalendarTimeProperties.Buttons"))))});
            this.mxdtpDatumPocetkaRada.Properties.NullText = resources.GetString("mxdtpDatumPocetkaRada.Properties.NullText");
            // 
            // mxLabelControl4
            // 
            this.mxLabelControl4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxLabelControl4.Appearance.Font")));
            this.mxLabelControl4.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.mxLabelControl4, "mxLabelControl4");
            this.mxLabelControl4.mxUID = null;
            this.mxLabelControl4.Name = "mxLabelControl4";
            // 
            // mxbtnClearDatumPocetkaRada
            // 
            resources.ApplyResources(this.mxbtnClearDatumPocetkaRada, "mxbtnClearDatumPocetkaRada");
            this.mxbtnClearDatumPocetkaRada.Appearance.Options.UseTextOptions = true;
            this.mxbtnClearDatumPocetkaRada.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnClearDatumPocetkaRada.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnClearDatumPocetkaRada.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnClearDatumPocetkaRada.ImageOptions.SvgImage")));
            this.mxbtnClearDatumPocetkaRada.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnClearDatumPocetkaRada.mxUID = null;
            this.mxbtnClearDatumPocetkaRada.Name = "mxbtnClearDatumPocetkaRada";
            this.mxbtnClearDatumPocetkaRada.TabStop = false;
            this.mxbtnClearDatumPocetkaRada.Click += new System.EventHandler(this.mxbtnClearDatumPocetkaRada_Click);
            // 
            // mxdtpDatumKrajaRada
            // 
            resources.ApplyResources(this.mxdtpDatumKrajaRada, "mxdtpDatumKrajaRada");
            this.mxdtpDatumKrajaRada.mxUID = null;
            this.mxdtpDatumKrajaRada.Name = "mxdtpDatumKrajaRada";
            this.mxdtpDatumKrajaRada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpDatumKrajaRada.Properties.Buttons"))))});
            this.mxdtpDatumKrajaRada.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpDatumKrajaRada.Properties.CalendarTimeProperties.Buttons"))))});
            this.mxdtpDatumKrajaRada.Properties.NullText = resources.GetString("mxdtpDatumKrajaRada.Properties.NullText");
            // 
            // mxLabelControl2
            // 
            resources.ApplyResources(this.mxLabelControl2, "mxLabelControl2");
            this.mxLabelControl2.mxUID = null;
            this.mxLabelControl2.Name = "mxLabelControl2";
            // 
            // mxbtnClearDatumKrajaRada
            // 
            resources.ApplyResources(this.mxbtnClearDatumKrajaRada, "mxbtnClearDatumKrajaRada");
            this.mxbtnClearDatumKrajaRada.Appearance.Options.UseTextOptions = true;
            this.mxbtnClearDatumKrajaRada.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnClearDatumKrajaRada.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnClearDatumKrajaRada.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnClearDatumKrajaRada.ImageOptions.SvgImage")));
            this.mxbtnClearDatumKrajaRada.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnClearDatumKrajaRada.mxUID = null;
            this.mxbtnClearDatumKrajaRada.Name = "mxbtnClearDatumKrajaRada";
            this.mxbtnClearDatumKrajaRada.TabStop = false;
            this.mxbtnClearDatumKrajaRada.Click += new System.EventHandler(this.mxbtnClearDatumKrajaRada_Click);
            // 
            // mxtlpAttachments
            // 
            this.mxtlpAttachments.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.mxtlpAttachments.Controls.Add(this.mxpanGrid);
            this.mxtlpAttachments.Controls.Add(this.mxpanAttachmentControls);
            resources.ApplyResources(this.mxtlpAttachments, "mxtlpAttachments");
            this.mxtlpAttachments.mxUID = null;
            this.mxtlpAttachments.Name = "mxtlpAttachments";
            this.mxtlpAttachments.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 49F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F)});
            this.mxtlpAttachments.SetColumn(this.mxpanGrid, 0);
            this.mxpanGrid.Controls.Add(this.mxgMain);
            this.mxpanGrid.Controls.Add(this.myGridControlPanel1);
            resources.ApplyResources(this.mxpanGrid, "mxpanGrid");
            this.mxpanGrid.mxUID = null;
            this.mxpanGrid.Name = "mxpanGrid";
            this.mxtlpAttachments.SetRow(this.mxpanGrid, 1);
            // 
            // mxgMain
            // 
            resources.ApplyResources(this.mxgMain, "mxgMain");
            this.mxgMain.MainView = this.mxgvMain;
            this.mxgMain.mxUID = "";
            this.mxgMain.Name = "mxgMain";
            this.mxgMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ribtnDownload,
            this.ribtnDelete,
            this.ribtnPreview});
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
            this.mxgvMain.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.Top;
            this.mxgvMain.OptionsFind.ShowCloseButton = false;
            this.mxgvMain.OptionsLayout.StoreDataSettings = false;
            this.mxgvMain.OptionsMenu.ShowFooterItem = true;
            this.mxgvMain.OptionsMenu.ShowSummaryItemMode = DevExpress.Utils.DefaultBoolean.True;
            this.mxgvMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.mxgvMain.OptionsView.ShowAutoFilterRow = true;
            this.mxgvMain.OptionsView.ShowFooter = true;
            this.mxgvMain.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            this.mxgvMain.DoubleClick += new System.EventHandler(this.mxgvMain_DoubleClick);
            this.mxgvMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mxgvMain_MouseUp);
            // 
            // colId
            // 
            resources.ApplyResources(this.colId, "colId");
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.OptionsColumn.ReadOnly = true;
            // 
            // colReferenca
            // 
            resources.ApplyResources(this.colReferenca, "colReferenca");
            this.colReferenca.FieldName = "Referenca";
            this.colReferenca.Name = "colReferenca";
            this.colReferenca.OptionsColumn.ReadOnly = true;
            // 
            // colNaziv
            // 
            resources.ApplyResources(this.colNaziv, "colNaziv");
            this.colNaziv.FieldName = "Naziv";
            this.colNaziv.Name = "colNaziv";
            this.colNaziv.OptionsColumn.AllowEdit = false;
            this.colNaziv.OptionsColumn.ReadOnly = true;
            // 
            // colNapomena
            // 
            resources.ApplyResources(this.colNapomena, "colNapomena");
            this.colNapomena.FieldName = "Napomena";
            this.colNapomena.Name = "colNapomena";
            this.colNapomena.OptionsColumn.AllowEdit = false;
            this.colNapomena.OptionsColumn.ReadOnly = true;
            // 
            // colDatumUnosa
            // 
            resources.ApplyResources(this.colDatumUnosa, "colDatumUnosa");
            this.colDatumUnosa.FieldName = "DatumUnosa";
            this.colDatumUnosa.Name = "colDatumUnosa";
            this.colDatumUnosa.OptionsColumn.AllowEdit = false;
            this.colDatumUnosa.OptionsColumn.ReadOnly = true;
            // 
            // colDatumDokumenta
            // 
            resources.ApplyResources(this.colDatumDokumenta, "colDatumDokumenta");
            this.colDatumDokumenta.FieldName = "DatumDokumenta";
            this.colDatumDokumenta.Name = "colDatumDokumenta";
            this.colDatumDokumenta.OptionsColumn.AllowEdit = false;
            this.colDatumDokumenta.OptionsColumn.ReadOnly = true;
            // 
            // colVrijediOd
            // 
            resources.ApplyResources(this.colVrijediOd, "colVrijediOd");
            this.colVrijediOd.FieldName = "VrijediOd";
            this.colVrijediOd.Name = "colVrijediOd";
            this.colVrijediOd.OptionsColumn.AllowEdit = false;
            this.colVrijediOd.OptionsColumn.ReadOnly = true;
            // 
            // colVrijediDo
            // 
            resources.ApplyResources(this.colVrijediDo, "colVrijediDo");
            this.colVrijediDo.FieldName = "VrijediDo";
            this.colVrijediDo.Name = "colVrijediDo";
            this.colVrijediDo.OptionsColumn.AllowEdit = false;
            this.colVrijediDo.OptionsColumn.ReadOnly = true;
            // 
            // colDatumIzlucivanja
            // 
            resources.ApplyResources(this.colDatumIzlucivanja, "colDatumIzlucivanja");
            this.colDatumIzlucivanja.FieldName = "DatumIzlucivanja";
            this.colDatumIzlucivanja.Name = "colDatumIzlucivanja";
            this.colDatumIzlucivanja.OptionsColumn.AllowEdit = false;
            this.colDatumIzlucivanja.OptionsColumn.ReadOnly = true;
            // 
            // colKadDjelatnik_Id
            // 
            resources.ApplyResources(this.colKadDjelatnik_Id, "colKadDjelatnik_Id");
            this.colKadDjelatnik_Id.FieldName = "KadDjelatnik_Id";
            this.colKadDjelatnik_Id.Name = "colKadDjelatnik_Id";
            // 
            // colBtnPreview
            // 
            resources.ApplyResources(this.colBtnPreview, "colBtnPreview");
            this.colBtnPreview.ColumnEdit = this.ribtnPreview;
            this.colBtnPreview.MaxWidth = 100;
            this.colBtnPreview.MinWidth = 75;
            this.colBtnPreview.Name = "colBtnPreview";
            // 
            // ribtnPreview
            // 
            resources.ApplyResources(this.ribtnPreview, "ribtnPreview");
            this.ribtnPreview.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions1.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(editorButtonImageOptions1, "editorButtonImageOptions1");
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ribtnPreview.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ribtnPreview.Buttons"))), resources.GetString("ribtnPreview.Buttons1"), ((int)(resources.GetObject("ribtnPreview.Buttons2"))), ((bool)(resources.GetObject("ribtnPreview.Buttons3"))), ((bool)(resources.GetObject("ribtnPreview.Buttons4"))), ((bool)(resources.GetObject("ribtnPreview.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("ribtnPreview.Buttons6"), resources.GetObject("ribtnPreview.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ribtnPreview.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("ribtnPreview.Buttons9"))))});
            this.ribtnPreview.Name = "ribtnPreview";
            this.ribtnPreview.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ribtnPreview.Click += new System.EventHandler(this.ribtnPreview_Click);
            // 
            // colBtnDownload
            // 
            resources.ApplyResources(this.colBtnDownload, "colBtnDownload");
            this.colBtnDownload.ColumnEdit = this.ribtnDownload;
            this.colBtnDownload.MaxWidth = 100;
            this.colBtnDownload.MinWidth = 75;
            this.colBtnDownload.Name = "colBtnDownload";
            // 
            // ribtnDownload
            // 
            resources.ApplyResources(this.ribtnDownload, "ribtnDownload");
            this.ribtnDownload.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions2.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            resources.ApplyResources(editorButtonImageOptions2, "editorButtonImageOptions2");
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ribtnDownload.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ribtnDownload.Buttons"))), resources.GetString("ribtnDownload.Buttons1"), ((int)(resources.GetObject("ribtnDownload.Buttons2"))), ((bool)(resources.GetObject("ribtnDownload.Buttons3"))), ((bool)(resources.GetObject("ribtnDownload.Buttons4"))), ((bool)(resources.GetObject("ribtnDownload.Buttons5"))), editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, resources.GetString("ribtnDownload.Buttons6"), resources.GetObject("ribtnDownload.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ribtnDownload.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("ribtnDownload.Buttons9"))))});
            this.ribtnDownload.Name = "ribtnDownload";
            this.ribtnDownload.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ribtnDownload.Click += new System.EventHandler(this.ribtnDownload_Click);
            // 
            // colBtnDelete
            // 
            resources.ApplyResources(this.colBtnDelete, "colBtnDelete");
            this.colBtnDelete.ColumnEdit = this.ribtnDelete;
            this.colBtnDelete.MaxWidth = 100;
            this.colBtnDelete.MinWidth = 75;
            this.colBtnDelete.Name = "colBtnDelete";
            // 
            // ribtnDelete
            // 
            resources.ApplyResources(this.ribtnDelete, "ribtnDelete");
            this.ribtnDelete.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions3.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(editorButtonImageOptions3, "editorButtonImageOptions3");
            editorButtonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ribtnDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ribtnDelete.Buttons"))), resources.GetString("ribtnDelete.Buttons1"), ((int)(resources.GetObject("ribtnDelete.Buttons2"))), ((bool)(resources.GetObject("ribtnDelete.Buttons3"))), ((bool)(resources.GetObject("ribtnDelete.Buttons4"))), ((bool)(resources.GetObject("ribtnDelete.Buttons5"))), editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, resources.GetString("ribtnDelete.Buttons6"), resources.GetObject("ribtnDelete.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ribtnDelete.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("ribtnDelete.Buttons9"))))});
            this.ribtnDelete.Name = "ribtnDelete";
            this.ribtnDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ribtnDelete.Click += new System.EventHandler(this.ribtnDelete_Click);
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
            // mxpanAttachmentControls
            // 
            this.mxtlpAttachments.SetColumn(this.mxpanAttachmentControls, 0);
            this.mxpanAttachmentControls.Controls.Add(this.mxbtnAdd);
            resources.ApplyResources(this.mxpanAttachmentControls, "mxpanAttachmentControls");
            this.mxpanAttachmentControls.mxUID = null;
            this.mxpanAttachmentControls.Name = "mxpanAttachmentControls";
            this.mxtlpAttachments.SetRow(this.mxpanAttachmentControls, 0);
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
            // mxbtnConfirmAndNew
            // 
            resources.ApplyResources(this.mxbtnConfirmAndNew, "mxbtnConfirmAndNew");
            this.mxbtnConfirmAndNew.Appearance.Options.UseTextOptions = true;
            this.mxbtnConfirmAndNew.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnConfirmAndNew.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnConfirmAndNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnConfirmAndNew.ImageOptions.SvgImage")));
            this.mxbtnConfirmAndNew.mxUID = null;
            this.mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            this.mxbtnConfirmAndNew.Click += new System.EventHandler(this.mxbtnConfirmAndNew_Click);
            // 
            // mxbtnCancel
            // 
            resources.ApplyResources(this.mxbtnCancel, "mxbtnCancel");
            this.mxbtnCancel.Appearance.Options.UseTextOptions = true;
            this.mxbtnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnCancel.ImageOptions.SvgImage")));
            this.mxbtnCancel.mxUID = null;
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            // 
            // mxbtnConfirm
            // 
            resources.ApplyResources(this.mxbtnConfirm, "mxbtnConfirm");
            this.mxbtnConfirm.Appearance.Options.UseTextOptions = true;
            this.mxbtnConfirm.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnConfirm.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnConfirm.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnConfirm.ImageOptions.SvgImage")));
            this.mxbtnConfirm.mxUID = null;
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // bbtnDownload
            // 
            resources.ApplyResources(this.bbtnDownload, "bbtnDownload");
            this.bbtnDownload.Id = 8;
            this.bbtnDownload.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnDownload.ImageOptions.SvgImage")));
            this.bbtnDownload.Name = "bbtnDownload";
            // 
            // bbtnPreview
            // 
            resources.ApplyResources(this.bbtnPreview, "bbtnPreview");
            this.bbtnPreview.Id = 7;
            this.bbtnPreview.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnPreview.ImageOptions.SvgImage")));
            this.bbtnPreview.Name = "bbtnPreview";
            // 
            // bbtnDelete
            // 
            resources.ApplyResources(this.bbtnDelete, "bbtnDelete");
            this.bbtnDelete.Id = 6;
            this.bbtnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnDelete.ImageOptions.SvgImage")));
            this.bbtnDelete.Name = "bbtnDelete";
            // 
            // bbtnChangeName
            // 
            resources.ApplyResources(this.bbtnChangeName, "bbtnChangeName");
            this.bbtnChangeName.Id = 5;
            this.bbtnChangeName.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnChangeName.ImageOptions.SvgImage")));
            this.bbtnChangeName.Name = "bbtnChangeName";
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
            this.bbtnCopy.Id = 3;
            this.bbtnCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnCopy.ImageOptions.SvgImage")));
            this.bbtnCopy.Name = "bbtnCopy";
            // 
            // bHeader2
            // 
            resources.ApplyResources(this.bHeader2, "bHeader2");
            this.bHeader2.Id = 2;
            this.bHeader2.Name = "bHeader2";
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            // 
            // popGridMenu
            // 
            this.popGridMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1)});
            this.popGridMenu.Manager = this.barManGrid;
            this.popGridMenu.Name = "popGridMenu";
            // 
            // mxlueParent
            // 
            resources.ApplyResources(this.mxlueParent, "mxlueParent");
            this.mxlueParent.mxUID = null;
            this.mxlueParent.Name = "mxlueParent";
            this.mxlueParent.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.mxlueParent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxlueParent.Properties.Buttons"))))});
            this.mxlueParent.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueParent.Properties.Columns"), resources.GetString("mxlueParent.Properties.Columns1"), ((int)(resources.GetObject("mxlueParent.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("mxlueParent.Properties.Columns3"))), resources.GetString("mxlueParent.Properties.Columns4"), ((bool)(resources.GetObject("mxlueParent.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("mxlueParent.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("mxlueParent.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("mxlueParent.Properties.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueParent.Properties.Columns9"), resources.GetString("mxlueParent.Properties.Columns10"), ((int)(resources.GetObject("mxlueParent.Properties.Columns11"))), ((DevExpress.Utils.FormatType)(resources.GetObject("mxlueParent.Properties.Columns12"))), resources.GetString("mxlueParent.Properties.Columns13"), ((bool)(resources.GetObject("mxlueParent.Properties.Columns14"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("mxlueParent.Properties.Columns15"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("mxlueParent.Properties.Columns16"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("mxlueParent.Properties.Columns17"))))});
            this.mxlueParent.Properties.NullText = resources.GetString("mxlueParent.Properties.NullText");
            this.mxlueParent.Properties.UseDropDownRowsAsMaxCount = true;
            // 
            // mxlblParentL
            // 
            resources.ApplyResources(this.mxlblParentL, "mxlblParentL");
            this.mxlblParentL.Appearance.Options.UseFont = true;
            this.mxlblParentL.mxUID = null;
            this.mxlblParentL.Name = "mxlblParentL";
            // 
            // frmKadrovskaDjelatnikFizickaOsobaUgovorAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.Controls.Add(this.sccMain);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmKadrovskaDjelatnikFizickaOsobaUgovorAddEdit.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.Name = "frmKadrovskaDjelatnikFizickaOsobaUgovorAddEdit";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Shown += new System.EventHandler(this.frmKadrovskaDjelatnikFizickaOsobaUgovorAddEdit_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.sccMain.Panel1)).EndInit();
            this.sccMain.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sccMain.Panel2)).EndInit();
            this.sccMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sccMain)).EndInit();
            this.sccMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxgrpOpciPodaci)).EndInit();
            this.mxgrpOpciPodaci.ResumeLayout(false);
            this.mxgrpOpciPodaci.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueUgovorTip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbOznaka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgrpOstalo)).EndInit();
            this.mxgrpOstalo.ResumeLayout(false);
            this.mxgrpOstalo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsIsActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoNapomena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgrpDatumi)).EndInit();
            this.mxgrpDatumi.ResumeLayout(false);
            this.mxgrpDatumi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoRadnoMjestoOpis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbRadnoMjestoNaziv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatumPocetkaRada.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatumPocetkaRada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatumKrajaRada.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpDatumKrajaRada.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.popGridMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueParent.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Zalnotec.mxControls.mxTablePanel mxtlpAttachments;
        private Zalnotec.mxControls.mxPanelControl mxpanGrid;
        private Zalnotec.mxControls.mxGridControl mxgMain;
        private DevExpress.XtraGrid.Views.Grid.GridView mxgvMain;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colReferenca;
        private DevExpress.XtraGrid.Columns.GridColumn colNaziv;
        private DevExpress.XtraGrid.Columns.GridColumn colNapomena;
        private DevExpress.XtraGrid.Columns.GridColumn colDatumUnosa;
        private DevExpress.XtraGrid.Columns.GridColumn colDatumDokumenta;
        private DevExpress.XtraGrid.Columns.GridColumn colVrijediOd;
        private DevExpress.XtraGrid.Columns.GridColumn colVrijediDo;
        private DevExpress.XtraGrid.Columns.GridColumn colDatumIzlucivanja;
        private DevExpress.XtraGrid.Columns.GridColumn colKadDjelatnik_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colBtnPreview;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribtnPreview;
        private DevExpress.XtraGrid.Columns.GridColumn colBtnDownload;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribtnDownload;
        private DevExpress.XtraGrid.Columns.GridColumn colBtnDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribtnDelete;
        private Zalnotec.myControls.myGridControlPanel myGridControlPanel1;
        private Zalnotec.mxControls.mxPanelControl mxpanAttachmentControls;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAdd;
        private Zalnotec.mxControls.mxDateEdit mxdtpDatumPocetkaRada;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl4;
        private Zalnotec.mxControls.mxSimpleButton mxbtnClearDatumPocetkaRada;
        private Zalnotec.mxControls.mxDateEdit mxdtpDatumKrajaRada;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl2;
        private Zalnotec.mxControls.mxSimpleButton mxbtnClearDatumKrajaRada;
        private DevExpress.XtraEditors.SplitContainerControl sccMain;
        private Zalnotec.mxControls.mxGroupControl mxgrpOpciPodaci;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl6;
        private Zalnotec.mxControls.mxLookUpEdit mxlueUgovorTip;
        private Zalnotec.mxControls.mxSimpleButton mxbtnClearUgovorTip;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAddUgovorTip;
        private Zalnotec.mxControls.mxSimpleButton mxbtnUgovorTips;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl5;
        private Zalnotec.mxControls.mxTextEdit mxtbOznaka;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl7;
        private Zalnotec.mxControls.mxTextEdit mxtbNaziv;
        private Zalnotec.mxControls.mxGroupControl mxgrpOstalo;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl12;
        private Zalnotec.mxControls.mxToggleSwitch mxtsIsActive;
        private Zalnotec.mxControls.mxMemoEdit mxmemoNapomena;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl3;
        private Zalnotec.mxControls.mxGroupControl mxgrpDatumi;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
        private DevExpress.XtraBars.BarButtonItem bbtnDownload;
        private DevExpress.XtraBars.BarButtonItem bbtnPreview;
        private DevExpress.XtraBars.BarButtonItem bbtnDelete;
        private DevExpress.XtraBars.BarButtonItem bbtnChangeName;
        private DevExpress.XtraBars.BarHeaderItem bHeader1;
        private DevExpress.XtraBars.BarButtonItem bbtnCopy;
        private DevExpress.XtraBars.BarHeaderItem bHeader2;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManGrid;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.PopupMenu popGridMenu;
        private Zalnotec.mxControls.mxMemoEdit mxmemoRadnoMjestoOpis;
        private Zalnotec.mxControls.mxTextEdit mxtbRadnoMjestoNaziv;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl8;
        private Zalnotec.mxControls.mxLookUpEdit mxlueParent;
        private Zalnotec.mxControls.mxLabelControl mxlblParentL;
    }
}
