/*
 * Runs an application upgrade from a dialog, taking the target version, the download URLs, the
 * expected MD5, the updater version, the .NET version and a winget argument string from its
 * constructor. The upgrade click drives the stages in order: refresh the local updater when its
 * version differs, download the upgrade package, make sure the desktop runtime is present, then
 * check the package's MD5 and zip validity. The state field records the current stage so that
 * download progress reaches the right bar. On success it reports statistics to the cloud when
 * available, starts the external updater with eight positional arguments and exits the process;
 * any failure shows an error and closes the form.
 */
using System;
using System.IO;
using System.Linq;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Microsoft.Win32;
using System.ComponentModel;
using System.Diagnostics;
using System.IO.Compression;
using System.Net.Http;
using System.Security.Principal;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Extensions;
using Zalnotec.Handlers;
using static Zalnotec.Handlers.ApiHandler;
using Zalnotec.Localization;
using Zalnotec.Models.Custom.Metastats;
using Zalnotec.mxControls;
using Zalnotec.Settings.Global;

namespace Zalnotec.MainForms.Upgrade
{
    public partial class frmUpgrade : XtraForm
    {
        /// <summary>
        /// Hidden from designer serialization so InitializeComponent never writes it. It defaults
        /// to true, is set to false only by a forced upgrade in the Shown handler, and this class
        /// never reads it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool allowRunningWithoutUpdate { get; set; } = true;
        /// <summary>
        /// Current upgrade stage. It is set before each step and read only by
        /// Progress_ProgressChanged, which routes progress values to one of the two download bars.
        /// </summary>
        private StateManager state = StateManager.UpdaterCheck;

        /// <summary>
        /// Target version shown as the available version and passed to the updater and the
        /// statistics report.
        /// </summary>
        readonly string currVersion;
        /// <summary>
        /// Only the value 1 forces the upgrade; 0, 2 or any other value leaves both buttons enabled
        /// for the user.
        /// </summary>
        readonly int forceUpgrade;
        readonly string upgradePackageUrl;
        readonly string upgradeType;
        /// <summary>
        /// Expected MD5 of the package; when it is null or empty the MD5 comparison is skipped and
        /// treated as passed.
        /// </summary>
        readonly string upgradePackageMD5;
        readonly string updaterUrl;
        /// <summary>
        /// Compared as trimmed text with the FileVersion of the local updater executable.
        /// </summary>
        readonly string updaterVersion;
        /// <summary>
        /// Used both as the argument of UpgradeFramework and, inside it, as the field the runtime
        /// and SDK lines are matched against.
        /// </summary>
        readonly string netVersionNumber;
        /// <summary>
        /// Passed unchanged as the winget.exe argument string when no matching runtime or SDK is
        /// found.
        /// </summary>
        readonly string wingetCommand;
        /// <summary>
        /// Stages in the order the upgrade click walks through them; no shown code uses their
        /// numeric values.
        /// </summary>
        private enum StateManager
        {
            UpdaterCheck = 10,
            UpdaterDownload = 20,
            PayloadDownload = 30,
            FrameworkUpdate = 40,
            Checksum = 50,
            Install = 60
        }

        /// <summary>
        /// Only stores the upgrade parameters; no work starts until the form is shown or the
        /// upgrade button is clicked.
        /// </summary>
        public frmUpgrade(string currVersion, int forceUpgrade, string upgradePackageUrl, string upgradeType, string upgradePackageMD5, string updaterUrl, string updaterVersion, string netVersionNumber, string wingetCommand)
        {
            this.InitializeComponent();
            // Colours both available-version labels with the skin's primary fill colour, which
            // sets them apart from the current-version pair.
            this.mxlblAvaliableVersionL.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.mxlblAvaliableVersion.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;

            this.currVersion = currVersion;
            this.forceUpgrade = forceUpgrade;
            this.upgradePackageUrl = upgradePackageUrl;
            this.upgradeType = upgradeType;
            this.upgradePackageMD5 = upgradePackageMD5;
            this.updaterUrl = updaterUrl;
            this.updaterVersion = updaterVersion;
            this.netVersionNumber = netVersionNumber;
            this.wingetCommand = wingetCommand;

        }

        /// <summary>
        /// Fills the two version labels, and for a forced upgrade starts the upgrade at once
        /// without waiting for a click.
        /// </summary>
        private void frmUpgrade_Shown(object sender, EventArgs e)
        {
            // The current version is read from the running application, not from the constructor
            // arguments.
            this.mxlblCurrentVersion.Text = SystemHandler.GetRunningAppVersion();
            this.mxlblAvaliableVersion.Text = currVersion;
            if (forceUpgrade == 1)
            {
                // A forced upgrade disables both buttons, so the user can neither cancel nor start
                // it a second time.
                this.mxbtnCancel.Enabled = false;
                this.mxbtnUpgrade.Enabled = false;
                this.allowRunningWithoutUpdate = false;
                // Direct call to an async void handler; Shown returns as soon as that handler
                // reaches its first await.
                this.mxbtnUpgrade_Click(sender, e);
            }
        }
        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Runs every stage in sequence and decides success or failure. Exceptions thrown after an
        /// await are still caught here, because each await sits inside the outer try.
        /// </summary>
        private async void mxbtnUpgrade_Click(object sender, EventArgs e)
        {
            try
            {
                // Buttons are disabled for the whole run and no path re-enables them; every
                // outcome ends in Close or process exit.
                this.mxbtnCancel.Enabled = false;
                this.mxbtnUpgrade.Enabled = false;


                // Work folders are named by this prefix plus a fresh GUID, for example
                // APPNAME_SOLUTIONS_ followed by a GUID string; the prefix is also the search
                // pattern for cleanup.
                string tempUpgradeFileName = GlobalSettings.AppName.ToUpper() + "_SOLUTIONS_";
                string tempPath = Path.GetTempPath();
                string fullTempUpgradePath = Path.Combine(tempPath, tempUpgradeFileName + Guid.NewGuid().ToString());

                try
                {
                    // Deletes leftover work folders from earlier runs that match the prefix. The
                    // new folder doesn't exist yet, because DownloadToTempAsync creates it later.
                    foreach (string tempPathTransit in Directory.GetDirectories(tempPath, tempUpgradeFileName + "*", SearchOption.TopDirectoryOnly).ToList())
                    {
                        FileSystemHandler.DeleteDirectoryWithAllContentInside(tempPathTransit);
                    }
                }
                catch { }
                // Tri-state: true means a new updater must be downloaded, false means the local
                // one matches, and null means the check itself failed.
                bool? updaterCheck = null;
                bool updaterDownloadStatus = false;
                bool? frameworkUpgradeStatus = null;
                bool checksumResult = false;

                // Each stage sets state before it runs, so progress events that arrive during a
                // download go to the bar for that stage.
                this.state = StateManager.UpdaterCheck;
                updaterCheck = this.CheckIfUpdaterUpdateIsNeeded(updaterVersion);
                if (updaterCheck == true)
                {
                    this.state = StateManager.UpdaterDownload;
                    // The updater zip is saved under its URL file name in the work folder, and
                    // UpdateUpdater then reads it back from that same path.
                    bool updaterTransfer = await this.DownloadToTempAsync(updaterUrl, Path.GetFileName(updaterUrl), fullTempUpgradePath);
                    if (updaterTransfer)
                    {
                        if (this.UpdateUpdater(Path.GetFileName(updaterUrl), fullTempUpgradePath) == true)
                        {
                            updaterDownloadStatus = true;
                            this.mxpbUpdaterDownload.Position = 100;
                            this.mximgUpdaterDownload.SvgImage = this.svgImageCollection["check"];
                        }
                        else
                        {
                            updaterDownloadStatus = false;
                            this.mximgUpdaterDownload.SvgImage = this.svgImageCollection["delete"];
                        }
                    }
                    else
                    {
                        updaterDownloadStatus = false;
                        this.mximgUpdaterDownload.SvgImage = this.svgImageCollection["delete"];
                    }
                }
                else if (updaterCheck == false)
                {
                    updaterDownloadStatus = true;
                    this.mxpbUpdaterDownload.Position = 100;
                    this.mximgUpdaterDownload.SvgImage = this.svgImageCollection["check"];
                }
                else
                {
                    this.mximgUpdaterDownload.SvgImage = this.svgImageCollection["delete"];
                    DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.updaterComponentGeneralError + "\n" + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();
                }

                // The package stage runs only when the updater is current or was just refreshed.
                if (updaterDownloadStatus)
                {
                    this.state = StateManager.PayloadDownload;
                    bool payloadTransfer = await this.DownloadToTempAsync(upgradePackageUrl, Path.GetFileName(upgradePackageUrl), fullTempUpgradePath);
                    if (payloadTransfer)
                    {
                        this.mximgUpgradePackageDownload.SvgImage = this.svgImageCollection["check"];

                        this.state = StateManager.FrameworkUpdate;
                        // Runs synchronously; it returns true when the runtime matches, is found,
                        // or winget succeeds, and also on older OS builds, where it only shows a
                        // warning.
                        frameworkUpgradeStatus = this.UpgradeFramework(netVersionNumber, wingetCommand);
                        if (frameworkUpgradeStatus == true)
                        {
                            this.state = StateManager.Checksum;
                            // Starts the marquee for the verification stage; every branch below
                            // stops it except the framework-failure path.
                            this.mxmpbMD5.Properties.Stopped = false;
                            string filePathForChecksum = Path.Combine(fullTempUpgradePath, Path.GetFileName(upgradePackageUrl));
                            // Zip validity is computed before the MD5 comparison, but it is only
                            // checked after the checksum has passed.
                            bool isZipValid = ZipHandler.IsZipValid(filePathForChecksum);
                            string md5CheckSum = ChecksumHandler.CalculateFileMD5Sum(filePathForChecksum);
                            if(!string.IsNullOrEmpty(upgradePackageMD5))
                            {
                                // The comparison ignores case and surrounding spaces, so a
                                // computed "ab12 " equals an expected "AB12".
                                if (md5CheckSum.ToUpper().Trim() == this.upgradePackageMD5.ToUpper().Trim())
                                {
                                    checksumResult = true;
                                }
                                else
                                {
                                    checksumResult = false;
                                }
                            }
                            else
                            {
                                checksumResult = true;
                            }
                            
                            // Install needs both checks to pass; a bad MD5 and an invalid zip both
                            // show the same checksum-failed message.
                            if (checksumResult == true)
                            {
                                if (isZipValid == true)
                                { 
                                    this.mxmpbMD5.Properties.Stopped = true;
                                    this.mximgMD5.SvgImage = this.svgImageCollection["check"];
                                    this.state = StateManager.Install;

                                    // Hands the package path and the running executable's
                                    // directory, with its trailing backslash removed, to the
                                    // updater launch.
                                    this.Update(this.upgradeType, GlobalSettings.AppName, SystemHandler.GetRunningAppVersion(), this.currVersion, SystemHandler.GetExeDirectory().TrimEnd('\\'), SystemHandler.GetExePath(), filePathForChecksum, GlobalSettings.updaterExclusionList);
                                    // Returns without closing, because Update ends the whole
                                    // process once the updater has started.
                                    return;
                                 }
                                else
                                {
                                    this.mxmpbMD5.Properties.Stopped = true;
                                    this.mximgMD5.SvgImage = this.svgImageCollection["delete"];
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.upgradeChecksumFailed + "\n" + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    this.Close();
                                }
                            }
                            else
                            {
                                this.mxmpbMD5.Properties.Stopped = true;
                                this.mximgMD5.SvgImage = this.svgImageCollection["delete"];
                                DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.upgradeChecksumFailed + "\n" + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
                                this.Close();
                            }
                        }
                        else
                        {
                            // Framework failure is shown on the verification icon, while
                            // UpgradeFramework has already set its own icon.
                            this.mximgMD5.SvgImage = this.svgImageCollection["delete"];
                            DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.upgradeDownloadFailed + "\n" + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.Close();
                        }
                    }
                    else
                    {
                        this.mximgUpgradePackageDownload.SvgImage = this.svgImageCollection["delete"];
                        DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.updaterComponentGeneralError + "\n" + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Close();
                    }
                }
            }
            catch
            {
                // Any exception in the stages above shows the general updater error on the package
                // icon and closes the form.
                this.mximgUpgradePackageDownload.SvgImage = this.svgImageCollection["delete"];
                DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.updaterComponentGeneralError + "\n" + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }
        }
        
        /// <summary>
        /// Reports the upgrade to the cloud when it is available, then starts the external updater
        /// and terminates this process. The launch depends only on the report result being
        /// non-null, so a false from a failed report still proceeds.
        /// </summary>
        private async void Update(string upgradeType, string appName, string runningVersion, string currInternetVersion, string runningExeDirectoryPath, string runningExePath, string upgradePayloadPath, string updaterExclusionList)
        {
            bool? reportMetaUpgradeAction = null;
            if (GlobalSettings.isMainCloudAvaliable)
            {
                reportMetaUpgradeAction = await ReportMetaStatsToCloud(upgradeType, appName, runningVersion, currInternetVersion);
            }
            else
            {
                // Without the cloud, the report is skipped and treated as done so the updater
                // still launches.
                reportMetaUpgradeAction = true;
            }
            if (reportMetaUpgradeAction != null)
            {
                // The updater runs from the shared updater folder that
                // CheckIfUpdaterUpdateIsNeeded and UpdateUpdater maintain, not from the temp work
                // folder.
                string updaterPath = Path.Combine(GlobalSettings.zalnotecProgramDataUpdaterFolder, GlobalSettings.updaterExe);

                // ArgumentList quotes each entry separately, and every null becomes an empty
                // string so the eight positions stay fixed for the updater.
                Process proc = new Process()
                {
                    StartInfo =
                        {
                            UseShellExecute = false,
                            RedirectStandardOutput = true,
                            CreateNoWindow = true,
                            FileName = updaterPath,
                            ArgumentList =
                            {
                                upgradeType ?? string.Empty,
                                appName ?? string.Empty,
                                runningVersion ?? string.Empty,
                                currInternetVersion ?? string.Empty,
                                runningExeDirectoryPath ?? string.Empty,
                                runningExePath ?? string.Empty,
                                upgradePayloadPath ?? string.Empty,
                                updaterExclusionList ?? string.Empty
                            }
                        }
                };
                proc.Start();
                // Ends this application right after the launch, without waiting for the updater or
                // closing the form.
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Builds a statistics record of the upgrade and posts it. It returns the API result, or
        /// false on any exception, so a failure never blocks the launch in Update.
        /// </summary>
        private async Task<bool?> ReportMetaStatsToCloud(string upgradeType, string appName, string runningVersion, string currInternetVersion)
        {
            try
            {

                MetaStats metaStats = new MetaStats()
                {
                    Title = $"Nadogradnja ({appName}) - sa verzije ({runningVersion}) - na verziju ({currInternetVersion}). Tip nadogradnje: {upgradeType}",
                    CompanyName = GlobalSettings.currentCompany != null ? GlobalSettings.currentCompany.Naziv : "---",
                    OiB = GlobalSettings.currentCompany != null ? GlobalSettings.currentCompany.OIB : "---",
                    OSName = Environment.OSVersion?.ToString() + " (" + (Environment.Is64BitOperatingSystem == true ? "64-bit" : "32-bit") + ")",
                    PCDomain = Environment.UserDomainName,
                    PCUser = Environment.UserName,
                    LocalIP = SystemHandler.GetLocalIPAddress(),
                    PublicIP = await SystemHandler.GetPublicIPAddress(),
                    ComputerName = SystemHandler.GetMachineName(),
                    SoftwareName = appName,
                    SoftwareVersion = currInternetVersion,
                    SoftwareId = GlobalSettings.LegacyNorriNexCode,
                    CPUID = GlobalSettings.osArhitecture == Enums.Arhitecture.ArhitectureEnum.bit64 ? "x64" : GlobalSettings.osArhitecture == Enums.Arhitecture.ArhitectureEnum.bit32 ? "x86" : "unknown",
                    SerialKey = "---",
                    RegistrationKey = "---",
                    RegistrationMode = "0",
                    FirstRun = "0"
                };
                // The note names the logged-in user when there is one, otherwise the last user
                // stored in the registry, otherwise a fixed placeholder.
                if (GlobalSettings.currentUser != null)
                {
                    metaStats.Note = "Nadogradnju pokrenuo korisnik: " + GlobalSettings.currentUser.fullName;
                }
                else
                {
                    string discoveredLoggedUser = RegistryHandler.ReadRegistryData(RegistryHive.CurrentUser, Enums.Registry.RegistryKeyEnum.SOFTWARE, Enums.Registry.RegistrySubKeyLevelOneEnum.Almenix, Enums.Registry.RegistrySubKeyLevelTwoEnum.Zalnotec, "LastLoggedUser");
                    if (string.IsNullOrEmpty(discoveredLoggedUser))
                    {
                        discoveredLoggedUser = "Nepoznato";
                    }
                    metaStats.Note = "Nadogradnju pokrenuo korisnik: " + discoveredLoggedUser;
                }

                LegacyKomunikatorApi apiObject = new LegacyKomunikatorApi(0);
                return await apiObject.PostMetastatsAsync(metaStats);
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Ensures the desktop runtime is present. It tries in order: an exact match with the
        /// current framework setting, an OS build cutoff, a scan of installed runtimes, a scan of
        /// SDKs, and finally a winget install. Each exit updates the framework icon and stops its
        /// marquee, except the first one, which never started it.
        /// </summary>
        private bool UpgradeFramework(string netVersion, string wingetArgs)
        {
            bool upgradeResult = false;
            try
            {
                // Comparison ignores case and surrounding spaces; on a match no external process
                // is started.
                if (netVersion.Trim().ToUpper() == GlobalSettings.currentFrameworkVersion.Trim().ToUpper())
                {
                    this.mximgFrameworkUpgrade.SvgImage = this.svgImageCollection["check"];
                    return true;
                }
                else
                {
                    this.mxmpbFrameworkUpgrade.Properties.Stopped = false;
                    // Builds below 19041 skip detection and installation and still return true,
                    // marked only by a warning icon.
                    if (SystemHandler.GetOsVersionBuildNumber() < 19041)
                    {
                        this.mximgFrameworkUpgrade.SvgImage = this.svgImageCollection["warning"];
                        this.mxmpbFrameworkUpgrade.Properties.Stopped = true;
                        return true;
                    }

                    Process proc = new Process()
                    {
                        StartInfo =
                        {
                            UseShellExecute = false,
                            RedirectStandardOutput = true,
                            CreateNoWindow = true,  
                            FileName = "cmd.exe",
                            Arguments = "/c dotnet --list-runtimes"
                        }
                    };
                    proc.Start();
                    // Output is read to the end before WaitForExit, so a full redirected pipe
                    // can't leave the child waiting on this process.
                    string outputRuntimes = proc.StandardOutput.ReadToEnd();
                    proc.WaitForExit();
                    foreach (string splitedLine in outputRuntimes.Split("\n").ToList())
                    {
                        // A runtime line such as "Microsoft.WindowsDesktop.App 8.0.1 [path]"
                        // matches a version of "8.0", because this is a substring test on the
                        // upper-cased line.
                        if (splitedLine.ToUpper().Contains("MICROSOFT.WINDOWSDESKTOP.APP " + netVersionNumber))
                        {
                            this.mximgFrameworkUpgrade.SvgImage = this.svgImageCollection["check"];
                            this.mxmpbFrameworkUpgrade.Properties.Stopped = true;
                            return true;
                        }
                    }
                    proc = new Process()
                    {
                        StartInfo =
                        {
                            UseShellExecute = false,
                            RedirectStandardOutput = true,
                            CreateNoWindow = true,
                            FileName = "cmd.exe",
                            Arguments = "/c dotnet --list-sdks"
                        }
                    };
                    proc.Start();
                    string outputSDKs = proc.StandardOutput.ReadToEnd();
                    proc.WaitForExit();
                    foreach (string splitedLine in outputSDKs.Split("\n").ToList())
                    {
                        // SDK lines begin with the version number, so "8.0.100 [path]" starts with
                        // "8.0" and counts as a match.
                        if (splitedLine.ToUpper().StartsWith(netVersionNumber.ToUpper()))
                        {
                            this.mximgFrameworkUpgrade.SvgImage = this.svgImageCollection["check"];
                            this.mxmpbFrameworkUpgrade.Properties.Stopped = true;
                            return true;
                        }
                    }
                    // Reached only when no runtime or SDK line matched; only standard output is
                    // redirected, so output that cmd sends elsewhere can't produce a match.
                    proc = new Process()
                    {
                        StartInfo =
                        {
                            UseShellExecute = false,
                            RedirectStandardOutput = true,
                            CreateNoWindow = true,
                            FileName = "winget.exe",
                            Arguments = wingetArgs
                        }
                    };
                    proc.Start();
                    string output = proc.StandardOutput.ReadToEnd();
                    proc.WaitForExit();
                    // Exit code 0 alone decides success; the captured output is read but not
                    // inspected.
                    bool wingetSucceeded = proc.ExitCode == 0;
                    this.mximgFrameworkUpgrade.SvgImage = this.svgImageCollection[wingetSucceeded ? "check" : "delete"];
                    this.mxmpbFrameworkUpgrade.Properties.Stopped = true;
                    return wingetSucceeded;
                }
            }
            catch
            {
                this.mximgFrameworkUpgrade.SvgImage = this.svgImageCollection["delete"];
                this.mxmpbFrameworkUpgrade.Properties.Stopped = true;
                upgradeResult = false;
            }
            return upgradeResult;
        }

        /// <summary>
        /// Returns true when the local updater is missing or its file version differs from the
        /// cloud version, false when they match, and null when the check throws.
        /// </summary>
        private bool? CheckIfUpdaterUpdateIsNeeded(string cloudUpdaterVersion)
        {
            bool? checkResult = null;

            try
            {
                // Creates the updater folder on first use so later steps can rely on it existing.
                if (Directory.Exists(GlobalSettings.zalnotecProgramDataUpdaterFolder) == false)
                {
                    Directory.CreateDirectory(GlobalSettings.zalnotecProgramDataUpdaterFolder);
                }
                string localFullUpdaterPath = Path.Combine(GlobalSettings.zalnotecProgramDataUpdaterFolder, GlobalSettings.updaterExe);

                if (File.Exists(localFullUpdaterPath))
                {
                    if (FileVersionInfo.GetVersionInfo(localFullUpdaterPath).FileVersion.ToString().Trim() != cloudUpdaterVersion.Trim())
                    {
                        checkResult = true;
                    }
                    else
                    {
                        checkResult = false;
                    }
                }
                else
                {
                    checkResult = true;
                }
            }
            catch
            {
                checkResult = null;
            }
            return checkResult;
        }
        /// <summary>
        /// Replaces the contents of the updater folder with the downloaded zip; any exception makes
        /// it return false.
        /// </summary>
        private bool UpdateUpdater(string updaterZip, string workingTempDir)
        {
            try
            {
                // Clears the updater folder before extraction so only files from the new zip
                // remain.
                FileSystemHandler.DeleteDirectoryWithAllContentInside(GlobalSettings.zalnotecProgramDataUpdaterFolder);
                string updaterZipFilePath = Path.Combine(workingTempDir, updaterZip);
                string updaterPath = GlobalSettings.zalnotecProgramDataUpdaterFolder;
                // Extraction overwrites existing files and creates the destination folder if it is
                // missing.
                ZipFile.ExtractToDirectory(updaterZipFilePath, updaterPath, true);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Streams the URL into the work folder under the given file name, reporting progress
        /// through Progress_ProgressChanged. It returns true only after the file stream is closed,
        /// and false on any exception, which may leave a partial file behind.
        /// </summary>
        private async Task<bool> DownloadToTempAsync(string downloadUrl, string filename, string workingTempDir)
        {
            try
            {
                // A new HttpClient is created and disposed for each download.
                using (var client = new HttpClient())
                {
                    if (Directory.Exists(workingTempDir) == false)
                    {
                        Directory.CreateDirectory(workingTempDir);
                    }
                    var filePath = Path.Combine(workingTempDir, filename);

                    // Create an IProgress<float> that calls Progress_ProgressChanged on change
                    IProgress<float> progress = new Progress<float>();
                    ((Progress<float>)progress).ProgressChanged += this.Progress_ProgressChanged;

                    // FileMode.Create truncates any file already at this path, and FileShare.None
                    // blocks other access while the download writes it.
                    using (FileStream file = new FileStream(filePath, System.IO.FileMode.Create, FileAccess.Write, FileShare.None))
                    {
                        await client.DownloadDataAsync(downloadUrl, file, progress);
                    }

                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Writes each value to the console and applies it to the bar that matches the current
        /// state; during the other stages progress values are ignored.
        /// </summary>
        private void Progress_ProgressChanged(object sender, float progress)
        {
            Console.WriteLine(progress);
            if (this.state == StateManager.UpdaterDownload)
            {
                this.mxpbUpdaterDownload.EditValue = progress;
            }
            else if (this.state == StateManager.PayloadDownload)
            {
                this.mxpbUpgradePackageDownload.EditValue = progress;
            }
        }
    }
}
