#nullable disable
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Zalnotec.mxControls;

namespace Zalnotec.MainForms.Administration;

public partial class frmAdminCenterFileManagement
{
    private IContainer components;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(frmAdminCenterFileManagement));
        mxrbUnused = new mxCheckEdit();
        mxrbLocalFileSystem = new mxCheckEdit();
        mxrbApiService = new mxCheckEdit();
        mxgrpSettings = new mxGroupControl();
        mxgrpLocalFileSystem = new mxGroupControl();
        mxbtnPickLocalFilePath = new mxSimpleButton();
        mxtbLocalFilePath = new mxTextEdit();
        mxLabelControl18 = new mxLabelControl();
        mxLabelControl19 = new mxLabelControl();
        mxgrpApiService = new mxGroupControl();
        mxlblCheckingCurrentSettings = new mxLabelControl();
        mxpanDRW = new mxPanelControl();
        mxLabelControl20 = new mxLabelControl();
        mxLabelControl22 = new mxLabelControl();
        mxpbAccess = new mxPictureEdit();
        mxpbWrite = new mxPictureEdit();
        mxpbRead = new mxPictureEdit();
        mxLabelControl21 = new mxLabelControl();
        mxbtnTestRW = new mxSimpleButton();
        mxbtnGetServerSettings = new mxSimpleButton();
        label1 = new Label();
        mxlblChecking = new mxLabelControl();
        mxpbStatus = new mxPictureEdit();
        mxgrpAuthData = new mxGroupControl();
        mxLabelControl26 = new mxLabelControl();
        mxpanSql = new mxPanelControl();
        mxLabelControl25 = new mxLabelControl();
        mxLabelControl24 = new mxLabelControl();
        mxLabelControl17 = new mxLabelControl();
        mxLabelControl23 = new mxLabelControl();
        mxpbSql = new mxPictureEdit();
        mxbtnTestSql = new mxSimpleButton();
        mxLabelControl16 = new mxLabelControl();
        mxLabelControl15 = new mxLabelControl();
        mxLabelControl14 = new mxLabelControl();
        mxLabelControl13 = new mxLabelControl();
        mxLabelControl12 = new mxLabelControl();
        mxchkFileSqlTrustedConnection = new mxCheckEdit();
        mxchkFileSqlEncryption = new mxCheckEdit();
        mxntbFileSqlPort = new mxNumericEdit();
        mxLabelControl11 = new mxLabelControl();
        mxtbFileSqlPassword = new mxTextEdit();
        mxLabelControl10 = new mxLabelControl();
        mxtbFileSqlUsername = new mxTextEdit();
        mxLabelControl9 = new mxLabelControl();
        mxtbFileSqlDatabase = new mxTextEdit();
        mxLabelControl8 = new mxLabelControl();
        mxtbFileSqlServer = new mxTextEdit();
        mxLabelControl7 = new mxLabelControl();
        mxchkProductionEnvironment = new mxCheckEdit();
        mxtbServerLocalFilePath = new mxTextEdit();
        mxLabelControl6 = new mxLabelControl();
        mxLabelControl5 = new mxLabelControl();
        mxbtnTestConnection = new mxSimpleButton();
        mxntbUrlPort = new mxNumericEdit();
        mxLabelControl4 = new mxLabelControl();
        mxtbUrlAddress = new mxTextEdit();
        mxlblProtocol = new mxLabelControl();
        mxLabelControl3 = new mxLabelControl();
        mxLabelControl2 = new mxLabelControl();
        mxLabelControl1 = new mxLabelControl();
        mxrbHttp = new mxCheckEdit();
        mxrbHttps = new mxCheckEdit();
        mxbtnConfirm = new mxSimpleButton();
        mxbtnCancel = new mxSimpleButton();
        svgImageCollection = new SvgImageCollection(components);
        mxgrpMasterOrData = new mxGroupControl();
        mxLabelControl28 = new mxLabelControl();
        mxLabelControl27 = new mxLabelControl();
        mxrbData = new mxCheckEdit();
        mxrbMaster = new mxCheckEdit();
        ((ISupportInitialize)mxrbUnused.Properties).BeginInit();
        ((ISupportInitialize)mxrbLocalFileSystem.Properties).BeginInit();
        ((ISupportInitialize)mxrbApiService.Properties).BeginInit();
        ((ISupportInitialize)mxgrpSettings).BeginInit();
        mxgrpSettings.SuspendLayout();
        ((ISupportInitialize)mxgrpLocalFileSystem).BeginInit();
        mxgrpLocalFileSystem.SuspendLayout();
        ((ISupportInitialize)mxtbLocalFilePath.Properties).BeginInit();
        ((ISupportInitialize)mxgrpApiService).BeginInit();
        mxgrpApiService.SuspendLayout();
        ((ISupportInitialize)mxpanDRW).BeginInit();
        mxpanDRW.SuspendLayout();
        ((ISupportInitialize)mxpbAccess.Properties).BeginInit();
        ((ISupportInitialize)mxpbWrite.Properties).BeginInit();
        ((ISupportInitialize)mxpbRead.Properties).BeginInit();
        ((ISupportInitialize)mxpbStatus.Properties).BeginInit();
        ((ISupportInitialize)mxgrpAuthData).BeginInit();
        mxgrpAuthData.SuspendLayout();
        ((ISupportInitialize)mxpanSql).BeginInit();
        mxpanSql.SuspendLayout();
        ((ISupportInitialize)mxpbSql.Properties).BeginInit();
        ((ISupportInitialize)mxchkFileSqlTrustedConnection.Properties).BeginInit();
        ((ISupportInitialize)mxchkFileSqlEncryption.Properties).BeginInit();
        ((ISupportInitialize)mxntbFileSqlPort.Properties).BeginInit();
        ((ISupportInitialize)mxtbFileSqlPassword.Properties).BeginInit();
        ((ISupportInitialize)mxtbFileSqlUsername.Properties).BeginInit();
        ((ISupportInitialize)mxtbFileSqlDatabase.Properties).BeginInit();
        ((ISupportInitialize)mxtbFileSqlServer.Properties).BeginInit();
        ((ISupportInitialize)mxchkProductionEnvironment.Properties).BeginInit();
        ((ISupportInitialize)mxtbServerLocalFilePath.Properties).BeginInit();
        ((ISupportInitialize)mxntbUrlPort.Properties).BeginInit();
        ((ISupportInitialize)mxtbUrlAddress.Properties).BeginInit();
        ((ISupportInitialize)mxrbHttp.Properties).BeginInit();
        ((ISupportInitialize)mxrbHttps.Properties).BeginInit();
        ((ISupportInitialize)svgImageCollection).BeginInit();
        ((ISupportInitialize)mxgrpMasterOrData).BeginInit();
        mxgrpMasterOrData.SuspendLayout();
        ((ISupportInitialize)mxrbData.Properties).BeginInit();
        ((ISupportInitialize)mxrbMaster.Properties).BeginInit();
        SuspendLayout();
        // mxrbUnused
        resources.ApplyResources(mxrbUnused, "mxrbUnused");
        mxrbUnused.mxUID = null;
        mxrbUnused.Name = "mxrbUnused";
        mxrbUnused.Properties.Caption = resources.GetString("mxrbUnused.Properties.Caption");
        mxrbUnused.Properties.CheckBoxOptions.Style = CheckBoxStyle.Radio;
        mxrbUnused.Properties.RadioGroupIndex = 1;
        mxrbUnused.CheckedChanged += new System.EventHandler(mxrbFileSettings_CheckedChanged);
        // mxrbLocalFileSystem
        resources.ApplyResources(mxrbLocalFileSystem, "mxrbLocalFileSystem");
        mxrbLocalFileSystem.mxUID = null;
        mxrbLocalFileSystem.Name = "mxrbLocalFileSystem";
        mxrbLocalFileSystem.Properties.Caption = resources.GetString("mxrbLocalFileSystem.Properties.Caption");
        mxrbLocalFileSystem.Properties.CheckBoxOptions.Style = CheckBoxStyle.Radio;
        mxrbLocalFileSystem.Properties.RadioGroupIndex = 1;
        mxrbLocalFileSystem.TabStop = false;
        mxrbLocalFileSystem.CheckedChanged += new System.EventHandler(mxrbFileSettings_CheckedChanged);
        // mxrbApiService
        resources.ApplyResources(mxrbApiService, "mxrbApiService");
        mxrbApiService.mxUID = null;
        mxrbApiService.Name = "mxrbApiService";
        mxrbApiService.Properties.Caption = resources.GetString("mxrbApiService.Properties.Caption");
        mxrbApiService.Properties.CheckBoxOptions.Style = CheckBoxStyle.Radio;
        mxrbApiService.Properties.RadioGroupIndex = 1;
        mxrbApiService.TabStop = false;
        mxrbApiService.CheckedChanged += new System.EventHandler(mxrbFileSettings_CheckedChanged);
        // mxgrpSettings
        mxgrpSettings.Controls.Add(mxrbUnused);
        mxgrpSettings.Controls.Add(mxrbApiService);
        mxgrpSettings.Controls.Add(mxrbLocalFileSystem);
        resources.ApplyResources(mxgrpSettings, "mxgrpSettings");
        mxgrpSettings.mxUID = null;
        mxgrpSettings.Name = "mxgrpSettings";
        // mxgrpLocalFileSystem
        resources.ApplyResources(mxgrpLocalFileSystem, "mxgrpLocalFileSystem");
        mxgrpLocalFileSystem.Controls.Add(mxbtnPickLocalFilePath);
        mxgrpLocalFileSystem.Controls.Add(mxtbLocalFilePath);
        mxgrpLocalFileSystem.Controls.Add(mxLabelControl18);
        mxgrpLocalFileSystem.Controls.Add(mxLabelControl19);
        mxgrpLocalFileSystem.mxUID = null;
        mxgrpLocalFileSystem.Name = "mxgrpLocalFileSystem";
        // mxbtnPickLocalFilePath
        mxbtnPickLocalFilePath.Appearance.Options.UseTextOptions = true;
        mxbtnPickLocalFilePath.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
        resources.ApplyResources(mxbtnPickLocalFilePath, "mxbtnPickLocalFilePath");
        mxbtnPickLocalFilePath.mxUID = null;
        mxbtnPickLocalFilePath.Name = "mxbtnPickLocalFilePath";
        mxbtnPickLocalFilePath.Click += new System.EventHandler(mxbtnPickLocalFilePath_Click);
        // mxtbLocalFilePath
        resources.ApplyResources(mxtbLocalFilePath, "mxtbLocalFilePath");
        mxtbLocalFilePath.mxUID = null;
        mxtbLocalFilePath.Name = "mxtbLocalFilePath";
        // mxLabelControl18
        mxLabelControl18.Appearance.Font = (Font)resources.GetObject("mxLabelControl18.Appearance.Font");
        mxLabelControl18.Appearance.Options.UseFont = true;
        resources.ApplyResources(mxLabelControl18, "mxLabelControl18");
        mxLabelControl18.mxUID = null;
        mxLabelControl18.Name = "mxLabelControl18";
        // mxLabelControl19
        resources.ApplyResources(mxLabelControl19, "mxLabelControl19");
        mxLabelControl19.mxUID = null;
        mxLabelControl19.Name = "mxLabelControl19";
        // mxgrpApiService
        resources.ApplyResources(mxgrpApiService, "mxgrpApiService");
        mxgrpApiService.Controls.Add(mxlblCheckingCurrentSettings);
        mxgrpApiService.Controls.Add(mxpanDRW);
        mxgrpApiService.Controls.Add(mxbtnTestRW);
        mxgrpApiService.Controls.Add(mxbtnGetServerSettings);
        mxgrpApiService.Controls.Add(label1);
        mxgrpApiService.Controls.Add(mxlblChecking);
        mxgrpApiService.Controls.Add(mxpbStatus);
        mxgrpApiService.Controls.Add(mxgrpAuthData);
        mxgrpApiService.Controls.Add(mxchkProductionEnvironment);
        mxgrpApiService.Controls.Add(mxtbServerLocalFilePath);
        mxgrpApiService.Controls.Add(mxLabelControl6);
        mxgrpApiService.Controls.Add(mxLabelControl5);
        mxgrpApiService.Controls.Add(mxbtnTestConnection);
        mxgrpApiService.Controls.Add(mxntbUrlPort);
        mxgrpApiService.Controls.Add(mxLabelControl4);
        mxgrpApiService.Controls.Add(mxtbUrlAddress);
        mxgrpApiService.Controls.Add(mxlblProtocol);
        mxgrpApiService.Controls.Add(mxLabelControl3);
        mxgrpApiService.Controls.Add(mxLabelControl2);
        mxgrpApiService.Controls.Add(mxLabelControl1);
        mxgrpApiService.Controls.Add(mxrbHttp);
        mxgrpApiService.Controls.Add(mxrbHttps);
        mxgrpApiService.mxUID = null;
        mxgrpApiService.Name = "mxgrpApiService";
        // mxlblCheckingCurrentSettings
        mxlblCheckingCurrentSettings.Appearance.Font = (Font)resources.GetObject("mxlblCheckingCurrentSettings.Appearance.Font");
        mxlblCheckingCurrentSettings.Appearance.Options.UseFont = true;
        resources.ApplyResources(mxlblCheckingCurrentSettings, "mxlblCheckingCurrentSettings");
        mxlblCheckingCurrentSettings.mxUID = null;
        mxlblCheckingCurrentSettings.Name = "mxlblCheckingCurrentSettings";
        // mxpanDRW
        mxpanDRW.BorderStyle = BorderStyles.NoBorder;
        mxpanDRW.Controls.Add(mxLabelControl20);
        mxpanDRW.Controls.Add(mxLabelControl22);
        mxpanDRW.Controls.Add(mxpbAccess);
        mxpanDRW.Controls.Add(mxpbWrite);
        mxpanDRW.Controls.Add(mxpbRead);
        mxpanDRW.Controls.Add(mxLabelControl21);
        resources.ApplyResources(mxpanDRW, "mxpanDRW");
        mxpanDRW.mxUID = null;
        mxpanDRW.Name = "mxpanDRW";
        // mxLabelControl20
        mxLabelControl20.Appearance.Font = (Font)resources.GetObject("mxLabelControl20.Appearance.Font");
        mxLabelControl20.Appearance.Options.UseFont = true;
        resources.ApplyResources(mxLabelControl20, "mxLabelControl20");
        mxLabelControl20.mxUID = null;
        mxLabelControl20.Name = "mxLabelControl20";
        // mxLabelControl22
        mxLabelControl22.Appearance.Font = (Font)resources.GetObject("mxLabelControl22.Appearance.Font");
        mxLabelControl22.Appearance.Options.UseFont = true;
        resources.ApplyResources(mxLabelControl22, "mxLabelControl22");
        mxLabelControl22.mxUID = null;
        mxLabelControl22.Name = "mxLabelControl22";
        // mxpbAccess
        resources.ApplyResources(mxpbAccess, "mxpbAccess");
        mxpbAccess.mxUID = null;
        mxpbAccess.Name = "mxpbAccess";
        mxpbAccess.Properties.Appearance.BackColor = (Color)resources.GetObject("mxpbAccess.Properties.Appearance.BackColor");
        mxpbAccess.Properties.Appearance.Options.UseBackColor = true;
        mxpbAccess.Properties.BorderStyle = BorderStyles.NoBorder;
        mxpbAccess.Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Auto;
        mxpbAccess.Properties.SizeMode = PictureSizeMode.Zoom;
        // mxpbWrite
        resources.ApplyResources(mxpbWrite, "mxpbWrite");
        mxpbWrite.mxUID = null;
        mxpbWrite.Name = "mxpbWrite";
        mxpbWrite.Properties.Appearance.BackColor = (Color)resources.GetObject("mxpbWrite.Properties.Appearance.BackColor");
        mxpbWrite.Properties.Appearance.Options.UseBackColor = true;
        mxpbWrite.Properties.BorderStyle = BorderStyles.NoBorder;
        mxpbWrite.Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Auto;
        mxpbWrite.Properties.SizeMode = PictureSizeMode.Zoom;
        // mxpbRead
        resources.ApplyResources(mxpbRead, "mxpbRead");
        mxpbRead.mxUID = null;
        mxpbRead.Name = "mxpbRead";
        mxpbRead.Properties.Appearance.BackColor = (Color)resources.GetObject("mxpbRead.Properties.Appearance.BackColor");
        mxpbRead.Properties.Appearance.Options.UseBackColor = true;
        mxpbRead.Properties.BorderStyle = BorderStyles.NoBorder;
        mxpbRead.Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Auto;
        mxpbRead.Properties.SizeMode = PictureSizeMode.Zoom;
        // mxLabelControl21
        mxLabelControl21.Appearance.Font = (Font)resources.GetObject("mxLabelControl21.Appearance.Font");
        mxLabelControl21.Appearance.Options.UseFont = true;
        resources.ApplyResources(mxLabelControl21, "mxLabelControl21");
        mxLabelControl21.mxUID = null;
        mxLabelControl21.Name = "mxLabelControl21";
        // mxbtnTestRW
        mxbtnTestRW.Appearance.Options.UseTextOptions = true;
        mxbtnTestRW.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
        resources.ApplyResources(mxbtnTestRW, "mxbtnTestRW");
        mxbtnTestRW.mxUID = null;
        mxbtnTestRW.Name = "mxbtnTestRW";
        mxbtnTestRW.Click += new System.EventHandler(mxbtnTestRW_Click);
        // mxbtnGetServerSettings
        mxbtnGetServerSettings.Appearance.Options.UseTextOptions = true;
        mxbtnGetServerSettings.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
        resources.ApplyResources(mxbtnGetServerSettings, "mxbtnGetServerSettings");
        mxbtnGetServerSettings.mxUID = null;
        mxbtnGetServerSettings.Name = "mxbtnGetServerSettings";
        mxbtnGetServerSettings.Click += new System.EventHandler(mxbtnGetServerSettings_Click);
        // label1
        resources.ApplyResources(label1, "label1");
        label1.Name = "label1";
        // mxlblChecking
        mxlblChecking.Appearance.Font = (Font)resources.GetObject("mxlblChecking.Appearance.Font");
        mxlblChecking.Appearance.Options.UseFont = true;
        resources.ApplyResources(mxlblChecking, "mxlblChecking");
        mxlblChecking.mxUID = null;
        mxlblChecking.Name = "mxlblChecking";
        // mxpbStatus
        resources.ApplyResources(mxpbStatus, "mxpbStatus");
        mxpbStatus.mxUID = null;
        mxpbStatus.Name = "mxpbStatus";
        mxpbStatus.Properties.Appearance.BackColor = (Color)resources.GetObject("mxpbStatus.Properties.Appearance.BackColor");
        mxpbStatus.Properties.Appearance.Options.UseBackColor = true;
        mxpbStatus.Properties.BorderStyle = BorderStyles.NoBorder;
        mxpbStatus.Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Auto;
        mxpbStatus.Properties.SizeMode = PictureSizeMode.Zoom;
        // mxgrpAuthData
        resources.ApplyResources(mxgrpAuthData, "mxgrpAuthData");
        mxgrpAuthData.Controls.Add(mxLabelControl26);
        mxgrpAuthData.Controls.Add(mxpanSql);
        mxgrpAuthData.Controls.Add(mxLabelControl17);
        mxgrpAuthData.Controls.Add(mxLabelControl23);
        mxgrpAuthData.Controls.Add(mxpbSql);
        mxgrpAuthData.Controls.Add(mxbtnTestSql);
        mxgrpAuthData.Controls.Add(mxLabelControl16);
        mxgrpAuthData.Controls.Add(mxLabelControl15);
        mxgrpAuthData.Controls.Add(mxLabelControl14);
        mxgrpAuthData.Controls.Add(mxLabelControl13);
        mxgrpAuthData.Controls.Add(mxLabelControl12);
        mxgrpAuthData.Controls.Add(mxchkFileSqlTrustedConnection);
        mxgrpAuthData.Controls.Add(mxchkFileSqlEncryption);
        mxgrpAuthData.Controls.Add(mxntbFileSqlPort);
        mxgrpAuthData.Controls.Add(mxLabelControl11);
        mxgrpAuthData.Controls.Add(mxtbFileSqlPassword);
        mxgrpAuthData.Controls.Add(mxLabelControl10);
        mxgrpAuthData.Controls.Add(mxtbFileSqlUsername);
        mxgrpAuthData.Controls.Add(mxLabelControl9);
        mxgrpAuthData.Controls.Add(mxtbFileSqlDatabase);
        mxgrpAuthData.Controls.Add(mxLabelControl8);
        mxgrpAuthData.Controls.Add(mxtbFileSqlServer);
        mxgrpAuthData.Controls.Add(mxLabelControl7);
        mxgrpAuthData.mxUID = null;
        mxgrpAuthData.Name = "mxgrpAuthData";
        // mxLabelControl26
        mxLabelControl26.Appearance.Font = (Font)resources.GetObject("mxLabelControl26.Appearance.Font");
        mxLabelControl26.Appearance.Options.UseFont = true;
        resources.ApplyResources(mxLabelControl26, "mxLabelControl26");
        mxLabelControl26.mxUID = null;
        mxLabelControl26.Name = "mxLabelControl26";
        // mxpanSql
        mxpanSql.BorderStyle = BorderStyles.NoBorder;
        mxpanSql.Controls.Add(mxLabelControl25);
        mxpanSql.Controls.Add(mxLabelControl24);
        resources.ApplyResources(mxpanSql, "mxpanSql");
        mxpanSql.mxUID = null;
        mxpanSql.Name = "mxpanSql";
        // mxLabelControl25
        mxLabelControl25.Appearance.Font = (Font)resources.GetObject("mxLabelControl25.Appearance.Font");
        mxLabelControl25.Appearance.Options.UseFont = true;
        resources.ApplyResources(mxLabelControl25, "mxLabelControl25");
        mxLabelControl25.mxUID = null;
        mxLabelControl25.Name = "mxLabelControl25";
        // mxLabelControl24
        mxLabelControl24.Appearance.Font = (Font)resources.GetObject("mxLabelControl24.Appearance.Font");
        mxLabelControl24.Appearance.Options.UseFont = true;
        resources.ApplyResources(mxLabelControl24, "mxLabelControl24");
        mxLabelControl24.mxUID = null;
        mxLabelControl24.Name = "mxLabelControl24";
        // mxLabelControl17
        mxLabelControl17.Appearance.Font = (Font)resources.GetObject("mxLabelControl17.Appearance.Font");
        mxLabelControl17.Appearance.Options.UseFont = true;
        resources.ApplyResources(mxLabelControl17, "mxLabelControl17");
        mxLabelControl17.mxUID = null;
        mxLabelControl17.Name = "mxLabelControl17";
        // mxLabelControl23
        mxLabelControl23.Appearance.Font = (Font)resources.GetObject("mxLabelControl23.Appearance.Font");
        mxLabelControl23.Appearance.Options.UseFont = true;
        resources.ApplyResources(mxLabelControl23, "mxLabelControl23");
        mxLabelControl23.mxUID = null;
        mxLabelControl23.Name = "mxLabelControl23";
        // mxpbSql
        resources.ApplyResources(mxpbSql, "mxpbSql");
        mxpbSql.mxUID = null;
        mxpbSql.Name = "mxpbSql";
        mxpbSql.Properties.Appearance.BackColor = (Color)resources.GetObject("mxpbSql.Properties.Appearance.BackColor");
        mxpbSql.Properties.Appearance.Options.UseBackColor = true;
        mxpbSql.Properties.BorderStyle = BorderStyles.NoBorder;
        mxpbSql.Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Auto;
        mxpbSql.Properties.SizeMode = PictureSizeMode.Zoom;
        // mxbtnTestSql
        mxbtnTestSql.Appearance.Options.UseTextOptions = true;
        mxbtnTestSql.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
        resources.ApplyResources(mxbtnTestSql, "mxbtnTestSql");
        mxbtnTestSql.mxUID = null;
        mxbtnTestSql.Name = "mxbtnTestSql";
        mxbtnTestSql.Click += new System.EventHandler(mxbtnTestSql_Click);
        // mxLabelControl16
        mxLabelControl16.Appearance.Font = (Font)resources.GetObject("mxLabelControl16.Appearance.Font");
        mxLabelControl16.Appearance.Options.UseFont = true;
        resources.ApplyResources(mxLabelControl16, "mxLabelControl16");
        mxLabelControl16.mxUID = null;
        mxLabelControl16.Name = "mxLabelControl16";
        // mxLabelControl15
        mxLabelControl15.Appearance.Font = (Font)resources.GetObject("mxLabelControl15.Appearance.Font");
        mxLabelControl15.Appearance.Options.UseFont = true;
        resources.ApplyResources(mxLabelControl15, "mxLabelControl15");
        mxLabelControl15.mxUID = null;
        mxLabelControl15.Name = "mxLabelControl15";
        // mxLabelControl14
        mxLabelControl14.Appearance.Font = (Font)resources.GetObject("mxLabelControl14.Appearance.Font");
        mxLabelControl14.Appearance.Options.UseFont = true;
        resources.ApplyResources(mxLabelControl14, "mxLabelControl14");
        mxLabelControl14.mxUID = null;
        mxLabelControl14.Name = "mxLabelControl14";
        // mxLabelControl13
        mxLabelControl13.Appearance.Font = (Font)resources.GetObject("mxLabelControl13.Appearance.Font");
        mxLabelControl13.Appearance.Options.UseFont = true;
        resources.ApplyResources(mxLabelControl13, "mxLabelControl13");
        mxLabelControl13.mxUID = null;
        mxLabelControl13.Name = "mxLabelControl13";
        // mxLabelControl12
        mxLabelControl12.Appearance.Font = (Font)resources.GetObject("mxLabelControl12.Appearance.Font");
        mxLabelControl12.Appearance.Options.UseFont = true;
        resources.ApplyResources(mxLabelControl12, "mxLabelControl12");
        mxLabelControl12.mxUID = null;
        mxLabelControl12.Name = "mxLabelControl12";
        // mxchkFileSqlTrustedConnection
        resources.ApplyResources(mxchkFileSqlTrustedConnection, "mxchkFileSqlTrustedConnection");
        mxchkFileSqlTrustedConnection.mxUID = null;
        mxchkFileSqlTrustedConnection.Name = "mxchkFileSqlTrustedConnection";
        mxchkFileSqlTrustedConnection.Properties.Caption = resources.GetString("mxchkFileSqlTrustedConnection.Properties.Caption");
        mxchkFileSqlTrustedConnection.CheckedChanged += new System.EventHandler(mxchkFileSqlTrustedConnection_CheckedChanged);
        // mxchkFileSqlEncryption
        resources.ApplyResources(mxchkFileSqlEncryption, "mxchkFileSqlEncryption");
        mxchkFileSqlEncryption.mxUID = null;
        mxchkFileSqlEncryption.Name = "mxchkFileSqlEncryption";
        mxchkFileSqlEncryption.Properties.Caption = resources.GetString("mxchkFileSqlEncryption.Properties.Caption");
        // mxntbFileSqlPort
        resources.ApplyResources(mxntbFileSqlPort, "mxntbFileSqlPort");
        mxntbFileSqlPort.mxUID = null;
        mxntbFileSqlPort.Name = "mxntbFileSqlPort";
        mxntbFileSqlPort.Properties.DisplayFormat.FormatString = "d";
        mxntbFileSqlPort.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        mxntbFileSqlPort.Properties.EditFormat.FormatString = "d";
        mxntbFileSqlPort.Properties.EditFormat.FormatType = FormatType.Numeric;
        mxntbFileSqlPort.Properties.Mask.EditMask = resources.GetString("mxntbFileSqlPort.Properties.Mask.EditMask");
        mxntbFileSqlPort.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("mxntbFileSqlPort.Properties.Mask.MaskType");
        mxntbFileSqlPort.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
        mxntbFileSqlPort.Properties.MaskSettings.Set("allowBlankInput", true);
        mxntbFileSqlPort.Properties.MaskSettings.Set("mask", "\\d+");
        // mxLabelControl11
        resources.ApplyResources(mxLabelControl11, "mxLabelControl11");
        mxLabelControl11.mxUID = null;
        mxLabelControl11.Name = "mxLabelControl11";
        // mxtbFileSqlPassword
        resources.ApplyResources(mxtbFileSqlPassword, "mxtbFileSqlPassword");
        mxtbFileSqlPassword.mxUID = null;
        mxtbFileSqlPassword.Name = "mxtbFileSqlPassword";
        mxtbFileSqlPassword.Properties.UseSystemPasswordChar = true;
        // mxLabelControl10
        resources.ApplyResources(mxLabelControl10, "mxLabelControl10");
        mxLabelControl10.mxUID = null;
        mxLabelControl10.Name = "mxLabelControl10";
        // mxtbFileSqlUsername
        resources.ApplyResources(mxtbFileSqlUsername, "mxtbFileSqlUsername");
        mxtbFileSqlUsername.mxUID = null;
        mxtbFileSqlUsername.Name = "mxtbFileSqlUsername";
        // mxLabelControl9
        resources.ApplyResources(mxLabelControl9, "mxLabelControl9");
        mxLabelControl9.mxUID = null;
        mxLabelControl9.Name = "mxLabelControl9";
        // mxtbFileSqlDatabase
        resources.ApplyResources(mxtbFileSqlDatabase, "mxtbFileSqlDatabase");
        mxtbFileSqlDatabase.mxUID = null;
        mxtbFileSqlDatabase.Name = "mxtbFileSqlDatabase";
        // mxLabelControl8
        resources.ApplyResources(mxLabelControl8, "mxLabelControl8");
        mxLabelControl8.mxUID = null;
        mxLabelControl8.Name = "mxLabelControl8";
        // mxtbFileSqlServer
        resources.ApplyResources(mxtbFileSqlServer, "mxtbFileSqlServer");
        mxtbFileSqlServer.mxUID = null;
        mxtbFileSqlServer.Name = "mxtbFileSqlServer";
        // mxLabelControl7
        resources.ApplyResources(mxLabelControl7, "mxLabelControl7");
        mxLabelControl7.mxUID = null;
        mxLabelControl7.Name = "mxLabelControl7";
        // mxchkProductionEnvironment
        resources.ApplyResources(mxchkProductionEnvironment, "mxchkProductionEnvironment");
        mxchkProductionEnvironment.mxUID = null;
        mxchkProductionEnvironment.Name = "mxchkProductionEnvironment";
        mxchkProductionEnvironment.Properties.Caption = resources.GetString("mxchkProductionEnvironment.Properties.Caption");
        // mxtbServerLocalFilePath
        resources.ApplyResources(mxtbServerLocalFilePath, "mxtbServerLocalFilePath");
        mxtbServerLocalFilePath.mxUID = null;
        mxtbServerLocalFilePath.Name = "mxtbServerLocalFilePath";
        // mxLabelControl6
        mxLabelControl6.Appearance.Font = (Font)resources.GetObject("mxLabelControl6.Appearance.Font");
        mxLabelControl6.Appearance.Options.UseFont = true;
        resources.ApplyResources(mxLabelControl6, "mxLabelControl6");
        mxLabelControl6.mxUID = null;
        mxLabelControl6.Name = "mxLabelControl6";
        // mxLabelControl5
        resources.ApplyResources(mxLabelControl5, "mxLabelControl5");
        mxLabelControl5.mxUID = null;
        mxLabelControl5.Name = "mxLabelControl5";
        // mxbtnTestConnection
        mxbtnTestConnection.Appearance.Options.UseTextOptions = true;
        mxbtnTestConnection.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
        resources.ApplyResources(mxbtnTestConnection, "mxbtnTestConnection");
        mxbtnTestConnection.mxUID = null;
        mxbtnTestConnection.Name = "mxbtnTestConnection";
        mxbtnTestConnection.Click += new System.EventHandler(mxbtnTestConnection_Click);
        // mxntbUrlPort
        resources.ApplyResources(mxntbUrlPort, "mxntbUrlPort");
        mxntbUrlPort.mxUID = null;
        mxntbUrlPort.Name = "mxntbUrlPort";
        mxntbUrlPort.Properties.DisplayFormat.FormatString = "d";
        mxntbUrlPort.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        mxntbUrlPort.Properties.EditFormat.FormatString = "d";
        mxntbUrlPort.Properties.EditFormat.FormatType = FormatType.Numeric;
        mxntbUrlPort.Properties.Mask.EditMask = resources.GetString("mxntbUrlPort.Properties.Mask.EditMask");
        mxntbUrlPort.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("mxntbUrlPort.Properties.Mask.MaskType");
        mxntbUrlPort.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
        mxntbUrlPort.Properties.MaskSettings.Set("allowBlankInput", true);
        mxntbUrlPort.Properties.MaskSettings.Set("mask", "\\d+");
        // mxLabelControl4
        resources.ApplyResources(mxLabelControl4, "mxLabelControl4");
        mxLabelControl4.mxUID = null;
        mxLabelControl4.Name = "mxLabelControl4";
        // mxtbUrlAddress
        resources.ApplyResources(mxtbUrlAddress, "mxtbUrlAddress");
        mxtbUrlAddress.mxUID = null;
        mxtbUrlAddress.Name = "mxtbUrlAddress";
        // mxlblProtocol
        resources.ApplyResources(mxlblProtocol, "mxlblProtocol");
        mxlblProtocol.mxUID = null;
        mxlblProtocol.Name = "mxlblProtocol";
        // mxLabelControl3
        resources.ApplyResources(mxLabelControl3, "mxLabelControl3");
        mxLabelControl3.mxUID = null;
        mxLabelControl3.Name = "mxLabelControl3";
        // mxLabelControl2
        mxLabelControl2.Appearance.Font = (Font)resources.GetObject("mxLabelControl2.Appearance.Font");
        mxLabelControl2.Appearance.Options.UseFont = true;
        resources.ApplyResources(mxLabelControl2, "mxLabelControl2");
        mxLabelControl2.mxUID = null;
        mxLabelControl2.Name = "mxLabelControl2";
        // mxLabelControl1
        mxLabelControl1.Appearance.Font = (Font)resources.GetObject("mxLabelControl1.Appearance.Font");
        mxLabelControl1.Appearance.Options.UseFont = true;
        resources.ApplyResources(mxLabelControl1, "mxLabelControl1");
        mxLabelControl1.mxUID = null;
        mxLabelControl1.Name = "mxLabelControl1";
        // mxrbHttp
        resources.ApplyResources(mxrbHttp, "mxrbHttp");
        mxrbHttp.mxUID = null;
        mxrbHttp.Name = "mxrbHttp";
        mxrbHttp.Properties.Caption = resources.GetString("mxrbHttp.Properties.Caption");
        mxrbHttp.Properties.CheckBoxOptions.Style = CheckBoxStyle.Radio;
        mxrbHttp.Properties.RadioGroupIndex = 2;
        mxrbHttp.CheckedChanged += new System.EventHandler(mxrbProtocol_CheckedChanged);
        // mxrbHttps
        resources.ApplyResources(mxrbHttps, "mxrbHttps");
        mxrbHttps.mxUID = null;
        mxrbHttps.Name = "mxrbHttps";
        mxrbHttps.Properties.Caption = resources.GetString("mxrbHttps.Properties.Caption");
        mxrbHttps.Properties.CheckBoxOptions.Style = CheckBoxStyle.Radio;
        mxrbHttps.Properties.RadioGroupIndex = 2;
        mxrbHttps.TabStop = false;
        mxrbHttps.CheckedChanged += new System.EventHandler(mxrbProtocol_CheckedChanged);
        // mxbtnConfirm
        resources.ApplyResources(mxbtnConfirm, "mxbtnConfirm");
        mxbtnConfirm.ImageOptions.Image = (Image)resources.GetObject("mxbtnConfirm.ImageOptions.Image");
        mxbtnConfirm.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
        mxbtnConfirm.mxUID = null;
        mxbtnConfirm.Name = "mxbtnConfirm";
        mxbtnConfirm.Click += new System.EventHandler(mxbtnConfirm_Click);
        // mxbtnCancel
        resources.ApplyResources(mxbtnCancel, "mxbtnCancel");
        mxbtnCancel.ImageOptions.AllowGlyphSkinning = DefaultBoolean.False;
        mxbtnCancel.ImageOptions.Image = (Image)resources.GetObject("mxbtnCancel.ImageOptions.Image");
        mxbtnCancel.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
        mxbtnCancel.mxUID = null;
        mxbtnCancel.Name = "mxbtnCancel";
        mxbtnCancel.Click += new System.EventHandler(mxbtnCancel_Click);
        // svgImageCollection
        svgImageCollection.ImageSize = new Size(32, 32);
        svgImageCollection.Add("bo_validation", "image://svgimages/business objects/bo_validation.svg");
        svgImageCollection.Add("delete", "image://svgimages/outlook inspired/delete.svg");
        svgImageCollection.Add("about", "image://svgimages/outlook inspired/about.svg");
        // mxgrpMasterOrData
        resources.ApplyResources(mxgrpMasterOrData, "mxgrpMasterOrData");
        mxgrpMasterOrData.Controls.Add(mxLabelControl28);
        mxgrpMasterOrData.Controls.Add(mxLabelControl27);
        mxgrpMasterOrData.Controls.Add(mxrbData);
        mxgrpMasterOrData.Controls.Add(mxrbMaster);
        mxgrpMasterOrData.mxUID = null;
        mxgrpMasterOrData.Name = "mxgrpMasterOrData";
        // mxLabelControl28
        mxLabelControl28.Appearance.Font = (Font)resources.GetObject("mxLabelControl28.Appearance.Font");
        mxLabelControl28.Appearance.Options.UseFont = true;
        resources.ApplyResources(mxLabelControl28, "mxLabelControl28");
        mxLabelControl28.mxUID = null;
        mxLabelControl28.Name = "mxLabelControl28";
        // mxLabelControl27
        mxLabelControl27.Appearance.Font = (Font)resources.GetObject("mxLabelControl27.Appearance.Font");
        mxLabelControl27.Appearance.Options.UseFont = true;
        resources.ApplyResources(mxLabelControl27, "mxLabelControl27");
        mxLabelControl27.mxUID = null;
        mxLabelControl27.Name = "mxLabelControl27";
        // mxrbData
        resources.ApplyResources(mxrbData, "mxrbData");
        mxrbData.mxUID = null;
        mxrbData.Name = "mxrbData";
        mxrbData.Properties.Caption = resources.GetString("mxrbData.Properties.Caption");
        mxrbData.Properties.CheckBoxOptions.Style = CheckBoxStyle.Radio;
        mxrbData.Properties.RadioGroupIndex = 10;
        mxrbData.TabStop = false;
        mxrbData.CheckedChanged += new System.EventHandler(mxrbSourceSettings_CheckedChanged);
        // mxrbMaster
        resources.ApplyResources(mxrbMaster, "mxrbMaster");
        mxrbMaster.mxUID = null;
        mxrbMaster.Name = "mxrbMaster";
        mxrbMaster.Properties.Caption = resources.GetString("mxrbMaster.Properties.Caption");
        mxrbMaster.Properties.CheckBoxOptions.Style = CheckBoxStyle.Radio;
        mxrbMaster.Properties.RadioGroupIndex = 10;
        mxrbMaster.TabStop = false;
        mxrbMaster.CheckedChanged += new System.EventHandler(mxrbSourceSettings_CheckedChanged);
        // frmAdminCenterFileManagement
        Appearance.Options.UseFont = true;
        resources.ApplyResources(this, "$this");
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(mxgrpMasterOrData);
        Controls.Add(mxbtnConfirm);
        Controls.Add(mxbtnCancel);
        Controls.Add(mxgrpApiService);
        Controls.Add(mxgrpLocalFileSystem);
        Controls.Add(mxgrpSettings);
        Name = "frmAdminCenterFileManagement";
        Shown += new System.EventHandler(frmAdminCenterFileManagement_Shown);
        ((ISupportInitialize)mxrbUnused.Properties).EndInit();
        ((ISupportInitialize)mxrbLocalFileSystem.Properties).EndInit();
        ((ISupportInitialize)mxrbApiService.Properties).EndInit();
        ((ISupportInitialize)mxgrpSettings).EndInit();
        mxgrpSettings.ResumeLayout(false);
        ((ISupportInitialize)mxgrpLocalFileSystem).EndInit();
        mxgrpLocalFileSystem.ResumeLayout(false);
        mxgrpLocalFileSystem.PerformLayout();
        ((ISupportInitialize)mxtbLocalFilePath.Properties).EndInit();
        ((ISupportInitialize)mxgrpApiService).EndInit();
        mxgrpApiService.ResumeLayout(false);
        mxgrpApiService.PerformLayout();
        ((ISupportInitialize)mxpanDRW).EndInit();
        mxpanDRW.ResumeLayout(false);
        mxpanDRW.PerformLayout();
        ((ISupportInitialize)mxpbAccess.Properties).EndInit();
        ((ISupportInitialize)mxpbWrite.Properties).EndInit();
        ((ISupportInitialize)mxpbRead.Properties).EndInit();
        ((ISupportInitialize)mxpbStatus.Properties).EndInit();
        ((ISupportInitialize)mxgrpAuthData).EndInit();
        mxgrpAuthData.ResumeLayout(false);
        mxgrpAuthData.PerformLayout();
        ((ISupportInitialize)mxpanSql).EndInit();
        mxpanSql.ResumeLayout(false);
        mxpanSql.PerformLayout();
        ((ISupportInitialize)mxpbSql.Properties).EndInit();
        ((ISupportInitialize)mxchkFileSqlTrustedConnection.Properties).EndInit();
        ((ISupportInitialize)mxchkFileSqlEncryption.Properties).EndInit();
        ((ISupportInitialize)mxntbFileSqlPort.Properties).EndInit();
        ((ISupportInitialize)mxtbFileSqlPassword.Properties).EndInit();
        ((ISupportInitialize)mxtbFileSqlUsername.Properties).EndInit();
        ((ISupportInitialize)mxtbFileSqlDatabase.Properties).EndInit();
        ((ISupportInitialize)mxtbFileSqlServer.Properties).EndInit();
        ((ISupportInitialize)mxchkProductionEnvironment.Properties).EndInit();
        ((ISupportInitialize)mxtbServerLocalFilePath.Properties).EndInit();
        ((ISupportInitialize)mxntbUrlPort.Properties).EndInit();
        ((ISupportInitialize)mxtbUrlAddress.Properties).EndInit();
        ((ISupportInitialize)mxrbHttp.Properties).EndInit();
        ((ISupportInitialize)mxrbHttps.Properties).EndInit();
        ((ISupportInitialize)svgImageCollection).EndInit();
        ((ISupportInitialize)mxgrpMasterOrData).EndInit();
        mxgrpMasterOrData.ResumeLayout(false);
        mxgrpMasterOrData.PerformLayout();
        ((ISupportInitialize)mxrbData.Properties).EndInit();
        ((ISupportInitialize)mxrbMaster.Properties).EndInit();
        ResumeLayout(false);
    }

    private mxCheckEdit mxrbUnused;
    private mxCheckEdit mxrbLocalFileSystem;
    private mxCheckEdit mxrbApiService;
    private mxGroupControl mxgrpSettings;
    private mxGroupControl mxgrpLocalFileSystem;
    private mxGroupControl mxgrpApiService;
    private mxLabelControl mxLabelControl2;
    private mxLabelControl mxLabelControl1;
    private mxCheckEdit mxrbHttp;
    private mxCheckEdit mxrbHttps;
    private mxLabelControl mxLabelControl6;
    private mxLabelControl mxLabelControl5;
    private mxSimpleButton mxbtnTestConnection;
    private mxNumericEdit mxntbUrlPort;
    private mxLabelControl mxLabelControl4;
    private mxTextEdit mxtbUrlAddress;
    private mxLabelControl mxlblProtocol;
    private mxLabelControl mxLabelControl3;
    private mxCheckEdit mxchkProductionEnvironment;
    private mxTextEdit mxtbServerLocalFilePath;
    private mxGroupControl mxgrpAuthData;
    private mxNumericEdit mxntbFileSqlPort;
    private mxLabelControl mxLabelControl11;
    private mxTextEdit mxtbFileSqlPassword;
    private mxLabelControl mxLabelControl10;
    private mxTextEdit mxtbFileSqlUsername;
    private mxLabelControl mxLabelControl9;
    private mxTextEdit mxtbFileSqlDatabase;
    private mxLabelControl mxLabelControl8;
    private mxTextEdit mxtbFileSqlServer;
    private mxLabelControl mxLabelControl7;
    private mxCheckEdit mxchkFileSqlTrustedConnection;
    private mxCheckEdit mxchkFileSqlEncryption;
    private mxLabelControl mxLabelControl14;
    private mxLabelControl mxLabelControl13;
    private mxLabelControl mxLabelControl12;
    private mxLabelControl mxLabelControl17;
    private mxLabelControl mxLabelControl16;
    private mxLabelControl mxLabelControl15;
    private mxTextEdit mxtbLocalFilePath;
    private mxLabelControl mxLabelControl18;
    private mxLabelControl mxLabelControl19;
    private mxSimpleButton mxbtnPickLocalFilePath;
    private mxSimpleButton mxbtnConfirm;
    private mxSimpleButton mxbtnCancel;
    private mxPictureEdit mxpbStatus;
    private SvgImageCollection svgImageCollection;
    private mxLabelControl mxlblChecking;
    private Label label1;
    private mxSimpleButton mxbtnTestRW;
    private mxSimpleButton mxbtnGetServerSettings;
    private mxLabelControl mxLabelControl21;
    private mxPictureEdit mxpbRead;
    private mxLabelControl mxLabelControl20;
    private mxPictureEdit mxpbAccess;
    private mxLabelControl mxLabelControl22;
    private mxPictureEdit mxpbWrite;
    private mxPanelControl mxpanDRW;
    private mxPanelControl mxpanSql;
    private mxLabelControl mxLabelControl25;
    private mxLabelControl mxLabelControl24;
    private mxLabelControl mxLabelControl23;
    private mxPictureEdit mxpbSql;
    private mxSimpleButton mxbtnTestSql;
    private mxLabelControl mxLabelControl26;
    private mxLabelControl mxlblCheckingCurrentSettings;
    private mxGroupControl mxgrpMasterOrData;
    private mxCheckEdit mxrbData;
    private mxCheckEdit mxrbMaster;
    private mxLabelControl mxLabelControl28;
    private mxLabelControl mxLabelControl27;
}
