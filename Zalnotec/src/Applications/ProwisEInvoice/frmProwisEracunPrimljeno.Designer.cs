using System.ComponentModel;
using System.Windows.Forms;
using Zalnotec.mxControls;
using Zalnotec.myControls;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Zalnotec.Applications.ProwisEInvoice
{
    public partial class frmProwisEracunPrimljeno : XtraForm
    {
        /// <summary>
        /// Builds the form; every layout and column width comes from the resource file, so edits
        /// belong there.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProwisEracunPrimljeno));
            EditorButtonImageOptions editorButtonImageOptions1 = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions2 = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions3 = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions4 = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions5 = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            mxtlpMain = new mxTablePanel();
            mxpanSubcontrols = new mxPanelControl();
            mxddbtnAdditionalOptions = new mxDropDownButton();
            popButtonMenu = new PopupMenu(components);
            bbtnExportSelectedXmls = new BarButtonItem();
            bbtnExportAttachmentsFromSelectedXmls = new BarButtonItem();
            barManButton = new BarManager(components);
            barDockControl1 = new BarDockControl();
            barDockControl2 = new BarDockControl();
            barDockControl3 = new BarDockControl();
            barDockControl4 = new BarDockControl();
            mxbtnUncheckAllShown = new mxSimpleButton();
            mxbtnCheckAllShown = new mxSimpleButton();
            mxpanControls = new mxPanelControl();
            mxbtnMarkForImportIntoProtocol = new mxSimpleButton();
            mxbtnLikvidirajSve = new mxSimpleButton();
            mxLabelControl1 = new mxLabelControl();
            mxlueEraDatabase = new mxLookUpEdit();
            mxlblTo = new mxLabelControl();
            mxlblFrom = new mxLabelControl();
            mxdtpTo = new mxDateEdit();
            mxdtpFrom = new mxDateEdit();
            mxbtnRefresh = new mxSimpleButton();
            mxpanGrid = new mxPanelControl();
            mxgMain = new mxGridControl();
            mxgvMain = new GridView();
            colIsCheckedExp = new GridColumn();
            colIsFiskaliziran = new GridColumn();
            riCheckEditFiskaliziran = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            colStatusExp = new GridColumn();
            colPoslovniStatusExp = new GridColumn();
            colInterniBrojDokumenta = new GridColumn();
            colDatumDokumenta = new GridColumn();
            colDatumSlanja = new GridColumn();
            colDatumPrimanja = new GridColumn();
            colIznos = new GridColumn();
            colValuta = new GridColumn();
            colPartnerOib = new GridColumn();
            colPartnerNaziv = new GridColumn();
            colPrimioKorisnik = new GridColumn();
            colId = new GridColumn();
            colPartnerId = new GridColumn();
            colStatus_Id = new GridColumn();
            colPoslovniStatus_Id = new GridColumn();
            colTip_Id = new GridColumn();
            colPartnerGln = new GridColumn();
            colBtnReject = new GridColumn();
            ribtnRejectInvoice = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            colBtnAttachments = new GridColumn();
            ribtnAttachments = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            colBtnLiquidate = new GridColumn();
            ribtnLiquidate = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            colPtIdentifikator = new GridColumn();
            colIsIzvjescenoOdbijanje = new GridColumn();
            riCheckEditIzvjestenoOdbijanje = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            colIsLikvidiran = new GridColumn();
            riCheckEditLikvidirano = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            colPtOznaka = new GridColumn();
            colIsZaTransferUProtokolBezLikvidacije = new GridColumn();
            riCheckEditMarkedForProtocol = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            riBtnReportRejectInvoice = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ribtnNull = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            myGridControlPanel1 = new myGridControlPanel();
            mxpanLegend = new mxPanelControl();
            mxlblNelikvidirani = new mxLabelControl();
            mxLabelControl4 = new mxLabelControl();
            mxlblOdbijeniNeizvjesteni = new mxLabelControl();
            mxLabelControl3 = new mxLabelControl();
            mxlblNefiskalizirani = new mxLabelControl();
            mxLabelControl2 = new mxLabelControl();
            mxlblColRacun = new mxLabelControl();
            mxlblColOdobrenje = new mxLabelControl();
            barManGrid = new BarManager(components);
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            bHeader2 = new BarHeaderItem();
            bHeader1 = new BarHeaderItem();
            bbtnCopy = new BarButtonItem();
            bbtnRejectDocument = new BarButtonItem();
            bbtnAttachments = new BarButtonItem();
            bbtnLiquidate = new BarButtonItem();
            bbtnGetXml = new BarButtonItem();
            bbtnMarkForImportIntoProtocol = new BarButtonItem();
            bbtnCheckFiscalStatus = new BarButtonItem();
            bbtnSendFiscalRequest = new BarButtonItem();
            bHeader3 = new BarHeaderItem();
            bbtnChangeDocumentStatus = new BarButtonItem();
            bbtnLiquidationStatus = new BarButtonItem();
            bbtnShowRejectReason = new BarButtonItem();
            bbtnAdditionalDataExtras = new BarButtonItem();
            popGridMenu = new PopupMenu(components);
            ttController = new DevExpress.Utils.ToolTipController(components);
            bbtnLiquidationRevoke = new BarButtonItem();
            ((ISupportInitialize)mxtlpMain).BeginInit();
            mxtlpMain.SuspendLayout();
            ((ISupportInitialize)mxpanSubcontrols).BeginInit();
            mxpanSubcontrols.SuspendLayout();
            ((ISupportInitialize)popButtonMenu).BeginInit();
            ((ISupportInitialize)barManButton).BeginInit();
            ((ISupportInitialize)mxpanControls).BeginInit();
            mxpanControls.SuspendLayout();
            ((ISupportInitialize)mxlueEraDatabase.Properties).BeginInit();
            ((ISupportInitialize)mxdtpTo.Properties).BeginInit();
            ((ISupportInitialize)mxdtpTo.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)mxdtpFrom.Properties).BeginInit();
            ((ISupportInitialize)mxdtpFrom.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)mxpanGrid).BeginInit();
            mxpanGrid.SuspendLayout();
            ((ISupportInitialize)mxgMain).BeginInit();
            ((ISupportInitialize)mxgvMain).BeginInit();
            ((ISupportInitialize)riCheckEditFiskaliziran).BeginInit();
            ((ISupportInitialize)ribtnRejectInvoice).BeginInit();
            ((ISupportInitialize)ribtnAttachments).BeginInit();
            ((ISupportInitialize)ribtnLiquidate).BeginInit();
            ((ISupportInitialize)riCheckEditIzvjestenoOdbijanje).BeginInit();
            ((ISupportInitialize)riCheckEditLikvidirano).BeginInit();
            ((ISupportInitialize)riCheckEditMarkedForProtocol).BeginInit();
            ((ISupportInitialize)riBtnReportRejectInvoice).BeginInit();
            ((ISupportInitialize)ribtnNull).BeginInit();
            ((ISupportInitialize)mxpanLegend).BeginInit();
            mxpanLegend.SuspendLayout();
            ((ISupportInitialize)barManGrid).BeginInit();
            ((ISupportInitialize)popGridMenu).BeginInit();
            SuspendLayout();
            // 
            // mxtlpMain
            // 
            mxtlpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F) });
            mxtlpMain.Controls.Add(mxpanSubcontrols);
            mxtlpMain.Controls.Add(mxpanControls);
            mxtlpMain.Controls.Add(mxpanGrid);
            mxtlpMain.Controls.Add(mxpanLegend);
            resources.ApplyResources(mxtlpMain, "mxtlpMain");
            mxtlpMain.mxUID = null;
            mxtlpMain.Name = "mxtlpMain";
            mxtlpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 65F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 32F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 32F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F) });
            mxtlpMain.UseSkinIndents = true;
            mxtlpMain.SetColumn(mxpanSubcontrols, 0);
            mxpanSubcontrols.Controls.Add(mxddbtnAdditionalOptions);
            mxpanSubcontrols.Controls.Add(mxbtnUncheckAllShown);
            mxpanSubcontrols.Controls.Add(mxbtnCheckAllShown);
            resources.ApplyResources(mxpanSubcontrols, "mxpanSubcontrols");
            mxpanSubcontrols.mxUID = null;
            mxpanSubcontrols.Name = "mxpanSubcontrols";
            mxtlpMain.SetRow(mxpanSubcontrols, 2);
            mxddbtnAdditionalOptions.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            mxddbtnAdditionalOptions.DropDownControl = popButtonMenu;
            mxddbtnAdditionalOptions.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxddbtnAdditionalOptions.ImageOptions.SvgImage");
            mxddbtnAdditionalOptions.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            resources.ApplyResources(mxddbtnAdditionalOptions, "mxddbtnAdditionalOptions");
            mxddbtnAdditionalOptions.mxUID = null;
            mxddbtnAdditionalOptions.Name = "mxddbtnAdditionalOptions";
            barManButton.SetPopupContextMenu(mxddbtnAdditionalOptions, popButtonMenu);
            popButtonMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(bbtnExportSelectedXmls), new LinkPersistInfo(bbtnExportAttachmentsFromSelectedXmls) });
            popButtonMenu.Manager = barManButton;
            popButtonMenu.Name = "popButtonMenu";
            // 
            // bbtnExportSelectedXmls
            // 
            resources.ApplyResources(bbtnExportSelectedXmls, "bbtnExportSelectedXmls");
            bbtnExportSelectedXmls.Id = 0;
            bbtnExportSelectedXmls.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbtnExportSelectedXmls.ImageOptions.SvgImage");
            bbtnExportSelectedXmls.Name = "bbtnExportSelectedXmls";
            bbtnExportSelectedXmls.ItemClick += bbtnExportSelectedXmls_ItemClick;
            // 
            // bbtnExportAttachmentsFromSelectedXmls
            // 
            resources.ApplyResources(bbtnExportAttachmentsFromSelectedXmls, "bbtnExportAttachmentsFromSelectedXmls");
            bbtnExportAttachmentsFromSelectedXmls.Id = 1;
            bbtnExportAttachmentsFromSelectedXmls.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbtnExportAttachmentsFromSelectedXmls.ImageOptions.SvgImage");
            bbtnExportAttachmentsFromSelectedXmls.Name = "bbtnExportAttachmentsFromSelectedXmls";
            bbtnExportAttachmentsFromSelectedXmls.ItemClick += bbtnExportAttachmentsFromSelectedXmls_ItemClick;
            // 
            // barManButton
            // 
            barManButton.DockControls.Add(barDockControl1);
            barManButton.DockControls.Add(barDockControl2);
            barManButton.DockControls.Add(barDockControl3);
            barManButton.DockControls.Add(barDockControl4);
            barManButton.Form = this;
            barManButton.Items.AddRange(new BarItem[] { bbtnExportSelectedXmls, bbtnExportAttachmentsFromSelectedXmls });
            barManButton.MaxItemId = 2;
            // 
            // barDockControl1
            // 
            barDockControl1.CausesValidation = false;
            resources.ApplyResources(barDockControl1, "barDockControl1");
            barDockControl1.Manager = barManButton;
            // 
            // barDockControl2
            // 
            barDockControl2.CausesValidation = false;
            resources.ApplyResources(barDockControl2, "barDockControl2");
            barDockControl2.Manager = barManButton;
            // 
            // barDockControl3
            // 
            barDockControl3.CausesValidation = false;
            resources.ApplyResources(barDockControl3, "barDockControl3");
            barDockControl3.Manager = barManButton;
            // 
            // barDockControl4
            // 
            barDockControl4.CausesValidation = false;
            resources.ApplyResources(barDockControl4, "barDockControl4");
            barDockControl4.Manager = barManButton;
            // 
            // mxbtnUncheckAllShown
            // 
            mxbtnUncheckAllShown.Appearance.Options.UseTextOptions = true;
            mxbtnUncheckAllShown.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            mxbtnUncheckAllShown.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnUncheckAllShown.ImageOptions.SvgImage");
            mxbtnUncheckAllShown.ImageOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            resources.ApplyResources(mxbtnUncheckAllShown, "mxbtnUncheckAllShown");
            mxbtnUncheckAllShown.mxUID = null;
            mxbtnUncheckAllShown.Name = "mxbtnUncheckAllShown";
            mxbtnUncheckAllShown.Click += mxbtnUncheckAllShown_Click;
            // 
            // mxbtnCheckAllShown
            // 
            mxbtnCheckAllShown.Appearance.Options.UseTextOptions = true;
            mxbtnCheckAllShown.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            mxbtnCheckAllShown.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnCheckAllShown.ImageOptions.SvgImage");
            mxbtnCheckAllShown.ImageOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            resources.ApplyResources(mxbtnCheckAllShown, "mxbtnCheckAllShown");
            mxbtnCheckAllShown.mxUID = null;
            mxbtnCheckAllShown.Name = "mxbtnCheckAllShown";
            mxbtnCheckAllShown.Click += mxbtnCheckAllShown_Click;
            // 
            // mxpanControls
            // 
            mxtlpMain.SetColumn(mxpanControls, 0);
            mxpanControls.Controls.Add(mxbtnMarkForImportIntoProtocol);
            mxpanControls.Controls.Add(mxbtnLikvidirajSve);
            mxpanControls.Controls.Add(mxLabelControl1);
            mxpanControls.Controls.Add(mxlueEraDatabase);
            mxpanControls.Controls.Add(mxlblTo);
            mxpanControls.Controls.Add(mxlblFrom);
            mxpanControls.Controls.Add(mxdtpTo);
            mxpanControls.Controls.Add(mxdtpFrom);
            mxpanControls.Controls.Add(mxbtnRefresh);
            resources.ApplyResources(mxpanControls, "mxpanControls");
            mxpanControls.mxUID = null;
            mxpanControls.Name = "mxpanControls";
            mxtlpMain.SetRow(mxpanControls, 0);
            // 
            // mxbtnMarkForImportIntoProtocol
            // 
            mxbtnMarkForImportIntoProtocol.Appearance.Options.UseTextOptions = true;
            mxbtnMarkForImportIntoProtocol.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            mxbtnMarkForImportIntoProtocol.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnMarkForImportIntoProtocol.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnMarkForImportIntoProtocol.ImageOptions.SvgImage");
            resources.ApplyResources(mxbtnMarkForImportIntoProtocol, "mxbtnMarkForImportIntoProtocol");
            mxbtnMarkForImportIntoProtocol.mxUID = null;
            mxbtnMarkForImportIntoProtocol.Name = "mxbtnMarkForImportIntoProtocol";
            mxbtnMarkForImportIntoProtocol.Click += mxbtnMarkForImportIntoProtocol_Click;
            // 
            // mxbtnLikvidirajSve
            // 
            mxbtnLikvidirajSve.Appearance.Options.UseTextOptions = true;
            mxbtnLikvidirajSve.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(mxbtnLikvidirajSve, "mxbtnLikvidirajSve");
            mxbtnLikvidirajSve.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnLikvidirajSve.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnLikvidirajSve.ImageOptions.SvgImage");
            mxbtnLikvidirajSve.mxUID = null;
            mxbtnLikvidirajSve.Name = "mxbtnLikvidirajSve";
            mxbtnLikvidirajSve.Click += mxbtnLikvidirajSve_Click;
            // 
            // mxLabelControl1
            // 
            resources.ApplyResources(mxLabelControl1, "mxLabelControl1");
            mxLabelControl1.mxUID = null;
            mxLabelControl1.Name = "mxLabelControl1";
            // 
            // mxlueEraDatabase
            // 
            resources.ApplyResources(mxlueEraDatabase, "mxlueEraDatabase");
            mxlueEraDatabase.mxUID = null;
            mxlueEraDatabase.Name = "mxlueEraDatabase";
            mxlueEraDatabase.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
            mxlueEraDatabase.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("mxlueEraDatabase.Properties.Buttons")) });
            mxlueEraDatabase.Properties.Columns.AddRange(new LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueEraDatabase.Properties.Columns"), resources.GetString("mxlueEraDatabase.Properties.Columns1")) });
            mxlueEraDatabase.Properties.NullText = resources.GetString("mxlueEraDatabase.Properties.NullText");
            mxlueEraDatabase.Properties.UseDropDownRowsAsMaxCount = true;
            mxlueEraDatabase.EditValueChanged += mxlueEraDatabase_EditValueChanged;
            // 
            // mxlblTo
            // 
            resources.ApplyResources(mxlblTo, "mxlblTo");
            mxlblTo.mxUID = null;
            mxlblTo.Name = "mxlblTo";
            // 
            // mxlblFrom
            // 
            resources.ApplyResources(mxlblFrom, "mxlblFrom");
            mxlblFrom.mxUID = null;
            mxlblFrom.Name = "mxlblFrom";
            // 
            // mxdtpTo
            // 
            resources.ApplyResources(mxdtpTo, "mxdtpTo");
            mxdtpTo.mxUID = null;
            mxdtpTo.Name = "mxdtpTo";
            mxdtpTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            mxdtpTo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("mxdtpTo.Properties.Buttons")) });
            mxdtpTo.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("mxdtpTo.Properties.CalendarTimeProperties.Buttons")) });
            mxdtpTo.Properties.NullText = resources.GetString("mxdtpTo.Properties.NullText");
            // 
            // mxdtpFrom
            // 
            resources.ApplyResources(mxdtpFrom, "mxdtpFrom");
            mxdtpFrom.mxUID = null;
            mxdtpFrom.Name = "mxdtpFrom";
            mxdtpFrom.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("mxdtpFrom.Properties.Buttons")) });
            mxdtpFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("mxdtpFrom.Properties.CalendarTimeProperties.Buttons")) });
            mxdtpFrom.Properties.NullText = resources.GetString("mxdtpFrom.Properties.NullText");
            // 
            // mxbtnRefresh
            // 
            mxbtnRefresh.Appearance.Options.UseTextOptions = true;
            mxbtnRefresh.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            mxbtnRefresh.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnRefresh.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnRefresh.ImageOptions.SvgImage");
            resources.ApplyResources(mxbtnRefresh, "mxbtnRefresh");
            mxbtnRefresh.mxUID = null;
            mxbtnRefresh.Name = "mxbtnRefresh";
            mxbtnRefresh.Click += mxbtnRefresh_Click;
            // 
            // mxpanGrid
            // 
            mxtlpMain.SetColumn(mxpanGrid, 0);
            mxpanGrid.Controls.Add(mxgMain);
            mxpanGrid.Controls.Add(myGridControlPanel1);
            resources.ApplyResources(mxpanGrid, "mxpanGrid");
            mxpanGrid.mxUID = null;
            mxpanGrid.Name = "mxpanGrid";
            mxtlpMain.SetRow(mxpanGrid, 3);
            // 
            // mxgMain
            // 
            resources.ApplyResources(mxgMain, "mxgMain");
            mxgMain.MainView = mxgvMain;
            mxgMain.mxUID = "";
            mxgMain.Name = "mxgMain";
            mxgMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { ribtnRejectInvoice, riCheckEditFiskaliziran, ribtnAttachments, ribtnLiquidate, riBtnReportRejectInvoice, riCheckEditIzvjestenoOdbijanje, ribtnNull, riCheckEditLikvidirano, riCheckEditMarkedForProtocol });
            mxgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { mxgvMain });
            // 
            // mxgvMain
            // 
            mxgvMain.Columns.AddRange(new GridColumn[] { colIsCheckedExp, colIsFiskaliziran, colStatusExp, colPoslovniStatusExp, colInterniBrojDokumenta, colDatumDokumenta, colDatumSlanja, colDatumPrimanja, colIznos, colValuta, colPartnerOib, colPartnerNaziv, colPrimioKorisnik, colId, colPartnerId, colStatus_Id, colPoslovniStatus_Id, colTip_Id, colPartnerGln, colBtnReject, colBtnAttachments, colBtnLiquidate, colPtIdentifikator, colIsIzvjescenoOdbijanje, colIsLikvidiran, colPtOznaka, colIsZaTransferUProtokolBezLikvidacije });
            mxgvMain.GridControl = mxgMain;
            mxgvMain.Name = "mxgvMain";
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
            mxgvMain.RowCellClick += mxgvMain_RowCellClick;
            mxgvMain.RowCellStyle += mxgvMain_RowCellStyle;
            mxgvMain.RowStyle += mxgvMain_RowStyle;
            mxgvMain.CustomRowCellEdit += mxgvMain_CustomRowCellEdit;
            mxgvMain.MouseUp += mxgvMain_MouseUp;
            // 
            // colIsCheckedExp
            // 
            colIsCheckedExp.AppearanceCell.Options.UseTextOptions = true;
            colIsCheckedExp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colIsCheckedExp.AppearanceHeader.Options.UseTextOptions = true;
            colIsCheckedExp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(colIsCheckedExp, "colIsCheckedExp");
            colIsCheckedExp.FieldName = "IsCheckedExp";
            colIsCheckedExp.MaxWidth = 70;
            colIsCheckedExp.MinWidth = 60;
            colIsCheckedExp.Name = "colIsCheckedExp";
            // 
            // colIsFiskaliziran
            // 
            resources.ApplyResources(colIsFiskaliziran, "colIsFiskaliziran");
            colIsFiskaliziran.ColumnEdit = riCheckEditFiskaliziran;
            colIsFiskaliziran.FieldName = "IsFiskaliziran";
            colIsFiskaliziran.MaxWidth = 75;
            colIsFiskaliziran.MinWidth = 75;
            colIsFiskaliziran.Name = "colIsFiskaliziran";
            colIsFiskaliziran.OptionsColumn.AllowEdit = false;
            colIsFiskaliziran.OptionsColumn.ReadOnly = true;
            // 
            // riCheckEditFiskaliziran
            // 
            resources.ApplyResources(riCheckEditFiskaliziran, "riCheckEditFiskaliziran");
            riCheckEditFiskaliziran.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            riCheckEditFiskaliziran.ImageOptions.SvgImageChecked = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("riCheckEditFiskaliziran.ImageOptions.SvgImageChecked");
            riCheckEditFiskaliziran.ImageOptions.SvgImageGrayed = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("riCheckEditFiskaliziran.ImageOptions.SvgImageGrayed");
            riCheckEditFiskaliziran.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            riCheckEditFiskaliziran.ImageOptions.SvgImageUnchecked = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("riCheckEditFiskaliziran.ImageOptions.SvgImageUnchecked");
            riCheckEditFiskaliziran.Name = "riCheckEditFiskaliziran";
            // 
            // colStatusExp
            // 
            resources.ApplyResources(colStatusExp, "colStatusExp");
            colStatusExp.FieldName = "StatusExp";
            colStatusExp.Name = "colStatusExp";
            colStatusExp.OptionsColumn.AllowEdit = false;
            colStatusExp.OptionsColumn.ReadOnly = true;
            // 
            // colPoslovniStatusExp
            // 
            resources.ApplyResources(colPoslovniStatusExp, "colPoslovniStatusExp");
            colPoslovniStatusExp.FieldName = "PoslovniStatusExp";
            colPoslovniStatusExp.Name = "colPoslovniStatusExp";
            colPoslovniStatusExp.OptionsColumn.AllowEdit = false;
            colPoslovniStatusExp.OptionsColumn.ReadOnly = true;
            // 
            // colInterniBrojDokumenta
            // 
            resources.ApplyResources(colInterniBrojDokumenta, "colInterniBrojDokumenta");
            colInterniBrojDokumenta.FieldName = "InterniBrojDokumenta";
            colInterniBrojDokumenta.Name = "colInterniBrojDokumenta";
            colInterniBrojDokumenta.OptionsColumn.AllowEdit = false;
            colInterniBrojDokumenta.OptionsColumn.ReadOnly = true;
            // 
            // colDatumDokumenta
            // 
            resources.ApplyResources(colDatumDokumenta, "colDatumDokumenta");
            colDatumDokumenta.FieldName = "DatumDokumenta";
            colDatumDokumenta.Name = "colDatumDokumenta";
            colDatumDokumenta.OptionsColumn.AllowEdit = false;
            colDatumDokumenta.OptionsColumn.ReadOnly = true;
            // 
            // colDatumSlanja
            // 
            resources.ApplyResources(colDatumSlanja, "colDatumSlanja");
            colDatumSlanja.FieldName = "DatumSlanja";
            colDatumSlanja.Name = "colDatumSlanja";
            colDatumSlanja.OptionsColumn.AllowEdit = false;
            colDatumSlanja.OptionsColumn.ReadOnly = true;
            // 
            // colDatumPrimanja
            // 
            resources.ApplyResources(colDatumPrimanja, "colDatumPrimanja");
            colDatumPrimanja.FieldName = "DatumPrimanja";
            colDatumPrimanja.Name = "colDatumPrimanja";
            colDatumPrimanja.OptionsColumn.AllowEdit = false;
            colDatumPrimanja.OptionsColumn.ReadOnly = true;
            // 
            // colIznos
            // 
            resources.ApplyResources(colIznos, "colIznos");
            colIznos.DisplayFormat.FormatString = "N2";
            colIznos.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colIznos.FieldName = "Iznos";
            colIznos.Name = "colIznos";
            colIznos.OptionsColumn.AllowEdit = false;
            colIznos.OptionsColumn.ReadOnly = true;
            // 
            // colValuta
            // 
            resources.ApplyResources(colValuta, "colValuta");
            colValuta.FieldName = "ValutaOznaka";
            colValuta.Name = "colValuta";
            colValuta.OptionsColumn.AllowEdit = false;
            colValuta.OptionsColumn.ReadOnly = true;
            // 
            // colPartnerOib
            // 
            resources.ApplyResources(colPartnerOib, "colPartnerOib");
            colPartnerOib.FieldName = "PartnerOib";
            colPartnerOib.Name = "colPartnerOib";
            colPartnerOib.OptionsColumn.AllowEdit = false;
            colPartnerOib.OptionsColumn.ReadOnly = true;
            // 
            // colPartnerNaziv
            // 
            resources.ApplyResources(colPartnerNaziv, "colPartnerNaziv");
            colPartnerNaziv.FieldName = "PartnerNaziv";
            colPartnerNaziv.Name = "colPartnerNaziv";
            colPartnerNaziv.OptionsColumn.AllowEdit = false;
            colPartnerNaziv.OptionsColumn.ReadOnly = true;
            // 
            // colPrimioKorisnik
            // 
            resources.ApplyResources(colPrimioKorisnik, "colPrimioKorisnik");
            colPrimioKorisnik.FieldName = "PrimioKorisnik";
            colPrimioKorisnik.Name = "colPrimioKorisnik";
            colPrimioKorisnik.OptionsColumn.AllowEdit = false;
            colPrimioKorisnik.OptionsColumn.ReadOnly = true;
            // 
            // colId
            // 
            resources.ApplyResources(colId, "colId");
            colId.FieldName = "Id";
            colId.Name = "colId";
            colId.OptionsColumn.AllowEdit = false;
            colId.OptionsColumn.ReadOnly = true;
            // 
            // colPartnerId
            // 
            resources.ApplyResources(colPartnerId, "colPartnerId");
            colPartnerId.FieldName = "PartnerId";
            colPartnerId.Name = "colPartnerId";
            colPartnerId.OptionsColumn.AllowEdit = false;
            colPartnerId.OptionsColumn.ReadOnly = true;
            // 
            // colStatus_Id
            // 
            resources.ApplyResources(colStatus_Id, "colStatus_Id");
            colStatus_Id.FieldName = "Status_Id";
            colStatus_Id.Name = "colStatus_Id";
            colStatus_Id.OptionsColumn.AllowEdit = false;
            colStatus_Id.OptionsColumn.ReadOnly = true;
            // 
            // colPoslovniStatus_Id
            // 
            resources.ApplyResources(colPoslovniStatus_Id, "colPoslovniStatus_Id");
            colPoslovniStatus_Id.FieldName = "PoslovniStatus_Id";
            colPoslovniStatus_Id.Name = "colPoslovniStatus_Id";
            colPoslovniStatus_Id.OptionsColumn.AllowEdit = false;
            colPoslovniStatus_Id.OptionsColumn.ReadOnly = true;
            // 
            // colTip_Id
            // 
            resources.ApplyResources(colTip_Id, "colTip_Id");
            colTip_Id.FieldName = "Tip_Id";
            colTip_Id.Name = "colTip_Id";
            colTip_Id.OptionsColumn.AllowEdit = false;
            colTip_Id.OptionsColumn.ReadOnly = true;
            // 
            // colPartnerGln
            // 
            resources.ApplyResources(colPartnerGln, "colPartnerGln");
            colPartnerGln.FieldName = "PartnerGln";
            colPartnerGln.Name = "colPartnerGln";
            colPartnerGln.OptionsColumn.AllowEdit = false;
            colPartnerGln.OptionsColumn.ReadOnly = true;
            // 
            // colBtnReject
            // 
            resources.ApplyResources(colBtnReject, "colBtnReject");
            colBtnReject.ColumnEdit = ribtnRejectInvoice;
            colBtnReject.MaxWidth = 120;
            colBtnReject.MinWidth = 120;
            colBtnReject.Name = "colBtnReject";
            // 
            // ribtnRejectInvoice
            // 
            resources.ApplyResources(ribtnRejectInvoice, "ribtnRejectInvoice");
            ribtnRejectInvoice.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions1.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(editorButtonImageOptions1, "editorButtonImageOptions1");
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            ribtnRejectInvoice.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("ribtnRejectInvoice.Buttons"), resources.GetString("ribtnRejectInvoice.Buttons1"), (int)resources.GetObject("ribtnRejectInvoice.Buttons2"), (bool)resources.GetObject("ribtnRejectInvoice.Buttons3"), (bool)resources.GetObject("ribtnRejectInvoice.Buttons4"), (bool)resources.GetObject("ribtnRejectInvoice.Buttons5"), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("ribtnRejectInvoice.Buttons6"), resources.GetObject("ribtnRejectInvoice.Buttons7"), (DevExpress.Utils.SuperToolTip)resources.GetObject("ribtnRejectInvoice.Buttons8"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("ribtnRejectInvoice.Buttons9")) });
            ribtnRejectInvoice.Name = "ribtnRejectInvoice";
            ribtnRejectInvoice.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            ribtnRejectInvoice.Click += ribtnRejectInvoice_Click;
            // 
            // colBtnAttachments
            // 
            resources.ApplyResources(colBtnAttachments, "colBtnAttachments");
            colBtnAttachments.ColumnEdit = ribtnAttachments;
            colBtnAttachments.MaxWidth = 120;
            colBtnAttachments.MinWidth = 120;
            colBtnAttachments.Name = "colBtnAttachments";
            // 
            // ribtnAttachments
            // 
            resources.ApplyResources(ribtnAttachments, "ribtnAttachments");
            ribtnAttachments.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions2.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(editorButtonImageOptions2, "editorButtonImageOptions2");
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            ribtnAttachments.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("ribtnAttachments.Buttons"), resources.GetString("ribtnAttachments.Buttons1"), (int)resources.GetObject("ribtnAttachments.Buttons2"), (bool)resources.GetObject("ribtnAttachments.Buttons3"), (bool)resources.GetObject("ribtnAttachments.Buttons4"), (bool)resources.GetObject("ribtnAttachments.Buttons5"), editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, resources.GetString("ribtnAttachments.Buttons6"), resources.GetObject("ribtnAttachments.Buttons7"), (DevExpress.Utils.SuperToolTip)resources.GetObject("ribtnAttachments.Buttons8"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("ribtnAttachments.Buttons9")) });
            ribtnAttachments.Name = "ribtnAttachments";
            ribtnAttachments.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            ribtnAttachments.Click += ribtnAttachments_Click;
            // 
            // colBtnLiquidate
            // 
            resources.ApplyResources(colBtnLiquidate, "colBtnLiquidate");
            colBtnLiquidate.ColumnEdit = ribtnLiquidate;
            colBtnLiquidate.MaxWidth = 120;
            colBtnLiquidate.MinWidth = 120;
            colBtnLiquidate.Name = "colBtnLiquidate";
            // 
            // ribtnLiquidate
            // 
            resources.ApplyResources(ribtnLiquidate, "ribtnLiquidate");
            ribtnLiquidate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions3.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(editorButtonImageOptions3, "editorButtonImageOptions3");
            editorButtonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
            ribtnLiquidate.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("ribtnLiquidate.Buttons"), resources.GetString("ribtnLiquidate.Buttons1"), (int)resources.GetObject("ribtnLiquidate.Buttons2"), (bool)resources.GetObject("ribtnLiquidate.Buttons3"), (bool)resources.GetObject("ribtnLiquidate.Buttons4"), (bool)resources.GetObject("ribtnLiquidate.Buttons5"), editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, resources.GetString("ribtnLiquidate.Buttons6"), resources.GetObject("ribtnLiquidate.Buttons7"), (DevExpress.Utils.SuperToolTip)resources.GetObject("ribtnLiquidate.Buttons8"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("ribtnLiquidate.Buttons9")) });
            ribtnLiquidate.Name = "ribtnLiquidate";
            ribtnLiquidate.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            ribtnLiquidate.Click += ribtnLiquidate_Click;
            // 
            // colPtIdentifikator
            // 
            resources.ApplyResources(colPtIdentifikator, "colPtIdentifikator");
            colPtIdentifikator.FieldName = "PtIdentifikator";
            colPtIdentifikator.Name = "colPtIdentifikator";
            colPtIdentifikator.OptionsColumn.AllowEdit = false;
            colPtIdentifikator.OptionsColumn.ReadOnly = true;
            // 
            // colIsIzvjescenoOdbijanje
            // 
            resources.ApplyResources(colIsIzvjescenoOdbijanje, "colIsIzvjescenoOdbijanje");
            colIsIzvjescenoOdbijanje.ColumnEdit = riCheckEditIzvjestenoOdbijanje;
            colIsIzvjescenoOdbijanje.FieldName = "IsIzvjescenoOdbijanje";
            colIsIzvjescenoOdbijanje.Name = "colIsIzvjescenoOdbijanje";
            colIsIzvjescenoOdbijanje.OptionsColumn.AllowEdit = false;
            colIsIzvjescenoOdbijanje.OptionsColumn.ReadOnly = true;
            // 
            // riCheckEditIzvjestenoOdbijanje
            // 
            resources.ApplyResources(riCheckEditIzvjestenoOdbijanje, "riCheckEditIzvjestenoOdbijanje");
            riCheckEditIzvjestenoOdbijanje.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            riCheckEditIzvjestenoOdbijanje.ImageOptions.SvgImageChecked = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("riCheckEditIzvjestenoOdbijanje.ImageOptions.SvgImageChecked");
            riCheckEditIzvjestenoOdbijanje.ImageOptions.SvgImageGrayed = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("riCheckEditIzvjestenoOdbijanje.ImageOptions.SvgImageGrayed");
            riCheckEditIzvjestenoOdbijanje.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            riCheckEditIzvjestenoOdbijanje.ImageOptions.SvgImageUnchecked = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("riCheckEditIzvjestenoOdbijanje.ImageOptions.SvgImageUnchecked");
            riCheckEditIzvjestenoOdbijanje.Name = "riCheckEditIzvjestenoOdbijanje";
            // 
            // colIsLikvidiran
            // 
            resources.ApplyResources(colIsLikvidiran, "colIsLikvidiran");
            colIsLikvidiran.ColumnEdit = riCheckEditLikvidirano;
            colIsLikvidiran.FieldName = "IsLikvidiran";
            colIsLikvidiran.Name = "colIsLikvidiran";
            colIsLikvidiran.OptionsColumn.AllowEdit = false;
            colIsLikvidiran.OptionsColumn.ReadOnly = true;
            // 
            // riCheckEditLikvidirano
            // 
            resources.ApplyResources(riCheckEditLikvidirano, "riCheckEditLikvidirano");
            riCheckEditLikvidirano.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            riCheckEditLikvidirano.ImageOptions.SvgImageChecked = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("riCheckEditLikvidirano.ImageOptions.SvgImageChecked");
            riCheckEditLikvidirano.ImageOptions.SvgImageGrayed = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("riCheckEditLikvidirano.ImageOptions.SvgImageGrayed");
            riCheckEditLikvidirano.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            riCheckEditLikvidirano.ImageOptions.SvgImageUnchecked = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("riCheckEditLikvidirano.ImageOptions.SvgImageUnchecked");
            riCheckEditLikvidirano.Name = "riCheckEditLikvidirano";
            // 
            // colPtOznaka
            // 
            resources.ApplyResources(colPtOznaka, "colPtOznaka");
            colPtOznaka.FieldName = "PtOznaka";
            colPtOznaka.Name = "colPtOznaka";
            colPtOznaka.OptionsColumn.AllowEdit = false;
            colPtOznaka.OptionsColumn.ReadOnly = true;
            // 
            // colIsZaTransferUProtokolBezLikvidacije
            // 
            resources.ApplyResources(colIsZaTransferUProtokolBezLikvidacije, "colIsZaTransferUProtokolBezLikvidacije");
            colIsZaTransferUProtokolBezLikvidacije.ColumnEdit = riCheckEditMarkedForProtocol;
            colIsZaTransferUProtokolBezLikvidacije.FieldName = "IsZaTransferUProtokolBezLikvidacije";
            colIsZaTransferUProtokolBezLikvidacije.Name = "colIsZaTransferUProtokolBezLikvidacije";
            colIsZaTransferUProtokolBezLikvidacije.OptionsColumn.AllowEdit = false;
            colIsZaTransferUProtokolBezLikvidacije.OptionsColumn.AllowShowHide = false;
            colIsZaTransferUProtokolBezLikvidacije.OptionsColumn.ReadOnly = true;
            // 
            // riCheckEditMarkedForProtocol
            // 
            resources.ApplyResources(riCheckEditMarkedForProtocol, "riCheckEditMarkedForProtocol");
            riCheckEditMarkedForProtocol.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            riCheckEditMarkedForProtocol.ImageOptions.SvgImageChecked = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("riCheckEditMarkedForProtocol.ImageOptions.SvgImageChecked");
            riCheckEditMarkedForProtocol.ImageOptions.SvgImageGrayed = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("riCheckEditMarkedForProtocol.ImageOptions.SvgImageGrayed");
            riCheckEditMarkedForProtocol.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            riCheckEditMarkedForProtocol.ImageOptions.SvgImageUnchecked = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("riCheckEditMarkedForProtocol.ImageOptions.SvgImageUnchecked");
            riCheckEditMarkedForProtocol.Name = "riCheckEditMarkedForProtocol";
            // 
            // riBtnReportRejectInvoice
            // 
            resources.ApplyResources(riBtnReportRejectInvoice, "riBtnReportRejectInvoice");
            riBtnReportRejectInvoice.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions4.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(editorButtonImageOptions4, "editorButtonImageOptions4");
            editorButtonImageOptions4.SvgImageSize = new System.Drawing.Size(16, 16);
            riBtnReportRejectInvoice.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("riBtnReportRejectInvoice.Buttons"), resources.GetString("riBtnReportRejectInvoice.Buttons1"), (int)resources.GetObject("riBtnReportRejectInvoice.Buttons2"), (bool)resources.GetObject("riBtnReportRejectInvoice.Buttons3"), (bool)resources.GetObject("riBtnReportRejectInvoice.Buttons4"), (bool)resources.GetObject("riBtnReportRejectInvoice.Buttons5"), editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, resources.GetString("riBtnReportRejectInvoice.Buttons6"), resources.GetObject("riBtnReportRejectInvoice.Buttons7"), (DevExpress.Utils.SuperToolTip)resources.GetObject("riBtnReportRejectInvoice.Buttons8"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("riBtnReportRejectInvoice.Buttons9")) });
            riBtnReportRejectInvoice.Name = "riBtnReportRejectInvoice";
            riBtnReportRejectInvoice.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            riBtnReportRejectInvoice.Click += riBtnReportRejectInvoice_Click;
            // 
            // ribtnNull
            // 
            resources.ApplyResources(ribtnNull, "ribtnNull");
            ribtnNull.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            ribtnNull.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("ribtnNull.Buttons"), resources.GetString("ribtnNull.Buttons1"), (int)resources.GetObject("ribtnNull.Buttons2"), (bool)resources.GetObject("ribtnNull.Buttons3"), (bool)resources.GetObject("ribtnNull.Buttons4"), (bool)resources.GetObject("ribtnNull.Buttons5"), editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, resources.GetString("ribtnNull.Buttons6"), resources.GetObject("ribtnNull.Buttons7"), (DevExpress.Utils.SuperToolTip)resources.GetObject("ribtnNull.Buttons8"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("ribtnNull.Buttons9")) });
            ribtnNull.Name = "ribtnNull";
            ribtnNull.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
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
            // mxpanLegend
            // 
            mxtlpMain.SetColumn(mxpanLegend, 0);
            mxpanLegend.Controls.Add(mxlblNelikvidirani);
            mxpanLegend.Controls.Add(mxLabelControl4);
            mxpanLegend.Controls.Add(mxlblOdbijeniNeizvjesteni);
            mxpanLegend.Controls.Add(mxLabelControl3);
            mxpanLegend.Controls.Add(mxlblNefiskalizirani);
            mxpanLegend.Controls.Add(mxLabelControl2);
            mxpanLegend.Controls.Add(mxlblColRacun);
            mxpanLegend.Controls.Add(mxlblColOdobrenje);
            resources.ApplyResources(mxpanLegend, "mxpanLegend");
            mxpanLegend.mxUID = null;
            mxpanLegend.Name = "mxpanLegend";
            mxtlpMain.SetRow(mxpanLegend, 1);
            // 
            // mxlblNelikvidirani
            // 
            resources.ApplyResources(mxlblNelikvidirani, "mxlblNelikvidirani");
            mxlblNelikvidirani.mxUID = null;
            mxlblNelikvidirani.Name = "mxlblNelikvidirani";
            // 
            // mxLabelControl4
            // 
            resources.ApplyResources(mxLabelControl4, "mxLabelControl4");
            mxLabelControl4.mxUID = null;
            mxLabelControl4.Name = "mxLabelControl4";
            // 
            // mxlblOdbijeniNeizvjesteni
            // 
            resources.ApplyResources(mxlblOdbijeniNeizvjesteni, "mxlblOdbijeniNeizvjesteni");
            mxlblOdbijeniNeizvjesteni.mxUID = null;
            mxlblOdbijeniNeizvjesteni.Name = "mxlblOdbijeniNeizvjesteni";
            // 
            // mxLabelControl3
            // 
            resources.ApplyResources(mxLabelControl3, "mxLabelControl3");
            mxLabelControl3.mxUID = null;
            mxLabelControl3.Name = "mxLabelControl3";
            // 
            // mxlblNefiskalizirani
            // 
            resources.ApplyResources(mxlblNefiskalizirani, "mxlblNefiskalizirani");
            mxlblNefiskalizirani.mxUID = null;
            mxlblNefiskalizirani.Name = "mxlblNefiskalizirani";
            // 
            // mxLabelControl2
            // 
            resources.ApplyResources(mxLabelControl2, "mxLabelControl2");
            mxLabelControl2.mxUID = null;
            mxLabelControl2.Name = "mxLabelControl2";
            // 
            // mxlblColRacun
            // 
            resources.ApplyResources(mxlblColRacun, "mxlblColRacun");
            mxlblColRacun.mxUID = null;
            mxlblColRacun.Name = "mxlblColRacun";
            // 
            // mxlblColOdobrenje
            // 
            resources.ApplyResources(mxlblColOdobrenje, "mxlblColOdobrenje");
            mxlblColOdobrenje.mxUID = null;
            mxlblColOdobrenje.Name = "mxlblColOdobrenje";
            // 
            // barManGrid
            // 
            barManGrid.DockControls.Add(barDockControlTop);
            barManGrid.DockControls.Add(barDockControlBottom);
            barManGrid.DockControls.Add(barDockControlLeft);
            barManGrid.DockControls.Add(barDockControlRight);
            barManGrid.Form = this;
            barManGrid.Items.AddRange(new BarItem[] { bHeader2, bHeader1, bbtnCopy, bbtnRejectDocument, bbtnAttachments, bbtnLiquidate, bbtnGetXml, bbtnMarkForImportIntoProtocol, bbtnCheckFiscalStatus, bbtnSendFiscalRequest, bHeader3, bbtnChangeDocumentStatus, bbtnLiquidationStatus, bbtnShowRejectReason, bbtnAdditionalDataExtras, bbtnLiquidationRevoke });
            barManGrid.MaxItemId = 35;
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
            // bHeader1
            // 
            resources.ApplyResources(bHeader1, "bHeader1");
            bHeader1.Id = 4;
            bHeader1.Name = "bHeader1";
            // 
            // bbtnCopy
            // 
            resources.ApplyResources(bbtnCopy, "bbtnCopy");
            bbtnCopy.Id = 19;
            bbtnCopy.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbtnCopy.ImageOptions.SvgImage");
            bbtnCopy.Name = "bbtnCopy";
            // 
            // bbtnRejectDocument
            // 
            resources.ApplyResources(bbtnRejectDocument, "bbtnRejectDocument");
            bbtnRejectDocument.Id = 21;
            bbtnRejectDocument.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbtnRejectDocument.ImageOptions.SvgImage");
            bbtnRejectDocument.Name = "bbtnRejectDocument";
            // 
            // bbtnAttachments
            // 
            resources.ApplyResources(bbtnAttachments, "bbtnAttachments");
            bbtnAttachments.Id = 22;
            bbtnAttachments.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbtnAttachments.ImageOptions.SvgImage");
            bbtnAttachments.Name = "bbtnAttachments";
            // 
            // bbtnLiquidate
            // 
            resources.ApplyResources(bbtnLiquidate, "bbtnLiquidate");
            bbtnLiquidate.Id = 23;
            bbtnLiquidate.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbtnLiquidate.ImageOptions.SvgImage");
            bbtnLiquidate.Name = "bbtnLiquidate";
            // 
            // bbtnGetXml
            // 
            resources.ApplyResources(bbtnGetXml, "bbtnGetXml");
            bbtnGetXml.Id = 24;
            bbtnGetXml.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbtnGetXml.ImageOptions.SvgImage");
            bbtnGetXml.Name = "bbtnGetXml";
            bbtnGetXml.ItemClick += bbtnGetXml_ItemClick;
            // 
            // bbtnMarkForImportIntoProtocol
            // 
            resources.ApplyResources(bbtnMarkForImportIntoProtocol, "bbtnMarkForImportIntoProtocol");
            bbtnMarkForImportIntoProtocol.Id = 25;
            bbtnMarkForImportIntoProtocol.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbtnMarkForImportIntoProtocol.ImageOptions.SvgImage");
            bbtnMarkForImportIntoProtocol.Name = "bbtnMarkForImportIntoProtocol";
            bbtnMarkForImportIntoProtocol.Visibility = BarItemVisibility.Never;
            bbtnMarkForImportIntoProtocol.ItemClick += bbtnMarkForImportIntoProtocol_ItemClick;
            // 
            // bbtnCheckFiscalStatus
            // 
            resources.ApplyResources(bbtnCheckFiscalStatus, "bbtnCheckFiscalStatus");
            bbtnCheckFiscalStatus.Id = 26;
            bbtnCheckFiscalStatus.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbtnCheckFiscalStatus.ImageOptions.SvgImage");
            bbtnCheckFiscalStatus.Name = "bbtnCheckFiscalStatus";
            bbtnCheckFiscalStatus.ItemClick += bbtnCheckFiscalStatus_ItemClick;
            // 
            // bbtnSendFiscalRequest
            // 
            resources.ApplyResources(bbtnSendFiscalRequest, "bbtnSendFiscalRequest");
            bbtnSendFiscalRequest.Id = 27;
            bbtnSendFiscalRequest.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbtnSendFiscalRequest.ImageOptions.SvgImage");
            bbtnSendFiscalRequest.Name = "bbtnSendFiscalRequest";
            bbtnSendFiscalRequest.Visibility = BarItemVisibility.Never;
            bbtnSendFiscalRequest.ItemClick += bbtnSendFiscalRequest_ItemClick;
            // 
            // bHeader3
            // 
            resources.ApplyResources(bHeader3, "bHeader3");
            bHeader3.Id = 28;
            bHeader3.Name = "bHeader3";
            // 
            // bbtnChangeDocumentStatus
            // 
            resources.ApplyResources(bbtnChangeDocumentStatus, "bbtnChangeDocumentStatus");
            bbtnChangeDocumentStatus.Id = 29;
            bbtnChangeDocumentStatus.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbtnChangeDocumentStatus.ImageOptions.SvgImage");
            bbtnChangeDocumentStatus.Name = "bbtnChangeDocumentStatus";
            bbtnChangeDocumentStatus.ItemClick += bbtnChangeDocumentStatus_ItemClick;
            // 
            // bbtnLiquidationStatus
            // 
            resources.ApplyResources(bbtnLiquidationStatus, "bbtnLiquidationStatus");
            bbtnLiquidationStatus.Id = 31;
            bbtnLiquidationStatus.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbtnLiquidationStatus.ImageOptions.SvgImage");
            bbtnLiquidationStatus.Name = "bbtnLiquidationStatus";
            bbtnLiquidationStatus.ItemClick += bbtnLiquidationStatus_ItemClick;
            // 
            // bbtnShowRejectReason
            // 
            resources.ApplyResources(bbtnShowRejectReason, "bbtnShowRejectReason");
            bbtnShowRejectReason.Id = 32;
            bbtnShowRejectReason.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbtnShowRejectReason.ImageOptions.SvgImage");
            bbtnShowRejectReason.Name = "bbtnShowRejectReason";
            bbtnShowRejectReason.Visibility = BarItemVisibility.Never;
            bbtnShowRejectReason.ItemClick += bbtnShowRejectReason_ItemClick;
            // 
            // bbtnAdditionalDataExtras
            // 
            resources.ApplyResources(bbtnAdditionalDataExtras, "bbtnAdditionalDataExtras");
            bbtnAdditionalDataExtras.Id = 33;
            bbtnAdditionalDataExtras.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbtnAdditionalDataExtras.ImageOptions.SvgImage");
            bbtnAdditionalDataExtras.Name = "bbtnAdditionalDataExtras";
            // 
            // popGridMenu
            // 
            popGridMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(bHeader1), new LinkPersistInfo(bbtnRejectDocument), new LinkPersistInfo(bbtnAttachments), new LinkPersistInfo(bbtnLiquidate), new LinkPersistInfo(bbtnLiquidationStatus), new LinkPersistInfo(bbtnLiquidationRevoke), new LinkPersistInfo(bbtnAdditionalDataExtras), new LinkPersistInfo(bbtnMarkForImportIntoProtocol), new LinkPersistInfo(bHeader3), new LinkPersistInfo(bbtnCheckFiscalStatus), new LinkPersistInfo(bbtnSendFiscalRequest), new LinkPersistInfo(bbtnShowRejectReason), new LinkPersistInfo(bbtnChangeDocumentStatus), new LinkPersistInfo(bHeader2), new LinkPersistInfo(bbtnGetXml), new LinkPersistInfo(bbtnCopy) });
            popGridMenu.Manager = barManGrid;
            popGridMenu.Name = "popGridMenu";
            popGridMenu.BeforePopup += popGridMenu_BeforePopup;
            // 
            // ttController
            // 
            ttController.AutoPopDelay = 30000;
            // 
            // bbtnLiquidationRevoke
            // 
            resources.ApplyResources(bbtnLiquidationRevoke, "bbtnLiquidationRevoke");
            bbtnLiquidationRevoke.Id = 34;
            bbtnLiquidationRevoke.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItem1.ImageOptions.SvgImage");
            bbtnLiquidationRevoke.Name = "bbtnLiquidationRevoke";
            // 
            // frmProwisEracunPrimljeno
            // 
            Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(mxtlpMain);
            Controls.Add(barDockControl3);
            Controls.Add(barDockControl4);
            Controls.Add(barDockControl2);
            Controls.Add(barDockControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            IconOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("frmProwisEracunPrimljeno.IconOptions.SvgImage");
            KeyPreview = true;
            Name = "frmProwisEracunPrimljeno";
            Activated += frmProwisEracunPrimljeno_Activated;
            Shown += frmProwisEracunPrimljeno_Shown;
            KeyDown += frmProwisEracunPrimljeno_KeyDown;
            ((ISupportInitialize)mxtlpMain).EndInit();
            mxtlpMain.ResumeLayout(false);
            ((ISupportInitialize)mxpanSubcontrols).EndInit();
            mxpanSubcontrols.ResumeLayout(false);
            ((ISupportInitialize)popButtonMenu).EndInit();
            ((ISupportInitialize)barManButton).EndInit();
            ((ISupportInitialize)mxpanControls).EndInit();
            mxpanControls.ResumeLayout(false);
            mxpanControls.PerformLayout();
            ((ISupportInitialize)mxlueEraDatabase.Properties).EndInit();
            ((ISupportInitialize)mxdtpTo.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)mxdtpTo.Properties).EndInit();
            ((ISupportInitialize)mxdtpFrom.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)mxdtpFrom.Properties).EndInit();
            ((ISupportInitialize)mxpanGrid).EndInit();
            mxpanGrid.ResumeLayout(false);
            ((ISupportInitialize)mxgMain).EndInit();
            ((ISupportInitialize)mxgvMain).EndInit();
            ((ISupportInitialize)riCheckEditFiskaliziran).EndInit();
            ((ISupportInitialize)ribtnRejectInvoice).EndInit();
            ((ISupportInitialize)ribtnAttachments).EndInit();
            ((ISupportInitialize)ribtnLiquidate).EndInit();
            ((ISupportInitialize)riCheckEditIzvjestenoOdbijanje).EndInit();
            ((ISupportInitialize)riCheckEditLikvidirano).EndInit();
            ((ISupportInitialize)riCheckEditMarkedForProtocol).EndInit();
            ((ISupportInitialize)riBtnReportRejectInvoice).EndInit();
            ((ISupportInitialize)ribtnNull).EndInit();
            ((ISupportInitialize)mxpanLegend).EndInit();
            mxpanLegend.ResumeLayout(false);
            mxpanLegend.PerformLayout();
            ((ISupportInitialize)barManGrid).EndInit();
            ((ISupportInitialize)popGridMenu).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
