namespace Zalnotec.Applications.EmployeeRecords
{
    partial class frmKadrovskaDjelatnikUgovorAddEdit
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKadrovskaDjelatnikUgovorAddEdit));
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
            sccMain = new DevExpress.XtraEditors.SplitContainerControl();
            mxgrpOpciPodaci = new mxControls.mxGroupControl();
            mxLabelControl6 = new mxControls.mxLabelControl();
            mxlueUgovorTip = new mxControls.mxLookUpEdit();
            mxbtnClearUgovorTip = new mxControls.mxSimpleButton();
            mxbtnAddUgovorTip = new mxControls.mxSimpleButton();
            mxbtnUgovorTips = new mxControls.mxSimpleButton();
            mxlueRadnoMjesto = new mxControls.mxLookUpEdit();
            mxLabelControl5 = new mxControls.mxLabelControl();
            mxbtnClearRadnoMjesto = new mxControls.mxSimpleButton();
            mxbtnAddRadnoMjesto = new mxControls.mxSimpleButton();
            mxbtnRadnoMjestos = new mxControls.mxSimpleButton();
            mxtbOznaka = new mxControls.mxTextEdit();
            mxLabelControl7 = new mxControls.mxLabelControl();
            mxtbNaziv = new mxControls.mxTextEdit();
            mxLabelControl8 = new mxControls.mxLabelControl();
            mxgrpOstalo = new mxControls.mxGroupControl();
            mxlueParent = new mxControls.mxLookUpEdit();
            mxlblParentL = new mxControls.mxLabelControl();
            mxLabelControl12 = new mxControls.mxLabelControl();
            mxtsIsActive = new mxControls.mxToggleSwitch();
            barManGrid = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            bHeader2 = new DevExpress.XtraBars.BarHeaderItem();
            bbtnCopy = new DevExpress.XtraBars.BarButtonItem();
            bHeader1 = new DevExpress.XtraBars.BarHeaderItem();
            bbtnChangeName = new DevExpress.XtraBars.BarButtonItem();
            bbtnDelete = new DevExpress.XtraBars.BarButtonItem();
            bbtnPreview = new DevExpress.XtraBars.BarButtonItem();
            bbtnDownload = new DevExpress.XtraBars.BarButtonItem();
            mxmemoNapomena = new mxControls.mxMemoEdit();
            mxLabelControl3 = new mxControls.mxLabelControl();
            mxgrpDatumi = new mxControls.mxGroupControl();
            mxdtpDatumPocetkaRada = new mxControls.mxDateEdit();
            mxLabelControl4 = new mxControls.mxLabelControl();
            mxbtnClearDatumPocetkaRada = new mxControls.mxSimpleButton();
            mxdtpDatumKrajaRada = new mxControls.mxDateEdit();
            mxdtpProbniRadTrajeDo = new mxControls.mxDateEdit();
            mxLabelControl2 = new mxControls.mxLabelControl();
            mxbtnClearProbniRadTrajeDo = new mxControls.mxSimpleButton();
            mxbtnClearDatumKrajaRada = new mxControls.mxSimpleButton();
            mxLabelControl11 = new mxControls.mxLabelControl();
            mxLabelControl1 = new mxControls.mxLabelControl();
            mxdtpProbniRadTrajeOd = new mxControls.mxDateEdit();
            mxbtnClearDatumIzrade = new mxControls.mxSimpleButton();
            mxbtnClearProbniRadTrajeOd = new mxControls.mxSimpleButton();
            mxdtpDatumIzrade = new mxControls.mxDateEdit();
            mxLabelControl10 = new mxControls.mxLabelControl();
            mxLabelControl9 = new mxControls.mxLabelControl();
            mxdtpDatumPotpisa = new mxControls.mxDateEdit();
            mxbtnClearDatumPotpisa = new mxControls.mxSimpleButton();
            mxgrpMirovinsko = new mxControls.mxGroupControl();
            mxlueMirovinskoUgovorTip = new mxControls.mxLookUpEdit();
            mxLabelControl16 = new mxControls.mxLabelControl();
            mxbtnClearMirovinskoUgovorTip = new mxControls.mxSimpleButton();
            mxbtnClearMirovinskoVrijemeMinuta = new mxControls.mxSimpleButton();
            mxLabelControl13 = new mxControls.mxLabelControl();
            mxlueMirovinskoVrijemeMinuta = new mxControls.mxLookUpEdit();
            mxlueMirovinskoKlasifikacijaZanimanja = new mxControls.mxLookUpEdit();
            mxLabelControl15 = new mxControls.mxLabelControl();
            mxbtnClearMirovinskoKlasifikacijaZanimanja = new mxControls.mxSimpleButton();
            mxbtnClearMirovinskoVrijemeSati = new mxControls.mxSimpleButton();
            mxLabelControl14 = new mxControls.mxLabelControl();
            mxlueMirovinskoVrijemeSati = new mxControls.mxLookUpEdit();
            mxtlpAttachments = new mxControls.mxTablePanel();
            mxpanGrid = new mxControls.mxPanelControl();
            mxgMain = new mxControls.mxGridControl();
            mxgvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colReferenca = new DevExpress.XtraGrid.Columns.GridColumn();
            colNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
            colNapomena = new DevExpress.XtraGrid.Columns.GridColumn();
            colDatumUnosa = new DevExpress.XtraGrid.Columns.GridColumn();
            colDatumDokumenta = new DevExpress.XtraGrid.Columns.GridColumn();
            colVrijediOd = new DevExpress.XtraGrid.Columns.GridColumn();
            colVrijediDo = new DevExpress.XtraGrid.Columns.GridColumn();
            colDatumIzlucivanja = new DevExpress.XtraGrid.Columns.GridColumn();
            colKadDjelatnik_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            colBtnPreview = new DevExpress.XtraGrid.Columns.GridColumn();
            ribtnPreview = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            colBtnDownload = new DevExpress.XtraGrid.Columns.GridColumn();
            ribtnDownload = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            colBtnDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            ribtnDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            myGridControlPanel1 = new myControls.myGridControlPanel();
            mxpanAttachmentControls = new mxControls.mxPanelControl();
            mxbtnAdd = new mxControls.mxSimpleButton();
            mxbtnConfirmAndNew = new mxControls.mxSimpleButton();
            mxbtnCancel = new mxControls.mxSimpleButton();
            mxbtnConfirm = new mxControls.mxSimpleButton();
            popGridMenu = new DevExpress.XtraBars.PopupMenu(components);
            ((System.ComponentModel.ISupportInitialize)sccMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sccMain.Panel1).BeginInit();
            sccMain.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)sccMain.Panel2).BeginInit();
            sccMain.Panel2.SuspendLayout();
            sccMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)mxgrpOpciPodaci).BeginInit();
            mxgrpOpciPodaci.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)mxlueUgovorTip.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxlueRadnoMjesto.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxtbOznaka.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxtbNaziv.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxgrpOstalo).BeginInit();
            mxgrpOstalo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)mxlueParent.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxtsIsActive.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxmemoNapomena.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxgrpDatumi).BeginInit();
            mxgrpDatumi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)mxdtpDatumPocetkaRada.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxdtpDatumPocetkaRada.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxdtpDatumKrajaRada.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxdtpDatumKrajaRada.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxdtpProbniRadTrajeDo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxdtpProbniRadTrajeDo.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxdtpProbniRadTrajeOd.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxdtpProbniRadTrajeOd.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxdtpDatumIzrade.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxdtpDatumIzrade.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxdtpDatumPotpisa.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxdtpDatumPotpisa.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxgrpMirovinsko).BeginInit();
            mxgrpMirovinsko.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)mxlueMirovinskoUgovorTip.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxlueMirovinskoVrijemeMinuta.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxlueMirovinskoKlasifikacijaZanimanja.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxlueMirovinskoVrijemeSati.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxtlpAttachments).BeginInit();
            mxtlpAttachments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)mxpanGrid).BeginInit();
            mxpanGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)mxgMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxgvMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ribtnPreview).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ribtnDownload).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ribtnDelete).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxpanAttachmentControls).BeginInit();
            mxpanAttachmentControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)popGridMenu).BeginInit();
            SuspendLayout();
            // 
            // sccMain
            // 
            resources.ApplyResources(sccMain, "sccMain");
            sccMain.Name = "sccMain";
            // 
            // sccMain.Panel1
            // 
            sccMain.Panel1.Controls.Add(mxgrpOpciPodaci);
            sccMain.Panel1.Controls.Add(mxgrpOstalo);
            sccMain.Panel1.Controls.Add(mxgrpDatumi);
            sccMain.Panel1.Controls.Add(mxgrpMirovinsko);
            resources.ApplyResources(sccMain.Panel1, "sccMain.Panel1");
            // 
            // sccMain.Panel2
            // 
            sccMain.Panel2.Controls.Add(mxtlpAttachments);
            resources.ApplyResources(sccMain.Panel2, "sccMain.Panel2");
            sccMain.SplitterPosition = 498;
            // 
            // mxgrpOpciPodaci
            // 
            resources.ApplyResources(mxgrpOpciPodaci, "mxgrpOpciPodaci");
            mxgrpOpciPodaci.Controls.Add(mxLabelControl6);
            mxgrpOpciPodaci.Controls.Add(mxlueUgovorTip);
            mxgrpOpciPodaci.Controls.Add(mxbtnClearUgovorTip);
            mxgrpOpciPodaci.Controls.Add(mxbtnAddUgovorTip);
            mxgrpOpciPodaci.Controls.Add(mxbtnUgovorTips);
            mxgrpOpciPodaci.Controls.Add(mxlueRadnoMjesto);
            mxgrpOpciPodaci.Controls.Add(mxLabelControl5);
            mxgrpOpciPodaci.Controls.Add(mxbtnClearRadnoMjesto);
            mxgrpOpciPodaci.Controls.Add(mxbtnAddRadnoMjesto);
            mxgrpOpciPodaci.Controls.Add(mxbtnRadnoMjestos);
            mxgrpOpciPodaci.Controls.Add(mxtbOznaka);
            mxgrpOpciPodaci.Controls.Add(mxLabelControl7);
            mxgrpOpciPodaci.Controls.Add(mxtbNaziv);
            mxgrpOpciPodaci.Controls.Add(mxLabelControl8);
            mxgrpOpciPodaci.mxUID = null;
            mxgrpOpciPodaci.Name = "mxgrpOpciPodaci";
            // 
            // mxLabelControl6
            // 
            mxLabelControl6.Appearance.Font = (System.Drawing.Font) resources.GetObject("mxLabelControl6.Appearance.Font");
            mxLabelControl6.Appearance.Options.UseFont = true;
            resources.ApplyResources(mxLabelControl6, "mxLabelControl6");
            mxLabelControl6.mxUID = null;
            mxLabelControl6.Name = "mxLabelControl6";
            // 
            // mxlueUgovorTip
            // 
            resources.ApplyResources(mxlueUgovorTip, "mxlueUgovorTip");
            mxlueUgovorTip.mxUID = null;
            mxlueUgovorTip.Name = "mxlueUgovorTip";
            mxlueUgovorTip.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            mxlueUgovorTip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) resources.GetObject("mxlueUgovorTip.Properties.Buttons")) });
            mxlueUgovorTip.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueUgovorTip.Properties.Columns"), resources.GetString("mxlueUgovorTip.Properties.Columns1"), ((int) (resources.GetObject("mxlueUgovorTip.Properties.Columns2"))), ((DevExpress.Utils.FormatType) (resources.GetObject("mxlueUgovorTip.Properties.Columns3"))), resources.GetString("mxlueUgovorTip.Properties.Columns4"), ((bool) (resources.GetObject("mxlueUgovorTip.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment) (resources.GetObject("mxlueUgovorTip.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder) (resources.GetObject("mxlueUgovorTip.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean) (resources.GetObject("mxlueUgovorTip.Properties.Columns8")))) });
            mxlueUgovorTip.Properties.NullText = resources.GetString("mxlueUgovorTip.Properties.NullText");
            mxlueUgovorTip.Properties.UseDropDownRowsAsMaxCount = true;
            // 
            // mxbtnClearUgovorTip
            // 
            resources.ApplyResources(mxbtnClearUgovorTip, "mxbtnClearUgovorTip");
            mxbtnClearUgovorTip.Appearance.Options.UseTextOptions = true;
            mxbtnClearUgovorTip.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            mxbtnClearUgovorTip.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            mxbtnClearUgovorTip.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("mxbtnClearUgovorTip.ImageOptions.SvgImage");
            mxbtnClearUgovorTip.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            mxbtnClearUgovorTip.mxUID = null;
            mxbtnClearUgovorTip.Name = "mxbtnClearUgovorTip";
            mxbtnClearUgovorTip.TabStop = false;
            mxbtnClearUgovorTip.Click += mxbtnClearUgovorTip_Click;
            // 
            // mxbtnAddUgovorTip
            // 
            resources.ApplyResources(mxbtnAddUgovorTip, "mxbtnAddUgovorTip");
            mxbtnAddUgovorTip.Appearance.Options.UseTextOptions = true;
            mxbtnAddUgovorTip.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            mxbtnAddUgovorTip.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            mxbtnAddUgovorTip.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("mxbtnAddUgovorTip.ImageOptions.SvgImage");
            mxbtnAddUgovorTip.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            mxbtnAddUgovorTip.mxUID = null;
            mxbtnAddUgovorTip.Name = "mxbtnAddUgovorTip";
            mxbtnAddUgovorTip.TabStop = false;
            mxbtnAddUgovorTip.Click += mxbtnAddUgovorTip_Click;
            // 
            // mxbtnUgovorTips
            // 
            resources.ApplyResources(mxbtnUgovorTips, "mxbtnUgovorTips");
            mxbtnUgovorTips.Appearance.Options.UseTextOptions = true;
            mxbtnUgovorTips.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            mxbtnUgovorTips.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            mxbtnUgovorTips.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("mxbtnUgovorTips.ImageOptions.SvgImage");
            mxbtnUgovorTips.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            mxbtnUgovorTips.mxUID = null;
            mxbtnUgovorTips.Name = "mxbtnUgovorTips";
            mxbtnUgovorTips.TabStop = false;
            mxbtnUgovorTips.Click += mxbtnUgovorTips_Click;
            // 
            // mxlueRadnoMjesto
            // 
            resources.ApplyResources(mxlueRadnoMjesto, "mxlueRadnoMjesto");
            mxlueRadnoMjesto.mxUID = null;
            mxlueRadnoMjesto.Name = "mxlueRadnoMjesto";
            mxlueRadnoMjesto.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            mxlueRadnoMjesto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) resources.GetObject("mxlueRadnoMjesto.Properties.Buttons")) });
            mxlueRadnoMjesto.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueRadnoMjesto.Properties.Columns"), resources.GetString("mxlueRadnoMjesto.Properties.Columns1"), ((int) (resources.GetObject("mxlueRadnoMjesto.Properties.Columns2"))), ((DevExpress.Utils.FormatType) (resources.GetObject("mxlueRadnoMjesto.Properties.Columns3"))), resources.GetString("mxlueRadnoMjesto.Properties.Columns4"), ((bool) (resources.GetObject("mxlueRadnoMjesto.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment) (resources.GetObject("mxlueRadnoMjesto.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder) (resources.GetObject("mxlueRadnoMjesto.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean) (resources.GetObject("mxlueRadnoMjesto.Properties.Columns8")))) });
            mxlueRadnoMjesto.Properties.NullText = resources.GetString("mxlueRadnoMjesto.Properties.NullText");
            mxlueRadnoMjesto.Properties.UseDropDownRowsAsMaxCount = true;
            // 
            // mxLabelControl5
            // 
            mxLabelControl5.Appearance.Options.UseFont = true;
            resources.ApplyResources(mxLabelControl5, "mxLabelControl5");
            mxLabelControl5.mxUID = null;
            mxLabelControl5.Name = "mxLabelControl5";
            // 
            // mxbtnClearRadnoMjesto
            // 
            resources.ApplyResources(mxbtnClearRadnoMjesto, "mxbtnClearRadnoMjesto");
            mxbtnClearRadnoMjesto.Appearance.Options.UseTextOptions = true;
            mxbtnClearRadnoMjesto.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            mxbtnClearRadnoMjesto.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            mxbtnClearRadnoMjesto.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("mxbtnClearRadnoMjesto.ImageOptions.SvgImage");
            mxbtnClearRadnoMjesto.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            mxbtnClearRadnoMjesto.mxUID = null;
            mxbtnClearRadnoMjesto.Name = "mxbtnClearRadnoMjesto";
            mxbtnClearRadnoMjesto.TabStop = false;
            mxbtnClearRadnoMjesto.Click += mxbtnClearRadnoMjesto_Click;
            // 
            // mxbtnAddRadnoMjesto
            // 
            resources.ApplyResources(mxbtnAddRadnoMjesto, "mxbtnAddRadnoMjesto");
            mxbtnAddRadnoMjesto.Appearance.Options.UseTextOptions = true;
            mxbtnAddRadnoMjesto.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            mxbtnAddRadnoMjesto.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            mxbtnAddRadnoMjesto.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("mxbtnAddRadnoMjesto.ImageOptions.SvgImage");
            mxbtnAddRadnoMjesto.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            mxbtnAddRadnoMjesto.mxUID = null;
            mxbtnAddRadnoMjesto.Name = "mxbtnAddRadnoMjesto";
            mxbtnAddRadnoMjesto.TabStop = false;
            mxbtnAddRadnoMjesto.Click += mxbtnAddRadnoMjesto_Click;
            // 
            // mxbtnRadnoMjestos
            // 
            resources.ApplyResources(mxbtnRadnoMjestos, "mxbtnRadnoMjestos");
            mxbtnRadnoMjestos.Appearance.Options.UseTextOptions = true;
            mxbtnRadnoMjestos.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            mxbtnRadnoMjestos.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            mxbtnRadnoMjestos.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("mxbtnRadnoMjestos.ImageOptions.SvgImage");
            mxbtnRadnoMjestos.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            mxbtnRadnoMjestos.mxUID = null;
            mxbtnRadnoMjestos.Name = "mxbtnRadnoMjestos";
            mxbtnRadnoMjestos.TabStop = false;
            mxbtnRadnoMjestos.Click += mxbtnRadnoMjestos_Click;
            // 
            // mxtbOznaka
            // 
            resources.ApplyResources(mxtbOznaka, "mxtbOznaka");
            mxtbOznaka.mxUID = null;
            mxtbOznaka.Name = "mxtbOznaka";
            // 
            // mxLabelControl7
            // 
            mxLabelControl7.Appearance.Font = (System.Drawing.Font) resources.GetObject("mxLabelControl7.Appearance.Font");
            mxLabelControl7.Appearance.Options.UseFont = true;
            resources.ApplyResources(mxLabelControl7, "mxLabelControl7");
            mxLabelControl7.mxUID = null;
            mxLabelControl7.Name = "mxLabelControl7";
            // 
            // mxtbNaziv
            // 
            resources.ApplyResources(mxtbNaziv, "mxtbNaziv");
            mxtbNaziv.mxUID = null;
            mxtbNaziv.Name = "mxtbNaziv";
            // 
            // mxLabelControl8
            // 
            mxLabelControl8.Appearance.Font = (System.Drawing.Font) resources.GetObject("mxLabelControl8.Appearance.Font");
            mxLabelControl8.Appearance.Options.UseFont = true;
            resources.ApplyResources(mxLabelControl8, "mxLabelControl8");
            mxLabelControl8.mxUID = null;
            mxLabelControl8.Name = "mxLabelControl8";
            // 
            // mxgrpOstalo
            // 
            resources.ApplyResources(mxgrpOstalo, "mxgrpOstalo");
            mxgrpOstalo.Controls.Add(mxlueParent);
            mxgrpOstalo.Controls.Add(mxlblParentL);
            mxgrpOstalo.Controls.Add(mxLabelControl12);
            mxgrpOstalo.Controls.Add(mxtsIsActive);
            mxgrpOstalo.Controls.Add(mxmemoNapomena);
            mxgrpOstalo.Controls.Add(mxLabelControl3);
            mxgrpOstalo.mxUID = null;
            mxgrpOstalo.Name = "mxgrpOstalo";
            // 
            // mxlueParent
            // 
            resources.ApplyResources(mxlueParent, "mxlueParent");
            mxlueParent.mxUID = null;
            mxlueParent.Name = "mxlueParent";
            mxlueParent.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            mxlueParent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) resources.GetObject("mxlueParent.Properties.Buttons")) });
            mxlueParent.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueParent.Properties.Columns"), resources.GetString("mxlueParent.Properties.Columns1"), ((int) (resources.GetObject("mxlueParent.Properties.Columns2"))), ((DevExpress.Utils.FormatType) (resources.GetObject("mxlueParent.Properties.Columns3"))), resources.GetString("mxlueParent.Properties.Columns4"), ((bool) (resources.GetObject("mxlueParent.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment) (resources.GetObject("mxlueParent.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder) (resources.GetObject("mxlueParent.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean) (resources.GetObject("mxlueParent.Properties.Columns8")))), new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueParent.Properties.Columns9"), resources.GetString("mxlueParent.Properties.Columns10"), ((int) (resources.GetObject("mxlueParent.Properties.Columns11"))), ((DevExpress.Utils.FormatType) (resources.GetObject("mxlueParent.Properties.Columns12"))), resources.GetString("mxlueParent.Properties.Columns13"), ((bool) (resources.GetObject("mxlueParent.Properties.Columns14"))), ((DevExpress.Utils.HorzAlignment) (resources.GetObject("mxlueParent.Properties.Columns15"))), ((DevExpress.Data.ColumnSortOrder) (resources.GetObject("mxlueParent.Properties.Columns16"))), ((DevExpress.Utils.DefaultBoolean) (resources.GetObject("mxlueParent.Properties.Columns17")))) });
            mxlueParent.Properties.NullText = resources.GetString("mxlueParent.Properties.NullText");
            mxlueParent.Properties.UseDropDownRowsAsMaxCount = true;
            // 
            // mxlblParentL
            // 
            resources.ApplyResources(mxlblParentL, "mxlblParentL");
            mxlblParentL.Appearance.Options.UseFont = true;
            mxlblParentL.mxUID = null;
            mxlblParentL.Name = "mxlblParentL";
            // 
            // mxLabelControl12
            // 
            resources.ApplyResources(mxLabelControl12, "mxLabelControl12");
            mxLabelControl12.mxUID = null;
            mxLabelControl12.Name = "mxLabelControl12";
            // 
            // mxtsIsActive
            // 
            resources.ApplyResources(mxtsIsActive, "mxtsIsActive");
            mxtsIsActive.MenuManager = barManGrid;
            mxtsIsActive.mxUID = null;
            mxtsIsActive.Name = "mxtsIsActive";
            mxtsIsActive.Properties.OffText = resources.GetString("mxtsIsActive.Properties.OffText");
            mxtsIsActive.Properties.OnText = resources.GetString("mxtsIsActive.Properties.OnText");
            // 
            // barManGrid
            // 
            barManGrid.DockControls.Add(barDockControlTop);
            barManGrid.DockControls.Add(barDockControlBottom);
            barManGrid.DockControls.Add(barDockControlLeft);
            barManGrid.DockControls.Add(barDockControlRight);
            barManGrid.Form = this;
            barManGrid.Items.AddRange(new DevExpress.XtraBars.BarItem[] { bHeader2, bbtnCopy, bHeader1, bbtnChangeName, bbtnDelete, bbtnPreview, bbtnDownload });
            barManGrid.MaxItemId = 9;
            barManGrid.ItemClick += barManGrid_ItemClick;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            resources.ApplyResources(barDockControlTop, "barDockControlTop");
            barDockControlTop.Manager = barManGrid;
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(barDockControlBottom, "barDockControlBottom");
            barDockControlBottom.Manager = barManGrid;
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(barDockControlLeft, "barDockControlLeft");
            barDockControlLeft.Manager = barManGrid;
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            resources.ApplyResources(barDockControlRight, "barDockControlRight");
            barDockControlRight.Manager = barManGrid;
            // 
            // bHeader2
            // 
            resources.ApplyResources(bHeader2, "bHeader2");
            bHeader2.Id = 2;
            bHeader2.Name = "bHeader2";
            // 
            // bbtnCopy
            // 
            resources.ApplyResources(bbtnCopy, "bbtnCopy");
            bbtnCopy.Id = 3;
            bbtnCopy.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("bbtnCopy.ImageOptions.SvgImage");
            bbtnCopy.Name = "bbtnCopy";
            // 
            // bHeader1
            // 
            resources.ApplyResources(bHeader1, "bHeader1");
            bHeader1.Id = 4;
            bHeader1.Name = "bHeader1";
            // 
            // bbtnChangeName
            // 
            resources.ApplyResources(bbtnChangeName, "bbtnChangeName");
            bbtnChangeName.Id = 5;
            bbtnChangeName.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("bbtnChangeName.ImageOptions.SvgImage");
            bbtnChangeName.Name = "bbtnChangeName";
            // 
            // bbtnDelete
            // 
            resources.ApplyResources(bbtnDelete, "bbtnDelete");
            bbtnDelete.Id = 6;
            bbtnDelete.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("bbtnDelete.ImageOptions.SvgImage");
            bbtnDelete.Name = "bbtnDelete";
            // 
            // bbtnPreview
            // 
            resources.ApplyResources(bbtnPreview, "bbtnPreview");
            bbtnPreview.Id = 7;
            bbtnPreview.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("bbtnPreview.ImageOptions.SvgImage");
            bbtnPreview.Name = "bbtnPreview";
            // 
            // bbtnDownload
            // 
            resources.ApplyResources(bbtnDownload, "bbtnDownload");
            bbtnDownload.Id = 8;
            bbtnDownload.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("bbtnDownload.ImageOptions.SvgImage");
            bbtnDownload.Name = "bbtnDownload";
            // 
            // mxmemoNapomena
            // 
            resources.ApplyResources(mxmemoNapomena, "mxmemoNapomena");
            mxmemoNapomena.mxUID = null;
            mxmemoNapomena.Name = "mxmemoNapomena";
            // 
            // mxLabelControl3
            // 
            resources.ApplyResources(mxLabelControl3, "mxLabelControl3");
            mxLabelControl3.mxUID = null;
            mxLabelControl3.Name = "mxLabelControl3";
            // 
            // mxgrpDatumi
            // 
            resources.ApplyResources(mxgrpDatumi, "mxgrpDatumi");
            mxgrpDatumi.Controls.Add(mxdtpDatumPocetkaRada);
            mxgrpDatumi.Controls.Add(mxLabelControl4);
            mxgrpDatumi.Controls.Add(mxbtnClearDatumPocetkaRada);
            mxgrpDatumi.Controls.Add(mxdtpDatumKrajaRada);
            mxgrpDatumi.Controls.Add(mxdtpProbniRadTrajeDo);
            mxgrpDatumi.Controls.Add(mxLabelControl2);
            mxgrpDatumi.Controls.Add(mxbtnClearProbniRadTrajeDo);
            mxgrpDatumi.Controls.Add(mxbtnClearDatumKrajaRada);
            mxgrpDatumi.Controls.Add(mxLabelControl11);
            mxgrpDatumi.Controls.Add(mxLabelControl1);
            mxgrpDatumi.Controls.Add(mxdtpProbniRadTrajeOd);
            mxgrpDatumi.Controls.Add(mxbtnClearDatumIzrade);
            mxgrpDatumi.Controls.Add(mxbtnClearProbniRadTrajeOd);
            mxgrpDatumi.Controls.Add(mxdtpDatumIzrade);
            mxgrpDatumi.Controls.Add(mxLabelControl10);
            mxgrpDatumi.Controls.Add(mxLabelControl9);
            mxgrpDatumi.Controls.Add(mxdtpDatumPotpisa);
            mxgrpDatumi.Controls.Add(mxbtnClearDatumPotpisa);
            mxgrpDatumi.mxUID = null;
            mxgrpDatumi.Name = "mxgrpDatumi";
            // 
            // mxdtpDatumPocetkaRada
            // 
            resources.ApplyResources(mxdtpDatumPocetkaRada, "mxdtpDatumPocetkaRada");
            mxdtpDatumPocetkaRada.mxUID = null;
            mxdtpDatumPocetkaRada.Name = "mxdtpDatumPocetkaRada";
            mxdtpDatumPocetkaRada.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            mxdtpDatumPocetkaRada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) resources.GetObject("mxdtpDatumPocetkaRada.Properties.Buttons")) });
            mxdtpDatumPocetkaRada.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) resources.GetObject("mxdtpDatumPocetkaRada.Properties.CalendarTimeProperties.Buttons")) });
            mxdtpDatumPocetkaRada.Properties.NullText = resources.GetString("mxdtpDatumPocetkaRada.Properties.NullText");
            // 
            // mxLabelControl4
            // 
            mxLabelControl4.Appearance.Font = (System.Drawing.Font) resources.GetObject("mxLabelControl4.Appearance.Font");
            mxLabelControl4.Appearance.Options.UseFont = true;
            resources.ApplyResources(mxLabelControl4, "mxLabelControl4");
            mxLabelControl4.mxUID = null;
            mxLabelControl4.Name = "mxLabelControl4";
            // 
            // mxbtnClearDatumPocetkaRada
            // 
            resources.ApplyResources(mxbtnClearDatumPocetkaRada, "mxbtnClearDatumPocetkaRada");
            mxbtnClearDatumPocetkaRada.Appearance.Options.UseTextOptions = true;
            mxbtnClearDatumPocetkaRada.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            mxbtnClearDatumPocetkaRada.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            mxbtnClearDatumPocetkaRada.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("mxbtnClearDatumPocetkaRada.ImageOptions.SvgImage");
            mxbtnClearDatumPocetkaRada.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            mxbtnClearDatumPocetkaRada.mxUID = null;
            mxbtnClearDatumPocetkaRada.Name = "mxbtnClearDatumPocetkaRada";
            mxbtnClearDatumPocetkaRada.TabStop = false;
            mxbtnClearDatumPocetkaRada.Click += mxbtnClearDatumPocetkaRada_Click;
            // 
            // mxdtpDatumKrajaRada
            // 
            resources.ApplyResources(mxdtpDatumKrajaRada, "mxdtpDatumKrajaRada");
            mxdtpDatumKrajaRada.mxUID = null;
            mxdtpDatumKrajaRada.Name = "mxdtpDatumKrajaRada";
            mxdtpDatumKrajaRada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) resources.GetObject("mxdtpDatumKrajaRada.Properties.Buttons")) });
            mxdtpDatumKrajaRada.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) resources.GetObject("mxdtpDatumKrajaRada.Properties.CalendarTimeProperties.Buttons")) });
            mxdtpDatumKrajaRada.Properties.NullText = resources.GetString("mxdtpDatumKrajaRada.Properties.NullText");
            // 
            // mxdtpProbniRadTrajeDo
            // 
            resources.ApplyResources(mxdtpProbniRadTrajeDo, "mxdtpProbniRadTrajeDo");
            mxdtpProbniRadTrajeDo.mxUID = null;
            mxdtpProbniRadTrajeDo.Name = "mxdtpProbniRadTrajeDo";
            mxdtpProbniRadTrajeDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) resources.GetObject("mxdtpProbniRadTrajeDo.Properties.Buttons")) });
            mxdtpProbniRadTrajeDo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) resources.GetObject("mxdtpProbniRadTrajeDo.Properties.CalendarTimeProperties.Buttons")) });
            mxdtpProbniRadTrajeDo.Properties.NullText = resources.GetString("mxdtpProbniRadTrajeDo.Properties.NullText");
            // 
            // mxLabelControl2
            // 
            resources.ApplyResources(mxLabelControl2, "mxLabelControl2");
            mxLabelControl2.mxUID = null;
            mxLabelControl2.Name = "mxLabelControl2";
            // 
            // mxbtnClearProbniRadTrajeDo
            // 
            resources.ApplyResources(mxbtnClearProbniRadTrajeDo, "mxbtnClearProbniRadTrajeDo");
            mxbtnClearProbniRadTrajeDo.Appearance.Options.UseTextOptions = true;
            mxbtnClearProbniRadTrajeDo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            mxbtnClearProbniRadTrajeDo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            mxbtnClearProbniRadTrajeDo.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("mxbtnClearProbniRadTrajeDo.ImageOptions.SvgImage");
            mxbtnClearProbniRadTrajeDo.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            mxbtnClearProbniRadTrajeDo.mxUID = null;
            mxbtnClearProbniRadTrajeDo.Name = "mxbtnClearProbniRadTrajeDo";
            mxbtnClearProbniRadTrajeDo.TabStop = false;
            mxbtnClearProbniRadTrajeDo.Click += mxbtnClearProbniRadTrajeDo_Click;
            // 
            // mxbtnClearDatumKrajaRada
            // 
            resources.ApplyResources(mxbtnClearDatumKrajaRada, "mxbtnClearDatumKrajaRada");
            mxbtnClearDatumKrajaRada.Appearance.Options.UseTextOptions = true;
            mxbtnClearDatumKrajaRada.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            mxbtnClearDatumKrajaRada.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            mxbtnClearDatumKrajaRada.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("mxbtnClearDatumKrajaRada.ImageOptions.SvgImage");
            mxbtnClearDatumKrajaRada.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            mxbtnClearDatumKrajaRada.mxUID = null;
            mxbtnClearDatumKrajaRada.Name = "mxbtnClearDatumKrajaRada";
            mxbtnClearDatumKrajaRada.TabStop = false;
            mxbtnClearDatumKrajaRada.Click += mxbtnClearDatumKrajaRada_Click;
            // 
            // mxLabelControl11
            // 
            resources.ApplyResources(mxLabelControl11, "mxLabelControl11");
            mxLabelControl11.mxUID = null;
            mxLabelControl11.Name = "mxLabelControl11";
            // 
            // mxLabelControl1
            // 
            resources.ApplyResources(mxLabelControl1, "mxLabelControl1");
            mxLabelControl1.mxUID = null;
            mxLabelControl1.Name = "mxLabelControl1";
            // 
            // mxdtpProbniRadTrajeOd
            // 
            resources.ApplyResources(mxdtpProbniRadTrajeOd, "mxdtpProbniRadTrajeOd");
            mxdtpProbniRadTrajeOd.mxUID = null;
            mxdtpProbniRadTrajeOd.Name = "mxdtpProbniRadTrajeOd";
            mxdtpProbniRadTrajeOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) resources.GetObject("mxdtpProbniRadTrajeOd.Properties.Buttons")) });
            mxdtpProbniRadTrajeOd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) resources.GetObject("mxdtpProbniRadTrajeOd.Properties.CalendarTimeProperties.Buttons")) });
            mxdtpProbniRadTrajeOd.Properties.NullText = resources.GetString("mxdtpProbniRadTrajeOd.Properties.NullText");
            // 
            // mxbtnClearDatumIzrade
            // 
            resources.ApplyResources(mxbtnClearDatumIzrade, "mxbtnClearDatumIzrade");
            mxbtnClearDatumIzrade.Appearance.Options.UseTextOptions = true;
            mxbtnClearDatumIzrade.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            mxbtnClearDatumIzrade.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            mxbtnClearDatumIzrade.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("mxbtnClearDatumIzrade.ImageOptions.SvgImage");
            mxbtnClearDatumIzrade.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            mxbtnClearDatumIzrade.mxUID = null;
            mxbtnClearDatumIzrade.Name = "mxbtnClearDatumIzrade";
            mxbtnClearDatumIzrade.TabStop = false;
            mxbtnClearDatumIzrade.Click += mxbtnClearDatumIzrade_Click;
            // 
            // mxbtnClearProbniRadTrajeOd
            // 
            resources.ApplyResources(mxbtnClearProbniRadTrajeOd, "mxbtnClearProbniRadTrajeOd");
            mxbtnClearProbniRadTrajeOd.Appearance.Options.UseTextOptions = true;
            mxbtnClearProbniRadTrajeOd.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            mxbtnClearProbniRadTrajeOd.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            mxbtnClearProbniRadTrajeOd.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("mxbtnClearProbniRadTrajeOd.ImageOptions.SvgImage");
            mxbtnClearProbniRadTrajeOd.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            mxbtnClearProbniRadTrajeOd.mxUID = null;
            mxbtnClearProbniRadTrajeOd.Name = "mxbtnClearProbniRadTrajeOd";
            mxbtnClearProbniRadTrajeOd.TabStop = false;
            mxbtnClearProbniRadTrajeOd.Click += mxbtnClearProbniRadTrajeOd_Click;
            // 
            // mxdtpDatumIzrade
            // 
            resources.ApplyResources(mxdtpDatumIzrade, "mxdtpDatumIzrade");
            mxdtpDatumIzrade.mxUID = null;
            mxdtpDatumIzrade.Name = "mxdtpDatumIzrade";
            mxdtpDatumIzrade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) resources.GetObject("mxdtpDatumIzrade.Properties.Buttons")) });
            mxdtpDatumIzrade.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) resources.GetObject("mxdtpDatumIzrade.Properties.CalendarTimeProperties.Buttons")) });
            mxdtpDatumIzrade.Properties.NullText = resources.GetString("mxdtpDatumIzrade.Properties.NullText");
            // 
            // mxLabelControl10
            // 
            resources.ApplyResources(mxLabelControl10, "mxLabelControl10");
            mxLabelControl10.mxUID = null;
            mxLabelControl10.Name = "mxLabelControl10";
            // 
            // mxLabelControl9
            // 
            resources.ApplyResources(mxLabelControl9, "mxLabelControl9");
            mxLabelControl9.mxUID = null;
            mxLabelControl9.Name = "mxLabelControl9";
            // 
            // mxdtpDatumPotpisa
            // 
            resources.ApplyResources(mxdtpDatumPotpisa, "mxdtpDatumPotpisa");
            mxdtpDatumPotpisa.mxUID = null;
            mxdtpDatumPotpisa.Name = "mxdtpDatumPotpisa";
            mxdtpDatumPotpisa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) resources.GetObject("mxdtpDatumPotpisa.Properties.Buttons")) });
            mxdtpDatumPotpisa.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) resources.GetObject("mxdtpDatumPotpisa.Properties.CalendarTimeProperties.Buttons")) });
            mxdtpDatumPotpisa.Properties.NullText = resources.GetString("mxdtpDatumPotpisa.Properties.NullText");
            // 
            // mxbtnClearDatumPotpisa
            // 
            resources.ApplyResources(mxbtnClearDatumPotpisa, "mxbtnClearDatumPotpisa");
            mxbtnClearDatumPotpisa.Appearance.Options.UseTextOptions = true;
            mxbtnClearDatumPotpisa.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            mxbtnClearDatumPotpisa.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            mxbtnClearDatumPotpisa.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("mxbtnClearDatumPotpisa.ImageOptions.SvgImage");
            mxbtnClearDatumPotpisa.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            mxbtnClearDatumPotpisa.mxUID = null;
            mxbtnClearDatumPotpisa.Name = "mxbtnClearDatumPotpisa";
            mxbtnClearDatumPotpisa.TabStop = false;
            mxbtnClearDatumPotpisa.Click += mxbtnClearDatumPotpisa_Click;
            // 
            // mxgrpMirovinsko
            // 
            resources.ApplyResources(mxgrpMirovinsko, "mxgrpMirovinsko");
            mxgrpMirovinsko.Controls.Add(mxlueMirovinskoUgovorTip);
            mxgrpMirovinsko.Controls.Add(mxLabelControl16);
            mxgrpMirovinsko.Controls.Add(mxbtnClearMirovinskoUgovorTip);
            mxgrpMirovinsko.Controls.Add(mxbtnClearMirovinskoVrijemeMinuta);
            mxgrpMirovinsko.Controls.Add(mxLabelControl13);
            mxgrpMirovinsko.Controls.Add(mxlueMirovinskoVrijemeMinuta);
            mxgrpMirovinsko.Controls.Add(mxlueMirovinskoKlasifikacijaZanimanja);
            mxgrpMirovinsko.Controls.Add(mxLabelControl15);
            mxgrpMirovinsko.Controls.Add(mxbtnClearMirovinskoKlasifikacijaZanimanja);
            mxgrpMirovinsko.Controls.Add(mxbtnClearMirovinskoVrijemeSati);
            mxgrpMirovinsko.Controls.Add(mxLabelControl14);
            mxgrpMirovinsko.Controls.Add(mxlueMirovinskoVrijemeSati);
            mxgrpMirovinsko.mxUID = null;
            mxgrpMirovinsko.Name = "mxgrpMirovinsko";
            // 
            // mxlueMirovinskoUgovorTip
            // 
            resources.ApplyResources(mxlueMirovinskoUgovorTip, "mxlueMirovinskoUgovorTip");
            mxlueMirovinskoUgovorTip.mxUID = null;
            mxlueMirovinskoUgovorTip.Name = "mxlueMirovinskoUgovorTip";
            mxlueMirovinskoUgovorTip.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            mxlueMirovinskoUgovorTip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) resources.GetObject("mxlueMirovinskoUgovorTip.Properties.Buttons")) });
            mxlueMirovinskoUgovorTip.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueMirovinskoUgovorTip.Properties.Columns"), resources.GetString("mxlueMirovinskoUgovorTip.Properties.Columns1"), ((int) (resources.GetObject("mxlueMirovinskoUgovorTip.Properties.Columns2"))), ((DevExpress.Utils.FormatType) (resources.GetObject("mxlueMirovinskoUgovorTip.Properties.Columns3"))), resources.GetString("mxlueMirovinskoUgovorTip.Properties.Columns4"), ((bool) (resources.GetObject("mxlueMirovinskoUgovorTip.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment) (resources.GetObject("mxlueMirovinskoUgovorTip.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder) (resources.GetObject("mxlueMirovinskoUgovorTip.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean) (resources.GetObject("mxlueMirovinskoUgovorTip.Properties.Columns8")))) });
            mxlueMirovinskoUgovorTip.Properties.NullText = resources.GetString("mxlueMirovinskoUgovorTip.Properties.NullText");
            mxlueMirovinskoUgovorTip.Properties.UseDropDownRowsAsMaxCount = true;
            // 
            // mxLabelControl16
            // 
            mxLabelControl16.Appearance.Font = (System.Drawing.Font) resources.GetObject("mxLabelControl16.Appearance.Font");
            mxLabelControl16.Appearance.Options.UseFont = true;
            resources.ApplyResources(mxLabelControl16, "mxLabelControl16");
            mxLabelControl16.mxUID = null;
            mxLabelControl16.Name = "mxLabelControl16";
            // 
            // mxbtnClearMirovinskoUgovorTip
            // 
            resources.ApplyResources(mxbtnClearMirovinskoUgovorTip, "mxbtnClearMirovinskoUgovorTip");
            mxbtnClearMirovinskoUgovorTip.Appearance.Options.UseTextOptions = true;
            mxbtnClearMirovinskoUgovorTip.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            mxbtnClearMirovinskoUgovorTip.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            mxbtnClearMirovinskoUgovorTip.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("mxbtnClearMirovinskoUgovorTip.ImageOptions.SvgImage");
            mxbtnClearMirovinskoUgovorTip.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            mxbtnClearMirovinskoUgovorTip.mxUID = null;
            mxbtnClearMirovinskoUgovorTip.Name = "mxbtnClearMirovinskoUgovorTip";
            mxbtnClearMirovinskoUgovorTip.TabStop = false;
            mxbtnClearMirovinskoUgovorTip.Click += mxbtnClearMirovinskoUgovorTip_Click;
            // 
            // mxbtnClearMirovinskoVrijemeMinuta
            // 
            resources.ApplyResources(mxbtnClearMirovinskoVrijemeMinuta, "mxbtnClearMirovinskoVrijemeMinuta");
            mxbtnClearMirovinskoVrijemeMinuta.Appearance.Options.UseTextOptions = true;
            mxbtnClearMirovinskoVrijemeMinuta.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            mxbtnClearMirovinskoVrijemeMinuta.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            mxbtnClearMirovinskoVrijemeMinuta.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("mxbtnClearMirovinskoVrijemeMinuta.ImageOptions.SvgImage");
            mxbtnClearMirovinskoVrijemeMinuta.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            mxbtnClearMirovinskoVrijemeMinuta.mxUID = null;
            mxbtnClearMirovinskoVrijemeMinuta.Name = "mxbtnClearMirovinskoVrijemeMinuta";
            mxbtnClearMirovinskoVrijemeMinuta.TabStop = false;
            mxbtnClearMirovinskoVrijemeMinuta.Click += mxbtnClearMirovinskoVrijemeMinuta_Click;
            // 
            // mxLabelControl13
            // 
            mxLabelControl13.Appearance.Font = (System.Drawing.Font) resources.GetObject("mxLabelControl13.Appearance.Font");
            mxLabelControl13.Appearance.Options.UseFont = true;
            resources.ApplyResources(mxLabelControl13, "mxLabelControl13");
            mxLabelControl13.mxUID = null;
            mxLabelControl13.Name = "mxLabelControl13";
            // 
            // mxlueMirovinskoVrijemeMinuta
            // 
            resources.ApplyResources(mxlueMirovinskoVrijemeMinuta, "mxlueMirovinskoVrijemeMinuta");
            mxlueMirovinskoVrijemeMinuta.mxUID = null;
            mxlueMirovinskoVrijemeMinuta.Name = "mxlueMirovinskoVrijemeMinuta";
            mxlueMirovinskoVrijemeMinuta.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            mxlueMirovinskoVrijemeMinuta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) resources.GetObject("mxlueMirovinskoVrijemeMinuta.Properties.Buttons")) });
            mxlueMirovinskoVrijemeMinuta.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueMirovinskoVrijemeMinuta.Properties.Columns"), resources.GetString("mxlueMirovinskoVrijemeMinuta.Properties.Columns1")) });
            mxlueMirovinskoVrijemeMinuta.Properties.NullText = resources.GetString("mxlueMirovinskoVrijemeMinuta.Properties.NullText");
            mxlueMirovinskoVrijemeMinuta.Properties.UseDropDownRowsAsMaxCount = true;
            // 
            // mxlueMirovinskoKlasifikacijaZanimanja
            // 
            resources.ApplyResources(mxlueMirovinskoKlasifikacijaZanimanja, "mxlueMirovinskoKlasifikacijaZanimanja");
            mxlueMirovinskoKlasifikacijaZanimanja.mxUID = null;
            mxlueMirovinskoKlasifikacijaZanimanja.Name = "mxlueMirovinskoKlasifikacijaZanimanja";
            mxlueMirovinskoKlasifikacijaZanimanja.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            mxlueMirovinskoKlasifikacijaZanimanja.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) resources.GetObject("mxlueMirovinskoKlasifikacijaZanimanja.Properties.Buttons")) });
            mxlueMirovinskoKlasifikacijaZanimanja.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueMirovinskoKlasifikacijaZanimanja.Properties.Columns"), resources.GetString("mxlueMirovinskoKlasifikacijaZanimanja.Properties.Columns1"), ((int) (resources.GetObject("mxlueMirovinskoKlasifikacijaZanimanja.Properties.Columns2"))), ((DevExpress.Utils.FormatType) (resources.GetObject("mxlueMirovinskoKlasifikacijaZanimanja.Properties.Columns3"))), resources.GetString("mxlueMirovinskoKlasifikacijaZanimanja.Properties.Columns4"), ((bool) (resources.GetObject("mxlueMirovinskoKlasifikacijaZanimanja.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment) (resources.GetObject("mxlueMirovinskoKlasifikacijaZanimanja.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder) (resources.GetObject("mxlueMirovinskoKlasifikacijaZanimanja.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean) (resources.GetObject("mxlueMirovinskoKlasifikacijaZanimanja.Properties.Columns8")))) });
            mxlueMirovinskoKlasifikacijaZanimanja.Properties.NullText = resources.GetString("mxlueMirovinskoKlasifikacijaZanimanja.Properties.NullText");
            mxlueMirovinskoKlasifikacijaZanimanja.Properties.UseDropDownRowsAsMaxCount = true;
            // 
            // mxLabelControl15
            // 
            mxLabelControl15.Appearance.Font = (System.Drawing.Font) resources.GetObject("mxLabelControl15.Appearance.Font");
            mxLabelControl15.Appearance.Options.UseFont = true;
            resources.ApplyResources(mxLabelControl15, "mxLabelControl15");
            mxLabelControl15.mxUID = null;
            mxLabelControl15.Name = "mxLabelControl15";
            // 
            // mxbtnClearMirovinskoKlasifikacijaZanimanja
            // 
            resources.ApplyResources(mxbtnClearMirovinskoKlasifikacijaZanimanja, "mxbtnClearMirovinskoKlasifikacijaZanimanja");
            mxbtnClearMirovinskoKlasifikacijaZanimanja.Appearance.Options.UseTextOptions = true;
            mxbtnClearMirovinskoKlasifikacijaZanimanja.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            mxbtnClearMirovinskoKlasifikacijaZanimanja.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            mxbtnClearMirovinskoKlasifikacijaZanimanja.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("mxbtnClearMirovinskoKlasifikacijaZanimanja.ImageOptions.SvgImage");
            mxbtnClearMirovinskoKlasifikacijaZanimanja.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            mxbtnClearMirovinskoKlasifikacijaZanimanja.mxUID = null;
            mxbtnClearMirovinskoKlasifikacijaZanimanja.Name = "mxbtnClearMirovinskoKlasifikacijaZanimanja";
            mxbtnClearMirovinskoKlasifikacijaZanimanja.TabStop = false;
            mxbtnClearMirovinskoKlasifikacijaZanimanja.Click += mxbtnClearMirovinskoKlasifikacijaZanimanja_Click;
            // 
            // mxbtnClearMirovinskoVrijemeSati
            // 
            resources.ApplyResources(mxbtnClearMirovinskoVrijemeSati, "mxbtnClearMirovinskoVrijemeSati");
            mxbtnClearMirovinskoVrijemeSati.Appearance.Options.UseTextOptions = true;
            mxbtnClearMirovinskoVrijemeSati.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            mxbtnClearMirovinskoVrijemeSati.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            mxbtnClearMirovinskoVrijemeSati.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("mxbtnClearMirovinskoVrijemeSati.ImageOptions.SvgImage");
            mxbtnClearMirovinskoVrijemeSati.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            mxbtnClearMirovinskoVrijemeSati.mxUID = null;
            mxbtnClearMirovinskoVrijemeSati.Name = "mxbtnClearMirovinskoVrijemeSati";
            mxbtnClearMirovinskoVrijemeSati.TabStop = false;
            mxbtnClearMirovinskoVrijemeSati.Click += mxbtnClearMirovinskoVrijemeSati_Click;
            // 
            // mxLabelControl14
            // 
            mxLabelControl14.Appearance.Font = (System.Drawing.Font) resources.GetObject("mxLabelControl14.Appearance.Font");
            mxLabelControl14.Appearance.Options.UseFont = true;
            resources.ApplyResources(mxLabelControl14, "mxLabelControl14");
            mxLabelControl14.mxUID = null;
            mxLabelControl14.Name = "mxLabelControl14";
            // 
            // mxlueMirovinskoVrijemeSati
            // 
            resources.ApplyResources(mxlueMirovinskoVrijemeSati, "mxlueMirovinskoVrijemeSati");
            mxlueMirovinskoVrijemeSati.mxUID = null;
            mxlueMirovinskoVrijemeSati.Name = "mxlueMirovinskoVrijemeSati";
            mxlueMirovinskoVrijemeSati.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            mxlueMirovinskoVrijemeSati.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) resources.GetObject("mxlueMirovinskoVrijemeSati.Properties.Buttons")) });
            mxlueMirovinskoVrijemeSati.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueMirovinskoVrijemeSati.Properties.Columns"), resources.GetString("mxlueMirovinskoVrijemeSati.Properties.Columns1")) });
            mxlueMirovinskoVrijemeSati.Properties.NullText = resources.GetString("mxlueMirovinskoVrijemeSati.Properties.NullText");
            mxlueMirovinskoVrijemeSati.Properties.UseDropDownRowsAsMaxCount = true;
            // 
            // mxtlpAttachments
            // 
            mxtlpAttachments.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F) });
            mxtlpAttachments.Controls.Add(mxpanGrid);
            mxtlpAttachments.Controls.Add(mxpanAttachmentControls);
            resources.ApplyResources(mxtlpAttachments, "mxtlpAttachments");
            mxtlpAttachments.mxUID = null;
            mxtlpAttachments.Name = "mxtlpAttachments";
            mxtlpAttachments.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 49F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F) });
            // 
            // mxpanGrid
            // 
            mxtlpAttachments.SetColumn(mxpanGrid, 0);
            mxpanGrid.Controls.Add(mxgMain);
            mxpanGrid.Controls.Add(myGridControlPanel1);
            resources.ApplyResources(mxpanGrid, "mxpanGrid");
            mxpanGrid.mxUID = null;
            mxpanGrid.Name = "mxpanGrid";
            mxtlpAttachments.SetRow(mxpanGrid, 1);
            // 
            // mxgMain
            // 
            resources.ApplyResources(mxgMain, "mxgMain");
            mxgMain.MainView = mxgvMain;
            mxgMain.mxUID = "";
            mxgMain.Name = "mxgMain";
            mxgMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { ribtnDownload, ribtnDelete, ribtnPreview });
            mxgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { mxgvMain });
            // 
            // mxgvMain
            // 
            mxgvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colReferenca, colNaziv, colNapomena, colDatumUnosa, colDatumDokumenta, colVrijediOd, colVrijediDo, colDatumIzlucivanja, colKadDjelatnik_Id, colBtnPreview, colBtnDownload, colBtnDelete });
            mxgvMain.GridControl = mxgMain;
            mxgvMain.Name = "mxgvMain";
            mxgvMain.OptionsFind.AlwaysVisible = true;
            mxgvMain.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.BottomLeft;
            mxgvMain.OptionsFind.ShowCloseButton = false;
            mxgvMain.OptionsLayout.StoreDataSettings = false;
            mxgvMain.OptionsMenu.ShowFooterItem = true;
            mxgvMain.OptionsMenu.ShowSummaryItemMode = DevExpress.Utils.DefaultBoolean.True;
            mxgvMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            mxgvMain.OptionsView.ShowAutoFilterRow = true;
            mxgvMain.OptionsView.ShowFooter = true;
            mxgvMain.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            mxgvMain.MouseUp += mxgvMain_MouseUp;
            mxgvMain.DoubleClick += mxgvMain_DoubleClick;
            // 
            // colId
            // 
            resources.ApplyResources(colId, "colId");
            colId.FieldName = "Id";
            colId.Name = "colId";
            colId.OptionsColumn.AllowEdit = false;
            colId.OptionsColumn.ReadOnly = true;
            // 
            // colReferenca
            // 
            resources.ApplyResources(colReferenca, "colReferenca");
            colReferenca.FieldName = "Referenca";
            colReferenca.Name = "colReferenca";
            colReferenca.OptionsColumn.ReadOnly = true;
            // 
            // colNaziv
            // 
            resources.ApplyResources(colNaziv, "colNaziv");
            colNaziv.FieldName = "Naziv";
            colNaziv.Name = "colNaziv";
            colNaziv.OptionsColumn.AllowEdit = false;
            colNaziv.OptionsColumn.ReadOnly = true;
            // 
            // colNapomena
            // 
            resources.ApplyResources(colNapomena, "colNapomena");
            colNapomena.FieldName = "Napomena";
            colNapomena.Name = "colNapomena";
            colNapomena.OptionsColumn.AllowEdit = false;
            colNapomena.OptionsColumn.ReadOnly = true;
            // 
            // colDatumUnosa
            // 
            resources.ApplyResources(colDatumUnosa, "colDatumUnosa");
            colDatumUnosa.FieldName = "DatumUnosa";
            colDatumUnosa.Name = "colDatumUnosa";
            colDatumUnosa.OptionsColumn.AllowEdit = false;
            colDatumUnosa.OptionsColumn.ReadOnly = true;
            // 
            // colDatumDokumenta
            // 
            resources.ApplyResources(colDatumDokumenta, "colDatumDokumenta");
            colDatumDokumenta.FieldName = "DatumDokumenta";
            colDatumDokumenta.Name = "colDatumDokumenta";
            colDatumDokumenta.OptionsColumn.AllowEdit = false;
            colDatumDokumenta.OptionsColumn.ReadOnly = true;
            // 
            // colVrijediOd
            // 
            resources.ApplyResources(colVrijediOd, "colVrijediOd");
            colVrijediOd.FieldName = "VrijediOd";
            colVrijediOd.Name = "colVrijediOd";
            colVrijediOd.OptionsColumn.AllowEdit = false;
            colVrijediOd.OptionsColumn.ReadOnly = true;
            // 
            // colVrijediDo
            // 
            resources.ApplyResources(colVrijediDo, "colVrijediDo");
            colVrijediDo.FieldName = "VrijediDo";
            colVrijediDo.Name = "colVrijediDo";
            colVrijediDo.OptionsColumn.AllowEdit = false;
            colVrijediDo.OptionsColumn.ReadOnly = true;
            // 
            // colDatumIzlucivanja
            // 
            resources.ApplyResources(colDatumIzlucivanja, "colDatumIzlucivanja");
            colDatumIzlucivanja.FieldName = "DatumIzlucivanja";
            colDatumIzlucivanja.Name = "colDatumIzlucivanja";
            colDatumIzlucivanja.OptionsColumn.AllowEdit = false;
            colDatumIzlucivanja.OptionsColumn.ReadOnly = true;
            // 
            // colKadDjelatnik_Id
            // 
            resources.ApplyResources(colKadDjelatnik_Id, "colKadDjelatnik_Id");
            colKadDjelatnik_Id.FieldName = "KadDjelatnik_Id";
            colKadDjelatnik_Id.Name = "colKadDjelatnik_Id";
            // 
            // colBtnPreview
            // 
            resources.ApplyResources(colBtnPreview, "colBtnPreview");
            colBtnPreview.ColumnEdit = ribtnPreview;
            colBtnPreview.MaxWidth = 100;
            colBtnPreview.MinWidth = 75;
            colBtnPreview.Name = "colBtnPreview";
            // 
            // ribtnPreview
            // 
            resources.ApplyResources(ribtnPreview, "ribtnPreview");
            ribtnPreview.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions1.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(editorButtonImageOptions1, "editorButtonImageOptions1");
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            ribtnPreview.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) resources.GetObject("ribtnPreview.Buttons"), resources.GetString("ribtnPreview.Buttons1"), ((int) (resources.GetObject("ribtnPreview.Buttons2"))), ((bool) (resources.GetObject("ribtnPreview.Buttons3"))), ((bool) (resources.GetObject("ribtnPreview.Buttons4"))), ((bool) (resources.GetObject("ribtnPreview.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("ribtnPreview.Buttons6"), resources.GetObject("ribtnPreview.Buttons7"), ((DevExpress.Utils.SuperToolTip) (resources.GetObject("ribtnPreview.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor) (resources.GetObject("ribtnPreview.Buttons9")))) });
            ribtnPreview.Name = "ribtnPreview";
            ribtnPreview.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            ribtnPreview.Click += ribtnPreview_Click;
            // 
            // colBtnDownload
            // 
            resources.ApplyResources(colBtnDownload, "colBtnDownload");
            colBtnDownload.ColumnEdit = ribtnDownload;
            colBtnDownload.MaxWidth = 100;
            colBtnDownload.MinWidth = 75;
            colBtnDownload.Name = "colBtnDownload";
            // 
            // ribtnDownload
            // 
            resources.ApplyResources(ribtnDownload, "ribtnDownload");
            ribtnDownload.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions2.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(editorButtonImageOptions2, "editorButtonImageOptions2");
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            ribtnDownload.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) resources.GetObject("ribtnDownload.Buttons"), resources.GetString("ribtnDownload.Buttons1"), ((int) (resources.GetObject("ribtnDownload.Buttons2"))), ((bool) (resources.GetObject("ribtnDownload.Buttons3"))), ((bool) (resources.GetObject("ribtnDownload.Buttons4"))), ((bool) (resources.GetObject("ribtnDownload.Buttons5"))), editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, resources.GetString("ribtnDownload.Buttons6"), resources.GetObject("ribtnDownload.Buttons7"), ((DevExpress.Utils.SuperToolTip) (resources.GetObject("ribtnDownload.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor) (resources.GetObject("ribtnDownload.Buttons9")))) });
            ribtnDownload.Name = "ribtnDownload";
            ribtnDownload.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            ribtnDownload.Click += ribtnDownload_Click;
            // 
            // colBtnDelete
            // 
            resources.ApplyResources(colBtnDelete, "colBtnDelete");
            colBtnDelete.ColumnEdit = ribtnDelete;
            colBtnDelete.MaxWidth = 100;
            colBtnDelete.MinWidth = 75;
            colBtnDelete.Name = "colBtnDelete";
            // 
            // ribtnDelete
            // 
            resources.ApplyResources(ribtnDelete, "ribtnDelete");
            ribtnDelete.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions3.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(editorButtonImageOptions3, "editorButtonImageOptions3");
            editorButtonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
            ribtnDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) resources.GetObject("ribtnDelete.Buttons"), resources.GetString("ribtnDelete.Buttons1"), ((int) (resources.GetObject("ribtnDelete.Buttons2"))), ((bool) (resources.GetObject("ribtnDelete.Buttons3"))), ((bool) (resources.GetObject("ribtnDelete.Buttons4"))), ((bool) (resources.GetObject("ribtnDelete.Buttons5"))), editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, resources.GetString("ribtnDelete.Buttons6"), resources.GetObject("ribtnDelete.Buttons7"), ((DevExpress.Utils.SuperToolTip) (resources.GetObject("ribtnDelete.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor) (resources.GetObject("ribtnDelete.Buttons9")))) });
            ribtnDelete.Name = "ribtnDelete";
            ribtnDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            ribtnDelete.Click += ribtnDelete_Click;
            // 
            // myGridControlPanel1
            // 
            resources.ApplyResources(myGridControlPanel1, "myGridControlPanel1");
            myGridControlPanel1.GridControlChild = mxgMain;
            myGridControlPanel1.IsExportShown = true;
            myGridControlPanel1.IsLayoutShown = true;
            myGridControlPanel1.IsRowCountShown = true;
            myGridControlPanel1.Name = "myGridControlPanel1";
            // 
            // mxpanAttachmentControls
            // 
            mxtlpAttachments.SetColumn(mxpanAttachmentControls, 0);
            mxpanAttachmentControls.Controls.Add(mxbtnAdd);
            resources.ApplyResources(mxpanAttachmentControls, "mxpanAttachmentControls");
            mxpanAttachmentControls.mxUID = null;
            mxpanAttachmentControls.Name = "mxpanAttachmentControls";
            mxtlpAttachments.SetRow(mxpanAttachmentControls, 0);
            // 
            // mxbtnAdd
            // 
            mxbtnAdd.Appearance.Options.UseTextOptions = true;
            mxbtnAdd.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            mxbtnAdd.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnAdd.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("mxbtnAdd.ImageOptions.SvgImage");
            resources.ApplyResources(mxbtnAdd, "mxbtnAdd");
            mxbtnAdd.mxUID = null;
            mxbtnAdd.Name = "mxbtnAdd";
            mxbtnAdd.Click += mxbtnAdd_Click;
            // 
            // mxbtnConfirmAndNew
            // 
            resources.ApplyResources(mxbtnConfirmAndNew, "mxbtnConfirmAndNew");
            mxbtnConfirmAndNew.Appearance.Options.UseTextOptions = true;
            mxbtnConfirmAndNew.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            mxbtnConfirmAndNew.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnConfirmAndNew.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("mxbtnConfirmAndNew.ImageOptions.SvgImage");
            mxbtnConfirmAndNew.mxUID = null;
            mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            mxbtnConfirmAndNew.Click += mxbtnConfirmAndNew_Click;
            // 
            // mxbtnCancel
            // 
            resources.ApplyResources(mxbtnCancel, "mxbtnCancel");
            mxbtnCancel.Appearance.Options.UseTextOptions = true;
            mxbtnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnCancel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("mxbtnCancel.ImageOptions.SvgImage");
            mxbtnCancel.mxUID = null;
            mxbtnCancel.Name = "mxbtnCancel";
            mxbtnCancel.Click += mxbtnCancel_Click;
            // 
            // mxbtnConfirm
            // 
            resources.ApplyResources(mxbtnConfirm, "mxbtnConfirm");
            mxbtnConfirm.Appearance.Options.UseTextOptions = true;
            mxbtnConfirm.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            mxbtnConfirm.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnConfirm.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("mxbtnConfirm.ImageOptions.SvgImage");
            mxbtnConfirm.mxUID = null;
            mxbtnConfirm.Name = "mxbtnConfirm";
            mxbtnConfirm.Click += mxbtnConfirm_Click;
            // 
            // popGridMenu
            // 
            popGridMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(bHeader1), new DevExpress.XtraBars.LinkPersistInfo(bbtnChangeName), new DevExpress.XtraBars.LinkPersistInfo(bbtnDownload), new DevExpress.XtraBars.LinkPersistInfo(bbtnPreview), new DevExpress.XtraBars.LinkPersistInfo(bbtnDelete), new DevExpress.XtraBars.LinkPersistInfo(bHeader2), new DevExpress.XtraBars.LinkPersistInfo(bbtnCopy) });
            popGridMenu.Manager = barManGrid;
            popGridMenu.Name = "popGridMenu";
            // 
            // frmKadrovskaDjelatnikUgovorAddEdit
            // 
            AcceptButton = mxbtnConfirm;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = mxbtnCancel;
            Controls.Add(sccMain);
            Controls.Add(mxbtnConfirmAndNew);
            Controls.Add(mxbtnCancel);
            Controls.Add(mxbtnConfirm);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            IconOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("frmKadrovskaDjelatnikUgovorAddEdit.IconOptions.SvgImage");
            KeyPreview = true;
            Name = "frmKadrovskaDjelatnikUgovorAddEdit";
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            FormClosed += frmKadrovskaDjelatnikUgovorAddEdit_FormClosed;
            Shown += frmKadrovskaDjelatnikUgovorAddEdit_Shown;
            SizeChanged += frmKadrovskaDjelatnikUgovorAddEdit_SizeChanged;
            KeyDown += frmKadrovskaDjelatnikUgovorAddEdit_KeyDown;
            ((System.ComponentModel.ISupportInitialize)sccMain.Panel1).EndInit();
            sccMain.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)sccMain.Panel2).EndInit();
            sccMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)sccMain).EndInit();
            sccMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)mxgrpOpciPodaci).EndInit();
            mxgrpOpciPodaci.ResumeLayout(false);
            mxgrpOpciPodaci.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)mxlueUgovorTip.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxlueRadnoMjesto.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxtbOznaka.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxtbNaziv.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxgrpOstalo).EndInit();
            mxgrpOstalo.ResumeLayout(false);
            mxgrpOstalo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)mxlueParent.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxtsIsActive.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxmemoNapomena.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxgrpDatumi).EndInit();
            mxgrpDatumi.ResumeLayout(false);
            mxgrpDatumi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)mxdtpDatumPocetkaRada.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxdtpDatumPocetkaRada.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxdtpDatumKrajaRada.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxdtpDatumKrajaRada.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxdtpProbniRadTrajeDo.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxdtpProbniRadTrajeDo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxdtpProbniRadTrajeOd.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxdtpProbniRadTrajeOd.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxdtpDatumIzrade.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxdtpDatumIzrade.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxdtpDatumPotpisa.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxdtpDatumPotpisa.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxgrpMirovinsko).EndInit();
            mxgrpMirovinsko.ResumeLayout(false);
            mxgrpMirovinsko.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)mxlueMirovinskoUgovorTip.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxlueMirovinskoVrijemeMinuta.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxlueMirovinskoKlasifikacijaZanimanja.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxlueMirovinskoVrijemeSati.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxtlpAttachments).EndInit();
            mxtlpAttachments.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)mxpanGrid).EndInit();
            mxpanGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)mxgMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxgvMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)ribtnPreview).EndInit();
            ((System.ComponentModel.ISupportInitialize)ribtnDownload).EndInit();
            ((System.ComponentModel.ISupportInitialize)ribtnDelete).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxpanAttachmentControls).EndInit();
            mxpanAttachmentControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)popGridMenu).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
