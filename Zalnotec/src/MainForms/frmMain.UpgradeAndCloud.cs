/*
 * Main-form logic for software upgrades, cloud status, report syncing and licence lookup, all
 * driven by shared state in GlobalSettings. CheckForUpgradesAfterLogin asks GlobalHelper whether
 * an upgrade is needed and updates the upgrade button. On a manual request it shows a splash and
 * overlay first and can go straight to RunApplicationUpgrade. RunApplicationUpgrade and
 * StartForceUpgrade both read currentUpgradeAvaliabilityStatus, and StartForceUpgrade fills it
 * from the software API before running the upgrade. Every cloud path is gated by
 * isMainCloudAvaliable, while the status-bar helpers render that flag, the OS architecture and the
 * default upgrade channel.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTabbedMdi;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
//HELPERS
using Zalnotec.Helpers;
//ENUMS
using Zalnotec.Enums.Arhitecture;
//API
using static Zalnotec.Handlers.ApiHandler;

//STRINGS
using Zalnotec.Localization;

//GLOBAL
using Zalnotec.Settings.Global;
using Zalnotec.Handlers;
using DevExpress.XtraPrinting.Native;
using MimeKit;
using System.Security;
using Zalnotec.Models.Custom.Upgrades;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using Zalnotec.Models.Custom.Licence;
using Zalnotec.Enums.Licence;
using static Zalnotec.Settings.Global.GlobalSettings;


namespace Zalnotec.MainForms
{
    /// <summary>
    /// Glavna forma aplikacije NorriNex
    /// </summary>
    public partial class frmMain : XtraForm
    {
        /// <summary>
        /// Starts the upgrade by picking one set of fields from
        /// currentUpgradeAvaliabilityStatus.software: the channel is chosen first, then the
        /// architecture. That status and its software object must already be set; StartForceUpgrade
        /// sets them before calling this. isSilentUpgrade is passed straight through to
        /// GlobalHelper.RunUpgrade.
        /// </summary>
        private void RunApplicationUpgrade(bool isSilentUpgrade)
        {
            GlobalHelper gh = new GlobalHelper();
            // The test channel wins when its uid equals the configured default channel.
            // Pre-production is checked next, and any other value falls through to the production
            // fields.
            if (GlobalSettings.currentUpgradeAvaliabilityStatus.software.UidChannelTest == GlobalSettings.defaultUpgradeChannel)
            {
                // On 32-bit systems the X86 package location, X86 MD5 checksum and X86 updater
                // location are used. The version, update type, .NET version and winget fields have
                // no X86 variant and are shared by both architectures.
                if (GlobalSettings.osArhitecture == ArhitectureEnum.bit32)
                {
                    gh.RunUpgrade(isSilentUpgrade, this.LookAndFeel, this, GlobalSettings.currentUpgradeAvaliabilityStatus.software.CurrVersionTest, 0, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdatePackageLocationTestX86,
                                  GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdateTypeTest, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdatePackageTestMD5SumX86,
                                  GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdaterLocationTestX86, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdaterVersionTest,
                                  GlobalSettings.currentUpgradeAvaliabilityStatus.software.NetVersionNumberTest, GlobalSettings.currentUpgradeAvaliabilityStatus.software.NetWingetCommandsTest);
                }
                else
                {
                    gh.RunUpgrade(isSilentUpgrade, this.LookAndFeel, this, GlobalSettings.currentUpgradeAvaliabilityStatus.software.CurrVersionTest, 0, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdatePackageLocationTest,
                                  GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdateTypeTest, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdatePackageTestMD5Sum,
                                  GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdaterLocationTest, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdaterVersionTest,
                                  GlobalSettings.currentUpgradeAvaliabilityStatus.software.NetVersionNumberTest, GlobalSettings.currentUpgradeAvaliabilityStatus.software.NetWingetCommandsTest);
                }

            }
            else if (GlobalSettings.currentUpgradeAvaliabilityStatus.software.UidChannelPreProduction == GlobalSettings.defaultUpgradeChannel)
            {
                if (GlobalSettings.osArhitecture == ArhitectureEnum.bit32)
                {
                    gh.RunUpgrade(isSilentUpgrade, this.LookAndFeel, this, GlobalSettings.currentUpgradeAvaliabilityStatus.software.CurrVersionPreProduction, 0, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdatePackageLocationPreProductionX86,
                              GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdateTypePreProduction, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdatePackagePreProductionMD5SumX86,
                              GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdaterLocationPreProductionX86, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdaterVersionPreProduction,
                              GlobalSettings.currentUpgradeAvaliabilityStatus.software.NetVersionNumberPreProduction, GlobalSettings.currentUpgradeAvaliabilityStatus.software.NetWingetCommandsPreProduction);
                }
                else
                {
                    gh.RunUpgrade(isSilentUpgrade, this.LookAndFeel, this, GlobalSettings.currentUpgradeAvaliabilityStatus.software.CurrVersionPreProduction, 0, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdatePackageLocationPreProduction,
                              GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdateTypePreProduction, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdatePackagePreProductionMD5Sum,
                              GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdaterLocationPreProduction, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdaterVersionPreProduction,
                              GlobalSettings.currentUpgradeAvaliabilityStatus.software.NetVersionNumberPreProduction, GlobalSettings.currentUpgradeAvaliabilityStatus.software.NetWingetCommandsPreProduction);
                }
            }
            else
            {
                // Production is the fallback, so an unrecognised default channel still upgrades
                // from the production package.
                if (GlobalSettings.osArhitecture == ArhitectureEnum.bit32)
                {
                    gh.RunUpgrade(isSilentUpgrade, this.LookAndFeel, this, GlobalSettings.currentUpgradeAvaliabilityStatus.software.CurrVersionProduction, 0, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdatePackageLocationProductionX86,
                                  GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdateTypeProduction, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdatePackageProductionMD5SumX86,
                                  GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdaterLocationProductionX86, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdaterVersionProduction,
                                  GlobalSettings.currentUpgradeAvaliabilityStatus.software.NetVersionNumberProduction, GlobalSettings.currentUpgradeAvaliabilityStatus.software.NetWingetCommandsProduction);
                }
                else
                {
                    gh.RunUpgrade(isSilentUpgrade, this.LookAndFeel, this, GlobalSettings.currentUpgradeAvaliabilityStatus.software.CurrVersionProduction, 0, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdatePackageLocationProduction,
                                  GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdateTypeProduction, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdatePackageProductionMD5Sum,
                                  GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdaterLocationProduction, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdaterVersionProduction,
                                  GlobalSettings.currentUpgradeAvaliabilityStatus.software.NetVersionNumberProduction, GlobalSettings.currentUpgradeAvaliabilityStatus.software.NetWingetCommandsProduction);
                }
            }
        }
        /// <summary>
        /// Closes every open MDI child first so no form stays open under the old rights. It then
        /// adjusts the superadmin label and the control-center button, and finally applies licence
        /// restrictions when verification data exists.
        /// </summary>
        private void SetSuperadminOptions()
        {
            if (GlobalSettings.SUPERADMIN == true)
            {
                this.CloseAllMdiForms();
                sbarLabelSuperadmin.Visibility = BarItemVisibility.Always;
                mxbtnControlCenter.Visible = true;
            }
            else
            {
                this.CloseAllMdiForms();
                sbarLabelSuperadmin.Visibility = BarItemVisibility.Never;

                // Only non-admins lose the control-center button here; for an admin who is not
                // superadmin the button keeps whatever visibility it already had.
                if (!GlobalSettings.currentUser.isAdmin)
                {
                    mxbtnControlCenter.Visible = false;
                }
            }

            //OVDJE KONTROLIRAJ LICENCU
            if (GlobalSettings.currentLicenceVerificationData != null)
            {
                // Runs for superadmins too, so licence limits are applied regardless of the role
                // branch above.
                SetupApplicationAccordingLicence(GlobalSettings.currentLicenceVerificationData);
            }
        }
        /// <summary>
        /// Shows a check icon when the main cloud flag is true and a delete icon when it is false.
        /// The icon is chosen only from GlobalSettings.isMainCloudAvaliable.
        /// </summary>
        private void SetCloudAvaliabilityMark()
        {
            if (GlobalSettings.isMainCloudAvaliable)
            {
                sbarLblPrimaryCloudState.ImageOptions.SvgImage = svgImageCollection["actions_checkcircled"];
                return;
            }
            else if (!GlobalSettings.isMainCloudAvaliable)
            {
                sbarLblPrimaryCloudState.ImageOptions.SvgImage = svgImageCollection["actions_deletecircled"];
                return;
            }

            sbarLblPrimaryCloudState.ImageOptions.SvgImage = svgImageCollection["security_warning"];

        }
        /// <summary>
        /// Builds a status-bar caption from the architecture plus a channel suffix, e.g. a 64-bit
        /// system on the pre-production uid reads "x64 (PP)". Any architecture other than bit32 is
        /// shown as "x64". A channel uid matching none of the three literals leaves the caption
        /// with no suffix.
        /// </summary>
        private void SetArhitectureAndUpgradeChannelLabel()
        {
            sbarLabelArhitecture.Caption = GlobalSettings.osArhitecture == ArhitectureEnum.bit32 ? "x86" : "x64";

            if (GlobalSettings.defaultUpgradeChannel == "46a9a387-d30a-48e4-a28f-14c15e33d6ba") //PRODUCTION
            {
                sbarLabelArhitecture.Caption = sbarLabelArhitecture.Caption + " (P)";
                return;
            }
            else if (GlobalSettings.defaultUpgradeChannel == "37711de4-b187-48f9-82e3-db61c2fdee85") //PRE PRODUCTION
            {
                sbarLabelArhitecture.Caption = sbarLabelArhitecture.Caption + " (PP)";
                return;
            }
            else if (GlobalSettings.defaultUpgradeChannel == "03152ea5-e279-4a94-8b81-f8251592f65b") //TEST
            {
                sbarLabelArhitecture.Caption = sbarLabelArhitecture.Caption + " (TEST)";
                return;
            }
        }
        /// <summary>
        /// Runs the cloud connection check with the argument 15 and refreshes the icon only when a
        /// non-null result comes back. The icon itself is drawn from the global flag, not from the
        /// returned value.
        /// </summary>
        private async void CheckMainCloudAvaliability()
        {
            GlobalHelper gh = new GlobalHelper();
            bool? result = await gh.CheckMainCloudConnection(15);
            if (result.HasValue)
            {
                SetCloudAvaliabilityMark();
            }
        }
        /// <summary>
        /// Turns on the three periodic checks: session existence, main-cloud reachability and
        /// upgrade availability. Their tick handlers hold the actual work.
        /// </summary>
        private void EnableSessionAndCloudCheckProcedures()
        {
            //provjera postojanja sessije
            tSessionCheck.Enabled = true;
            tSessionCheck.Start();


            //provjera dostupnosti cloudova mainCloud
            tCloudLinkCheck.Enabled = true;
            tCloudLinkCheck.Start();


            //provjera dostupnosti upgradeova
            tUpgradeCheck.Enabled = true;
            tUpgradeCheck.Start();
        }
        /// <summary>
        /// Checks for upgrades against the main cloud. A manual request shows a splash and an
        /// overlay while waiting and reports the outcome in a message box. An automatic check only
        /// toggles the upgrade button silently. Every branch, including the catch, closes the
        /// overlay if one was created and then closes the splash form.
        /// </summary>
        private async void CheckForUpgradesAfterLogin(bool isManualUpgradeCheckRequested)
        {
            // Stays null unless a manual check shows the overlay, which is why every close is
            // guarded by a null test.
            IOverlaySplashScreenHandle overlayScreen = null;

            try
            {
                if (GlobalSettings.isMainCloudAvaliable)
                {
                    if (isManualUpgradeCheckRequested)
                    {
                        // StartupDelay 0 with fades disabled makes the overlay appear at once,
                        // with no animation before or after it.
                        OverlayWindowOptions optionsOverlay = new OverlayWindowOptions();
                        optionsOverlay.AnimationType = DevExpress.XtraSplashScreen.WaitAnimationType.Image;
                        optionsOverlay.FadeIn = false;
                        optionsOverlay.FadeOut = false;
                        optionsOverlay.StartupDelay = 0;
                        optionsOverlay.UseDirectX = true;

                        SplashScreenManager.ShowForm(this, typeof(Zalnotec.Splashes.splMain), false, false, false, false);
                        // Sending the status command to the splash is best effort; a failure is
                        // ignored so the upgrade check still runs.
                        try { SplashScreenManager.Default.SendCommand(Zalnotec.Splashes.splMain.SplashScreenCommand.CheckingForUpgrades, null); } catch { }

                        overlayScreen = SplashScreenManager.ShowOverlayForm(this, optionsOverlay);
                    }

                    GlobalHelper gh = new GlobalHelper();
                    var result = await gh.CheckForUpgradesAsync(isManualUpgradeCheckRequested);

                    if (result != null)
                    {
                        // Manual check with nothing to install: hide the button and tell the user
                        // the software is current.
                        if (result.isManualUpgradeCheckRequested && !result.isUpgradeNeeded)
                        {
                            if (overlayScreen != null)
                            {
                                SplashScreenManager.CloseOverlayForm(overlayScreen);
                            }

                            mxbtnUpgrade.Visible = false;
                            SplashScreenManager.CloseForm(false, true);
                            XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.upgradeNotNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        else if (result.isManualUpgradeCheckRequested && result.isUpgradeNeeded)
                        {
                            if (overlayScreen != null)
                            {
                                SplashScreenManager.CloseOverlayForm(overlayScreen);
                            }

                            SplashScreenManager.CloseForm(false, true);

                            mxbtnUpgrade.Visible = true;
                            RunApplicationUpgrade(false);
                        }
                        else if (!result.isManualUpgradeCheckRequested && result.isUpgradeNeeded)
                        {
                            if (overlayScreen != null)
                            {
                                SplashScreenManager.CloseOverlayForm(overlayScreen);
                            }

                            SplashScreenManager.CloseForm(false, true);
                            mxbtnUpgrade.Visible = true;
                            return;
                        }
                        else
                        {
                            if (overlayScreen != null)
                            {
                                SplashScreenManager.CloseOverlayForm(overlayScreen);
                            }

                            SplashScreenManager.CloseForm(false, true);
                            mxbtnUpgrade.Visible = false;
                            return;
                        }
                    }
                    else
                    {
                        if (overlayScreen != null)
                        {
                            SplashScreenManager.CloseOverlayForm(overlayScreen);
                        }

                        SplashScreenManager.CloseForm(false, true);
                        mxbtnUpgrade.Visible = false;

                        if (isManualUpgradeCheckRequested)
                        {
                            XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.upgradeSystemNotAvaliable + "\n" + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        return;
                    }
                }
                else
                {
                    if (overlayScreen != null)
                    {
                        SplashScreenManager.CloseOverlayForm(overlayScreen);
                    }

                    SplashScreenManager.CloseForm(false, true);
                    mxbtnUpgrade.Visible = false;

                    if (isManualUpgradeCheckRequested)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.upgradeSystemNotAvaliable + "\n" + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    return;
                }
            }
            catch
            {
                if (overlayScreen != null)
                {
                    SplashScreenManager.CloseOverlayForm(overlayScreen);
                }

                SplashScreenManager.CloseForm(false, true);
            }

        }
        /// <summary>
        /// Forces an upgrade without asking whether one is needed. It fetches the software record
        /// by the legacy code setting, wraps it in a result marked as needed and manual, stores it
        /// globally and runs a visible upgrade. If the fetch returns null, nothing is stored and no
        /// message is shown. Convert.ToInt32 throws if the legacy code is not numeric.
        /// </summary>
        private async void StartForceUpgrade()
        {
            if (GlobalSettings.isMainCloudAvaliable)
            {
                SoftwareManagementApi api = new SoftwareManagementApi(15);
                ZalnotecUpgradeResult upr = new ZalnotecUpgradeResult()
                {
                    isUpgradeNeeded = true,
                    isManualUpgradeCheckRequested = true,
                    software = await api.GetSoftwareByCodeAsync(Convert.ToInt32(GlobalSettings.LegacyNorriNexCode))
                };

                if (upr.software != null)
                {
                    GlobalSettings.currentUpgradeAvaliabilityStatus = upr;
                    RunApplicationUpgrade(false);
                }
            }
            else
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.upgradeSystemNotAvaliable + "\n" + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Syncs reports and then report licences for the current company's OIB, each only when the
        /// cloud is reachable. The licence sync runs only when the report sync returned a value. A
        /// user message follows only for a manual request and only when both calls returned
        /// non-null. Success or failure in that message is decided by the report-sync result alone,
        /// e.g. reports true and licences false still reports success.
        /// </summary>
        private async void SyncReportsFromCloud(bool isManualSyncRequested)
        {
            if (GlobalSettings.isMainCloudAvaliable)
            {
                // The CloudSyncState handler is attached before the sync starts, so it receives
                // the progress events raised during this run.
                ReportHandler.CloudSyncState += ReportHandler_CloudSyncState;

                bool? isCompleted = await ReportHandler.SyncReports();
                if (isCompleted.HasValue)
                {
                    bool? isLicencesCompleted = await ReportHandler.SyncReportsLicences(GlobalSettings.currentCompany.OIB);
                    if (isLicencesCompleted.HasValue)
                    {
                        if (isManualSyncRequested)
                        {
                            if (isCompleted == true)
                            {
                                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.reportsRefreshSuccesfull, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            else
                            {
                                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.reportsRefreshFailed, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }

                        return;
                    }
                }
            }
            else
            {
                // While offline, an automatic sync does nothing; only a manual request explains
                // that the cloud is unreachable.
                if (isManualSyncRequested)
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.reportsRefreshFailed + "\n" + AppStringGlobal.cloudOffline, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }
        }
        /// <summary>
        /// Compares the tabbed MDI manager's page count with the configured maximum. With a maximum
        /// of 10, 9 open pages allows a new one and 10 does not. A maximum of 0 or less blocks
        /// every new page.
        /// </summary>
        private bool IsNewPageAllowedTabbedManager()
        {
            if (xTMM.Pages.Count >= GlobalSettings.maxAllowedPageCountInMainXtraTabbedMdiManager)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Vraća izvadak iz tablice licence u kojem se nalazi licenciranje za grupu items u odabranom modulu sa svim vrijednostimaa (enabled, name, price)
        /// </summary>
        /// <param name="licencedModule"></param>
        /// <returns></returns>
        private List<Zalnotec.Models.Custom.Licence.LicenceItem>? GetLicenceDetailsForMainMenu(LicenceCodeEnum licencedModule)
        {
            // Returns null for modules outside licensing, for codes not listed in the switch, when
            // neither licence type is present, and for any exception. An exception here includes a
            // null currentLicence or null modules object.
            try
            {
                if (licencedModule == LicenceCodeEnum.NotUnderLicence)
                {
                    return null;
                }
                else
                {
                    // The standard licence is checked before the accounting licence, so when both
                    // are set the accounting items are never returned.
                    if (GlobalSettings.currentLicence.standardLicence != null)
                    {
                        switch (licencedModule)
                        {
                            case LicenceCodeEnum.KataloziMaticniPodaci:
                                return GlobalSettings.currentLicence.standardLicence.modules.katalozi.items;
                            case LicenceCodeEnum.Izvjestaji:
                                return GlobalSettings.currentLicence.standardLicence.modules.izvjestaji.items;
                            case LicenceCodeEnum.KadrovskaEvidencijaDjelatnici:
                                return GlobalSettings.currentLicence.standardLicence.modules.kadrovskaEvidencija.items;
                            // All three e-invoice codes, receiving, sending and settings, share
                            // the single prowisEracun item list. For example, ProwisSlanjeRacuna
                            // with a standard licence returns
                            // standardLicence.modules.prowisEracun.items.
                            case LicenceCodeEnum.ProwisPrimanjeRacuna:
                                return GlobalSettings.currentLicence.standardLicence.modules.prowisEracun.items;
                            case LicenceCodeEnum.ProwisSlanjeRacuna:
                                return GlobalSettings.currentLicence.standardLicence.modules.prowisEracun.items;
                            case LicenceCodeEnum.ProwisPostavkeEracuna:
                                return GlobalSettings.currentLicence.standardLicence.modules.prowisEracun.items;
                            default:
                                return null;
                        }
                    }
                    else if (GlobalSettings.currentLicence.accountingLicence != null)
                    {
                        switch (licencedModule)
                        {
                            case LicenceCodeEnum.KataloziMaticniPodaci:
                                return GlobalSettings.currentLicence.accountingLicence.modules.katalozi.items;
                            case LicenceCodeEnum.Izvjestaji:
                                return GlobalSettings.currentLicence.accountingLicence.modules.izvjestaji.items;
                            case LicenceCodeEnum.KadrovskaEvidencijaDjelatnici:
                                return GlobalSettings.currentLicence.accountingLicence.modules.kadrovskaEvidencija.items;
                            case LicenceCodeEnum.ProwisPrimanjeRacuna:
                                return GlobalSettings.currentLicence.accountingLicence.modules.prowisEracun.items;
                            case LicenceCodeEnum.ProwisSlanjeRacuna:
                                return GlobalSettings.currentLicence.accountingLicence.modules.prowisEracun.items;
                            case LicenceCodeEnum.ProwisPostavkeEracuna:
                                return GlobalSettings.currentLicence.accountingLicence.modules.prowisEracun.items;
                            default:
                                return null;
                        }
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            catch
            {
                return null;
            }
        }

    }
}
