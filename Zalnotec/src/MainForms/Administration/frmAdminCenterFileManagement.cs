/*
 * Event logic for a file-storage settings form. Three radio buttons choose between no file
 * storage, a local folder, or an HTTP file API, and a handler enables only the matching group. For
 * the API option, every test button builds a base URL from the protocol radio, address and port
 * boxes, writes it into the static FileApiSettings.fileBaseUrl, and then creates a
 * FileManagementApi that makes the request. Results are shown by swapping icons from
 * svgImageCollection: "about" while pending, "bo_validation" on success and "delete" on failure.
 * The read/write and SQL checks send a FileApiMasterSettings object built from the current form
 * fields.
 */
#nullable disable
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalnotec.Handlers;
using static Zalnotec.Handlers.ApiHandler;
using Zalnotec.Models.Custom.FileApi;
using Zalnotec.Models.ZalnotecMaster;
using Zalnotec.REST.FileManagement.V1;

namespace Zalnotec.MainForms.Administration;

public partial class frmAdminCenterFileManagement : XtraForm
{
    /// <summary>
    /// Disposed in the cancel handler; the null-conditional call also covers the case where it was
    /// never created.
    /// </summary>
    private Models.ZalnotecData.ZalnotecDataContext db;

    private Models.ZalnotecMaster.ZalnotecMasterContext dbMaster;

    private readonly bool isEditInFirstRunWizard;

    /// <summary>
    /// When true, the constructor adopts the caller's settings object, and Cancel raises
    /// OperationCanceled before closing.
    /// </summary>
    private readonly bool isFirstRunWizard;

    private readonly PostavkeFileManagement initFileManagement;

    /// <summary>
    /// Starts as an empty instance. In first-run wizard mode it is replaced by the caller's object,
    /// which is null if the optional argument was omitted.
    /// </summary>
    private readonly PostavkeFileManagement settingsMaster = new PostavkeFileManagement();

    /// <summary>
    /// Raised with null event args, and only from the cancel handler in first-run wizard mode.
    /// </summary>
    public EventHandler OperationCanceled;

    /// <summary>
    /// Carries the settings object to subscribers through OnFileManagementMasterDataUpdated.
    /// </summary>
    public EventHandler<PostavkeFileManagement> FileManagementMasterDataUpdated;

    public frmAdminCenterFileManagement(bool isEditInFirstRunWizard, bool isFirstRunWizard, PostavkeFileManagement initFileManagement = null)
    {
        // Must run before anything else, because the handlers below assume that every designer
        // control already exists.
        InitializeComponent();
        this.isEditInFirstRunWizard = isEditInFirstRunWizard;
        this.isFirstRunWizard = isFirstRunWizard;
        this.initFileManagement = initFileManagement;
        if (isFirstRunWizard)
        {
            // The reference is shared with the caller, so any change made to settingsMaster is
            // visible to the caller's object as well.
            settingsMaster = initFileManagement;
        }
    }

    /// <summary>
    /// Loading is deferred to Shown, which fires when the form is first displayed rather than while
    /// it is being constructed.
    /// </summary>
    private void frmAdminCenterFileManagement_Shown(object sender, EventArgs e)
    {
        GetSourceData();
    }

    private void GetSourceData()
    {
    }

    private void LoadDataIntoControls(bool isMasterSettings)
    {
    }

    /// <summary>
    /// Setting Checked fires the CheckedChanged handlers. Checking mxrbUnused therefore disables
    /// both setting groups, and checking mxrbHttp disables the SQL group. Both port boxes are set
    /// to "0", which makes CreateBaseUrlForApi omit the port.
    /// </summary>
    private void ResetControls()
    {
        mxtbUrlAddress.Text = string.Empty;
        mxntbUrlPort.Text = "0";
        mxtbServerLocalFilePath.Text = string.Empty;
        mxtbFileSqlServer.Text = string.Empty;
        mxtbFileSqlDatabase.Text = string.Empty;
        mxtbFileSqlUsername.Text = string.Empty;
        mxtbFileSqlPassword.Text = string.Empty;
        mxntbFileSqlPort.Text = "0";
        mxchkFileSqlEncryption.Checked = false;
        mxchkFileSqlTrustedConnection.Checked = false;
        mxrbUnused.Checked = true;
        mxrbHttp.Checked = true;
    }

    private string CreateBaseUrlForApi()
    {
        // The HTTPS radio decides the scheme. Every other state, including neither radio being
        // checked, falls back to HTTP.
        string scheme = mxrbHttps.Checked ? "https://" : "http://";
        string result = string.Empty;
        // The port box is masked to digits but allows blank input; a blank port falls through
        // to the no-port branch.
        if (int.TryParse(mxntbUrlPort.Text, out int urlPort) && urlPort > 0)
        {
            // Only one trailing slash is removed, so "host//" becomes "host/". The raw port text
            // is appended rather than urlPort, so "08080" stays "08080".
            if (mxtbUrlAddress.Text.Trim().EndsWith("/"))
            {
                string address = mxtbUrlAddress.Text.Trim().Remove(mxtbUrlAddress.Text.Trim().Length - 1, 1);
                mxtbUrlAddress.Text = address;
                result = scheme + address + ":" + mxntbUrlPort.Text + "/";
            }
            else
            {
                result = scheme + mxtbUrlAddress.Text.Trim() + ":" + mxntbUrlPort.Text + "/";
            }
        }
        else if (mxtbUrlAddress.Text.Trim().EndsWith("/"))
        {
            string address = mxtbUrlAddress.Text.Trim().Remove(mxtbUrlAddress.Text.Trim().Length - 1, 1);
            mxtbUrlAddress.Text = address;
            result = scheme + address + "/";
        }
        else
        {
            result = scheme + mxtbUrlAddress.Text.Trim() + "/";
        }
        return result;
    }

    private void mxrbSourceSettings_CheckedChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Both protocol radios share this handler. It reads the radio state rather than the sender, so
    /// the result is the same whichever radio fired. HTTP disables the SQL credentials group and
    /// HTTPS enables it.
    /// </summary>
    private void mxrbProtocol_CheckedChanged(object sender, EventArgs e)
    {
        if (mxrbHttp.Checked)
        {
            mxgrpAuthData.Enabled = false;
            mxlblProtocol.Text = "http://";
        }
        else
        {
            mxgrpAuthData.Enabled = true;
            mxlblProtocol.Text = "https://";
        }
    }

    /// <summary>
    /// This handler fires for the radio being unchecked as well as the one being checked, so it
    /// derives the state from all three radios. The final branch covers the API service option.
    /// </summary>
    private void mxrbFileSettings_CheckedChanged(object sender, EventArgs e)
    {
        if (mxrbUnused.Checked)
        {
            mxgrpLocalFileSystem.Enabled = false;
            mxgrpApiService.Enabled = false;
        }
        else if (mxrbLocalFileSystem.Checked)
        {
            mxgrpLocalFileSystem.Enabled = true;
            mxgrpApiService.Enabled = false;
        }
        else
        {
            mxgrpLocalFileSystem.Enabled = false;
            mxgrpApiService.Enabled = true;
        }
    }

    /// <summary>
    /// A trusted connection disables the username and password boxes, but their text is kept and
    /// still copied into the request settings.
    /// </summary>
    private void mxchkFileSqlTrustedConnection_CheckedChanged(object sender, EventArgs e)
    {
        mxtbFileSqlUsername.Enabled = !mxchkFileSqlTrustedConnection.Checked;
        mxtbFileSqlPassword.Enabled = !mxchkFileSqlTrustedConnection.Checked;
    }

    private void mxbtnPickLocalFilePath_Click(object sender, EventArgs e)
    {
        FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
        folderBrowserDialog.ShowNewFolderButton = true;
        // If the dialog is cancelled, the current path text is left unchanged.
        if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
        {
            mxtbLocalFilePath.Text = folderBrowserDialog.SelectedPath;
        }
    }

    /// <summary>
    /// Pings the API. Inputs are locked and the read/write test is hidden while the request runs.
    /// That test is shown again only after a successful ping, so it cannot be started against an
    /// address that has not answered.
    /// </summary>
    private async void mxbtnTestConnection_Click(object sender, EventArgs e)
    {
        try
        {
            mxpbAccess.SvgImage = svgImageCollection["about"];
            mxpbRead.SvgImage = svgImageCollection["about"];
            mxpbWrite.SvgImage = svgImageCollection["about"];
            mxpbStatus.SvgImage = svgImageCollection["about"];
            mxbtnTestConnection.Enabled = false;
            mxtbUrlAddress.Enabled = false;
            mxntbUrlPort.Enabled = false;
            mxlblChecking.Visible = true;
            mxbtnTestRW.Visible = false;
            mxpanDRW.Visible = false;
            // This is a static value shared by every handler here. Each handler overwrites it with
            // the current form values before it makes a request.
            FileApiSettings.fileBaseUrl = CreateBaseUrlForApi();
            if (await new FileManagementApi(addBasicAuthUserPassHeader: false, 15).PingAsync())
            {
                mxpbStatus.SvgImage = svgImageCollection["bo_validation"];
                mxbtnTestRW.Visible = true;
                mxpanDRW.Visible = true;
            }
            else
            {
                mxpbStatus.SvgImage = svgImageCollection["delete"];
            }
            // Both the success and failure branches restore the same controls. The catch block
            // does the same and also hides the read/write test again.
            mxbtnTestConnection.Enabled = true;
            mxtbUrlAddress.Enabled = true;
            mxntbUrlPort.Enabled = true;
            mxlblChecking.Visible = false;
            return;
        }
        catch
        {
            mxpbStatus.SvgImage = svgImageCollection["delete"];
            mxbtnTestConnection.Enabled = true;
            mxtbUrlAddress.Enabled = true;
            mxntbUrlPort.Enabled = true;
            mxlblChecking.Visible = false;
            mxbtnTestRW.Visible = false;
            mxpanDRW.Visible = false;
            return;
        }
    }

    /// <summary>
    /// Fetches the settings the server currently holds. A null result shows an error message box,
    /// while an exception is swallowed after the controls are restored.
    /// </summary>
    private async void mxbtnGetServerSettings_Click(object sender, EventArgs e)
    {
        try
        {
            mxlblCheckingCurrentSettings.Visible = true;
            mxbtnGetServerSettings.Enabled = false;
            FileApiSettings.fileBaseUrl = CreateBaseUrlForApi();
            FileApiMasterSettings fileApiMasterSettings = await new FileManagementApi(addBasicAuthUserPassHeader: false, 15).GetSettingsAsync();
            if (fileApiMasterSettings != null)
            {
                // This dialog is modal, so the button stays disabled until the details window
                // closes.
                new frmAdminCenterFileManagementDetails(fileApiMasterSettings).ShowDialog();
                mxbtnGetServerSettings.Enabled = true;
                mxlblCheckingCurrentSettings.Visible = false;
            }
            else
            {
                XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.fileApiServerGenericError + "\n" + Localization.AppStringGlobal.contactSupportSoft, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                mxbtnGetServerSettings.Enabled = true;
                mxlblCheckingCurrentSettings.Visible = false;
            }
            return;
        }
        catch
        {
            mxbtnGetServerSettings.Enabled = true;
            mxlblCheckingCurrentSettings.Visible = false;
            return;
        }
    }

    /// <summary>
    /// Asks the server to check access, read and write on the given root path. The request also
    /// carries the SQL fields, and UseAuthentication follows the HTTPS radio.
    /// </summary>
    private async void mxbtnTestRW_Click(object sender, EventArgs e)
    {
        mxbtnTestRW.Enabled = false;
        mxtbServerLocalFilePath.Enabled = false;
        mxpbAccess.SvgImage = svgImageCollection["about"];
        mxpbRead.SvgImage = svgImageCollection["about"];
        mxpbWrite.SvgImage = svgImageCollection["about"];
        FileApiMasterSettings settings = new FileApiMasterSettings();
        settings.RootFilePath = mxtbServerLocalFilePath.Text.Trim();
        settings.IsProductionEnvironment = mxchkProductionEnvironment.Checked;
        settings.UseAuthentication = mxrbHttps.Checked;
        settings.ZalnotecMasterServerName = mxtbFileSqlServer.Text.Trim();
        settings.ZalnotecMasterServerDatabaseName = mxtbFileSqlDatabase.Text.Trim();
        settings.ZalnotecMasterServerUser = mxtbFileSqlUsername.Text.Trim();
        settings.ZalnotecMasterServerPassword = mxtbFileSqlPassword.Text.Trim();
        // A blank port is sent as 0 rather than null. For example, "1433" becomes 1433.
        settings.ZalnotecMasterServerPort = (!string.IsNullOrEmpty(mxntbFileSqlPort.Text) ? new int?(Convert.ToInt32(mxntbFileSqlPort.Text)) : ((int?)0));
        settings.ZalnotecMasterServerUseEncryption = mxchkFileSqlEncryption.Checked;
        settings.ZalnotecMasterServerTrustedConnection = mxchkFileSqlTrustedConnection.Checked;
        // As in the ping handler, a failed request restores the button and path box.
        FileApiCheckDRW fileApiCheckDRW;
        try
        {
            FileApiSettings.fileBaseUrl = CreateBaseUrlForApi();
            fileApiCheckDRW = await new FileManagementApi(addBasicAuthUserPassHeader: false, 15).CheckDRWAsync(settings);
        }
        catch
        {
            mxbtnTestRW.Enabled = true;
            mxtbServerLocalFilePath.Enabled = true;
            return;
        }
        // A null reply means that no check result came back, which is reported as the local path
        // not being found. Otherwise each of the three flags sets its own icon independently.
        if (fileApiCheckDRW != null)
        {
            if (fileApiCheckDRW.isAccess)
            {
                mxpbAccess.SvgImage = svgImageCollection["bo_validation"];
            }
            else
            {
                mxpbAccess.SvgImage = svgImageCollection["delete"];
            }
            if (fileApiCheckDRW.isRead)
            {
                mxpbRead.SvgImage = svgImageCollection["bo_validation"];
            }
            else
            {
                mxpbRead.SvgImage = svgImageCollection["delete"];
            }
            if (fileApiCheckDRW.isWrite)
            {
                mxpbWrite.SvgImage = svgImageCollection["bo_validation"];
            }
            else
            {
                mxpbWrite.SvgImage = svgImageCollection["delete"];
            }
            // Any server error text is shown even if some flags succeeded. It is not logged,
            // because logError is false.
            if (!string.IsNullOrEmpty(fileApiCheckDRW.errorMessage))
            {
                ErrorHandler.ShowErrorDialog(Localization.AppStringGlobal.fileApiServerGenericError, new Exception(fileApiCheckDRW.errorMessage, new Exception(string.Empty)), logError: false);
            }
        }
        else
        {
            XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.fileApiSettingsLocalPathNotFound, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        mxbtnTestRW.Enabled = true;
        mxtbServerLocalFilePath.Enabled = true;
    }

    /// <summary>
    /// Asks the server to test its SQL connection using the form fields. The icon panel is shown
    /// only while the request runs, and both the success and the exception paths hide it again.
    /// </summary>
    private async void mxbtnTestSql_Click(object sender, EventArgs e)
    {
        mxbtnTestSql.Enabled = false;
        mxpanSql.Visible = true;
        mxpbSql.SvgImage = svgImageCollection["about"];
        FileApiMasterSettings settings = new FileApiMasterSettings();
        settings.RootFilePath = mxtbServerLocalFilePath.Text.Trim();
        settings.IsProductionEnvironment = mxchkProductionEnvironment.Checked;
        settings.UseAuthentication = mxrbHttps.Checked;
        settings.ZalnotecMasterServerName = mxtbFileSqlServer.Text.Trim();
        settings.ZalnotecMasterServerDatabaseName = mxtbFileSqlDatabase.Text.Trim();
        settings.ZalnotecMasterServerUser = mxtbFileSqlUsername.Text.Trim();
        settings.ZalnotecMasterServerPassword = mxtbFileSqlPassword.Text.Trim();
        settings.ZalnotecMasterServerPort = (!string.IsNullOrEmpty(mxntbFileSqlPort.Text) ? new int?(Convert.ToInt32(mxntbFileSqlPort.Text)) : ((int?)0));
        settings.ZalnotecMasterServerUseEncryption = mxchkFileSqlEncryption.Checked;
        settings.ZalnotecMasterServerTrustedConnection = mxchkFileSqlTrustedConnection.Checked;
        FileApiCheckSQL fileApiCheckSQL;
        try
        {
            FileApiSettings.fileBaseUrl = CreateBaseUrlForApi();
            fileApiCheckSQL = await new FileManagementApi(addBasicAuthUserPassHeader: false, 15).CheckSQLAsync(settings);
        }
        catch
        {
            mxbtnTestSql.Enabled = true;
            mxpanSql.Visible = false;
            return;
        }
        if (fileApiCheckSQL != null)
        {
            // A null accessibility value counts as a failure.
            if (fileApiCheckSQL.isSqlDatabaseAccessible.GetValueOrDefault())
            {
                mxpbSql.SvgImage = svgImageCollection["bo_validation"];
            }
            else
            {
                mxpbSql.SvgImage = svgImageCollection["delete"];
            }
            if (!string.IsNullOrEmpty(fileApiCheckSQL.errorMessage))
            {
                ErrorHandler.ShowErrorDialog(Localization.AppStringGlobal.fileApiServerGenericError, new Exception(fileApiCheckSQL.errorMessage, new Exception(string.Empty)), logError: false);
            }
        }
        mxbtnTestSql.Enabled = true;
        mxpanSql.Visible = false;
    }

    /// <summary>
    /// In first-run wizard mode, OperationCanceled is raised before the form closes. Both contexts
    /// are disposed in either mode.
    /// </summary>
    private void mxbtnCancel_Click(object sender, EventArgs e)
    {
        if (isFirstRunWizard)
        {
            OnOperationCanceled();
            Close();
        }
        db?.Dispose();
        dbMaster?.Dispose();
        Close();
    }

    private async void mxbtnConfirm_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// The null-conditional invoke makes this a no-op when there are no subscribers.
    /// </summary>
    private void OnOperationCanceled()
    {
        OperationCanceled?.Invoke(this, null);
    }

    /// <summary>
    /// The null-conditional invoke makes this a no-op when there are no subscribers; the settings
    /// object is passed as the event argument.
    /// </summary>
    private void OnFileManagementMasterDataUpdated(PostavkeFileManagement postavke)
    {
        FileManagementMasterDataUpdated?.Invoke(this, postavke);
    }
}
