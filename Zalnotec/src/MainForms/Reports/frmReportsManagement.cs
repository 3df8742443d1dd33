/*
 * Lets the current user hide whole report categories or single reports, saving each choice as a
 * per-user ReportSettingsSolutions row. When the form is shown, the language and category lookups
 * are filled and GetReportList binds the categories grid. Binding that grid raises
 * DataSourceChanged, which goes through ShowReportSubList to GetReportSubList and loads the
 * reports of the focused category, with their licence and hidden state. The toggle switches add or
 * delete setting rows and set isRefreshNeeded. The unhide-all button deletes every row of the user
 * and reloads. The isLoaded flag keeps the lookup change handlers quiet while a list is being
 * loaded.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Enums.Reports;
using Zalnotec.Localization;
using Zalnotec.Models.Custom.Reports.DTO;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Models.ZalnotecReports;
using Zalnotec.mxControls;
using Zalnotec.Settings.Global;
using Safeguard;

namespace Zalnotec.MainForms.Reports
{
    /// <summary>
    /// Reads the report catalogue from the reports context and the per-user hide settings from the
    /// data context, and writes only to the settings.
    /// </summary>
    public class frmReportsManagement : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Hidden serialization stops the designer from writing this property into
        /// InitializeComponent. It is set to true by both toggle handlers and by unhide-all, and
        /// nothing in the form sets it back to false.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool isRefreshNeeded { get; set; } = false;

        /// <summary>
        /// Report code the form opens with. Unhide-all also falls back to it when no language is
        /// selected.
        /// </summary>
        private readonly ReportCodeEnum reportCode;
        /// <summary>
        /// Defaults to an empty string, which GetReportList treats as all languages.
        /// </summary>
        private readonly string languageCode;
        /// <summary>
        /// Set to true only after a category list has loaded. It is cleared again while unhide-all
        /// reloads, so the lookup handlers cannot start a second load at the same time.
        /// </summary>
        private bool isLoaded;

        /// <summary>
        /// The constructor only sizes the form and stores its arguments. All data is loaded later,
        /// in the Shown handler.
        /// </summary>
        public frmReportsManagement(ReportCodeEnum reportCode, string languageCode = "")
        {
            // The designer code has to create the controls before the form can be resized and
            // placed.
            InitializeComponent();

            // Any exception while sizing or placing the form is swallowed, and the form then keeps
            // its designer size and position.
            try
            {
                // The size is taken from the working area of the screen that holds the form, which
                // excludes space taken by docked bars such as the taskbar.
                System.Windows.Forms.Screen screen = System.Windows.Forms.Screen.FromControl(this);
                int workingAreaHeight = screen.WorkingArea.Height;
                int workingAreaWidth = screen.WorkingArea.Width;

                // Both sides are 90% of the working area. For example, a 1920 × 1040 area gives a
                // form of 1728 × 936.
                this.Width = Convert.ToInt32(workingAreaWidth * 0.9);
                this.Height = Convert.ToInt32(workingAreaHeight * 0.9);

                // The offsets are a quarter of the working area's far edge, not of the space left
                // around the form. For example, with a working area at Top 0 and Height 1000, the
                // form gets height 900 and is placed at Top 250, so it runs past the bottom of the
                // area.
                int topSpace = (screen.WorkingArea.Top + screen.WorkingArea.Height) / 4;
                // For a working area at Left 0 and Width 1920, leftSpace is 480, so a form 1728
                // wide reaches x = 2208.
                int leftSpace = (screen.WorkingArea.Left + screen.WorkingArea.Width) / 4;

                this.Top = topSpace;
                this.Left = leftSpace;
            }
            catch
            {

            }

            // These assignments come after the try block, so they still run when sizing fails.
            this.reportCode = reportCode;
            this.languageCode = languageCode;
        }

        /// <summary>
        /// The lookups are filled when the form is first shown. The category list holds only
        /// catalogue entries marked as shown, sorted by description.
        /// </summary>
        private async void frmReportsManagement_Shown(object sender, EventArgs e)
        {
            // The lookup shows languageName and stores languageCode, and starts on the code passed
            // to the constructor.
            mxlueLanguage.Properties.DataSource = Zalnotec.Settings.Global.GlobalSettings.languageReportsCatalog;
            mxlueLanguage.Properties.DisplayMember = "languageName";
            mxlueLanguage.Properties.ValueMember = "languageCode";
            mxlueLanguage.EditValue = languageCode;
            mxlueCategory.Properties.DataSource = Zalnotec.Settings.Global.GlobalSettings.reportsCatalog.Where(x => x.isShown == true).OrderBy(x => x.codeAppDescription).ToList();
            mxlueCategory.Properties.DisplayMember = "codeAppDescription";
            mxlueCategory.Properties.ValueMember = "codeApp";
            // The category lookup starts on the report code passed to the constructor. Its
            // handlers read EditValue back as a ReportCodeEnum.
            mxlueCategory.EditValue = reportCode;

            // isLoaded stays false until the first list has loaded. Assigning EditValue on the two
            // lookups just above fires their change handlers, and those handlers return early
            // until this flag is set, so the list is not loaded twice during startup.
            if (await GetReportList(this.reportCode, this.languageCode) != null)
            {
                isLoaded = true;
            }
        }

        /// <summary>
        /// Builds the category list for one report code, marks the group-level and report-level
        /// hide state on each entry, and binds it to the categories grid. Binding the grid then
        /// triggers the report load for the focused row.
        /// </summary>
        private async Task<bool> GetReportList(ReportCodeEnum reportCode, string languageCode = "")
        {
            // The reports context is disposed when this block ends, after the categories have been
            // bound.
            using (ZalnotecReportsContext db = new ZalnotecReportsContext())
            {
                List<ReportSubcategory> categories = new List<ReportSubcategory>();
                // Both queries below compare module codes after trimming and upper-casing, so this
                // filter is normalised the same way.
                var codeModuleFilter = "TST";
                // Reports whose module equals this filter are excluded from the lists below. The
                // filter is "TST" only when the upgrade channel matches this one value; for every
                // other channel it becomes empty, so no module is excluded unless its trimmed code
                // is itself empty.
                if (GlobalSettings.defaultUpgradeChannel != "03152ea5-e279-4a94-8b81-f8251592f65b")
                {
                    codeModuleFilter = string.Empty;
                }
                // Without a language, categories come from every language. The query is otherwise
                // the same as the one that also filters by Lang.
                if (languageCode == "")
                {
                    // Codes are compared after trimming and changing case, so values padded with
                    // spaces or differing in letter case still match the enum name.
                    var doCategories = await db.Reports.Where(x => x.Aktivan == true && x.CodeApp.Trim().ToUpper() == reportCode.ToString().Trim().ToUpper() && x.CodeModule.Trim().ToUpper() != codeModuleFilter.Trim().ToUpper()).Select(p => new { p.CodeModuleDescription, p.CodeApp, p.CodeModule }).OrderBy(x => x.CodeModuleDescription).Distinct().ToListAsync();
                    // The anonymous rows are copied into ReportSubcategory objects so that the
                    // hide flags can be set on them afterwards. Distinct works over description,
                    // app and module together, so two rows that differ in any of these stay
                    // separate.
                    foreach (var p in doCategories)
                    {
                        categories.Add(new ReportSubcategory() { CodeModuleDescription = p.CodeModuleDescription, CodeApp = p.CodeApp, CodeModule = p.CodeModule });
                    }
                }
                else
                if (languageCode != "")
                {
                    // Languages are compared after trimming and lower-casing, so " HR" and "hr"
                    // count as the same language.
                    var doCategories = await db.Reports.Where(x => x.Aktivan == true && x.CodeApp.Trim().ToUpper() == reportCode.ToString().Trim().ToUpper() && x.CodeModule.Trim().ToUpper() != codeModuleFilter.Trim().ToUpper() && x.Lang.Trim().ToLower() == languageCode.Trim().ToLower()).Select(p => new { p.CodeModuleDescription, p.CodeApp, p.CodeModule }).OrderBy(x => x.CodeModuleDescription).Distinct().ToListAsync();
                    foreach (var p in doCategories)
                    {
                        categories.Add(new ReportSubcategory(){ CodeModuleDescription = p.CodeModuleDescription, CodeApp = p.CodeApp, CodeModule = p.CodeModule });
                    }
                }


                // Category-level hide settings are rows with Grupa set and CodeNr null. They
                // belong to the current user only.
                List<ReportSettingsSolutions> list = new List<ReportSettingsSolutions>();
                // Hide settings are read from a different context than the report catalogue, and
                // this query runs synchronously.
                using (ZalnotecDataContext data = new ZalnotecDataContext())
                    list = data.ReportSettingsSolutions.Where(x => x.UserId == GlobalSettings.currentUser.Id && x.Grupa == true).ToList();

                if (list.Count > 0)
                {
                    foreach (ReportSettingsSolutions item in list)
                    {
                        // This match is done in memory with ordinary string equality, so unlike
                        // the database filters above it does not trim or ignore case. The break
                        // marks only the first category with the same CodeApp and CodeModule.
                        foreach (ReportSubcategory category in categories)
                        {
                            // The isCatHidden flag comes from stored settings. The toggle in the
                            // categories grid is bound to it.
                            if (item.CodeApp == category.CodeApp && item.CodeModule == category.CodeModule)
                            {
                                category.isCatHidden = true;
                                break;
                            }
                        }
                    }
                }

                // A fresh data context is opened for the per-category counts that follow.
                using (ZalnotecDataContext data = new ZalnotecDataContext())
                {
                    foreach (ReportSubcategory category in categories)
                    {
                        // This runs one count query per category, so the number of round trips
                        // grows with the number of categories shown. A category counts as having
                        // hidden reports when at least one per-user row with Ispis set matches its
                        // CodeApp and CodeModule.
                        if (data.ReportSettingsSolutions.Count(x => x.UserId == GlobalSettings.currentUser.Id && x.CodeApp == category.CodeApp && x.CodeModule == category.CodeModule && x.Ispis == true) > 0)
                        {
                            category.hasHiddenReports = true;
                        }
                    }
                }

                // The flags are set before binding so that the first paint already shows the
                // toggles and the colours. The assignment raises DataSourceChanged, which loads
                // the reports.
                mxgCategories.DataSource = categories;
                // With no categories there is no row to focus, so the reports grid is cleared here
                // instead of keeping the reports of the previous selection.
                if (categories.Count <= 0)
                {
                    mxgReports.DataSource = null;
                }

                // This always returns true, because the list is created above and is never null
                // here. Callers that test for a non-null result therefore always take their
                // success branch.
                return categories != null ? true : false;
            }
        }

        /// <summary>
        /// Loads the active reports of one app and module, ordered by title. It then marks custom
        /// reports as licensed for the current company and flags reports the user has hidden, and
        /// binds the result to the reports grid. Both arguments are plain strings taken from the
        /// focused category.
        /// </summary>
        private async Task<bool> GetReportSubList(string reportCode, string moduleCode)
        {
            using (ZalnotecReportsContext db = new ZalnotecReportsContext())
            {
                // App and module codes are compared after trimming and upper-casing, the same way
                // as in GetReportList.
                var doReports = await db.Reports.Where(x => x.Aktivan == true && x.CodeApp.Trim().ToUpper() == reportCode.ToString().Trim().ToUpper() && x.CodeModule.Trim().ToUpper() == moduleCode.ToString().Trim().ToUpper()).Select(x => new { x.ID, x.WebID, x.FileName, x.CodeApp, x.CodeModule, x.CodeNr, x.VersionNumber, x.CodeModuleDescription, x.SourceName, x.Title, x.CreatedDate, x.CreatedUser, x.Notes, x.Size, x.Custom, x.Aktivan, x.Licenced }).OrderBy(x => x.Title).ToListAsync();

                List<ReportLite> listReports = new List<ReportLite>();
                foreach (var x in doReports)
                {
                    // A null Aktivan becomes false in the copied row. Licenced keeps its stored
                    // value until the licence check below.
                    listReports.Add(new ReportLite { ID = x.ID, WebID = x.WebID, FileName = x.FileName, CodeApp = x.CodeApp, CodeModule = x.CodeModule, CodeNr = x.CodeNr, VersionNumber = x.VersionNumber, CodeModuleDescription = x.CodeModuleDescription, SourceName = x.SourceName, Title = x.Title, CreatedDate = x.CreatedDate, CreatedUser = x.CreatedUser, Notes = x.Notes, Size = x.Size, Custom = x.Custom, Aktivan = x.Aktivan.HasValue ? Convert.ToBoolean(x.Aktivan) : false, Licenced = x.Licenced });
                }

                // Licences are limited to the current company's OIB.
                var lic = await db.ReportsLicence.Where(x => x.CompanyOib == GlobalSettings.currentCompany.OIB).ToListAsync();
                if (lic != null && lic.Count > 0)
                {
                    // Only custom reports are checked against licences. Non-custom reports keep
                    // the Licenced value read from the database.
                    foreach (var x in listReports.Where(x => x.Custom == true))
                    {
                        foreach (var l in lic)
                        {
                            // Licence rows store CodeApp, CodeModule and CodeNr in encrypted form,
                            // so each one is decrypted and compared with the report's plain codes.
                            // The work is reports × licences × three decryptions, and a single
                            // match is enough to mark the report as licensed.
                            if (x.CodeApp == SecurityHandler.DecryptString(l.Lic1) && x.CodeModule == SecurityHandler.DecryptString(l.Lic2) && x.CodeNr == SecurityHandler.DecryptString(l.Lic3))
                            {
                                // There is no break here, so the remaining licences are still
                                // decrypted and compared after a match is found.
                                x.Licenced = true;
                            }
                        }
                    }
                }

                // Report-level hide settings are rows with Ispis set for the current user, matched
                // on CodeApp, CodeModule and CodeNr.
                List<ReportSettingsSolutions> list = null;
                // The query runs synchronously on a fresh data context, and the context is
                // disposed before the loop below.
                using (ZalnotecDataContext data = new ZalnotecDataContext())
                    list = data.ReportSettingsSolutions.Where(x => x.UserId == GlobalSettings.currentUser.Id && x.Ispis == true).ToList();
                if (list != null && list.Count > 0)
                {
                    foreach (ReportSettingsSolutions item in list)
                    {
                        foreach (ReportLite report in listReports)
                        {
                            // The comparison is exact, with no trimming or case folding, and the
                            // break marks only the first matching report.
                            if (report.CodeApp == item.CodeApp && report.CodeModule == item.CodeModule && report.CodeNr == item.CodeNr)
                            {
                                report.isHidden = true;
                                break;
                            }
                        }
                    }
                }

                // Rows are reduced to the first one for each Sifra value. Two reports that share a
                // Sifra but differ in other fields will show as one row.
                mxgReports.DataSource = listReports.DistinctBy(x => x.Sifra).ToList();
                // The result is always true, so ShowReportSubList always goes on to reset the
                // editable columns.
                return listReports != null ? true : false;
            }
        }

        /// <summary>
        /// This loads the reports for the focused category. It returns null when no category row is
        /// focused.
        /// </summary>
        private async Task<bool?> ShowReportSubList()
        {
            // Only ReportSubcategory lists are bound to this grid, so the focused row is either
            // one of those entries or null.
            ReportSubcategory category = (ReportSubcategory)mxgvCategories.GetFocusedRow();
            if (category == null)
            {
                return null;
            }

            // The category's CodeApp is passed as a string, not as a ReportCodeEnum.
            if (await GetReportSubList(category.CodeApp, category.CodeModule) != null)
            {
                // The focused-row handler is called directly so that only the hide column is
                // editable once the new data source is bound.
                mxgvReports_FocusedRowChanged(null, null);
                return true;
            }

            return null;
        }

        /// <summary>
        /// The toggle has not yet committed its new value when Click runs. IsOn being false here
        /// means the user is switching it on, so a hide row is added; otherwise the row is removed.
        /// </summary>
        private void tsCatHidden_Click(object sender, EventArgs e)
        {
            // The context is opened before the focus check, so an early return still disposes it.
            using (ZalnotecDataContext data = new ZalnotecDataContext())
            {
                ReportSubcategory category = (ReportSubcategory)mxgvCategories.GetFocusedRow();
                if (category == null)
                {
                    return;
                }

                // If the sender is not a ToggleSwitch, nothing is saved and isRefreshNeeded stays
                // as it is.
                if (sender is DevExpress.XtraEditors.ToggleSwitch)
                {
                    // The flag is raised even when the click finds nothing to add or remove.
                    isRefreshNeeded = true;
                    if (!((DevExpress.XtraEditors.ToggleSwitch)sender).IsOn)
                    {
                        ReportSettingsSolutions find = null;
                        find = data.ReportSettingsSolutions.Where(x => x.UserId == GlobalSettings.currentUser.Id && x.Grupa == true && x.CodeApp == category.CodeApp && x.CodeModule == category.CodeModule).FirstOrDefault();
                        // A setting row is added only when none exists, so repeated clicks do not
                        // create duplicates.
                        if (find == null)
                        {
                            // A category row has Grupa true, Ispis false and no CodeNr, which is
                            // the shape that GetReportList reads back as isCatHidden.
                            find = new ReportSettingsSolutions();
                            find.UserId = GlobalSettings.currentUser.Id;
                            find.CodeApp = category.CodeApp;
                            find.CodeModule = category.CodeModule;
                            find.CodeNr = null;
                            find.Grupa = true;
                            find.Ispis = false;
                            data.ReportSettingsSolutions.Add(find);
                            data.SaveChanges();
                        }
                    }
                    else
                    {
                        ReportSettingsSolutions find = null;
                        // Only the first matching row is deleted. Any other rows with the same key
                        // stay in place.
                        find = data.ReportSettingsSolutions.Where(x => x.UserId == GlobalSettings.currentUser.Id && x.Grupa == true && x.CodeApp == category.CodeApp && x.CodeModule == category.CodeModule).FirstOrDefault();
                        if (find != null)
                        {
                            data.ReportSettingsSolutions.Remove(find);
                            data.SaveChanges();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This works the same way as the category toggle, but for single reports, with Ispis set
        /// and CodeNr filled in.
        /// </summary>
        private void tsHidden_Click(object sender, EventArgs e)
        {
            // The per-report handler uses the same order as the category handler: open the
            // context, check focus, check the sender type, then add or remove a row.
            using (ZalnotecDataContext data = new ZalnotecDataContext())
            {
                ReportLite report = (ReportLite)mxgvReports.GetFocusedRow();
                if (report == null)
                {
                    return;
                }

                if (sender is DevExpress.XtraEditors.ToggleSwitch)
                {
                    isRefreshNeeded = true;
                    if (!((DevExpress.XtraEditors.ToggleSwitch)sender).IsOn)
                    {
                        ReportSettingsSolutions find = null;
                        find = data.ReportSettingsSolutions.Where(x => x.UserId == GlobalSettings.currentUser.Id && x.Ispis == true && x.CodeApp == report.CodeApp && x.CodeModule == report.CodeModule && x.CodeNr == report.CodeNr).FirstOrDefault();
                        if (find == null)
                        {
                            // A report row has Grupa false, Ispis true and the report's CodeNr.
                            // This is the shape read by GetReportSubList and counted for
                            // hasHiddenReports.
                            find = new ReportSettingsSolutions();
                            find.UserId = GlobalSettings.currentUser.Id;
                            find.CodeApp = report.CodeApp;
                            find.CodeModule = report.CodeModule;
                            find.CodeNr = report.CodeNr;
                            find.Grupa = false;
                            find.Ispis = true;
                            data.ReportSettingsSolutions.Add(find);
                            data.SaveChanges();
                        }
                    }
                    else
                    {
                        ReportSettingsSolutions find = null;
                        // The search uses the same key as the insert above, so switching the
                        // toggle off removes the row that switching it on created.
                        find = data.ReportSettingsSolutions.Where(x => x.UserId == GlobalSettings.currentUser.Id && x.Ispis == true && x.CodeApp == report.CodeApp && x.CodeModule == report.CodeModule && x.CodeNr == report.CodeNr).FirstOrDefault();
                        if (find != null)
                        {
                            data.ReportSettingsSolutions.Remove(find);
                            data.SaveChanges();
                        }
                    }

                    // The hasHiddenReports flag is recomputed for every category so that the red
                    // colouring follows the change just saved. When the categories source is not a
                    // List of ReportSubcategory, the cast yields null, the loop throws, and the
                    // exception is swallowed.
                    try
                    {
                        foreach (ReportSubcategory category in (mxgCategories.DataSource as List<ReportSubcategory>))
                        {
                            // Each category runs one count query against the same context, which
                            // already holds the change saved above.
                            if (data.ReportSettingsSolutions.Count(x => x.UserId == GlobalSettings.currentUser.Id && x.CodeApp == category.CodeApp && x.CodeModule == category.CodeModule && x.Ispis == true) > 0)
                            {
                                category.hasHiddenReports = true;
                            }
                            else
                            {
                                category.hasHiddenReports = false;
                            }
                        }
                    }
                    catch
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Runs only after the user confirms the localized question. Choosing No changes nothing.
        /// </summary>
        private async void mxbtnUnhideAll_Click(object sender, EventArgs e)
        {
            // The message box uses the form's look and feel and is owned by this form.
            var dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.reportsRevealAll, AppStringGlobal.generalQuestionTitle, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
            if (dialogResult == System.Windows.Forms.DialogResult.Yes)
            {
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    // Every setting row of the current user is deleted, at both group and report
                    // level, and for all categories and languages, not only the ones on screen.
                    List<ReportSettingsSolutions> list = db.ReportSettingsSolutions.Where(x => x.UserId == GlobalSettings.currentUser.Id).ToList();
                    if (list != null && list.Count > 0)
                    {
                        // All of the user's rows are removed together and saved in a single
                        // SaveChanges call.
                        db.ReportSettingsSolutions.RemoveRange(list);
                        db.SaveChanges();

                        // The lists are reloaded with the current selection. The stored
                        // constructor values are used only when no language is selected.
                        ReportCodeEnum currentReportCode = (ReportCodeEnum)mxlueCategory.EditValue;
                        string currentLanguageCode = (string)mxlueLanguage.EditValue;
                        // The flag is cleared so that the lookup handlers stay inactive while the
                        // categories are bound again. DataSourceChanged is not gated by it and
                        // still reloads the reports.
                        isLoaded = false;
                        // The lists are reloaded only when rows were actually deleted. If the user
                        // had nothing hidden, the screen stays as it is.
                        if (currentLanguageCode != null)
                        {
                            if (await GetReportList(currentReportCode, currentLanguageCode) != null)
                            {
                                isLoaded = true;
                            }
                        }
                        else
                        {
                            if (await GetReportList(this.reportCode, this.languageCode) != null)
                            {
                                isLoaded = true;
                            }
                        }
                        // Set only on the branch where rows were deleted.
                        isRefreshNeeded = true;
                    }
                }
            }
        }

        /// <summary>
        /// Changing the language reloads the categories. Setting the data source also raises
        /// DataSourceChanged, which loads the reports.
        /// </summary>
        private async void mxlueLanguage_EditValueChanged(object sender, EventArgs e)
        {
            if (!isLoaded)
            {
                return;
            }

            if (mxlueCategory.EditValue != null && mxlueLanguage.EditValue != null)
            {
                // The category lookup's value is cast directly to ReportCodeEnum.
                ReportCodeEnum categoryCode = (ReportCodeEnum)mxlueCategory.EditValue;
                if (await GetReportList(categoryCode, mxlueLanguage.EditValue.ToString()) != null)
                {

                }
            }
        }

        /// <summary>
        /// Changing the category reloads its lists only while a language is selected.
        /// </summary>
        private async void mxlueCategory_EditValueChanged(object sender, EventArgs e)
        {
            if (!isLoaded)
            {
                return;
            }

            if (mxlueLanguage.EditValue != null)
            {
                ReportCodeEnum categoryCode = (ReportCodeEnum)mxlueCategory.EditValue;
                // The same reload as after a language change, using the selected category and
                // language.
                if (await GetReportList(categoryCode, mxlueLanguage.EditValue.ToString()) != null)
                {

                }
            }
        }

        /// <summary>
        /// Only the hide column stays editable, so users cannot change any other field in the grid.
        /// </summary>
        private async void mxgvCategories_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // BeginUpdate and EndUpdate group the column option changes into a single redraw.
            mxgvCategories.BeginUpdate();
            foreach (var column in mxgvCategories.VisibleColumns)
            {
                // Columns are matched by control name, not by bound field.
                if (column.Name == xCategoriesHidden.Name)
                {
                    column.OptionsColumn.ReadOnly = false;
                    column.OptionsColumn.AllowEdit = true;
                }
                else
                {
                    column.OptionsColumn.ReadOnly = true;
                    column.OptionsColumn.AllowEdit = false;
                }
            }
            mxgvCategories.EndUpdate();
            // After the columns are set, the reports of the newly focused category are loaded.
            if (await ShowReportSubList() != null)
            {

            }
        }

        /// <summary>
        /// Each time a new category list is bound, the reports for the focused row are reloaded.
        /// </summary>
        private async void mxgCategories_DataSourceChanged(object sender, EventArgs e)
        {
            if (await ShowReportSubList() != null)
            {

            }
        }

        /// <summary>
        /// Categories that contain individually hidden reports are drawn in the skin's Critical
        /// colour.
        /// </summary>
        private void mxgvCategories_RowStyle(object sender, RowStyleEventArgs e)
        {
            // The value is read by field name. A null cell converts to false, so it keeps the
            // normal colour.
            bool hasHiddenReports = Convert.ToBoolean(mxgvCategories.GetRowCellValue(e.RowHandle, "hasHiddenReports"));
            if (hasHiddenReports)
            {
                e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
                return;
            }
            // Other rows are set back to the normal text colour explicitly.
            e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.ControlText;
        }

        /// <summary>
        /// Runs when the report focus moves, and is also called directly from ShowReportSubList
        /// with null arguments after a reload.
        /// </summary>
        private void mxgvReports_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            mxgvReports.BeginUpdate();
            foreach (var column in mxgvReports.VisibleColumns)
            {
                if (column.Name == xHidden.Name)
                {
                    column.OptionsColumn.ReadOnly = false;
                    column.OptionsColumn.AllowEdit = true;
                }
                else
                {
                    column.OptionsColumn.ReadOnly = true;
                    column.OptionsColumn.AllowEdit = false;
                }
            }
            mxgvReports.EndUpdate();
        }

        /// <summary>
        /// Custom reports are coloured by licence: Critical when not licensed, Information when
        /// licensed. Non-custom rows keep the default colour. Convert.ToInt32 maps true to 1 and
        /// false to 0, and maps null to 0.
        /// </summary>
        private void mxgvReports_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Values are read through the column objects, which are bound to the Custom and
            // Licenced fields.
            var isCustom = Convert.ToInt32(mxgvReports.GetRowCellValue(e.RowHandle, xCustom));
            var isLicenced = Convert.ToInt32(mxgvReports.GetRowCellValue(e.RowHandle, xLicenced));
            if (isCustom == 1 && isLicenced == 0)
            {
                e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
                return;
            }
            // A licensed custom report gets the Information colour.
            if (isCustom == 1 && isLicenced == 1)
            {
                e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Information;
                return;
            }
        }

        /// <summary>
        /// Releases the designer component container, if one exists, before the base form disposes
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. A two-column table holds a 350-pixel category side and a
        /// stretching report side, with a 28-pixel title row above them. This code also wires the
        /// Shown, Click, FocusedRowChanged, RowStyle, DataSourceChanged and EditValueChanged
        /// handlers. Texts, sizes and lookup columns come from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportsManagement));
            this.mxtpContainer = new Zalnotec.mxControls.mxTablePanel();
            this.mxpanReportsTitle = new Zalnotec.mxControls.mxPanelControl();
            this.mxbtnUnhideAll = new Zalnotec.mxControls.mxSimpleButton();
            this.mxlblReports = new Zalnotec.mxControls.mxLabelControl();
            this.mxtlpReports = new Zalnotec.mxControls.mxTablePanel();
            this.mxgReports = new Zalnotec.mxControls.mxGridControl();
            this.mxgvReports = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xHidden = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tsHidden = new DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch();
            this.xID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xWebID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xFileName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xCodeApp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xCodeModule = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xCodeNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xVersionNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xCodeModuleDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xSourceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xSifra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xCreatedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xCreatedUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xCustom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xAktivan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xLicenced = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mxtlpCategories = new Zalnotec.mxControls.mxTablePanel();
            this.mxgCategories = new Zalnotec.mxControls.mxGridControl();
            this.mxgvCategories = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xCategoriesHidden = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tsCatHidden = new DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch();
            this.CodeApp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CodeModule = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CodeModuleDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mxpanCategoriesControls = new Zalnotec.mxControls.mxPanelControl();
            this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblLanguage = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueCategory = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxlueLanguage = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxlblCategories = new Zalnotec.mxControls.mxLabelControl();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.ssm = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(Zalnotec.Splashes.wForm), false, false);
            this.hasHiddenReports = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.mxtpContainer)).BeginInit();
            this.mxtpContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanReportsTitle)).BeginInit();
            this.mxpanReportsTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpReports)).BeginInit();
            this.mxtlpReports.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxgReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsHidden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpCategories)).BeginInit();
            this.mxtlpCategories.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxgCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsCatHidden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanCategoriesControls)).BeginInit();
            this.mxpanCategoriesControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueLanguage.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxtpContainer
            // 
            this.mxtpContainer.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 350F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.mxtpContainer.Controls.Add(this.mxpanReportsTitle);
            this.mxtpContainer.Controls.Add(this.mxtlpReports);
            this.mxtpContainer.Controls.Add(this.mxtlpCategories);
            this.mxtpContainer.Controls.Add(this.mxlblCategories);
            resources.ApplyResources(this.mxtpContainer, "mxtpContainer");
            this.mxtpContainer.mxUID = null;
            this.mxtpContainer.Name = "mxtpContainer";
            this.mxtpContainer.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 28F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.mxtpContainer.UseSkinIndents = true;
            // 
            // mxpanReportsTitle
            // 
            this.mxpanReportsTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mxtpContainer.SetColumn(this.mxpanReportsTitle, 1);
            this.mxpanReportsTitle.Controls.Add(this.mxbtnUnhideAll);
            this.mxpanReportsTitle.Controls.Add(this.mxlblReports);
            resources.ApplyResources(this.mxpanReportsTitle, "mxpanReportsTitle");
            this.mxpanReportsTitle.mxUID = null;
            this.mxpanReportsTitle.Name = "mxpanReportsTitle";
            this.mxtpContainer.SetRow(this.mxpanReportsTitle, 0);
            // 
            // mxbtnUnhideAll
            // 
            resources.ApplyResources(this.mxbtnUnhideAll, "mxbtnUnhideAll");
            this.mxbtnUnhideAll.Appearance.Options.UseTextOptions = true;
            this.mxbtnUnhideAll.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnUnhideAll.mxUID = null;
            this.mxbtnUnhideAll.Name = "mxbtnUnhideAll";
            this.mxbtnUnhideAll.Click += new System.EventHandler(this.mxbtnUnhideAll_Click);
            // 
            // mxlblReports
            // 
            this.mxlblReports.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxlblReports.Appearance.Font")));
            this.mxlblReports.Appearance.Options.UseFont = true;
            this.mxlblReports.Appearance.Options.UseTextOptions = true;
            this.mxlblReports.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.mxlblReports.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.mxlblReports, "mxlblReports");
            this.mxlblReports.mxUID = null;
            this.mxlblReports.Name = "mxlblReports";
            // 
            // mxtlpReports
            // 
            this.mxtpContainer.SetColumn(this.mxtlpReports, 1);
            this.mxtlpReports.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.mxtlpReports.Controls.Add(this.mxgReports);
            resources.ApplyResources(this.mxtlpReports, "mxtlpReports");
            this.mxtlpReports.mxUID = null;
            this.mxtlpReports.Name = "mxtlpReports";
            this.mxtpContainer.SetRow(this.mxtlpReports, 1);
            this.mxtlpReports.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40F)});
            this.mxtlpReports.UseSkinIndents = true;
            // 
            // mxgReports
            // 
            this.mxtlpReports.SetColumn(this.mxgReports, 0);
            resources.ApplyResources(this.mxgReports, "mxgReports");
            this.mxgReports.MainView = this.mxgvReports;
            this.mxgReports.mxUID = null;
            this.mxgReports.Name = "mxgReports";
            this.mxgReports.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.tsHidden});
            this.mxtlpReports.SetRow(this.mxgReports, 0);
            this.mxgReports.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mxgvReports});
            // 
            // mxgvReports
            // 
            this.mxgvReports.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.xHidden,
            this.xID,
            this.xWebID,
            this.xFileName,
            this.xCodeApp,
            this.xCodeModule,
            this.xCodeNr,
            this.xVersionNumber,
            this.xCodeModuleDescription,
            this.xSourceName,
            this.xSifra,
            this.xTitle,
            this.xCreatedDate,
            this.xCreatedUser,
            this.xNotes,
            this.xSize,
            this.xCustom,
            this.xAktivan,
            this.xLicenced});
            this.mxgvReports.GridControl = this.mxgReports;
            this.mxgvReports.Name = "mxgvReports";
            this.mxgvReports.OptionsFind.AlwaysVisible = true;
            this.mxgvReports.OptionsFind.ShowCloseButton = false;
            this.mxgvReports.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.mxgvReports.OptionsView.ShowAutoFilterRow = true;
            this.mxgvReports.OptionsView.ShowGroupPanel = false;
            this.mxgvReports.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.mxgvReports_RowStyle);
            this.mxgvReports.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.mxgvReports_FocusedRowChanged);
            // 
            // xHidden
            // 
            this.xHidden.AppearanceCell.Options.UseTextOptions = true;
            this.xHidden.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xHidden.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.xHidden.AppearanceHeader.Options.UseTextOptions = true;
            this.xHidden.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xHidden.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.xHidden, "xHidden");
            this.xHidden.ColumnEdit = this.tsHidden;
            this.xHidden.FieldName = "isHidden";
            this.xHidden.MaxWidth = 75;
            this.xHidden.MinWidth = 75;
            this.xHidden.Name = "xHidden";
            // 
            // tsHidden
            // 
            resources.ApplyResources(this.tsHidden, "tsHidden");
            this.tsHidden.Name = "tsHidden";
            this.tsHidden.Click += new System.EventHandler(this.tsHidden_Click);
            // 
            // xID
            // 
            resources.ApplyResources(this.xID, "xID");
            this.xID.FieldName = "ID";
            this.xID.Name = "xID";
            // 
            // xWebID
            // 
            resources.ApplyResources(this.xWebID, "xWebID");
            this.xWebID.FieldName = "WebID";
            this.xWebID.Name = "xWebID";
            // 
            // xFileName
            // 
            resources.ApplyResources(this.xFileName, "xFileName");
            this.xFileName.FieldName = "FileName";
            this.xFileName.Name = "xFileName";
            // 
            // xCodeApp
            // 
            resources.ApplyResources(this.xCodeApp, "xCodeApp");
            this.xCodeApp.FieldName = "CodeApp";
            this.xCodeApp.Name = "xCodeApp";
            // 
            // xCodeModule
            // 
            resources.ApplyResources(this.xCodeModule, "xCodeModule");
            this.xCodeModule.FieldName = "CodeModule";
            this.xCodeModule.Name = "xCodeModule";
            // 
            // xCodeNr
            // 
            resources.ApplyResources(this.xCodeNr, "xCodeNr");
            this.xCodeNr.FieldName = "CodeNr";
            this.xCodeNr.Name = "xCodeNr";
            // 
            // xVersionNumber
            // 
            resources.ApplyResources(this.xVersionNumber, "xVersionNumber");
            this.xVersionNumber.FieldName = "VersionNumber";
            this.xVersionNumber.Name = "xVersionNumber";
            // 
            // xCodeModuleDescription
            // 
            resources.ApplyResources(this.xCodeModuleDescription, "xCodeModuleDescription");
            this.xCodeModuleDescription.FieldName = "CodeModuleDescription";
            this.xCodeModuleDescription.Name = "xCodeModuleDescription";
            // 
            // xSourceName
            // 
            resources.ApplyResources(this.xSourceName, "xSourceName");
            this.xSourceName.FieldName = "SourceName";
            this.xSourceName.Name = "xSourceName";
            // 
            // xSifra
            // 
            resources.ApplyResources(this.xSifra, "xSifra");
            this.xSifra.FieldName = "Sifra";
            this.xSifra.MaxWidth = 120;
            this.xSifra.MinWidth = 120;
            this.xSifra.Name = "xSifra";
            // 
            // xTitle
            // 
            resources.ApplyResources(this.xTitle, "xTitle");
            this.xTitle.FieldName = "Title";
            this.xTitle.Name = "xTitle";
            // 
            // xCreatedDate
            // 
            resources.ApplyResources(this.xCreatedDate, "xCreatedDate");
            this.xCreatedDate.FieldName = "CreatedDate";
            this.xCreatedDate.Name = "xCreatedDate";
            // 
            // xCreatedUser
            // 
            resources.ApplyResources(this.xCreatedUser, "xCreatedUser");
            this.xCreatedUser.FieldName = "CreatedUser";
            this.xCreatedUser.Name = "xCreatedUser";
            // 
            // xNotes
            // 
            resources.ApplyResources(this.xNotes, "xNotes");
            this.xNotes.FieldName = "Notes";
            this.xNotes.Name = "xNotes";
            // 
            // xSize
            // 
            resources.ApplyResources(this.xSize, "xSize");
            this.xSize.FieldName = "Size";
            this.xSize.Name = "xSize";
            // 
            // xCustom
            // 
            resources.ApplyResources(this.xCustom, "xCustom");
            this.xCustom.FieldName = "Custom";
            this.xCustom.Name = "xCustom";
            // 
            // xAktivan
            // 
            resources.ApplyResources(this.xAktivan, "xAktivan");
            this.xAktivan.FieldName = "Aktivan";
            this.xAktivan.Name = "xAktivan";
            // 
            // xLicenced
            // 
            resources.ApplyResources(this.xLicenced, "xLicenced");
            this.xLicenced.FieldName = "Licenced";
            this.xLicenced.Name = "xLicenced";
            // 
            // mxtlpCategories
            // 
            this.mxtpContainer.SetColumn(this.mxtlpCategories, 0);
            this.mxtlpCategories.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.mxtlpCategories.Controls.Add(this.mxgCategories);
            this.mxtlpCategories.Controls.Add(this.mxpanCategoriesControls);
            resources.ApplyResources(this.mxtlpCategories, "mxtlpCategories");
            this.mxtlpCategories.mxUID = null;
            this.mxtlpCategories.Name = "mxtlpCategories";
            this.mxtpContainer.SetRow(this.mxtlpCategories, 1);
            this.mxtlpCategories.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 110F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.mxtlpCategories.UseSkinIndents = true;
            // 
            // mxgCategories
            // 
            this.mxtlpCategories.SetColumn(this.mxgCategories, 0);
            resources.ApplyResources(this.mxgCategories, "mxgCategories");
            this.mxgCategories.MainView = this.mxgvCategories;
            this.mxgCategories.mxUID = null;
            this.mxgCategories.Name = "mxgCategories";
            this.mxgCategories.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.tsCatHidden});
            this.mxtlpCategories.SetRow(this.mxgCategories, 1);
            this.mxgCategories.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mxgvCategories});
            this.mxgCategories.DataSourceChanged += new System.EventHandler(this.mxgCategories_DataSourceChanged);
            // 
            // mxgvCategories
            // 
            this.mxgvCategories.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.xCategoriesHidden,
            this.CodeApp,
            this.CodeModule,
            this.CodeModuleDescription,
            this.hasHiddenReports});
            this.mxgvCategories.GridControl = this.mxgCategories;
            this.mxgvCategories.Name = "mxgvCategories";
            this.mxgvCategories.OptionsFind.AlwaysVisible = true;
            this.mxgvCategories.OptionsFind.ShowCloseButton = false;
            this.mxgvCategories.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.mxgvCategories.OptionsView.ShowAutoFilterRow = true;
            this.mxgvCategories.OptionsView.ShowGroupPanel = false;
            this.mxgvCategories.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.mxgvCategories_RowStyle);
            this.mxgvCategories.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.mxgvCategories_FocusedRowChanged);
            // 
            // xCategoriesHidden
            // 
            resources.ApplyResources(this.xCategoriesHidden, "xCategoriesHidden");
            this.xCategoriesHidden.ColumnEdit = this.tsCatHidden;
            this.xCategoriesHidden.FieldName = "isCatHidden";
            this.xCategoriesHidden.MaxWidth = 75;
            this.xCategoriesHidden.MinWidth = 75;
            this.xCategoriesHidden.Name = "xCategoriesHidden";
            // 
            // tsCatHidden
            // 
            resources.ApplyResources(this.tsCatHidden, "tsCatHidden");
            this.tsCatHidden.Name = "tsCatHidden";
            this.tsCatHidden.Click += new System.EventHandler(this.tsCatHidden_Click);
            // 
            // CodeApp
            // 
            resources.ApplyResources(this.CodeApp, "CodeApp");
            this.CodeApp.FieldName = "CodeApp";
            this.CodeApp.Name = "CodeApp";
            // 
            // CodeModule
            // 
            resources.ApplyResources(this.CodeModule, "CodeModule");
            this.CodeModule.FieldName = "CodeModule";
            this.CodeModule.Name = "CodeModule";
            // 
            // CodeModuleDescription
            // 
            resources.ApplyResources(this.CodeModuleDescription, "CodeModuleDescription");
            this.CodeModuleDescription.FieldName = "CodeModuleDescription";
            this.CodeModuleDescription.Name = "CodeModuleDescription";
            // 
            // mxpanCategoriesControls
            // 
            this.mxtlpCategories.SetColumn(this.mxpanCategoriesControls, 0);
            this.mxpanCategoriesControls.Controls.Add(this.mxLabelControl2);
            this.mxpanCategoriesControls.Controls.Add(this.mxlblLanguage);
            this.mxpanCategoriesControls.Controls.Add(this.mxlueCategory);
            this.mxpanCategoriesControls.Controls.Add(this.mxlueLanguage);
            resources.ApplyResources(this.mxpanCategoriesControls, "mxpanCategoriesControls");
            this.mxpanCategoriesControls.mxUID = null;
            this.mxpanCategoriesControls.Name = "mxpanCategoriesControls";
            this.mxtlpCategories.SetRow(this.mxpanCategoriesControls, 0);
            // 
            // mxLabelControl2
            // 
            resources.ApplyResources(this.mxLabelControl2, "mxLabelControl2");
            this.mxLabelControl2.mxUID = null;
            this.mxLabelControl2.Name = "mxLabelControl2";
            // 
            // mxlblLanguage
            // 
            resources.ApplyResources(this.mxlblLanguage, "mxlblLanguage");
            this.mxlblLanguage.mxUID = null;
            this.mxlblLanguage.Name = "mxlblLanguage";
            // 
            // mxlueCategory
            // 
            resources.ApplyResources(this.mxlueCategory, "mxlueCategory");
            this.mxlueCategory.mxUID = null;
            this.mxlueCategory.Name = "mxlueCategory";
            this.mxlueCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxlueCategory.Properties.Buttons"))))});
            this.mxlueCategory.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueCategory.Properties.Columns"), resources.GetString("mxlueCategory.Properties.Columns1"), ((int)(resources.GetObject("mxlueCategory.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("mxlueCategory.Properties.Columns3"))), resources.GetString("mxlueCategory.Properties.Columns4"), ((bool)(resources.GetObject("mxlueCategory.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("mxlueCategory.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("mxlueCategory.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("mxlueCategory.Properties.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueCategory.Properties.Columns9"), resources.GetString("mxlueCategory.Properties.Columns10")),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueCategory.Properties.Columns11"), resources.GetString("mxlueCategory.Properties.Columns12"), ((int)(resources.GetObject("mxlueCategory.Properties.Columns13"))), ((DevExpress.Utils.FormatType)(resources.GetObject("mxlueCategory.Properties.Columns14"))), resources.GetString("mxlueCategory.Properties.Columns15"), ((bool)(resources.GetObject("mxlueCategory.Properties.Columns16"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("mxlueCategory.Properties.Columns17"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("mxlueCategory.Properties.Columns18"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("mxlueCategory.Properties.Columns19"))))});
            this.mxlueCategory.Properties.NullText = resources.GetString("mxlueCategory.Properties.NullText");
            this.mxlueCategory.Properties.ShowHeader = false;
            this.mxlueCategory.EditValueChanged += new System.EventHandler(this.mxlueCategory_EditValueChanged);
            // 
            // mxlueLanguage
            // 
            resources.ApplyResources(this.mxlueLanguage, "mxlueLanguage");
            this.mxlueLanguage.mxUID = null;
            this.mxlueLanguage.Name = "mxlueLanguage";
            this.mxlueLanguage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxlueLanguage.Properties.Buttons"))))});
            this.mxlueLanguage.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueLanguage.Properties.Columns"), resources.GetString("mxlueLanguage.Properties.Columns1")),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueLanguage.Properties.Columns2"), resources.GetString("mxlueLanguage.Properties.Columns3"), ((int)(resources.GetObject("mxlueLanguage.Properties.Columns4"))), ((DevExpress.Utils.FormatType)(resources.GetObject("mxlueLanguage.Properties.Columns5"))), resources.GetString("mxlueLanguage.Properties.Columns6"), ((bool)(resources.GetObject("mxlueLanguage.Properties.Columns7"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("mxlueLanguage.Properties.Columns8"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("mxlueLanguage.Properties.Columns9"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("mxlueLanguage.Properties.Columns10"))))});
            this.mxlueLanguage.Properties.NullText = resources.GetString("mxlueLanguage.Properties.NullText");
            this.mxlueLanguage.Properties.ShowHeader = false;
            this.mxlueLanguage.EditValueChanged += new System.EventHandler(this.mxlueLanguage_EditValueChanged);
            // 
            // mxlblCategories
            // 
            this.mxlblCategories.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxlblCategories.Appearance.Font")));
            this.mxlblCategories.Appearance.Options.UseFont = true;
            this.mxlblCategories.Appearance.Options.UseTextOptions = true;
            this.mxlblCategories.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.mxlblCategories.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.mxlblCategories, "mxlblCategories");
            this.mxtpContainer.SetColumn(this.mxlblCategories, 0);
            this.mxlblCategories.mxUID = null;
            this.mxlblCategories.Name = "mxlblCategories";
            this.mxtpContainer.SetRow(this.mxlblCategories, 0);
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // ssm
            // 
            this.ssm.ClosingDelay = 500;
            // 
            // hasHiddenReports
            // 
            resources.ApplyResources(this.hasHiddenReports, "hasHiddenReports");
            this.hasHiddenReports.FieldName = "hasHiddenReports";
            this.hasHiddenReports.Name = "hasHiddenReports";
            // 
            // frmReportsManagement
            // 
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mxtpContainer);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmReportsManagement.IconOptions.Icon")));
            this.Name = "frmReportsManagement";
            this.Shown += new System.EventHandler(this.frmReportsManagement_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtpContainer)).EndInit();
            this.mxtpContainer.ResumeLayout(false);
            this.mxtpContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanReportsTitle)).EndInit();
            this.mxpanReportsTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpReports)).EndInit();
            this.mxtlpReports.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxgReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsHidden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpCategories)).EndInit();
            this.mxtlpCategories.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxgCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsCatHidden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanCategoriesControls)).EndInit();
            this.mxpanCategoriesControls.ResumeLayout(false);
            this.mxpanCategoriesControls.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueLanguage.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Starts as null and is only tested in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Zalnotec.mxControls.mxTablePanel mxtpContainer;
        private Zalnotec.mxControls.mxLabelControl mxlblReports;
        private Zalnotec.mxControls.mxLabelControl mxlblCategories;
        private Zalnotec.mxControls.mxTablePanel mxtlpCategories;
        private Zalnotec.mxControls.mxTablePanel mxtlpReports;
        private Zalnotec.mxControls.mxPanelControl mxpanCategoriesControls;
        private Zalnotec.mxControls.mxLabelControl mxlblLanguage;
        private Zalnotec.mxControls.mxLookUpEdit mxlueCategory;
        private Zalnotec.mxControls.mxLookUpEdit mxlueLanguage;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl2;
        private Zalnotec.mxControls.mxGridControl mxgCategories;
        /// <summary>
        /// View of the categories grid, the one whose focused row drives the report list.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView mxgvCategories;
        private Zalnotec.mxControls.mxGridControl mxgReports;
        /// <summary>
        /// View of the reports grid, recoloured by licence in RowStyle.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView mxgvReports;
        private DevExpress.XtraGrid.Columns.GridColumn CodeApp;
        private DevExpress.XtraGrid.Columns.GridColumn CodeModule;
        private DevExpress.XtraGrid.Columns.GridColumn CodeModuleDescription;
        private DevExpress.XtraGrid.Columns.GridColumn xID;
        private DevExpress.XtraGrid.Columns.GridColumn xWebID;
        private DevExpress.XtraGrid.Columns.GridColumn xFileName;
        private DevExpress.XtraGrid.Columns.GridColumn xCodeApp;
        private DevExpress.XtraGrid.Columns.GridColumn xCodeModule;
        private DevExpress.XtraGrid.Columns.GridColumn xCodeNr;
        private DevExpress.XtraGrid.Columns.GridColumn xVersionNumber;
        private DevExpress.XtraGrid.Columns.GridColumn xCodeModuleDescription;
        private DevExpress.XtraGrid.Columns.GridColumn xSourceName;
        private DevExpress.XtraGrid.Columns.GridColumn xSifra;
        private DevExpress.XtraGrid.Columns.GridColumn xTitle;
        private DevExpress.XtraGrid.Columns.GridColumn xCreatedDate;
        private DevExpress.XtraGrid.Columns.GridColumn xCreatedUser;
        private DevExpress.XtraGrid.Columns.GridColumn xNotes;
        private DevExpress.XtraGrid.Columns.GridColumn xSize;
        private DevExpress.XtraGrid.Columns.GridColumn xCustom;
        private DevExpress.XtraGrid.Columns.GridColumn xAktivan;
        private DevExpress.XtraGrid.Columns.GridColumn xLicenced;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraSplashScreen.SplashScreenManager ssm;
        private Zalnotec.mxControls.mxPanelControl mxpanReportsTitle;
        /// <summary>
        /// Bound to isHidden and edited through tsHidden. It is the only editable column in the
        /// reports grid.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn xHidden;
        private DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch tsHidden;
        /// <summary>
        /// Bound to isCatHidden and edited through tsCatHidden. It is the only editable column in
        /// the categories grid.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn xCategoriesHidden;
        private DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch tsCatHidden;
        private Zalnotec.mxControls.mxSimpleButton mxbtnUnhideAll;
        /// <summary>
        /// Bound to hasHiddenReports, the field that mxgvCategories_RowStyle reads to colour a
        /// category.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn hasHiddenReports;
    }
}
