/*
 * Turns report layout files into printed or previewed output. `LoadReport` reads the visible
 * parameters of a layout and builds a `ucReportParameters` panel with one editor line per
 * parameter, pre-filled from values saved for the current user. If the layout has no visible
 * parameters, it renders the report at once. The panel's button handlers read the editors back
 * through the shared static `ucReport` and pass the values to `GenerateReport`. `GenerateReport`
 * points every data source and subreport at the given connection and folder, then shows a viewer,
 * prints or opens a print dialog. Separate async methods copy report definitions and licence
 * entries from a cloud API into the local reports database and raise static events so the UI can
 * follow the sync state.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Expressions;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.Security;
using DevExpress.XtraReports.UI;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using Safeguard;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Extensions;
using Zalnotec.Localization;
using Zalnotec.Models.Custom.Reports;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Models.ZalnotecReports;
using Zalnotec.myControls;
using Zalnotec.MainForms;
using Zalnotec.Models;
using Zalnotec.mxControls;
using Zalnotec.MainForms.Reports.uControls;
using static Zalnotec.Handlers.ApiHandler;
using Zalnotec.Settings.Global;

namespace Zalnotec.Handlers
{
    /// <summary>
    /// Static, so all state lives in static fields shared by every caller, and only one parameter
    /// panel is tracked at a time.
    /// </summary>
    public static class ReportHandler
    {
        /// <summary>
        /// The panel built by the latest successful `GenerateParametersControl`, or the empty error
        /// panel made in `LoadReport`. All button handlers read editors and connection data from
        /// this instance. Loading another report replaces it, and handlers still attached to an
        /// older panel then act on the new one.
        /// </summary>
        public static ucReportParameters ucReport;

        /// <summary>
        /// True only while `SyncReports` awaits the cloud sync; set back to false when that await
        /// finishes.
        /// </summary>
        public static bool isFullReportsCloudSyncInProgress = false;

        /// <summary>
        /// Raised with true before and false after a cloud sync. The sender is always null.
        /// </summary>
        public static event EventHandler<bool> CloudSyncState;

        /// <summary>
        /// Raised with a `Reports` record when the user asks to restore parameter values.
        /// Subscribers are expected to refill the panel from that record.
        /// </summary>
        public static event EventHandler<Reports> ResetParametersFromDatabase;

        /// <summary>
        /// The `Reports` record passed to the last `LoadReport`, possibly null. The main reset
        /// button sends it through `ResetParametersFromDatabase`.
        /// </summary>
        private static Reports reportFromDb;

        /// <summary>
        /// Entry point for showing a report. It returns null when the report was rendered directly
        /// because it has no visible parameters. Otherwise it returns a parameter panel whose
        /// `isErrorState` tells the caller whether building the editors failed. The panel must be
        /// hosted by the caller; the report itself is produced later, when its confirm button is
        /// clicked.
        /// </summary>
        public static ucReportParameters LoadReport(string repxPath, string repxTitle, string connectionString, string reportCode, bool isAutomatedPrinting = false, string printerNameForAutomatedPrint = "", Reports report = null)
        {
            // Stored before the panel is built, so the reset handler of the new panel uses this
            // record.
            reportFromDb = report;

            // Three outcomes: null means no visible parameters or an unreadable layout, true means
            // the panel was built, and false means an exception while building it.
            bool? parametersResult = GenerateParametersControl(repxPath, repxTitle, connectionString, reportCode, isAutomatedPrinting, printerNameForAutomatedPrint);

            // Render straight away in preview mode (`printMode` 0). With automated printing and a
            // printer name, `GenerateReport` prints silently instead and shows nothing.
            if (parametersResult == null)
            {
                GenerateReport(repxPath, repxTitle, connectionString, reportCode, 0, isAutomatedPrinting, printerNameForAutomatedPrint);
                return null;
            }
            else
            {
                // `ucReport` was just assigned by `GenerateParametersControl`, so the flag is
                // cleared on that fresh panel.
                if ((bool)parametersResult)
                {
                    ucReport.isErrorState = false;
                    return ucReport;
                }
                else
                {
                    // A new blank panel replaces any partly built one, so the caller gets a
                    // control with no editors and the error flag set.
                    ucReport = new ucReportParameters
                    {
                        isErrorState = true
                    };
                    return ucReport;
                }
            }
        }

        /// <summary>
        /// Reads the layout file and returns one `ReportParameterInfo` per visible parameter, in
        /// layout order. For lookups it also captures the display and value columns and the SQL
        /// used to fill the list. It returns null if the file cannot be loaded or any outer step
        /// throws. Failures inside one parameter's lookup handling are swallowed, so that parameter
        /// is still returned with whatever fields were set.
        /// </summary>
        private static List<ReportParameterInfo> GetParametersFromReport(string repxPath)
        {
            try
            {
                List<ReportParameterInfo> parametersInfo = new List<ReportParameterInfo>();

                // The second argument to `FromFile` is true; the whole layout, including its data
                // sources, is deserialized here just to read parameters.
                XtraReport xtraReport = XtraReport.FromFile(repxPath, true);
                if (xtraReport == null)
                {
                    return null;
                }

                // Hidden parameters are skipped entirely and never reach the panel or
                // `GenerateReport`, so their values always come from the layout itself.
                foreach (DevExpress.XtraReports.Parameters.Parameter param in xtraReport.Parameters)
                {
                    ReportParameterInfo reportParameterInfo = new ReportParameterInfo();

                    if (param.Visible)
                    {
                        reportParameterInfo.Description = param.Description;
                        reportParameterInfo.type = param.Type;
                        reportParameterInfo.Name = param.Name;
                        reportParameterInfo.ParamType = param.Type.ToString();
                        // Only records whether any lookup is attached. The kind of lookup is
                        // decided below by exact type comparison, so a subclass of either settings
                        // type matches neither branch.
                        reportParameterInfo.HasLookupSettings = param.LookUpSettings != null;

                        List<string> sQLs = new List<string>();

                        try
                        {
                            if (param.LookUpSettings != null)
                            {
                                // Dynamic lookups take their list from a SQL data source in the
                                // layout. `DataMember` names the query, and `DisplayMember` and
                                // `ValueMember` name its columns.
                                if (param.LookUpSettings.GetType() == typeof(DynamicListLookUpSettings))
                                {
                                    DynamicListLookUpSettings settings = param.LookUpSettings as DynamicListLookUpSettings;

                                    if (reportParameterInfo.DynamicListLookUpSettings != null)
                                    {
                                        reportParameterInfo.DynamicListLookUpSettings = settings;
                                    }

                                    reportParameterInfo.DisplayMember = settings.DisplayMember;
                                    reportParameterInfo.ValueMember = settings.ValueMember;
                                    reportParameterInfo.SourceName = settings.DataMember;

                                    if (param.MultiValue)
                                    {
                                        reportParameterInfo.Multiselect = true;
                                    }
                                    else
                                    {
                                        reportParameterInfo.Multiselect = false;
                                    }

                                    try
                                    {
                                        // With a named query, its text is taken directly. This
                                        // throws when the data source is not a `SqlDataSource` or
                                        // the query is not a custom SQL query, which the
                                        // surrounding catch absorbs and leaves `SQL` unset.
                                        if ((param.LookUpSettings as DynamicListLookUpSettings).DataMember != "")
                                        {
                                            reportParameterInfo.SQL = ((settings.DataSource as DevExpress.DataAccess.Sql.SqlDataSource).Queries[settings.DataMember] as DevExpress.DataAccess.Sql.CustomSqlQuery).Sql;
                                        }
                                        else
                                        {
                                            // Without a named query, every custom query whose
                                            // lowercased text contains the value column, the
                                            // display column and the data member becomes a
                                            // candidate. Non-custom queries throw on the cast and
                                            // are skipped one by one.
                                            foreach (DevExpress.DataAccess.Sql.SqlQuery query in (settings.DataSource as DevExpress.DataAccess.Sql.SqlDataSource).Queries)
                                            {
                                                try
                                                {
                                                    DevExpress.DataAccess.Sql.CustomSqlQuery customQuery = query as DevExpress.DataAccess.Sql.CustomSqlQuery;

                                                    if ((customQuery.Sql.ToLower().Contains(reportParameterInfo.ValueMember.ToLower()))
                                                        && (customQuery.Sql.ToLower().Contains(reportParameterInfo.DisplayMember.ToLower())
                                                        && (customQuery.Sql.ToLower().Contains(settings.DataMember.ToLower()))))
                                                    {
                                                        sQLs.Add(customQuery.Sql);
                                                    }
                                                }
                                                catch
                                                {

                                                }

                                            }
                                        }

                                    }
                                    catch
                                    {

                                    }


                                }

                                // Static lookups carry a fixed list of values. `Description` and
                                // `Value` are the property names of the DevExpress `LookUpValue`
                                // items, so the editors bind to those.
                                if (param.LookUpSettings.GetType() == typeof(StaticListLookUpSettings))
                                {
                                    StaticListLookUpSettings settings = param.LookUpSettings as StaticListLookUpSettings;

                                    reportParameterInfo.StaticDataSource = settings.LookUpValues;

                                    reportParameterInfo.DisplayMember = "Description";
                                    reportParameterInfo.ValueMember = "Value";
                                    reportParameterInfo.type = param.Type;

                                    reportParameterInfo.StaticDataSource = settings.LookUpValues;
                                }
                            }

                            // Cleared on every visible parameter. Neither field is read anywhere
                            // in this class.
                            reportParameterInfo.CombineChar = "";
                            reportParameterInfo.CombineWithColumn = "";

                            try
                            {
                                string chosenSQL = "";

                                if (param.LookUpSettings != null)
                                {
                                    try
                                    {
                                        // Chooses the SQL text again. A named dynamic query wins,
                                        // and only if none was found do the collected candidates
                                        // decide.
                                        if (param.LookUpSettings as DynamicListLookUpSettings is DynamicListLookUpSettings dynamicLookUp && (param.LookUpSettings as DynamicListLookUpSettings).DataMember != "")
                                        {

                                            reportParameterInfo.SQL = ((dynamicLookUp.DataSource as DevExpress.DataAccess.Sql.SqlDataSource).Queries[dynamicLookUp.DataMember] as DevExpress.DataAccess.Sql.CustomSqlQuery).Sql;
                                            chosenSQL = reportParameterInfo.SQL;
                                        }
                                    }
                                    catch
                                    {

                                    }
                                }

                                // Picks the shortest candidate; ties keep the earlier one. For
                                // example, candidates of 120 and 80 characters give the
                                // 80-character query. With no candidates `chosenSQL` stays "",
                                // which later makes the editor build its own SELECT.
                                if (chosenSQL == "")
                                {
                                    foreach (string sql in sQLs)
                                    {
                                        if (chosenSQL == "")
                                        {
                                            chosenSQL = sql;
                                        }
                                        else
                                        {
                                            if (chosenSQL.Length > sql.Length)
                                            {
                                                chosenSQL = sql;
                                            }
                                        }
                                    }
                                }



                                reportParameterInfo.SQL = chosenSQL;
                            }
                            catch
                            {

                            }

                        }
                        catch
                        {

                        }

                        // Added even when lookup parsing failed part-way, so every visible
                        // parameter gets a line in the panel.
                        parametersInfo.Add(reportParameterInfo);
                    }
                }

                return parametersInfo;
            }
            catch
            {
                // Null here is treated by `GenerateParametersControl` the same as "no parameters",
                // so a broken layout is rendered directly and fails there instead.
                return null;
            }
        }

        /// <summary>
        /// Loads the layout, rebinds its connection and subreports, applies the confirmed parameter
        /// values and then outputs the report. `printMode` selects the output: 0 opens
        /// `frmReportViewer` modally, 1 prints to the default printer and falls back to the print
        /// dialog on error, and 2 opens the print dialog. Automated printing to a named printer
        /// overrides all three. Every exception is written to the console and swallowed, so the
        /// caller never learns of a failure.
        /// </summary>
        private static void GenerateReport(string repxPath, string repxTitle, string connectionString, string reportCode, int printMode, bool isAutomatedPrinting = false, string printerNameForAutomatedPrint = "", List<ReportParameterInfo> parameters = null, bool disableAllParamsVisibility = true)
        {
            try
            {
                // Sets a process-wide script mode of `Deny` on every call. This affects any other
                // report loaded later in the process.
                ScriptPermissionManager.GlobalInstance = new ScriptPermissionManager(ExecutionMode.Deny);
                DevExpress.DataAccess.Sql.SqlDataSource.DisableCustomQueryValidation = true;

                // The builder splits the connection string so a DevExpress SQL Server connection
                // can be built from its server, database, user and password. The authorization
                // type is always SQL Server login, so integrated-security strings lose that
                // setting here.
                SqlConnectionStringBuilder sqlConnectionStringBuilder = new SqlConnectionStringBuilder(connectionString);

                DevExpress.DataAccess.ConnectionParameters.MsSqlConnectionParameters sqlParameters = new DevExpress.DataAccess.ConnectionParameters.MsSqlConnectionParameters();
                sqlParameters.ServerName = sqlConnectionStringBuilder.DataSource;
                sqlParameters.DatabaseName = sqlConnectionStringBuilder.InitialCatalog;
                sqlParameters.UserName = sqlConnectionStringBuilder.UserID;
                sqlParameters.Password = sqlConnectionStringBuilder.Password;
                sqlParameters.AuthorizationType = DevExpress.DataAccess.ConnectionParameters.MsSqlAuthorizationType.SqlServer;

                DevExpress.DataAccess.Sql.SqlDataSource sqlDataSource = new DevExpress.DataAccess.Sql.SqlDataSource(sqlParameters);

                DevExpress.XtraReports.UI.XtraReport xtraReport = XtraReport.FromFile(repxPath, true);

                // Stays -1 when no parameter mentions "partner"; the contact query below still
                // runs with that id.
                int partnerId = -1;

                string partnerEmail = "";

                if (parameters != null)
                {
                    try
                    {
                        // The first parameter whose name or description contains "partner"
                        // (case-insensitive) supplies the id. A null value converts to 0, and a
                        // non-numeric value throws and skips the e-mail lookup.
                        foreach (ReportParameterInfo param in parameters)
                        {
                            if (param.Name.ToLower().Contains("partner") || param.Description.ToLower().Contains("partner"))
                            {
                                partnerId = Convert.ToInt32(param.Value);
                                break;
                            }
                        }

                        // Looks for a contact of that partner marked both as `Osnovni` and
                        // `Aktivan`. Its e-mail, if non-empty, becomes the recipient for e-mail
                        // export.
                        using (ZalnotecDataContext context = new ZalnotecDataContext())
                        {
                            PartnerKontakt email = context.PartnerKontakt.Where(x => x.Osnovni && x.Partner_Id == partnerId && x.Aktivan).FirstOrDefault();

                            if (email != null && email.Email != "")
                            {
                                partnerEmail = (email.Email);

                                Console.WriteLine(partnerEmail);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                    }
                }

                // ime mora biti isto koje je korišteno i za export
                if (string.IsNullOrEmpty(repxTitle))
                {
                    xtraReport.Name = AppStringGlobal.report;
                }
                else
                {
                    // After `ToTitleCase`, spaces and the listed punctuation are removed. For
                    // example, the title-cased text "Ab Cd-(1)" becomes "AbCd1". An empty or null
                    // title falls back to the localized report string.
                    xtraReport.Name = repxTitle.ToTitleCase().Replace(" ", "")
                        .Replace(".", "")
                        .Replace(",", "")
                        .Replace("_", "")
                        .Replace("-", "")
                        .Replace(":", "")
                        .Replace(";", "")
                        .Replace("(", "")
                        .Replace(")", "")
                        .Replace("?", "")
                        .Replace("=", "")
                        .Replace("#", "")
                        .Replace("!", "");

                }
                // Recipient and subject are set only when a contact e-mail was found. Otherwise
                // the layout's own e-mail export settings stay as they are.
                if (partnerEmail != "")
                {
                    xtraReport.ExportOptions.Email.RecipientAddress = partnerEmail;
                    xtraReport.ExportOptions.Email.Subject = AppStringGlobal.report;
                }

                // A layout with no stored components gets the freshly built data source. Otherwise
                // each stored `SqlDataSource` keeps its queries and only has its connection string
                // replaced with the XPO provider prefix plus the given string.
                if (xtraReport.ComponentStorage.Count == 0)
                {
                    xtraReport.ComponentStorage.Add(sqlDataSource);
                }
                else
                {
                    for (int i = 0; i < xtraReport.ComponentStorage.Count; i++)
                    {
                        if (xtraReport.ComponentStorage[i] is DevExpress.DataAccess.Sql.SqlDataSource sqlDataSourceFromMemory)
                        {
                            sqlDataSourceFromMemory.Connection.ConnectionString = "XpoProvider=MSSqlServer;" + connectionString;
                        }
                    }
                }

                // Applies only the values collected from the panel; parameters not in the list
                // keep their layout defaults.
                if (parameters != null)
                {
                    foreach (ReportParameterInfo param in parameters)
                    {
                        try
                        {
                            if (param.Value != null)
                            {
                                // Any expression bound to the parameter's `Value` is removed
                                // first, so the report uses the assigned value instead of
                                // recomputing it.
                                BasicExpressionBinding itemToRemove = xtraReport.Parameters[param.Name].ExpressionBindings.FirstOrDefault(p => p.PropertyName == "Value");

                                if (itemToRemove != null)
                                {
                                    xtraReport.Parameters[param.Name].ExpressionBindings.Remove(itemToRemove);
                                }

                                // Multi-select values must be enumerable; anything else becomes an
                                // empty list. For single values, `ChangeType` converts to the
                                // parameter type, so text "12" for an int parameter becomes 12.
                                // Text "" or "abc" throws, and the catch leaves that parameter's
                                // layout value unchanged.
                                if (param.Multiselect)
                                {

                                    List<object> newValue = (param.Value as System.Collections.IEnumerable)?.Cast<object>().ToList() ?? new List<object>();

                                    xtraReport.Parameters[param.Name].Value = newValue;

                                }
                                else
                                {
                                    xtraReport.Parameters[param.Name].Value = Convert.ChangeType(param.Value, param.type);
                                }

                                xtraReport.Parameters[param.Name].Visible = false;
                            }

                            // With the default of true, every passed parameter is hidden,
                            // including those whose value was null and therefore not assigned
                            // above.
                            if (disableAllParamsVisibility)
                            {
                                xtraReport.Parameters[param.Name].Visible = false;
                            }
                        }
                        catch
                        {

                        }

                    }
                }

                // Every other .repx file in the same folder is loaded, patched and saved back to
                // disk on each run. Its subreport paths are repointed to this folder and its data
                // sources get this connection, so sibling layouts are changed permanently. A file
                // that fails to load or save is skipped.
                string[] files = Directory.GetFiles(Path.GetDirectoryName(repxPath));

                foreach (string repxFile in files)
                {
                    if (Path.GetExtension(repxFile).ToLower() == ".repx")
                    {
                        if (repxFile != repxPath)
                        {
                            try
                            {
                                DevExpress.XtraReports.UI.XtraReport subRep;
                                subRep = DevExpress.XtraReports.UI.XtraReport.FromFile(repxFile, true);

                                // Only the file name of each subreport source is kept and joined
                                // with the main layout's folder. For example, ReportSourceUrl
                                // "C:\old\Sub.repx" with repxPath "D:\rep\Main.repx" becomes
                                // "D:\rep\Sub.repx".
                                foreach (DevExpress.XtraReports.UI.XRSubreport subrep in subRep.AllControls<DevExpress.XtraReports.UI.XRSubreport>())
                                {
                                    var item = Path.GetFileName(subrep.ReportSourceUrl);

                                    var combined = Path.Combine(Path.GetDirectoryName(repxPath), item);

                                    subrep.ReportSourceUrl = combined;
                                }


                                // The same connection rule as for the main layout: add the new
                                // source to an empty store, or rewrite the connection string of
                                // each existing `SqlDataSource`.
                                if (subRep.ComponentStorage.Count == 0)
                                {
                                    subRep.ComponentStorage.Add(sqlDataSource);
                                }
                                else
                                {
                                    for (int i = 0; i < subRep.ComponentStorage.Count; i++)
                                    {
                                        if (subRep.ComponentStorage[i] is DevExpress.DataAccess.Sql.SqlDataSource sqlDataSourceFromMemory)
                                        {
                                            sqlDataSourceFromMemory.Connection.ConnectionString = "XpoProvider=MSSqlServer;" + connectionString;
                                        }
                                    }
                                }

                                // Persists the patched layout over the original file, so
                                // subreports opened by the main report read the updated
                                // connection.
                                subRep.SaveLayoutToXml(repxFile);
                            }
                            catch
                            {

                            }
                        }

                    }
                }

                // The same folder rewrite for subreports inside the main layout. This one is in
                // memory only and is not saved.
                foreach (DevExpress.XtraReports.UI.XRSubreport subrep in xtraReport.AllControls<DevExpress.XtraReports.UI.XRSubreport>())
                {
                    var item = Path.GetFileName(subrep.ReportSourceUrl);

                    var combined = Path.Combine(Path.GetDirectoryName(repxPath), item);

                    subrep.ReportSourceUrl = combined;

                }



                // Silent printing needs both the flag and a non-empty printer name. It returns
                // before any `printMode` handling, and print errors are ignored. The confirm
                // button always passes an empty name, so reports started from the panel never take
                // this path.
                if (isAutomatedPrinting && !string.IsNullOrEmpty(printerNameForAutomatedPrint))
                {
                    try
                    {
                        new ReportPrintTool(xtraReport).Print(printerNameForAutomatedPrint);
                    }
                    catch
                    {

                    }


                    return;
                }

                // Values match the radio items built in `GenerateParametersControl`. Any other
                // value produces no output at all.
                if (printMode == 0)
                {
                    frmReportViewer reportViewer = new frmReportViewer(xtraReport, reportCode, parameters);

                    reportViewer.ShowDialog();

                }
                else if (printMode == 1)
                {

                    // `Print()` without arguments uses the default printer. If it throws, for
                    // example when no printer is available, the dialog lets the user pick one.
                    ReportPrintTool printTool = new ReportPrintTool(xtraReport);

                    try
                    {
                        printTool.Print();
                    }
                    catch
                    {
                        printTool.PrintDialog();
                    }
                }
                else if (printMode == 2)
                {
                    new ReportPrintTool(xtraReport).PrintDialog();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Builds the parameter panel into `ucReport` and returns true. It returns null when the
        /// layout yields no visible parameters and false when building throws. The panel's lines
        /// are, from top to bottom: a title row, one row per parameter with a reset button, print
        /// options, and a button row for clear, restore and confirm. Editor values start from the
        /// parameter settings saved for the current user and report code.
        /// </summary>
        private static bool? GenerateParametersControl(string repxPath, string repxTitle, string connectionString, string reportCode, bool isAutomatedPrinting = false, string printerNameForAutomatedPrint = "")
        {
            List<ReportParam> solutionParams = null;

            using (ZalnotecDataContext context = new ZalnotecDataContext())
            {
                // Report codes are compared trimmed and upper-cased, so " ab1 " matches "AB1".
                // Only the first row for the current user is used.
                var solutionReportParams = context.ReportParametersView.Where(x => x.ReportCode.ToUpper().Trim() == reportCode.ToUpper().Trim() && x.UserId == GlobalSettings.currentUser.Id).FirstOrDefault();

                if (solutionReportParams != null)
                {
                    if (solutionReportParams.IsSolution == true)
                    {
                        try
                        {
                            // Saved values apply only when the row is flagged `IsSolution`.
                            // Malformed JSON just means no saved values.
                            solutionParams = JsonConvert.DeserializeObject<List<ReportParam>>(solutionReportParams.SolutionParams);
                        }
                        catch
                        {
                            solutionParams = null;
                        }
                    }
                }
            }

            // Parsed after the database read, so a missing or unreadable layout still costs one
            // query before returning null.
            List<ReportParameterInfo> reportParameters = GetParametersFromReport(repxPath);
            if (reportParameters == null || reportParameters.Count == 0)
            {
                return null;
            }

            // A saved value is copied only when both the name and the type match exactly, so a
            // parameter whose type changed in the layout keeps an empty value.
            if (solutionParams != null)
            {
                foreach (ReportParam solutionParam in solutionParams)
                {
                    foreach (ReportParameterInfo reportParameter in reportParameters)
                    {
                        if (reportParameter.Name == solutionParam.Name && reportParameter.type == solutionParam.ParamType)
                        {
                            try
                            {
                                reportParameter.Value = solutionParam.Value;
                            }
                            catch
                            {

                            }

                        }
                    }
                }
            }


            // work on params control
            try
            {
                // Each line is inserted at index 0, so the finished list runs buttons, print
                // options, parameters from last to first, and then the title. WinForms docks the
                // last-added `Dock.Top` control first, which puts the title at the top and the
                // buttons at the bottom.
                List<myReportParamLine> paramControls = new List<myReportParamLine>();
                int maxLabelWidth = 0;

                // Added to the widest label width for column 0 of every line, and to each main
                // button's text width.
                int labelPaddingValue = 15;

                myReportParamLine titleLine = new myReportParamLine { Tag = "CONTROL", Name = "paramLineTitle", TabStop = false, Dock = DockStyle.Top };

                mxLabelControl mxlblStaticText = new mxLabelControl { Name = "mxlblStaticText", Text = "Parametri ispisa:", Dock = DockStyle.Fill, AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None, };
                mxlblStaticText.Font = new System.Drawing.Font(mxlblStaticText.Font.FontFamily, mxlblStaticText.Font.Size, System.Drawing.FontStyle.Bold);
                mxlblStaticText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                mxlblStaticText.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
                // Every label is measured with column 0 of the title line as its wrap limit. The
                // largest measured width becomes the shared label column width.
                Size szStaticLbl = TextSizeCalculator(mxlblStaticText, (int)Math.Ceiling(titleLine.mxtpMain.Columns[0].Width));
                maxLabelWidth = szStaticLbl.Width;

                titleLine.mxtpMain.Controls.Add(mxlblStaticText);
                titleLine.mxtpMain.SetCell(mxlblStaticText, 0, 0);

                // Shows "---" when no title was given.
                mxLabelControl mxlblReportTitle = new mxLabelControl { Text = string.IsNullOrEmpty(repxTitle) ? "---" : repxTitle, Dock = DockStyle.Fill, AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None, };
                mxlblStaticText.Name = "mxlblReportTitle";
                mxlblReportTitle.Font = new System.Drawing.Font(mxlblReportTitle.Font.FontFamily, mxlblReportTitle.Font.Size, System.Drawing.FontStyle.Bold);
                mxlblReportTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                mxlblReportTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;

                titleLine.mxtpMain.Controls.Add(mxlblReportTitle);
                titleLine.mxtpMain.SetCell(mxlblReportTitle, 0, 1);

                paramControls.Insert(0, titleLine);

                #region Add usertype controls
                // Editors are chosen by type. DateTime gets a date edit. Lookups on int, string,
                // short, byte, long, double or decimal get a lookup, or a checked combo when
                // multi-select. A string without a lookup gets a text edit, and the listed numeric
                // types without a lookup get a text edit as well. Bool gets a check edit. Any
                // other type yields an empty line that is still inserted. A failure while building
                // one line is logged, and that line is not added.
                for (int i = 0; i < reportParameters.Count; i++)
                {
                    myReportParamLine paramLine = new myReportParamLine { Name = "paramLine" + i.ToString(), Dock = DockStyle.Top };

                    try
                    {
                        var parameter = reportParameters[i];

                        // Each editor's `Tag` holds the `ReportParameterInfo` itself. Confirm
                        // writes the edited value back into that same object. Each reset button's
                        // `Tag` holds the editor's `Name`, which `btnReset_Click` uses to find it.
                        if (parameter.type == typeof(DateTime))
                        {
                            mxLabelControl mxlblReportTitleDt = new mxLabelControl();
                            mxlblReportTitleDt.Text = parameter.Description.ToUpper() + ": ";
                            mxlblReportTitleDt.Dock = DockStyle.Fill;
                            mxlblReportTitleDt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;

                            szStaticLbl = TextSizeCalculator(mxlblReportTitleDt, (int)Math.Ceiling(titleLine.mxtpMain.Columns[0].Width));
                            if (szStaticLbl.Width > maxLabelWidth)
                            {
                                szStaticLbl = TextSizeCalculator(mxlblReportTitleDt, (int)Math.Ceiling(titleLine.mxtpMain.Columns[0].Width));
                                maxLabelWidth = szStaticLbl.Width;
                            }

                            mxlblReportTitleDt.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;

                            paramLine.mxtpMain.Controls.Add(mxlblReportTitleDt);
                            paramLine.mxtpMain.SetCell(mxlblReportTitleDt, 0, 0);

                            mxDateEdit mxdtp = new mxDateEdit { Name = "mxdtp" + parameter.Name };
                            parameter.type = typeof(DateTime);
                            mxdtp.Dock = DockStyle.Fill;
                            mxdtp.EditValue = parameter.Value;
                            mxdtp.Tag = parameter;

                            paramLine.mxtpMain.Controls.Add(mxdtp);
                            paramLine.mxtpMain.SetCell(mxdtp, 0, 1);

                            mxSimpleButton mxbtn = new mxSimpleButton { Name = "mxbtn" + parameter.Name };
                            mxbtn.Dock = DockStyle.Fill;
                            mxbtn.Tag = mxdtp.Name;
                            mxbtn.TabStop = false;
                            mxbtn.Text = "<<";
                            mxbtn.Click += btnReset_Click;

                            paramLine.mxtpMain.Controls.Add(mxbtn);
                            paramLine.mxtpMain.SetCell(mxbtn, 0, 2);
                        }

                        if (parameter.HasLookupSettings)
                        {
                            // The type list has no DateTime, bool or float, so a lookup on those
                            // types gets no lookup editor.
                            if (parameter.type == typeof(int) || parameter.type == typeof(string) || parameter.type == typeof(short) || parameter.type == typeof(byte) || parameter.type == typeof(long) || parameter.type == typeof(double) || parameter.type == typeof(decimal))
                            {
                                mxLabelControl mxlblReportTitleLookup = new mxLabelControl();
                                mxlblReportTitleLookup.Text = parameter.Description.ToUpper() + ": ";
                                mxlblReportTitleLookup.Dock = DockStyle.Fill;
                                mxlblReportTitleLookup.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
                                mxlblReportTitleLookup.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;

                                szStaticLbl = TextSizeCalculator(mxlblReportTitleLookup, (int)Math.Ceiling(titleLine.mxtpMain.Columns[0].Width));
                                if (szStaticLbl.Width > maxLabelWidth)
                                {
                                    szStaticLbl = TextSizeCalculator(mxlblReportTitleLookup, (int)Math.Ceiling(titleLine.mxtpMain.Columns[0].Width));
                                    maxLabelWidth = szStaticLbl.Width;
                                }

                                paramLine.mxtpMain.Controls.Add(mxlblReportTitleLookup);
                                paramLine.mxtpMain.SetCell(mxlblReportTitleLookup, 0, 0);

                                if (!parameter.Multiselect)
                                {
                                    mxLookUpEdit mxcb = new mxLookUpEdit { Name = "cb" + parameter.Name };
                                    mxcb.Dock = DockStyle.Fill;
                                    mxcb.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSuggest;
                                    mxcb.Properties.ShowHeader = false;

                                    // A dynamic lookup with a data member is filled from the
                                    // database at panel creation. The fill opens its own
                                    // connection for each lookup parameter.
                                    if (parameter.SourceName != null && parameter.SourceName != "")
                                    {
                                        DataTable subTable = new DataTable();
                                        SqlConnection connection = new SqlConnection(connectionString);

                                        using (SqlDataAdapter lkpTableAdapter = new SqlDataAdapter(string.Empty, connection))
                                        {
                                            // Uses the SQL chosen in `GetParametersFromReport`
                                            // when there is one. Otherwise it builds a two-column
                                            // SELECT from the display column, value column and
                                            // data member; for example Naziv, Id and Partner give
                                            // "Select Naziv , Id FROM Partner".
                                            if (parameter.SQL != string.Empty)
                                            {
                                                lkpTableAdapter.SelectCommand.CommandText = parameter.SQL;
                                                lkpTableAdapter.Fill(subTable);
                                            }
                                            else
                                            {
                                                lkpTableAdapter.SelectCommand.CommandText = "Select " + parameter.DisplayMember
                                                    + " , " + parameter.ValueMember + " FROM " + parameter.SourceName;
                                                lkpTableAdapter.Fill(subTable);
                                            }
                                        }

                                        mxcb.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo(parameter.DisplayMember));
                                        mxcb.Properties.DataSource = subTable.DefaultView;
                                    }
                                    else if (parameter.StaticDataSource != null)
                                    {
                                        // Static lists bind directly to the layout's
                                        // `LookUpValueCollection`, which is why the display and
                                        // value members were set to `Description` and `Value`.
                                        mxcb.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo(parameter.DisplayMember));
                                        mxcb.Properties.DataSource = parameter.StaticDataSource as LookUpValueCollection;

                                        try
                                        {
                                            LookUpValueCollection lookUpValueCollection = mxcb.Properties.DataSource as LookUpValueCollection;

                                            if (parameter.Value != null)
                                            {
                                                // The saved value is matched by integer comparison.
                                                // A non-numeric value, or no matching item, makes
                                                // `preparedValue` or the conversion fail, and the
                                                // catch then selects -1.
                                                var preparedValue = lookUpValueCollection.Where(x => Convert.ToInt32(x.Value) == Convert.ToInt32(parameter.Value)).FirstOrDefault();

                                                mxcb.EditValue = preparedValue.Value;
                                            }
                                            else
                                            {
                                                // -1 serves as the "nothing selected" marker in this
                                                // class. Clear and reset set it, and confirm turns
                                                // it into "" for string parameters.
                                                mxcb.EditValue = -1;
                                            }
                                        }
                                        catch
                                        {
                                            mxcb.EditValue = -1;
                                        }
                                    }

                                    mxcb.Properties.DisplayMember = parameter.DisplayMember;
                                    mxcb.Properties.ValueMember = parameter.ValueMember;


                                    // For database-filled or unfilled lookups, the saved value is
                                    // assigned as is, without checking that it exists in the list.
                                    if (parameter.StaticDataSource == null)
                                    {
                                        try
                                        {
                                            mxcb.EditValue = parameter.Value != null ? parameter.Value : -1;
                                        }
                                        catch
                                        {
                                            mxcb.EditValue = -1;
                                        }
                                    }

                                    // The checked combo below gets no initial value, so
                                    // multi-select saved values are not shown.
                                    mxcb.Tag = parameter;

                                    paramLine.mxtpMain.Controls.Add(mxcb);
                                    paramLine.mxtpMain.SetCell(mxcb, 0, 1);

                                    mxSimpleButton mxbtn = new mxSimpleButton { Name = "mxbtn" + parameter.Name };
                                    mxbtn.Dock = DockStyle.Fill;
                                    mxbtn.Tag = mxcb.Name;
                                    mxbtn.TabStop = false;
                                    mxbtn.Text = "<<";
                                    mxbtn.Click += btnReset_Click;

                                    paramLine.mxtpMain.Controls.Add(mxbtn);
                                    paramLine.mxtpMain.SetCell(mxbtn, 0, 2);
                                }
                                else
                                {
                                    // Multi-select lookups use a checked combo. On confirm, its
                                    // `EditValue` text is split on the separator character to
                                    // rebuild the list of chosen values.
                                    mxCheckedComboBoxEdit mxcb = new mxCheckedComboBoxEdit { Name = "cb" + parameter.Name };
                                    mxcb.Dock = DockStyle.Fill;
                                    mxcb.Properties.AllowMultiSelect = true;
                                    mxcb.Properties.IncrementalSearch = true;

                                    if (parameter.SourceName != null && parameter.SourceName != "")
                                    {
                                        DataTable subTable = new DataTable();
                                        SqlConnection connection = new SqlConnection(connectionString);

                                        using (SqlDataAdapter lkpTableAdapter = new SqlDataAdapter(string.Empty, connection))
                                        {
                                            if (parameter.SQL != string.Empty)
                                            {
                                                lkpTableAdapter.SelectCommand.CommandText = parameter.SQL;
                                                lkpTableAdapter.Fill(subTable);
                                            }
                                            else
                                            {
                                                lkpTableAdapter.SelectCommand.CommandText = "Select " + parameter.DisplayMember
                                                    + " , " + parameter.ValueMember + " FROM " + parameter.SourceName;
                                                lkpTableAdapter.Fill(subTable);
                                            }
                                        }

                                        // Filled with the same query rules as the single lookup,
                                        // but no display column is added; the combo uses the
                                        // display and value members set below.
                                        mxcb.Properties.DataSource = subTable.DefaultView;
                                    }
                                    else if (parameter.StaticDataSource != null)
                                    {
                                        mxcb.Properties.DataSource = parameter.StaticDataSource as LookUpValueCollection;
                                    }

                                    try
                                    {
                                        mxcb.Properties.DisplayMember = parameter.DisplayMember;

                                    }
                                    catch
                                    {

                                    }
                                    try
                                    {
                                        mxcb.Properties.ValueMember = parameter.ValueMember;
                                    }
                                    catch
                                    {

                                    }

                                    mxcb.Tag = parameter;



                                    paramLine.mxtpMain.Controls.Add(mxcb);
                                    paramLine.mxtpMain.SetCell(mxcb, 0, 1);

                                    mxSimpleButton mxbtn = new mxSimpleButton { Name = "mxbtn" + parameter.Name };
                                    mxbtn.Dock = DockStyle.Fill;
                                    mxbtn.Tag = mxcb.Name;
                                    mxbtn.TabStop = false;
                                    mxbtn.Text = "<<";
                                    mxbtn.Click += btnReset_Click;

                                    paramLine.mxtpMain.Controls.Add(mxbtn);
                                    paramLine.mxtpMain.SetCell(mxbtn, 0, 2);
                                }


                            }
                        }

                        // A string parameter with a lookup was handled above, so this branch
                        // covers plain text entry only.
                        if (!parameter.HasLookupSettings && (parameter.type == typeof(string)))
                        {
                            mxLabelControl mxlblReportTitleText = new mxLabelControl();
                            mxlblReportTitleText.Text = parameter.Description.ToUpper() + ": ";
                            mxlblReportTitleText.Dock = DockStyle.Fill;
                            mxlblReportTitleText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
                            mxlblReportTitleText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;

                            szStaticLbl = TextSizeCalculator(mxlblReportTitleText, (int)Math.Ceiling(titleLine.mxtpMain.Columns[0].Width));
                            if (szStaticLbl.Width > maxLabelWidth)
                            {
                                szStaticLbl = TextSizeCalculator(mxlblReportTitleText, (int)Math.Ceiling(titleLine.mxtpMain.Columns[0].Width));
                                maxLabelWidth = szStaticLbl.Width;
                            }

                            paramLine.mxtpMain.Controls.Add(mxlblReportTitleText);
                            paramLine.mxtpMain.SetCell(mxlblReportTitleText, 0, 0);

                            mxTextEdit mxtb = new mxTextEdit { Name = "mxtb" + parameter.Name };
                            parameter.type = typeof(string);
                            mxtb.Dock = DockStyle.Fill;
                            mxtb.EditValue = parameter.Value != null ? parameter.Value.ToString() : string.Empty;
                            mxtb.Tag = parameter;

                            paramLine.mxtpMain.Controls.Add(mxtb);
                            paramLine.mxtpMain.SetCell(mxtb, 0, 1);

                            mxSimpleButton mxbtn = new mxSimpleButton { Name = "mxbtn" + parameter.Name };
                            mxbtn.Dock = DockStyle.Fill;
                            mxbtn.Tag = mxtb.Name;
                            mxbtn.TabStop = false;
                            mxbtn.Text = "<<";
                            mxbtn.Click += btnReset_Click;

                            paramLine.mxtpMain.Controls.Add(mxbtn);
                            paramLine.mxtpMain.SetCell(mxbtn, 0, 2);
                        }

                        // Numbers without a lookup are edited as text. The string is converted to
                        // the parameter type only in `GenerateReport`, where invalid text leaves
                        // the layout value in place.
                        if (!parameter.HasLookupSettings)
                        {
                            if (parameter.type == typeof(int) || parameter.type == typeof(short) || parameter.type == typeof(byte) || parameter.type == typeof(long) || parameter.type == typeof(double) || parameter.type == typeof(decimal))
                            {
                                mxLabelControl mxlblReportTitleNumber = new mxLabelControl();
                                mxlblReportTitleNumber.Text = parameter.Description.ToUpper() + ": ";
                                mxlblReportTitleNumber.Dock = DockStyle.Fill;
                                mxlblReportTitleNumber.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
                                mxlblReportTitleNumber.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;

                                szStaticLbl = TextSizeCalculator(mxlblReportTitleNumber, (int)Math.Ceiling(titleLine.mxtpMain.Columns[0].Width));
                                if (szStaticLbl.Width > maxLabelWidth)
                                {
                                    szStaticLbl = TextSizeCalculator(mxlblReportTitleNumber, (int)Math.Ceiling(titleLine.mxtpMain.Columns[0].Width));
                                    maxLabelWidth = szStaticLbl.Width;
                                }

                                paramLine.mxtpMain.Controls.Add(mxlblReportTitleNumber);
                                paramLine.mxtpMain.SetCell(mxlblReportTitleNumber, 0, 0);

                                mxTextEdit mxtb = new mxTextEdit { Name = "mxtb" + parameter.Name };
                                mxtb.Dock = DockStyle.Fill;
                                mxtb.EditValue = parameter.Value != null ? parameter.Value.ToString() : string.Empty;
                                mxtb.Tag = parameter;

                                paramLine.mxtpMain.Controls.Add(mxtb);
                                paramLine.mxtpMain.SetCell(mxtb, 0, 1);

                                mxSimpleButton mxbtn = new mxSimpleButton { Name = "mxbtn" + parameter.Name };
                                mxbtn.Dock = DockStyle.Fill;
                                mxbtn.Tag = mxtb.Name;
                                mxbtn.TabStop = false;
                                mxbtn.Text = "<<";
                                mxbtn.Click += btnReset_Click;

                                paramLine.mxtpMain.Controls.Add(mxbtn);
                                paramLine.mxtpMain.SetCell(mxbtn, 0, 2);
                            }
                        }

                        if (parameter.type == typeof(bool))
                        {
                            mxLabelControl mxlblReportTitleDt = new mxLabelControl();
                            mxlblReportTitleDt.Text = parameter.Description.ToUpper() + ": ";
                            mxlblReportTitleDt.Dock = DockStyle.Fill;
                            mxlblReportTitleDt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
                            mxlblReportTitleDt.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;

                            szStaticLbl = TextSizeCalculator(mxlblReportTitleDt, (int)Math.Ceiling(titleLine.mxtpMain.Columns[0].Width));
                            if (szStaticLbl.Width > maxLabelWidth)
                            {
                                szStaticLbl = TextSizeCalculator(mxlblReportTitleDt, (int)Math.Ceiling(titleLine.mxtpMain.Columns[0].Width));
                                maxLabelWidth = szStaticLbl.Width;
                            }

                            paramLine.mxtpMain.Controls.Add(mxlblReportTitleDt);
                            paramLine.mxtpMain.SetCell(mxlblReportTitleDt, 0, 0);

                            mxCheckEdit mxchk = new mxCheckEdit { Name = "mxchk" + parameter.Name };

                            parameter.type = typeof(bool);
                            // The cast assumes a saved bool value; anything else throws and drops
                            // this line from the panel.
                            mxchk.Checked = parameter.Value != null ? (bool)parameter.Value : false;
                            mxchk.Tag = parameter;

                            paramLine.mxtpMain.Controls.Add(mxchk);
                            paramLine.mxtpMain.SetCell(mxchk, 0, 1);

                            mxSimpleButton mxbtn = new mxSimpleButton { Name = "mxbtn" + parameter.Name };
                            mxbtn.Dock = DockStyle.Fill;
                            mxbtn.Tag = mxchk.Name;
                            mxbtn.TabStop = false;
                            mxbtn.Text = "<<";
                            mxbtn.Click += btnReset_Click;

                            paramLine.mxtpMain.Controls.Add(mxbtn);
                            paramLine.mxtpMain.SetCell(mxbtn, 0, 2);
                        }

                        // The parameter line goes in front of the lines built so far, producing
                        // the reversed order described above.
                        paramControls.Insert(0, paramLine);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                    }

                }

                #endregion



                // Its `Tag` "CONTROL" keeps it out of parameter collection on confirm but lets the
                // print-mode pass find its radio group.
                myReportParamLine intLine = new myReportParamLine();
                intLine.Tag = "CONTROL";
                intLine.Name = "paramLinePreviewPrint";
                intLine.Dock = DockStyle.Top;

                mxRadioGroup rg = new mxRadioGroup();
                rg.AutoSize = false;
                rg.Name = "rgPrintOptions";
                rg.Dock = DockStyle.Fill;
                rg.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
                // Values 0, 1 and 2 become `GenerateReport`'s `printMode`. They are listed as
                // preview, print dialog and default printer, and preview is preselected.
                DevExpress.XtraEditors.Controls.RadioGroupItem rgiPreview = new DevExpress.XtraEditors.Controls.RadioGroupItem();
                rgiPreview.Description = AppStringGlobal.reportPrintPreview;
                rgiPreview.Value = 0;
                DevExpress.XtraEditors.Controls.RadioGroupItem rgiDirectPrintDefaultPrinter = new DevExpress.XtraEditors.Controls.RadioGroupItem();
                rgiDirectPrintDefaultPrinter.Description = AppStringGlobal.reportDirectPrintDefaultPrinter;
                rgiDirectPrintDefaultPrinter.Value = 1;
                DevExpress.XtraEditors.Controls.RadioGroupItem rgiDirectPrint = new DevExpress.XtraEditors.Controls.RadioGroupItem();
                rgiDirectPrint.Description = AppStringGlobal.reportDirectPrint;
                rgiDirectPrint.Value = 2;

                rg.Properties.Items.Add(rgiPreview);
                rg.Properties.Items.Add(rgiDirectPrint);
                rg.Properties.Items.Add(rgiDirectPrintDefaultPrinter);
                rg.EditValue = 0;

                intLine.mxtpMain.Controls.Add(rg);
                intLine.mxtpMain.SetCell(rg, 0, 1);

                paramControls.Insert(0, intLine);

                myReportParamLine buttonsLine = new myReportParamLine { Tag = "CONTROL", Name = "paramLineButtons", Dock = DockStyle.Top };

                // The button row is one and a half times the height of a normal line.
                buttonsLine.Height = (int)(buttonsLine.Height * 1.5);

                mxPanelControl panControl = new mxPanelControl { Name = "panControl", Dock = DockStyle.Fill, BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder };
                buttonsLine.mxtpMain.Controls.Add(panControl);
                buttonsLine.mxtpMain.SetCell(panControl, 0, 1);

                mxSimpleButton mxbtnMainConfirm = new mxSimpleButton { Name = "btnMainConfirm", Text = "Potvrdi" };
                // Each button is as wide as its text plus 15, and at least 100. For example, text
                // 60 wide gives 75, which is raised to 100.
                mxbtnMainConfirm.Width = TextSizeCalculator(mxbtnMainConfirm, (int)Math.Ceiling(buttonsLine.mxtpMain.Columns[0].Width)).Width + labelPaddingValue;
                mxbtnMainConfirm.Width = mxbtnMainConfirm.Width >= 100 ? mxbtnMainConfirm.Width : 100;
                mxbtnMainConfirm.Height = panControl.Height;
                mxbtnMainConfirm.Click += BtnMainConfirm_Click;

                mxSimpleButton mxbtnMainReset = new mxSimpleButton { Name = "btnMainReset", Text = "Poništi" };
                mxbtnMainReset.Width = TextSizeCalculator(mxbtnMainReset, (int)Math.Ceiling(buttonsLine.mxtpMain.Columns[0].Width)).Width + labelPaddingValue;
                mxbtnMainReset.Width = mxbtnMainReset.Width >= 100 ? mxbtnMainReset.Width : 100;
                mxbtnMainReset.Height = panControl.Height;
                mxbtnMainReset.Click += BtnMainReset_Click;

                mxSimpleButton mxbtnMainClear = new mxSimpleButton { Name = "btnMainClear", Text = "Očisti sve" };
                mxbtnMainClear.Width = TextSizeCalculator(mxbtnMainClear, (int)Math.Ceiling(buttonsLine.mxtpMain.Columns[0].Width)).Width + labelPaddingValue;
                mxbtnMainClear.Width = mxbtnMainClear.Width >= 100 ? mxbtnMainClear.Width : 100;
                mxbtnMainClear.Height = panControl.Height;
                mxbtnMainClear.Click += BtnMainClear_Click;

                int buttonPadding = 5;

                // Buttons sit left to right: clear, restore, confirm, with 5 pixels between them.
                // For example, clear at X 0 and width 100 puts restore at 105, and a restore width
                // of 100 puts confirm at 210.
                mxbtnMainReset.Location = new System.Drawing.Point(mxbtnMainClear.Location.X + mxbtnMainClear.Size.Width + buttonPadding, mxbtnMainClear.Location.Y);
                mxbtnMainConfirm.Location = new System.Drawing.Point(mxbtnMainReset.Location.X + mxbtnMainReset.Size.Width + buttonPadding, mxbtnMainReset.Location.Y);

                panControl.Controls.Add(mxbtnMainClear);
                panControl.Controls.SetChildIndex(mxbtnMainClear, 0);

                panControl.Controls.Add(mxbtnMainReset);
                panControl.Controls.SetChildIndex(mxbtnMainReset, 1);

                panControl.Controls.Add(mxbtnMainConfirm);
                panControl.Controls.SetChildIndex(mxbtnMainConfirm, 2);

                // Added last at the front, so it is the first line in the list and is docked at
                // the bottom.
                paramControls.Insert(0, buttonsLine);

                // The panel carries the inputs `GenerateReport` needs later, because confirm reads
                // them from here rather than from parameters. The report code is stored trimmed
                // and upper-cased.
                ucReport = new ucReportParameters();
                ucReport.Dock = DockStyle.Fill;
                ucReport.connectionString = connectionString;
                ucReport.repxPath = repxPath;
                ucReport.repxTitle = repxTitle;
                ucReport.isAutomatedPrinting = isAutomatedPrinting;
                ucReport.printerNameForAutomatedPrint = printerNameForAutomatedPrint;
                ucReport.reportCode = reportCode.Trim().ToUpper();

                // All lines get the same label column width, so the editors line up even though
                // each label was measured separately.
                foreach (myReportParamLine line in paramControls)
                {
                    line.mxtpMain.Columns[0].Width = maxLabelWidth + labelPaddingValue;
                    ucReport.Controls.Add(line);
                }

                // Tab indices count down in collection order. The bottom button line gets the
                // highest value and the title the lowest, so Tab moves from top to bottom. With
                // five lines the indices are 5, 4, 3, 2 and 1.
                int index = ucReport.Controls.Count;
                foreach (var control in ucReport.Controls)
                {
                    if (control is myReportParamLine controlAsLine)
                    {
                        controlAsLine.TabIndex = index;

                        index -= 1;
                    }
                }

                return true;
            }
            catch
            {
                // Any exception here discards the panel. `LoadReport` then returns an empty panel
                // with `isErrorState` set.
                return false;
            }
        }

        /// <summary>
        /// Asks the cloud API for the version number of one report identified by app, module and
        /// number. It returns null when the API returns nothing. API exceptions are not caught and
        /// reach the caller.
        /// </summary>
        public static async Task<int?> GetReportVersionFromColud(string codeApp, string codeModule, string codeNr)
        {
            LegacyReportsApi legacyReportsApiClient = new LegacyReportsApi(15);

            var webReport = await legacyReportsApiClient.GetReportVersionNumberAsync(codeApp, codeModule, codeNr);

            if (webReport != null)
            {
                return webReport.VersionNumber;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the first report the API lists for the three codes, or null if the list is null
        /// or empty.
        /// </summary>
        public static async Task<WebReport> GetReportFromCloud(string codeApp, string codeModule, string codeNr)
        {
            LegacyReportsApi legacyReportsApiClient = new LegacyReportsApi(15);

            var lstWebReport = await legacyReportsApiClient.GetReportByCodeAsync(codeApp, codeModule, codeNr);

            if (lstWebReport != null)
            {
                return lstWebReport.FirstOrDefault();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Mirrors the cloud report catalogue into the local `Reports` table. A cloud report with
        /// no local `WebID` is downloaded and inserted. A matched one has only its active flag
        /// updated when that differs, and is re-downloaded and overwritten when its version
        /// differs. Local reports missing from the cloud are never deleted. It returns false on an
        /// empty or failed cloud list or any exception. Every change is saved immediately, so a
        /// failure part-way keeps earlier changes.
        /// </summary>
        private static async Task<bool> SyncReportsFromCloud()
        {
            try
            {

                LegacyReportsApi legacyReportsApiClient = new LegacyReportsApi(30);

                using (ZalnotecReportsContext context = new ZalnotecReportsContext())
                {
                    List<WebReport> reports = await legacyReportsApiClient.GetAllWebReportsListAsync();

                    if (reports != null && reports.Count > 0)
                    {
                        // A snapshot of the local rows taken once. Reports inserted during the
                        // loop are not in it, so a cloud list repeating an id would insert it
                        // twice.
                        var localReports = await context.Reports.Select(p => new
                        {
                            Id = p.ID,
                            WebId = p.WebID,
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
                            Aktivan = p.Aktivan,
                            Licenced = p.Licenced,

                        }).ToListAsync();

                        // For example, local `WebId` 7 with version 3 against cloud id 7 with
                        // version 4 sets `needSync` and `needBase64Update`, and the full record is
                        // fetched and overwritten. A cloud id absent locally leaves `needSync`
                        // false and causes an insert.
                        foreach (WebReport iReport in reports)
                        {
                            int localReportId = 0;
                            bool activeChanged = false;
                            bool needSync = false;
                            bool needBase64Update = false;

                            foreach (var localReport in localReports)
                            {
                                // A null `WebId` converts to 0, so such rows match only a cloud
                                // report with id 0.
                                if (Convert.ToInt32(localReport.WebId) == iReport.ID)
                                {
                                    needSync = true;
                                    if (Convert.ToInt32(localReport.VersionNumber) != iReport.VersionNumber)
                                    {
                                        needBase64Update = true;
                                    }

                                    if (localReport.Aktivan != Convert.ToBoolean(iReport.Aktivan))
                                    {
                                        activeChanged = true;
                                        localReportId = localReport.Id;
                                    }

                                    break;
                                }

                            }

                            // The active flag is updated on its own, before any version update,
                            // using the local id found in the snapshot.
                            if (needSync && activeChanged && localReportId != 0)
                            {
                                Reports zalnotecReport = context.Reports.Where(x => x.ID == localReportId).FirstOrDefault();
                                if (zalnotecReport != null)
                                {
                                    zalnotecReport.Aktivan = Convert.ToBoolean(iReport.Aktivan);
                                    context.Reports.Update(zalnotecReport);
                                    context.SaveChanges();
                                }
                            }

                            if (!needSync)
                            {
                                WebReport iReportForAdd = await legacyReportsApiClient.GetWebReportByWebIdAsync(iReport.ID);

                                if (iReportForAdd != null)
                                {
                                    // Titles are cut to 250 characters, presumably the column
                                    // limit, before insert or update.
                                    if (iReportForAdd.Title.Length > 250)
                                    {
                                        iReportForAdd.Title = iReportForAdd.Title.Substring(0, 250);
                                    }

                                    // New rows are saved unlicensed, with an empty source name and
                                    // creator, size 0 and the local time as creation date.
                                    Reports finalReport = new Reports
                                    {
                                        WebID = iReportForAdd.ID,
                                        FileName = iReportForAdd.FileName,
                                        CodeApp = iReportForAdd.CodeApp,
                                        CodeModule = iReportForAdd.CodeModule,
                                        CodeNr = iReportForAdd.CodeNr,
                                        VersionNumber = iReportForAdd.VersionNumber,
                                        CodeModuleDescription = iReportForAdd.CodeModuleDescription,
                                        SourceName = System.String.Empty,
                                        Base64 = iReportForAdd.Base64,
                                        Title = iReportForAdd.Title,
                                        CreatedDate = System.DateTime.Now,
                                        CreatedUser = System.String.Empty,
                                        Size = 0,
                                        Custom = Convert.ToBoolean(iReportForAdd.Custom),
                                        Aktivan = Convert.ToBoolean(iReportForAdd.Aktivan),
                                        Licenced = false,
                                        Base64NetCore = iReportForAdd.Base64NetCore,
                                        Lang = iReportForAdd.Lang
                                    };
                                    context.Reports.Add(finalReport);
                                    context.SaveChanges();
                                }
                            }

                            if (needSync && needBase64Update)
                            {
                                WebReport iReportForUpdate = await legacyReportsApiClient.GetWebReportByWebIdAsync(iReport.ID);

                                if (iReportForUpdate != null)
                                {
                                    if (iReportForUpdate.Title.Length > 250)
                                    {
                                        iReportForUpdate.Title = iReportForUpdate.Title.Substring(0, 250);
                                    }

                                    // The row to overwrite is found by its three codes first, and
                                    // by `WebID` only if no code match exists. The chosen row then
                                    // also takes the cloud `WebID`.
                                    Reports report = context.Reports.Where(x => x.CodeApp == iReportForUpdate.CodeApp && x.CodeModule == iReportForUpdate.CodeModule && x.CodeNr == iReportForUpdate.CodeNr).FirstOrDefault();
                                    if (report == null)
                                    {
                                        report = context.Reports.Where(x => x.WebID == iReportForUpdate.ID).FirstOrDefault();
                                    }
                                    if (report != null)
                                    {
                                        report.WebID = iReportForUpdate.ID;
                                        report.FileName = iReportForUpdate.FileName;
                                        report.CodeApp = iReportForUpdate.CodeApp;
                                        report.CodeModule = iReportForUpdate.CodeModule;
                                        report.CodeNr = iReportForUpdate.CodeNr;
                                        report.VersionNumber = iReportForUpdate.VersionNumber;
                                        report.CodeModuleDescription = iReportForUpdate.CodeModuleDescription;
                                        report.SourceName = System.String.Empty;
                                        report.Base64 = iReportForUpdate.Base64;
                                        report.Title = iReportForUpdate.Title;
                                        // An update resets creation date, creator, size and the
                                        // licence flag just as an insert does.
                                        report.CreatedDate = System.DateTime.Now;
                                        report.CreatedUser = System.String.Empty;
                                        report.Size = 0;
                                        report.Custom = Convert.ToBoolean(iReportForUpdate.Custom);
                                        report.Aktivan = Convert.ToBoolean(iReportForUpdate.Aktivan);
                                        report.Licenced = false;
                                        report.Base64NetCore = iReportForUpdate.Base64NetCore;
                                        report.Lang = iReportForUpdate.Lang;

                                        context.Reports.Update(report);
                                        context.SaveChanges();
                                    }
                                }
                            }
                        }

                        // True means the cloud list was processed; individual reports may still
                        // have been skipped when their detailed fetch returned null.
                        return true;
                    }
                    else
                    {
                        return false;
                    }

                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                return false;
            }
        }

        /// <summary>
        /// Wraps `SyncReportsFromCloud` with the progress flag and the `CloudSyncState` event. It
        /// returns true in every case, including when the cloud is unavailable or the sync itself
        /// failed.
        /// </summary>
        public static async Task<bool> SyncReports()
        {

            // When the cloud is unavailable nothing is synced and no event is raised.
            if (GlobalSettings.isMainCloudAvaliable)
            {
                isFullReportsCloudSyncInProgress = true;
                OnCloudSyncState(isFullReportsCloudSyncInProgress);

                // The inner method catches its own exceptions, so the flag is always reset and the
                // second event always follows.
                await SyncReportsFromCloud();

                isFullReportsCloudSyncInProgress = false;
                OnCloudSyncState(isFullReportsCloudSyncInProgress);

                return true;
            }
            else
            {
                return true;
            }

        }

        /// <summary>
        /// Raises `CloudSyncState` with a null sender.
        /// </summary>
        public static void OnCloudSyncState(bool isInProgress)
        {
            CloudSyncState?.Invoke(null, isInProgress);
        }

        /// <summary>
        /// Fires only while a `Reports` record is stored from `LoadReport`, but passes the argument
        /// given here rather than that stored record.
        /// </summary>
        public static void OnResetParametersFromDatabase(Reports report)
        {
            if (reportFromDb != null)
            {
                ResetParametersFromDatabase?.Invoke(null, report);
            }
        }

        /// <summary>
        /// Makes the local licence rows for one company match the cloud list. Missing entries are
        /// added with the codes encrypted, and local entries absent from the cloud are removed. An
        /// empty or null cloud list returns true and leaves local rows untouched. Any exception
        /// returns false, and rows saved before it remain.
        /// </summary>
        public static async Task<bool> SyncReportsLicences(string companyOib)
        {
            try
            {
                LegacyReportsApi legacyReportsApiClient = new LegacyReportsApi(30);

                using (ZalnotecReportsContext context = new ZalnotecReportsContext())
                {
                    List<WebReportLicence> wReportLicences = await legacyReportsApiClient.GetReportLicencesByCompanyOibAsync(companyOib);

                    if (wReportLicences != null && wReportLicences.Count > 0)
                    {
                        // Company ids are compared trimmed and upper-cased. This list is read
                        // before any additions, so rows added below are never considered for
                        // deletion.
                        List<ReportsLicence> dbReportLicences = await context.ReportsLicence.Where(x => x.CompanyOib.Trim().ToUpper() == companyOib.Trim().ToUpper()).ToListAsync();

                        foreach (WebReportLicence iWReportLicence in wReportLicences)
                        {
                            bool alreadyAdded = false;

                            foreach (ReportsLicence iReportsLicence in dbReportLicences)
                            {
                                // Stored codes are encrypted, so each comparison decrypts all
                                // three fields of a local row and matches them to the cloud codes
                                // exactly, case-sensitively.
                                if (SecurityHandler.DecryptString(iReportsLicence.Lic1) == iWReportLicence.CodeApp &&
                                    SecurityHandler.DecryptString(iReportsLicence.Lic2) == iWReportLicence.CodeModule &&
                                     SecurityHandler.DecryptString(iReportsLicence.Lic3) == iWReportLicence.CodeNr
                                    )
                                {
                                    alreadyAdded = true;
                                    break;
                                }
                            }

                            // Each new licence is saved on its own, with the company id as given,
                            // untrimmed.
                            if (!alreadyAdded)
                            {
                                ReportsLicence licence = new ReportsLicence();
                                licence.CompanyOib = companyOib;
                                licence.Lic1 = SecurityHandler.EncryptString(iWReportLicence.CodeApp);
                                licence.Lic2 = SecurityHandler.EncryptString(iWReportLicence.CodeModule);
                                licence.Lic3 = SecurityHandler.EncryptString(iWReportLicence.CodeNr);

                                context.ReportsLicence.Add(licence);
                                context.SaveChanges();
                            }
                        }

                        // The reverse check: a local row whose decrypted triple matches no cloud
                        // entry is deleted.
                        foreach (ReportsLicence iReportsLicence in dbReportLicences)
                        {
                            bool needDelete = true;

                            foreach (WebReportLicence iWReportLicence in wReportLicences)
                            {
                                if (SecurityHandler.DecryptString(iReportsLicence.Lic1) == iWReportLicence.CodeApp &&
                                    SecurityHandler.DecryptString(iReportsLicence.Lic2) == iWReportLicence.CodeModule &&
                                     SecurityHandler.DecryptString(iReportsLicence.Lic3) == iWReportLicence.CodeNr
                                    )
                                {
                                    needDelete = false;
                                    break;
                                }
                            }

                            if (needDelete)
                            {
                                context.ReportsLicence.Remove(iReportsLicence);
                                context.SaveChanges();
                            }
                        }

                        return true;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the count the API reports for this company and the combined report code. The
        /// codes are joined without a separator and then upper-cased and trimmed, so "ab", "01" and
        /// "002" become "AB01002".
        /// </summary>
        public static async Task<int> GetReportLicenceStatus(string oib, string codeApp, string codeModule, string codeNr)
        {
            // Trim applies only to the ends of the joined string; spaces inside a code or between
            // parts stay.
            string module = codeApp + codeModule + codeNr;

            LegacyReportsApi legacyReportsApiClient = new LegacyReportsApi(15);

            var status = await legacyReportsApiClient.GetReportLicenceCountByOibAndCodeAsync(oib, module.ToUpper().Trim());

            return status;
        }

        /// <summary>
        /// Empties every date, check, text and lookup editor on every line of the current panel.
        /// Checked combos and the print-mode radio group keep their values.
        /// </summary>
        private static void BtnMainClear_Click(object sender, EventArgs e)
        {
            foreach (object control in ucReport.Controls)
            {
                if (control != null)
                {
                    if (control is myReportParamLine)
                    {
                        foreach (var controlLine in ((myReportParamLine)control).mxtpMain.Controls)
                        {
                            // Lookups are set to -1, the same "nothing selected" marker used when
                            // building the panel.
                            if (controlLine is mxDateEdit)
                            {
                                ((mxDateEdit)controlLine).Clear();
                            }
                            else if (controlLine is mxCheckEdit)
                            {
                                ((mxCheckEdit)controlLine).Checked = false;
                            }
                            else if (controlLine is mxTextEdit)
                            {
                                ((mxTextEdit)controlLine).Text = string.Empty;
                            }
                            else if (controlLine is mxLookUpEdit)
                            {
                                ((mxLookUpEdit)controlLine).EditValue = -1;
                            }
                        }
                    }


                }
            }
        }

        /// <summary>
        /// Sends the stored `Reports` record, even when it is null, to subscribers, which are
        /// expected to refill the editors.
        /// </summary>
        private static void BtnMainReset_Click(object sender, EventArgs e)
        {
            ResetParametersFromDatabase?.Invoke(null, reportFromDb);
        }

        /// <summary>
        /// Collects the edited values into the `ReportParameterInfo` objects held in the editors'
        /// tags, reads the chosen print mode, and calls `GenerateReport`. The objects are the same
        /// ones created while building the panel, so their values change in place.
        /// </summary>
        private static void BtnMainConfirm_Click(object sender, EventArgs e)
        {
            int printMode = 0;

            List<ReportParameterInfo> reportDetailsToReturn = new List<ReportParameterInfo>();

            foreach (object control in ucReport.Controls)
            {
                if (control != null)
                {
                    if (control is myReportParamLine controlAsLine)
                    {
                        // Lines whose `Tag` is "CONTROL" (title, print options, buttons) are
                        // skipped. Parameter lines have no `Tag` and are processed. The reset
                        // buttons on them are not editors and match no branch.
                        if (!(controlAsLine.Tag != null && controlAsLine.Tag.ToString().ToUpper().Trim() == "CONTROL"))
                        {
                            foreach (var controlLine in (controlAsLine.mxtpMain).Controls)
                            {
                                if (controlLine is mxDateEdit)
                                {
                                    mxDateEdit mxdt = controlLine as mxDateEdit;
                                    ReportParameterInfo param = (mxdt.Tag as ReportParameterInfo);
                                    // Date and text editors pass their `EditValue` as is. A text
                                    // edit holding a number therefore sends a string, which
                                    // `GenerateReport` converts to the parameter type.
                                    param.Value = mxdt.EditValue;
                                    reportDetailsToReturn.Add(param);
                                }
                                else if (controlLine is mxCheckEdit)
                                {
                                    mxCheckEdit mxchk = controlLine as mxCheckEdit;
                                    ReportParameterInfo param = (mxchk.Tag as ReportParameterInfo);

                                    param.Value = mxchk.EditValue;
                                    reportDetailsToReturn.Add(param);
                                }
                                else if (controlLine is mxTextEdit)
                                {
                                    mxTextEdit mxtb = controlLine as mxTextEdit;
                                    ReportParameterInfo param = (mxtb.Tag as ReportParameterInfo);
                                    param.Value = mxtb.EditValue;
                                    reportDetailsToReturn.Add(param);
                                }
                                else if (controlLine is mxLookUpEdit)
                                {
                                    mxLookUpEdit mxcb = controlLine as mxLookUpEdit;
                                    ReportParameterInfo param = (mxcb.Tag as ReportParameterInfo);

                                    // For string parameters the -1 marker becomes an empty string.
                                    // Other types pass -1 on, and `GenerateReport` then assigns -1
                                    // as the value.
                                    if (param.type == typeof(string))
                                    {
                                        if (mxcb.EditValue.ToString() == "-1")
                                        {
                                            param.Value = "";
                                        }
                                        else
                                        {
                                            param.Value = mxcb.EditValue;
                                        }

                                    }
                                    else
                                    {
                                        param.Value = mxcb.EditValue;
                                    }

                                    reportDetailsToReturn.Add(param);
                                }
                                else if (controlLine is mxCheckedComboBoxEdit)
                                {
                                    mxCheckedComboBoxEdit mxcb = controlLine as mxCheckedComboBoxEdit;
                                    ReportParameterInfo param = (mxcb.Tag as ReportParameterInfo);

                                    List<object> chosenValues = new List<object>();

                                    // The checked combo's value is read as delimited text. For
                                    // example, "3, 5" with separator ',' and an int parameter
                                    // gives the list [3, 5]. An item that fails conversion is kept
                                    // as trimmed text. Empty text gives an empty list, which still
                                    // replaces the layout's value.
                                    string chosenText = (mxcb.EditValue)?.ToString();

                                    if (!string.IsNullOrEmpty(chosenText))
                                    {
                                        foreach (string item in chosenText.Split(mxcb.Properties.SeparatorChar, StringSplitOptions.RemoveEmptyEntries))
                                        {
                                            try
                                            {
                                                chosenValues.Add(Convert.ChangeType(item.Trim(), param.type));
                                            }
                                            catch
                                            {
                                                chosenValues.Add(item.Trim());
                                            }
                                        }
                                    }

                                    param.Value = chosenValues;
                                    reportDetailsToReturn.Add(param);
                                }

                            }
                        }
                    }
                }
            }


            // A second pass over the lines, this time for the print mode.
            foreach (object control in ucReport.Controls)
            {
                if (control != null)
                {
                    if (control is myReportParamLine controlAsLine)
                    {
                        // Lines with no `Tag` or with `Tag` "CONTROL" are scanned, but only the
                        // print options line holds a radio group.
                        if (!(controlAsLine.Tag != null && controlAsLine.Tag.ToString().ToUpper().Trim() != "CONTROL"))
                        {
                            foreach (var controlLine in (controlAsLine.mxtpMain).Controls)
                            {
                                if (controlLine is mxRadioGroup)
                                {
                                    // The radio values were stored as int, so the cast yields 0, 1
                                    // or 2.
                                    printMode = (int)((mxRadioGroup)controlLine).EditValue;
                                }
                            }
                        }
                    }
                }
            }

            // The printer name is always empty here, so the silent-print branch in
            // `GenerateReport` is never taken from the panel. Parameters are passed with the
            // default of hiding them all in the output report.
            GenerateReport(ucReport.repxPath, ucReport.repxTitle, ucReport.connectionString, ucReport.reportCode, printMode, ucReport.isAutomatedPrinting, "", reportDetailsToReturn);
        }

        /// <summary>
        /// Per-line reset: clears the editor whose `Name` is stored in the button's `Tag`. Lookups
        /// go to -1, dates and text are emptied, and checks are unchecked. A checked combo matches
        /// no branch and is left as is.
        /// </summary>
        private static void btnReset_Click(object sender, EventArgs e)
        {
            if (sender is mxSimpleButton)
            {
                mxSimpleButton btn = sender as mxSimpleButton;

                // Searches the whole current panel recursively and uses the first control with
                // that name. Names are built from the parameter name, so two parameters whose
                // names give the same editor name would reset the first one.
                var controlOut = ucReport.Controls.Find(btn.Tag.ToString(), true).FirstOrDefault();

                if (controlOut != null)
                {
                    if (controlOut is mxDateEdit)
                    {
                        ((mxDateEdit)controlOut).Clear();
                    }
                    else if (controlOut is mxCheckEdit)
                    {
                        ((mxCheckEdit)controlOut).Checked = false;
                    }
                    else if (controlOut is mxTextEdit)
                    {
                        ((mxTextEdit)controlOut).Text = string.Empty;
                    }
                    else if (controlOut is mxLookUpEdit)
                    {
                        ((mxLookUpEdit)controlOut).EditValue = -1;
                    }
                }
            }
        }

        /// <summary>
        /// Measures the text of a label or a button with its own appearance, wrapping at
        /// `maxLabelSize`. The returned width is used for column and button sizes. Any other
        /// control type gives a 0 by 0 size.
        /// </summary>
        private static Size TextSizeCalculator(Object control, int maxLabelSize)
        {
            if (control is mxLabelControl mxLabel)
            {
                Size locSize = new Size();

                using (Graphics gr = mxLabel.CreateGraphics())
                {
                    using (DevExpress.Utils.Drawing.GraphicsCache cache = new DevExpress.Utils.Drawing.GraphicsCache(gr))
                    {
                        // `CreateGraphics` needs the control's window handle, so measuring can
                        // create the handle before the control is placed on the panel.
                        locSize = mxLabel.Appearance.CalcTextSizeInt(cache, mxLabel.Text, maxLabelSize);
                    }
                }

                return locSize;
            }
            else if (control is mxSimpleButton mxButton)
            {
                Size locSize = new Size();

                using (Graphics gr = mxButton.CreateGraphics())
                {
                    using (DevExpress.Utils.Drawing.GraphicsCache cache = new DevExpress.Utils.Drawing.GraphicsCache(gr))
                    {
                        locSize = mxButton.Appearance.CalcTextSizeInt(cache, mxButton.Text, maxLabelSize);
                    }
                }


                return locSize;
            }
            else
            {
                // A zero size here would make the column width only the padding, so callers pass
                // only labels and buttons.
                return new Size();
            }
        }
    }
}
