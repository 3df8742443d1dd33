/*
 * Drives a two-pane report browser: the left grid lists report categories (CodeApp and CodeModule
 * groups) for the chosen application code and language. The right grid lists the active reports of
 * the focused category, and a button cell loads the chosen report's parameter control into the
 * panel beneath. Data flows from the lookups to GetReportList, whose new grid data source fires
 * DataSourceChanged, then ShowReportSubList and GetReportSubList; both lists drop entries the
 * current user hid through ReportSettingsSolutions rows. The isLoaded flag keeps the lookup
 * EditValueChanged handlers idle until the first load in Shown completes, and during most reloads.
 * Printing runs ribtnIspis_Click, which settles licensing and cloud versions before GenerateReport
 * writes the stored file to a temp folder and hands it to ReportHandler.LoadReport.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Microsoft.EntityFrameworkCore;
using Safeguard;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.DB.Connections;
using Zalnotec.Enums.Licence;
using Zalnotec.Enums.Reports;
using Zalnotec.Extensions;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.mxControls;
using Zalnotec.Models.Custom.Reports;
using Zalnotec.Models.Custom.Reports.DTO;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Models.ZalnotecReports;
using Zalnotec.Settings.Global;
using Zalnotec.Splashes;

namespace Zalnotec.MainForms.Reports
{
    public partial class frmReports : XtraForm
    {
        /// <summary>
        /// Application code given by the caller; it only seeds the category lookup and the first
        /// load in Shown, while later reloads read mxlueCategory instead.
        /// </summary>
        private readonly ReportCodeEnum reportCode;
        /// <summary>
        /// Language given by the caller; it only seeds mxlueLanguage and the first load in Shown,
        /// while later reloads read the lookup's EditValue.
        /// </summary>
        private readonly string languageCode;
        /// <summary>
        /// False until the first category load in Shown completes. While it is false the lookup
        /// EditValueChanged handlers return at once, so setting EditValue in code does not start a
        /// second, overlapping load; several reload paths clear it around their own GetReportList
        /// call.
        /// </summary>
        bool isLoaded = false;
        /// <summary>
        /// When not an MDI child, the form sizes itself to 90% of its screen's working area; for
        /// example, a 1920×1040 area gives 1728×936. The cloud sync subscription is made here so
        /// the lists can reload once a full sync finishes.
        /// </summary>
        public frmReports(bool isMdiChild, ReportCodeEnum reportCode, string languageCode = "")
        {
            InitializeComponent();
            if (!isMdiChild)
            {
                // Any failure in the screen lookup or sizing is swallowed, so the form still opens
                // at its designer size.
                try
                {
                    //Setting width of the main until when app is max widh than it is static till maximize and setting main always al center of screen
                    System.Windows.Forms.Screen currentScreen = System.Windows.Forms.Screen.FromControl(this);
                    this.Width = System.Convert.ToInt32(currentScreen.WorkingArea.Width * 0.90);
                    this.Height = System.Convert.ToInt32(currentScreen.WorkingArea.Height * 0.90);
                    this.Top = (currentScreen.WorkingArea.Top + currentScreen.WorkingArea.Height) / 4;
                    this.Left = (currentScreen.WorkingArea.Left + currentScreen.WorkingArea.Width) / 4;
                }
                catch { }
            }
            this.reportCode = reportCode;
            this.languageCode = languageCode;
            // ReportHandler passes true while a full reports sync runs, and the handler reloads
            // only when it passes false.
            ReportHandler.CloudSyncState += ReportHandler_CloudSyncState;
        }

        /// <summary>
        /// Order matters: both lookups are bound and given values while isLoaded is still false, so
        /// their EditValueChanged handlers do nothing. One explicit GetReportList then loads the
        /// categories, and only afterwards are the handlers enabled.
        /// </summary>
        private async void frmReports_Shown(object sender, EventArgs e)
        {

            mxlueLanguage.Properties.DataSource = GlobalSettings.languageReportsCatalog;
            mxlueLanguage.Properties.DisplayMember = "languageName";
            mxlueLanguage.Properties.ValueMember = "languageCode";
            mxlueLanguage.EditValue = languageCode;

            SetupReportCategoriesAccordingUserLicence();


            bool result = await GetReportList(reportCode, languageCode);
            isLoaded = true;
        }

        /* The reporting categories show only the ones the version has on all versions
         * except for SUPERADMIN licence
         */
        void SetupReportCategoriesAccordingUserLicence()
        {
            // For ordinary users, each catalog entry starts hidden. It is shown only if the
            // licence type is Standard or Accounting and the module matching its codeApp is
            // enabled in that licence; any other licence type or codeApp leaves it hidden.
            // Example: a Standard licence with only osnovnaSredstva enabled shows just the OSN
            // entry.
            if (!GlobalSettings.SUPERADMIN && !GlobalSettings.currentUser.isSupportUser)
            {
                foreach (GlobalReportCatalog item in GlobalSettings.reportsCatalog)
                {
                    // The reset is needed because isShown lives on the shared
                    // GlobalSettings.reportsCatalog items and may still hold a value from an
                    // earlier call.
                    item.isShown = false;
                    if (GlobalSettings.currentLicence.licenceType == LicenceTypeEnum.Standard)
                    {
                        if (item.codeApp == ReportCodeEnum.ERP)
                        {
                            item.isShown = GlobalSettings.currentLicence.standardLicence.modules.katalozi.isEnabled;
                        }
                        else if (item.codeApp == ReportCodeEnum.OSN)
                        {
                            item.isShown = GlobalSettings.currentLicence.standardLicence.modules.osnovnaSredstva.isEnabled;
                        }
                        else if (item.codeApp == ReportCodeEnum.KAD)
                        {
                            item.isShown = GlobalSettings.currentLicence.standardLicence.modules.kadrovskaEvidencija.isEnabled;
                        }
                        else if (item.codeApp == ReportCodeEnum.EVR)
                        {
                            item.isShown = GlobalSettings.currentLicence.standardLicence.modules.evidencijaRada.isEnabled;
                        }

                    }
                    else if (GlobalSettings.currentLicence.licenceType == LicenceTypeEnum.Accounting)
                    {
                        if (item.codeApp == ReportCodeEnum.ERP)
                        {
                            item.isShown = GlobalSettings.currentLicence.accountingLicence.modules.katalozi.isEnabled;
                        }
                        else if (item.codeApp == ReportCodeEnum.OSN)
                        {
                            item.isShown = GlobalSettings.currentLicence.accountingLicence.modules.osnovnaSredstva.isEnabled;
                        }
                        else if (item.codeApp == ReportCodeEnum.KAD)
                        {
                            item.isShown = GlobalSettings.currentLicence.accountingLicence.modules.kadrovskaEvidencija.isEnabled;
                        }
                        else if (item.codeApp == ReportCodeEnum.EVR)
                        {
                            item.isShown = GlobalSettings.currentLicence.accountingLicence.modules.evidencijaRada.isEnabled;
                        }
                    }
                }
                // Only shown entries reach the lookup, sorted by description. ToList makes a
                // separate list, so later isShown changes are not seen until this method runs
                // again.
                mxlueCategory.Properties.DataSource = GlobalSettings.reportsCatalog
                        .Where(x => x.isShown)
                        .OrderBy(x => x.codeAppDescription)
                        .ToList();
            }
            else
            {


                // Super-admin and support users see every entry except POS and INT. Those two are
                // skipped rather than reset, so they keep whatever isShown they already held.
                foreach (GlobalReportCatalog item in GlobalSettings.reportsCatalog)
                {
                    if (item.codeApp != ReportCodeEnum.POS && item.codeApp != ReportCodeEnum.INT)
                    {
                        item.isShown = true;
                    }
                }
                mxlueCategory.Properties.DataSource = GlobalSettings.reportsCatalog
                        .Where(x => x.isShown)
                        .OrderBy(x => x.codeAppDescription)
                        .ToList();
            }

            // With ValueMember set to codeApp, EditValue holds a ReportCodeEnum, which the
            // handlers below cast back directly.
            mxlueCategory.Properties.DisplayMember = "codeAppDescription";
            mxlueCategory.Properties.ValueMember = "codeApp";
            // Setting the value here fires EditValueChanged, but isLoaded is still false at this
            // point, so no reload starts.
            mxlueCategory.EditValue = reportCode;
        }

        #region REPORT
        /// <summary>
        /// Builds the category list for one application code from the distinct CodeApp, CodeModule
        /// and CodeModuleDescription values of active reports. It removes the categories the
        /// current user hid and binds the rest to the category grid. Binding fires
        /// DataSourceChanged, which loads the reports of the focused category, so callers don't
        /// load reports themselves.
        /// </summary>
        async Task<bool> GetReportList(ReportCodeEnum reportCode, string languageCode = "")
        {
            using ZalnotecReportsContext db = new ZalnotecReportsContext();

            List<ReportSubcategory> reportCategoriesList = new List<ReportSubcategory>();
            string codeModuleFilter = string.Empty;

            // The two branches share one projection and differ only in the Lang filter, which the
            // second adds. The matches trim and fold case on both sides, so a stored CodeApp of "
            // erp " matches ReportCodeEnum.ERP.
            if (languageCode == "")
            {
                // Distinct runs on the three projected columns, so many reports of one module
                // collapse into a single category row.
                var categories = await db.Reports
                    .Where(x => x.Aktivan == true
                     && x.CodeApp.ToUpper().Trim() == reportCode.ToString().ToUpper().Trim()
                    && x.CodeModule.ToUpper().Trim() != codeModuleFilter)
                    .Select(p => new
                    {
                        p.CodeModuleDescription,
                        p.CodeApp,
                        p.CodeModule
                    })
                    .OrderBy(x => x.CodeModuleDescription).Distinct().ToListAsync();
                foreach (var category in categories)
                {
                    reportCategoriesList.Add(new ReportSubcategory()
                    {
                        CodeModuleDescription = category.CodeModuleDescription,
                        CodeApp = category.CodeApp,
                        CodeModule = category.CodeModule
                    });
                }
            }
            else if (languageCode != "")
            {
                var categories = await db.Reports
                    .Where(x => x.Aktivan == true
                     && x.CodeApp.ToUpper().Trim() == reportCode.ToString().ToUpper().Trim()
                     && x.CodeModule.ToUpper().Trim() != codeModuleFilter
                     && x.Lang.Trim().ToLower() == languageCode.Trim().ToLower())
                    .Select(p => new
                    {
                        p.CodeModuleDescription,
                        p.CodeApp,
                        p.CodeModule
                    })
                    .OrderBy(x => x.CodeModuleDescription)
                    .Distinct()
                    .ToListAsync();
                foreach (var category in categories)
                {
                    reportCategoriesList.Add(new ReportSubcategory()
                    {
                        CodeModuleDescription = category.CodeModuleDescription,
                        CodeApp = category.CodeApp,
                        CodeModule = category.CodeModule
                    });
                }
            }

            List<ReportSettingsSolutions> hideSettings = new List<ReportSettingsSolutions>();
            using ZalnotecDataContext dbData = new ZalnotecDataContext();
            // Rows with Grupa true are the category hides written by the hide-category popup item.
            // The per-report hides (Ispis true) are applied in GetReportSubList instead.
            hideSettings = dbData.ReportSettingsSolutions.Where(x => x.UserId == GlobalSettings.currentUser.Id && x.Grupa == true).ToList();

            var hiddenCategories = new List<ReportSubcategory>();
            // Each hide setting removes at most one category: the first entry with the same
            // CodeApp and CodeModule, because of the break.
            if (hideSettings.Count > 0)
            {
                foreach (ReportSettingsSolutions item in hideSettings)
                {
                    foreach (ReportSubcategory subItem in reportCategoriesList)
                    {
                        if (item.CodeApp == subItem.CodeApp && item.CodeModule == subItem.CodeModule)
                        {
                            hiddenCategories.Add(subItem);
                            break;
                        }
                    }
                }

                // The collected entries are this list's own instances, so each of them is removed
                // by Except.
                reportCategoriesList = reportCategoriesList.Except(hiddenCategories).ToList();
            }

            this.mxgCategories.DataSource = reportCategoriesList;

            // With no categories, no row is focused, so ShowReportSubList returns early and would
            // leave the previous category's reports on screen. The reports grid is therefore
            // cleared here.
            if (reportCategoriesList.Count <= 0)
            {
                mxgReports.DataSource = null;
            }
            return reportCategoriesList != null ? true : false;
        }

        /// <summary>
        /// Loads the active reports of one CodeApp and CodeModule pair as ReportLite rows, without
        /// the stored file content. It marks custom reports licensed when a matching local licence
        /// record exists, drops reports the user hid, and binds the rest to the reports grid.
        /// </summary>
        async Task<bool> GetReportSubList(string reportCode, string moduleCode)
        {
            using ZalnotecReportsContext db = new ZalnotecReportsContext();
            List<ReportLite> reports = (await db.Reports
                .Where(x => x.Aktivan == true
                 && x.CodeApp.ToUpper().Trim() == reportCode.ToString().ToUpper().Trim()
                 && x.CodeModule.ToUpper().Trim() == moduleCode.ToString().ToUpper().Trim())
                .Select(p => new ReportLite()
                {
                    ID = p.ID,
                    WebID = p.WebID,
                    FileName = p.FileName,
                    CodeApp = p.CodeApp,
                    CodeModule = p.CodeModule,
                    CodeNr = p.CodeNr,
                    VersionNumber = p.VersionNumber,
                    CodeModuleDescription = p.CodeModuleDescription,
                    SourceName = p.SourceName,
                    Title = p.Title,
                    CreatedDate = p.CreatedDate,
                    CreatedUser = p.CreatedUser,
                    Notes = p.Notes,
                    Size = p.Size,
                    Custom = p.Custom,
                    Aktivan = p.Aktivan != null ? Convert.ToBoolean(p.Aktivan) : false,
                    Licenced = p.Licenced
                })
                .OrderBy(x => x.Title)
                .ToListAsync());


            // Licence records are kept per company OIB, with the three codes stored encrypted in
            // Lic1, Lic2 and Lic3. Each record is decrypted and compared with CodeApp, CodeModule
            // and CodeNr of every custom report, and a report is marked licensed when all three
            // match one record. ribtnIspis_Click writes these records after a positive cloud
            // check.
            List<ReportsLicence> reportsLicence = await db.ReportsLicence.Where(x => x.CompanyOib == GlobalSettings.currentCompany.OIB).ToListAsync();
            if (reportsLicence != null && reportsLicence.Count > 0)
            {
                foreach (ReportLite item in reports.Where(x => x.Custom == true))
                {
                    foreach (ReportsLicence licItem in reportsLicence)
                    {
                        if (item.CodeApp == SecurityHandler.DecryptString(licItem.Lic1) &&
                            item.CodeModule == SecurityHandler.DecryptString(licItem.Lic2) &&
                            item.CodeNr == SecurityHandler.DecryptString(licItem.Lic3))
                        {
                            item.Licenced = true;
                        }
                    }
                }
            }

            List<ReportLite> hiddenReports = new List<ReportLite>();
            List<ReportSettingsSolutions> hideSettings = new List<ReportSettingsSolutions>();
            using ZalnotecDataContext dbData = new ZalnotecDataContext();
            // Ispis true rows hide single reports. Unlike the category pass, this loop has no
            // break, so every report with the same CodeApp, CodeModule and CodeNr is collected.
            hideSettings = dbData.ReportSettingsSolutions.Where(x => x.UserId == GlobalSettings.currentUser.Id && x.Ispis == true).ToList();

            if (hideSettings != null && hideSettings.Count > 0)
            {
                foreach (ReportSettingsSolutions item in hideSettings)
                {
                    foreach (ReportLite subItem in reports)
                    {
                        if (subItem.CodeApp == item.CodeApp && subItem.CodeModule == item.CodeModule && subItem.CodeNr == item.CodeNr)
                        {
                            hiddenReports.Add(subItem);
                        }
                    }
                }
            }

            if (hiddenReports.Count > 0)
            {
                reports = reports.Except(hiddenReports).ToList();
            }

            // DistinctBy keeps the first row for each Sifra value. Because the list is ordered by
            // Title, the kept row is the one whose title sorts first in its group.
            this.mxgReports.DataSource = reports.DistinctBy(p => p.Sifra).ToList();

            return reports != null ? true : false;

        }


        /// <summary>
        /// Turns a stored report into a file on disk and shows its parameter control. Without
        /// Base64NetCore, Base64 is decoded and passed to an external converter, whose trimmed
        /// standard output is taken as the path of the usable file. With Base64NetCore, the decoded
        /// file is used directly, and a .zip is unpacked and its main report found by name prefix.
        /// Both paths first empty the shared temp folder.
        /// </summary>
        private void GenerateReport(Zalnotec.Models.ZalnotecReports.Reports report)
        {
            string reportFilePath = string.Empty;
            if (string.IsNullOrEmpty(report.Base64NetCore))
            {
                /// Checking and clearing temp folder if needed
                string folderName = GlobalSettings.AppName.ToUpper() + "_REPORTS";
                string tempFolder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), folderName);
                // CreateDirectory does nothing when the folder already exists, so one folder is
                // reused for every report.
                Directory.CreateDirectory(tempFolder);
                DirectoryInfo directoryInfo = new DirectoryInfo(tempFolder);

                // Emptying the folder removes every earlier report's files, so a decoded report
                // only stays on disk until the next one is generated.
                foreach (FileInfo file in directoryInfo.GetFiles())
                {
                    file.Delete();
                }
                ///

                string tempReportFileName = Guid.NewGuid().ToString() + Path.GetExtension(report.FileName);
                // The GUID file name keeps the original extension.
                string base64FileFullPath = Zalnotec.Extensions.Extensions.Base64DecodeFileToFS(report.Base64, tempFolder, tempReportFileName);
                // An empty path means decoding failed. The form is re-enabled and the wait form
                // closed before the error box, so the user is not left with a disabled window.
                if (string.IsNullOrEmpty(base64FileFullPath))
                {
                    this.Enabled = true;
                    if (ssm.IsSplashFormVisible)
                    {
                        ssm.CloseWaitForm();
                    }
                    XtraMessageBox.Show(base.LookAndFeel, this, AppStringGlobal.reportParameterGenerationError + "\n" + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The converter sits under the executable's folder. The decoded path is passed in
                // quotes, so a path with spaces arrives as one argument.
                string converterApp = Path.Combine(SystemHandler.GetExeDirectory(), @"converters\devexpress\RepxConverter.exe");

                System.Diagnostics.Process p = new System.Diagnostics.Process
                {
                    StartInfo = new()
                    {
                        UseShellExecute = false,
                        RedirectStandardOutput = true, // Redirect standard output
                        CreateNoWindow = true,
                        FileName = converterApp,
                        Arguments = @"""" + base64FileFullPath + @""""
                    }
                };
                p.Start();
                // Standard output is read to the end before WaitForExit. Waiting first could block
                // for good once the output pipe fills, because the child would then wait for a
                // reader.
                string converterOutput = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                // The converter prints the path of the file it produced, and trimming drops the
                // trailing newline. Empty output leads to the error branch at the end of this
                // method.
                reportFilePath = converterOutput.Trim();
            }
            else
            {
                /// Checking and clearing temp folder if needed
                string folderName = GlobalSettings.AppName.ToUpper() + "_REPORTS";
                string tempFolder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), folderName);
                Directory.CreateDirectory(tempFolder);
                DirectoryInfo directoryInfo = new DirectoryInfo(tempFolder);

                foreach (FileInfo file in directoryInfo.GetFiles())
                {
                    file.Delete();
                }
                ///

                string tempReportFileName = Guid.NewGuid().ToString() + Path.GetExtension(report.FileName);
                // Base64NetCore is decoded as is, with no converter step.
                reportFilePath = Zalnotec.Extensions.Extensions.Base64DecodeFileToFS(report.Base64NetCore, tempFolder, tempReportFileName);
                reportFilePath = reportFilePath.Trim();


                if (string.IsNullOrEmpty(reportFilePath))
                {
                    XtraMessageBox.Show(base.LookAndFeel, this, AppStringGlobal.reportParameterGenerationError + "\n" + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The archive is unpacked next to itself and then deleted, so only the extracted
                // files remain in the folder.
                if (Path.GetExtension(reportFilePath).ToLower() == ".zip")
                {
                    ZipFile.ExtractToDirectory(reportFilePath, Path.GetDirectoryName(reportFilePath));
                    File.Delete(reportFilePath);
                    bool isMainReportCluster = false;
                    // The folder was emptied above, so the scan sees only this archive's files.
                    // The upper-cased file name is checked against
                    // GlobalSettings.mainReportprefixInSubreportsCluster, and if several files
                    // match, the last one enumerated wins.
                    foreach (FileInfo file in directoryInfo.GetFiles())
                    {
                        if (file.Name.ToUpper().StartsWith(GlobalSettings.mainReportprefixInSubreportsCluster))
                        {
                            reportFilePath = file.FullName;
                            isMainReportCluster = true;
                        }
                    }
                    if (!isMainReportCluster)
                    {
                        XtraMessageBox.Show(base.LookAndFeel, this, AppStringGlobal.reportParameterGenerationError + "\n" + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }

            if (!string.IsNullOrEmpty(reportFilePath))
            {
                this.Enabled = true;
                if (ssm.IsSplashFormVisible)
                {
                    ssm.CloseWaitForm();
                }
                // Removing before adding keeps exactly one subscription however many reports are
                // generated, so one reset request does not regenerate the report several times.
                ReportHandler.ResetParametersFromDatabase -= ReportHandler_ResetParametersFromDatabase;
                ReportHandler.ResetParametersFromDatabase += ReportHandler_ResetParametersFromDatabase;
                // The key is CodeApp, CodeModule and CodeNr joined without separators; for
                // example, "A", "B" and "C" give "ABC".
                uControls.ucReportParameters uc = ReportHandler.LoadReport(reportFilePath, report.Title.Trim(), ConnectionStrings.Zalnotec.DataMainConnection, report.CodeApp + report.CodeModule + report.CodeNr, false, "", report);
                // The previous parameter control is removed whatever the outcome, so a failed load
                // leaves the panel empty instead of showing the old report.
                this.mxpanUcContainer.Controls.Clear();
                if (uc != null && !uc.isErrorState)
                {
                    this.mxpanUcContainer.Controls.Add(uc);
                }
                else if (uc != null && uc.isErrorState)
                {
                    XtraMessageBox.Show(base.LookAndFeel, this, AppStringGlobal.reportParameterGenerationError + "\n" + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return;
            }
            else
            {
                this.Enabled = true;
                ssm.CloseWaitForm();
                XtraMessageBox.Show(base.LookAndFeel, this, AppStringGlobal.reportParameterGenerationError + "\n" + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// When ReportHandler asks for the parameters to be rebuilt from the database, the whole
        /// file preparation runs again for the same Reports record.
        /// </summary>
        private void ReportHandler_ResetParametersFromDatabase(object sender, Zalnotec.Models.ZalnotecReports.Reports report)
        {
            GenerateReport(report);
        }
        /// <summary>
        /// Reloads only once the sync is no longer in progress. It reads the current lookup values
        /// rather than the constructor arguments, and clears isLoaded meanwhile so the lookup
        /// handlers stay idle.
        /// </summary>
        private async void ReportHandler_CloudSyncState(object sender, bool isFullReportsCloudSyncInProgress)
        {
            if (!isFullReportsCloudSyncInProgress)
            {
                isLoaded = false;
                ReportCodeEnum reportCode = (ReportCodeEnum)mxlueCategory.EditValue;
                bool result = await GetReportList(reportCode, mxlueLanguage.EditValue.ToString());
                isLoaded = true;
            }
        }
        /// <summary>
        /// Reloads the categories for the new language and keeps the current application code; both
        /// lookups must hold a value.
        /// </summary>
        private async void mxlueLanguage_EditValueChanged(object sender, EventArgs e)
        {
            if (!isLoaded) return;
            if (mxlueCategory.EditValue != null && mxlueLanguage.EditValue != null)
            {
                ReportCodeEnum reportCode = (ReportCodeEnum)mxlueCategory.EditValue;
                bool result = await GetReportList(reportCode, mxlueLanguage.EditValue.ToString());
            }
        }

        /// <summary>
        /// Reloads the categories for the newly chosen application code. The cast relies on
        /// EditValue being a ReportCodeEnum, which ValueMember codeApp gives.
        /// </summary>
        private async void mxlueCategory_EditValueChanged(object sender, EventArgs e)
        {
            if (!isLoaded) return;
            if (mxlueLanguage.EditValue != null)
            {
                ReportCodeEnum reportCode = (ReportCodeEnum)mxlueCategory.EditValue;
                bool result = await GetReportList(reportCode, mxlueLanguage.EditValue.ToString());
            }
        }

        /// <summary>
        /// Each change of focused category reloads the right-hand grid from the database.
        /// </summary>
        private void mxgvCategories_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowReportSubList();
        }

        /// <summary>
        /// A right-click on a data row opens the category popup at the cursor; MousePosition is in
        /// screen coordinates. Other buttons, and clicks outside data rows, do nothing.
        /// </summary>
        private void mxgvCategories_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            else if (mxgvCategories.CalcHitInfo(e.Location).InDataRow)
            {
                popCategories.ShowPopup(MousePosition);
            }
        }

        /// <summary>
        /// Each new category list from GetReportList arrives here, so the reports of whichever
        /// category ends up focused load without a click.
        /// </summary>
        private void mxgCategories_DataSourceChanged(object sender, EventArgs e)
        {
            ShowReportSubList();
        }


        /// <summary>
        /// With no focused category, it returns without touching the reports grid. Otherwise it
        /// loads that category's reports, then reruns the reports focus handler to clear the
        /// parameter panel and reset column editing. That handler ignores its arguments, so nulls
        /// can be passed.
        /// </summary>
        private async void ShowReportSubList()
        {
            ReportSubcategory row = (ReportSubcategory)mxgvCategories.GetFocusedRow();
            if (row == null)
            {
                return;
            }

            bool result = await GetReportSubList(row.CodeApp, row.CodeModule);

            this.mxgvReports_FocusedRowChanged(null, null);
        }
        /// <summary>
        /// Runs on every report focus change and after every report reload. It removes the previous
        /// report's parameter control and makes only the xButton column editable, so its button can
        /// be clicked while every data cell stays read-only. BeginUpdate and EndUpdate batch the
        /// column changes into one repaint.
        /// </summary>
        private void mxgvReports_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            this.mxpanUcContainer.Controls.Clear();
            this.mxgvReports.BeginUpdate();
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.mxgvReports.VisibleColumns)
            {
                if (col.Name == "xButton")
                {
                    col.OptionsColumn.ReadOnly = false;
                    col.OptionsColumn.AllowEdit = true;
                }
                else
                {
                    col.OptionsColumn.ReadOnly = true;
                    col.OptionsColumn.AllowEdit = false;
                }
            }
            this.mxgvReports.EndUpdate();
        }
        /// <summary>
        /// Same right-click rule as the category grid, but it opens the report popup.
        /// </summary>
        private void mxgvReports_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            else if (mxgvReports.CalcHitInfo(e.Location).InDataRow)
            {
                popIspisi.ShowPopup(MousePosition);
            }
        }

        /// <summary>
        /// Custom and Licenced are read as numbers: true becomes 1, and false or null becomes 0. A
        /// custom unlicensed report (1, 0) gets the skin's critical text colour and a custom
        /// licensed one (1, 1) the information colour, while non-custom rows keep the default.
        /// </summary>
        private void mxgvReports_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            int custom = Convert.ToInt32(this.mxgvReports.GetRowCellValue(e.RowHandle, "Custom"));
            int licenced = Convert.ToInt32(this.mxgvReports.GetRowCellValue(e.RowHandle, "Licenced"));
            if (custom == 1 && licenced == 0)
            {
                e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
            }
            else if (custom == 1 && licenced == 1)
            {
                e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Information;
            }
        }
        /// <summary>
        /// Opens the hidden-reports management dialog modally for the current code and language. If
        /// the dialog reports a change, the categories are reloaded with isLoaded cleared.
        /// </summary>
        private async void mxbtnHiddenReports_Click(object sender, EventArgs e)
        {
            ReportCodeEnum reportCode = (ReportCodeEnum)mxlueCategory.EditValue;
            string languageCode = (string)mxlueLanguage.EditValue;
            frmReportsManagement frm = new frmReportsManagement(reportCode, languageCode);
            frm.ShowDialog();
            if (frm.isRefreshNeeded)
            {
                isLoaded = false;
                bool result = await GetReportList(reportCode, languageCode);
                isLoaded = true;
            }
        }
        /// <summary>
        /// Print flow: disable the form and show the wait form, load the full Reports record for
        /// the focused row, settle licensing for custom reports, check the cloud for another
        /// version, then call GenerateReport. Each early return re-enables the form and closes the
        /// wait form first.
        /// </summary>
        private async void ribtnIspis_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            ssm.ShowWaitForm();
            ssm.SendCommand(wForm.WaitFormCommand.SyncingReportFromCloud, null);

            ReportLite row = (ReportLite)mxgvReports.GetFocusedRow();
            if (row == null)
            {
                this.Enabled = true;
                ssm.CloseWaitForm();
                XtraMessageBox.Show(base.LookAndFeel, this, AppStringGlobal.reportParameterGenerationError + "\n" + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            using ZalnotecReportsContext dbReports = new ZalnotecReportsContext();
            // Grid rows are ReportLite projections without the file content, so the full record is
            // fetched by ID.
            Zalnotec.Models.ZalnotecReports.Reports report = dbReports.Reports.Where(x => x.ID == row.ID).FirstOrDefault();
            if (report == null)
            {
                this.Enabled = true;
                ssm.CloseWaitForm();
                XtraMessageBox.Show(base.LookAndFeel, this, AppStringGlobal.reportParameterGenerationError + "\n" + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                // The row's Licenced value carries the match against local licence records made in
                // GetReportSubList.
                report.Licenced = row.Licenced;
                /// Ako je custom i licenced false
                if (report.Custom == true && report.Licenced == false)
                {
                    // licSt stays 0 when the cloud is not available, which leads to the
                    // not-licensed warning. Only a positive status from the cloud lets an
                    // unlicensed custom report continue.
                    int licSt = 0;
                    if (GlobalSettings.isMainCloudAvaliable)
                    {
                        licSt = await ReportHandler.GetReportLicenceStatus(GlobalSettings.currentCompany.OIB, report.CodeApp, report.CodeModule, report.CodeNr);
                    }
                    if (licSt <= 0)
                    {
                        this.Enabled = true;
                        ssm.CloseWaitForm();
                        XtraMessageBox.Show(base.LookAndFeel, this, AppStringGlobal.reportNotLicenced, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else
                    {
                        /// Ako je sve oki
                        report.Licenced = true;
                        // The granted licence is stored locally with the three codes encrypted, in
                        // the form GetReportSubList decrypts, so the next listing marks the report
                        // licensed without asking the cloud.
                        ReportsLicence licence = new ReportsLicence();
                        licence.CompanyOib = GlobalSettings.currentCompany.OIB;
                        licence.Lic1 = SecurityHandler.EncryptString(report.CodeApp);
                        licence.Lic2 = SecurityHandler.EncryptString(report.CodeModule);
                        licence.Lic3 = SecurityHandler.EncryptString(report.CodeNr);
                        dbReports.ReportsLicence.Add(licence);
                        dbReports.SaveChanges();
                    }
                }
            }
            catch { }

            // When the cloud is available, the stored VersionNumber is compared with the cloud's
            // number. Any difference, higher or lower, replaces the local record with the cloud
            // copy before generating. A null version, a missing cloud copy or any exception falls
            // back to the local record.
            if (GlobalSettings.isMainCloudAvaliable)
            {
                try
                {
                    int? versionNumber = await ReportHandler.GetReportVersionFromColud(report.CodeApp, report.CodeModule, report.CodeNr);
                    if (versionNumber != null)
                    {
                        if (report.VersionNumber != Convert.ToInt32(versionNumber))
                        {
                            WebReport webReport = await ReportHandler.GetReportFromCloud(report.CodeApp, report.CodeModule, report.CodeNr);
                            if (webReport != null)
                            {
                                // The tracked record is overwritten field by field and then saved.
                                // SourceName, CreatedUser, Size and Licenced are reset, and
                                // CreatedDate is set to the current time.
                                report.WebID = webReport.ID;
                                report.FileName = webReport.FileName;
                                report.CodeApp = webReport.CodeApp;
                                report.CodeModule = webReport.CodeModule;
                                report.CodeNr = webReport.CodeNr;
                                report.VersionNumber = webReport.VersionNumber;
                                report.CodeModuleDescription = webReport.CodeModuleDescription;
                                report.SourceName = string.Empty;
                                report.Base64 = webReport.Base64;
                                report.Title = webReport.Title;
                                report.CreatedDate = DateTime.Now;
                                report.CreatedUser = string.Empty;
                                report.Size = 0;
                                report.Custom = Convert.ToBoolean(webReport.Custom);
                                report.Aktivan = Convert.ToBoolean(webReport.Aktivan);
                                report.Licenced = false;

                                dbReports.Reports.Update(report);
                                dbReports.SaveChanges();
                                GenerateReport(report);
                            }
                            else
                            {
                                //ako nema web sinkronizacije da trajno prošo
                                GenerateReport(report);
                            }
                        }
                        else
                        {
                            GenerateReport(report);
                        }
                    }
                    else
                    {
                        GenerateReport(report);
                    }

                }
                catch
                {
                    //U slučaju greške da se nastavi s radom
                    GenerateReport(report);
                }
            }
            else
            {
                // Ako nisam spojen na web
                GenerateReport(report);
            }
        }

        #region Popup Menu item Click
        /// <summary>
        /// One ItemClick handler serves both popup menus, because both use the same bar manager;
        /// e.Link.LinkedObject tells which menu was used. The values for the copy items are read up
        /// front from each grid's focused row and focused column.
        /// </summary>
        private async void barManIspisi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ReportLite row = (ReportLite)mxgvReports.GetFocusedRow();
            ReportSubcategory categoryRow = (ReportSubcategory)mxgvCategories.GetFocusedRow();

            var cellValue = mxgvReports.GetFocusedRowCellValue(mxgvReports.FocusedColumn.FieldName);
            var categoryCellValue = mxgvCategories.GetFocusedRowCellValue(mxgvCategories.FocusedColumn.FieldName);

            if (row == null && categoryRow == null)
            {
                return;
            }
            if (row != null && e.Link.LinkedObject == this.popIspisi)
            {
                // Hiding a report stores a per-user row with Ispis true and Grupa false, the shape
                // GetReportSubList filters on, then reloads the report list so the report
                // disappears.
                if (e.Item.Name == this.bbtnHideReport.Name)
                {
                    using ZalnotecDataContext db = new ZalnotecDataContext();
                    ReportSettingsSolutions reportSettings = new ReportSettingsSolutions();
                    reportSettings.UserId = GlobalSettings.currentUser.Id;
                    reportSettings.CodeApp = row.CodeApp;
                    reportSettings.CodeModule = row.CodeModule;
                    reportSettings.CodeNr = row.CodeNr;
                    reportSettings.Ispis = true;
                    reportSettings.Grupa = false;
                    db.ReportSettingsSolutions.Add(reportSettings);
                    db.SaveChanges();
                    ShowReportSubList();
                }
                else if (e.Item.Name == this.bbtnCopyIspisi.Name)
                {
                    // Copy puts the focused cell's text on the clipboard. A null or empty cell
                    // clears the clipboard instead, because SetText does not accept an empty
                    // string.
                    if (cellValue != null && cellValue.ToString().Length > 0)
                    {
                        Clipboard.SetText(cellValue.ToString());
                        return;
                    }
                    else
                    {
                        Clipboard.Clear();
                        return;
                    }
                }
            }
            if (categoryRow != null && e.Link.LinkedObject == this.popCategories)
            {
                // Hiding a category stores Grupa true with no CodeNr, which GetReportList matches
                // on CodeApp and CodeModule only. The categories are then reloaded with isLoaded
                // cleared.
                if (e.Item.Name == this.bbtnHideCategory.Name)
                {
                    using ZalnotecDataContext db = new ZalnotecDataContext();
                    ReportSettingsSolutions reportSettings = new ReportSettingsSolutions();
                    reportSettings.UserId = GlobalSettings.currentUser.Id;
                    reportSettings.CodeApp = categoryRow.CodeApp;
                    reportSettings.CodeModule = categoryRow.CodeModule;
                    reportSettings.CodeNr = null;
                    reportSettings.Ispis = false;
                    reportSettings.Grupa = true;
                    db.ReportSettingsSolutions.Add(reportSettings);
                    db.SaveChanges();

                    ReportCodeEnum reportCode = (ReportCodeEnum)mxlueCategory.EditValue;
                    if ((string)mxlueLanguage.EditValue != null)
                    {
                        isLoaded = false;
                        bool result = await GetReportList(reportCode, mxlueLanguage.EditValue.ToString());
                        isLoaded = true;
                    }
                }
                else if (e.Item.Name == this.bbtnCopy.Name)
                {
                    // Same copy rule as for reports, using the category grid's focused cell.
                    if (categoryCellValue != null && categoryCellValue.ToString().Length > 0)
                    {
                        Clipboard.SetText(categoryCellValue.ToString());
                        return;
                    }
                    else
                    {
                        Clipboard.Clear();
                        return;
                    }
                }
            }
        }
        #endregion
        #endregion
    }
}
