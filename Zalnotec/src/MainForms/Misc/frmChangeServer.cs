/*
 * Lets the user edit and test the SQL Server connection settings kept as encrypted values in the
 * local-machine registry. The constructor decrypts any stored values into the fields. Confirm
 * builds a connection string from the fields and tests it asynchronously. Only when the test
 * succeeds does it encrypt and write the values back, plus a first-run marker when the toggle is
 * on. The caller learns the outcome from DialogResult and isRegistryWriteSuccessful.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using Zalnotec.DB.Connections;
using Zalnotec.Enums.Registry;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Settings.Global;


#nullable disable
namespace Zalnotec.MainForms.Misc;

public partial class frmChangeServer : XtraForm
{
    private readonly bool isShowErrorMessage;
    /// <summary>
    /// Starts true and is set false only when a registry write in the confirm handler returns
    /// false. It is hidden from designer serialization, and the caller should read it after an OK
    /// result.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool isRegistryWriteSuccessful { get; set; } = true;

    public frmChangeServer(bool isShowErrorMessage)
    {
        this.InitializeComponent();
        this.isShowErrorMessage = isShowErrorMessage;
        this.mxlblMessage.Visible = isShowErrorMessage;
        // Defaults to Cancel so that closing by the Cancel button, Escape or the title bar reports
        // a cancel; only a successful confirm sets OK.
        this.DialogResult = DialogResult.Cancel;
        string server = RegistryHandler.ReadRegistryData(RegistryHive.LocalMachine, RegistryKeyEnum.SOFTWARE, RegistrySubKeyLevelOneEnum.Almenix, RegistrySubKeyLevelTwoEnum.Zalnotec, "SqlServer");
        string password = RegistryHandler.ReadRegistryData(RegistryHive.LocalMachine, RegistryKeyEnum.SOFTWARE, RegistrySubKeyLevelOneEnum.Almenix, RegistrySubKeyLevelTwoEnum.Zalnotec, "SqlPassword");
        string username = RegistryHandler.ReadRegistryData(RegistryHive.LocalMachine, RegistryKeyEnum.SOFTWARE, RegistrySubKeyLevelOneEnum.Almenix, RegistrySubKeyLevelTwoEnum.Zalnotec, "SqlUsername");
        string port = RegistryHandler.ReadRegistryData(RegistryHive.LocalMachine, RegistryKeyEnum.SOFTWARE, RegistrySubKeyLevelOneEnum.Almenix, RegistrySubKeyLevelTwoEnum.Zalnotec, "SqlPort");
        string encryption = RegistryHandler.ReadRegistryData(RegistryHive.LocalMachine, RegistryKeyEnum.SOFTWARE, RegistrySubKeyLevelOneEnum.Almenix, RegistrySubKeyLevelTwoEnum.Zalnotec, "SqlEncryption");
        // A value is decrypted only when the registry returns a non-empty string, so missing
        // entries leave the field at its designer default.
        if (!string.IsNullOrEmpty(server))
            this.mxtbServer.Text = Safeguard.SecurityHandler.DecryptString(server);
        if (!string.IsNullOrEmpty(password))
            this.mxtbPassword.Text = Safeguard.SecurityHandler.DecryptString(password);
        if (!string.IsNullOrEmpty(username))
            this.mxtbUsername.Text = Safeguard.SecurityHandler.DecryptString(username);
        if (!string.IsNullOrEmpty(port))
            this.mxtbPort.Text = Safeguard.SecurityHandler.DecryptString(port);
        // Returns early when no encryption value is stored, leaving the checkbox unchanged. Any
        // step added after this point would be skipped in that case.
        if (string.IsNullOrEmpty(encryption))
            return;
        // Matches after decrypting, uppercasing and trimming, so a stored " da " also checks the
        // box.
        this.mxchkSqlConnectionEncrypted.Checked = Safeguard.SecurityHandler.DecryptString(encryption).ToUpper().Trim() == "DA";
    }

    private void mxbtnCancel_Click(object sender, EventArgs e) => this.Close();

    private async void mxbtnConfirm_Click(object sender, EventArgs e)
    {
        this.mxlblPleaseWait.Visible = true;
        // Disabling the whole form during the await blocks a second click and edits while the test
        // runs. Only the failure branch re-enables it, because success closes the form.
        this.Enabled = false;
        bool isEncrypted = this.mxchkSqlConnectionEncrypted.Checked;
        SqlConnectionStringBuilder connectionBuilder = new SqlConnectionStringBuilder
        {
            DataSource = int.TryParse(this.mxtbPort.Text.Trim(), out int port) && port > 0 ? this.mxtbServer.Text.Trim() + "," + port : this.mxtbServer.Text.Trim(),
            InitialCatalog = "master",
            UserID = this.mxtbUsername.Text.Trim(),
            Password = this.mxtbPassword.Text.Trim(),
            Encrypt = isEncrypted
        };
        // The connection is tested against the master catalog, so it needs no application database
        // to exist yet.
        if (await ConnectionStrings.IsSqlServerAvaliableAsync(connectionBuilder.ConnectionString))
        {
            bool isServerWritten = RegistryHandler.WriteRegistryData(RegistryHive.LocalMachine, RegistryKeyEnum.SOFTWARE, RegistrySubKeyLevelOneEnum.Almenix, RegistrySubKeyLevelTwoEnum.Zalnotec, "SqlServer", Safeguard.SecurityHandler.EncryptString(this.mxtbServer.Text.Trim()));
            bool isUsernameWritten = RegistryHandler.WriteRegistryData(RegistryHive.LocalMachine, RegistryKeyEnum.SOFTWARE, RegistrySubKeyLevelOneEnum.Almenix, RegistrySubKeyLevelTwoEnum.Zalnotec, "SqlUsername", Safeguard.SecurityHandler.EncryptString(this.mxtbUsername.Text.Trim()));
            bool isPasswordWritten = RegistryHandler.WriteRegistryData(RegistryHive.LocalMachine, RegistryKeyEnum.SOFTWARE, RegistrySubKeyLevelOneEnum.Almenix, RegistrySubKeyLevelTwoEnum.Zalnotec, "SqlPassword", Safeguard.SecurityHandler.EncryptString(this.mxtbPassword.Text.Trim()));
            // Stores the raw trimmed port text, including values such as "0" that were left out of
            // DataSource.
            bool isPortWritten = RegistryHandler.WriteRegistryData(RegistryHive.LocalMachine, RegistryKeyEnum.SOFTWARE, RegistrySubKeyLevelOneEnum.Almenix, RegistrySubKeyLevelTwoEnum.Zalnotec, "SqlPort", Safeguard.SecurityHandler.EncryptString(this.mxtbPort.Text.Trim()));
            bool isEncryptionWritten = RegistryHandler.WriteRegistryData(RegistryHive.LocalMachine, RegistryKeyEnum.SOFTWARE, RegistrySubKeyLevelOneEnum.Almenix, RegistrySubKeyLevelTwoEnum.Zalnotec, "SqlEncryption", Safeguard.SecurityHandler.EncryptString(this.mxchkSqlConnectionEncrypted.Checked ? "DA" : "NE"));
            // Starts true so that leaving the toggle off does not count as a failed write.
            bool isFirstRunWritten = true;
            if (this.mxtsFirstRunWizard.IsOn)
                isFirstRunWritten = RegistryHandler.WriteRegistryData(RegistryHive.LocalMachine, RegistryKeyEnum.SOFTWARE, RegistrySubKeyLevelOneEnum.Almenix, RegistrySubKeyLevelTwoEnum.Zalnotec, "GlobalFirstRun", GlobalSettings.FirstRunSecurityCode);
            // All writes are attempted even after one fails. A failure only clears the flag and
            // still returns OK, so callers must check isRegistryWriteSuccessful.
            if (!isServerWritten || !isUsernameWritten || !isPasswordWritten || !isPortWritten || !isEncryptionWritten || !isFirstRunWritten)
                this.isRegistryWriteSuccessful = false;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        else
        {
            // On a failed test nothing is written; the wait label is hidden and the form is
            // re-enabled so the user can retry.
            XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.wrongDataInput + "\n" + AppStringGlobal.pleaseTryAgain, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            this.mxlblPleaseWait.Visible = false;
            this.Enabled = true;
        }
    }

    /// <summary>
    /// Runs before the toggle changes in either direction. Setting e.Cancel keeps the previous
    /// value unless the confirmation dialog reports IsConfirmed.
    /// </summary>
    private void mxtsFirstRunWizard_EditValueChanging(object sender, ChangingEventArgs e)
    {
        frmConfirmSupportUser confirmSupportUser = new frmConfirmSupportUser();
        confirmSupportUser.ShowDialog();
        if (confirmSupportUser.IsConfirmed)
            return;
        e.Cancel = true;
    }
}
