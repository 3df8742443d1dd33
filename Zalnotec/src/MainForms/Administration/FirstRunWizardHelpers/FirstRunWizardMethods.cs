/*
 * Runs the first-run setup. It creates the master, reports, per-company data, e-invoice and
 * document SQL Server databases, then seeds the user, company, rights, accounting catalogs,
 * countries, places, the business subject and e-invoice access data. Each per-database create
 * method renames leftover files and same-named databases with a timestamp suffix, runs two
 * creation scripts in a fixed order, and then lets ZalnotecDatabaseUpdater bring the schema up to
 * date. DataScript.OIB is a static that the per-company methods set and that their scripts and
 * file matching read. Catalog loaders read LegacyKataloziApi when the cloud flag is set and fall
 * back to embedded JSON. Errors caught inside the methods come back as DatabaseCreateResult or
 * bool.
 */
using AutoMapper;
using Dapper;
using DBUpgrade;
using DevExpress.XtraEditors;
using ObraRix.Common.Enums;
using MailKit;
using MailKit.Search;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

using Zalnotec.DB;
using Zalnotec.DB.Connections;
using Zalnotec.Enums.eInvoice;
using Zalnotec.Enums.KontniPlan;
using Zalnotec.Externals.FinaCommunicator.Enums;
using static Zalnotec.Handlers.ApiHandler;
using Zalnotec.Helpers;
using Zalnotec.Localization.Validations;
using Zalnotec.MainForms.Administration.FirstRunWizardHelpers.Scripts;
using Zalnotec.Models.Custom;
using Zalnotec.Models.Custom.NXWizard;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Models.ZalnotecMaster;
using Zalnotec.BelveRen;      // URightsControlClass
using Zalnotec.Settings.Global;

namespace Zalnotec.MainForms.Administration.FirstRunWizardHelpers
{
    /// <summary>
    /// Declares no fields. Each method builds its own connections and contexts, so an instance
    /// carries nothing from one call to the next. The shared state lives in statics such as
    /// DataScript.OIB and ConnectionStrings.Zalnotec, which several of these methods change.
    /// </summary>
    public class FirstRunWizardMethods
    {
        /// <summary>
        /// Rebuilds ZalnotecMaster on the server reached through BlankConnection. The steps run in
        /// this order: take the old database offline, collect every folder that holds a database
        /// file, detach the old database, rename leftover ZalnotecMaster files, rename any catalog
        /// entry still called ZalnotecMaster, run the two create scripts, then run the updater.
        /// isSuccess is false only when a create script fails or an error escapes to the outer
        /// catch.
        /// </summary>
        public async Task<DatabaseCreateResult> CreateDatabaseMaster()
        {
            DatabaseCreateResult result = new DatabaseCreateResult();
            string query = String.Empty;
            StringBuilder sbException = new StringBuilder();

            using (SqlConnection conn = new SqlConnection())
            {
                conn.ConnectionString = ConnectionStrings.Zalnotec.BlankConnection;
                // The one cmd is reused for every later statement by swapping CommandText. It
                // shares conn with the adapter and with the detach command, so each step has to
                // leave the connection closed. SqlConnection.Open throws InvalidOperationException
                // when the connection is already open.
                using (SqlCommand cmd = new SqlCommand(query, conn))
                {
                    try
                    {
                        /// [[ Dropping existing database(s) ]]
                        try
                        {
                            List<string> databaseFolderList = new List<string>();

                            DateTime now = DateTime.Now;
                            // The suffix is the day, the month, the four-digit year, the 12-hour
                            // hour, the minute and the second, joined by underscores. It is
                            // appended to the renamed files so they no longer carry the exact name
                            // the create script writes.
                            string datetime = now.ToString("dd_MM_yyyy_hh_mm_ss");

                            using (SqlDataAdapter sqlda = new SqlDataAdapter("", conn))
                            {
                                try
                                {
                                    // Errors here are swallowed, so a server without
                                    // ZalnotecMaster still goes on to the catalog query below.
                                    sqlda.SelectCommand.CommandText = $"ALTER DATABASE ZalnotecMaster SET OFFLINE";
                                    await sqlda.SelectCommand.ExecuteNonQueryAsync();
                                }
                                catch
                                {

                                }

                                // This lists the physical file of every database on the server.
                                // Only the distinct folders are kept, and they are searched for
                                // leftover ZalnotecMaster files even after a detach has removed
                                // the database from the catalog.
                                sqlda.SelectCommand.CommandText = @"
                                use master SELECT sd.name,smf.physical_name FROM sys.databases sd
                                INNER JOIN sys.master_files smf ON sd.database_id = smf.database_id";

                                DataTable dtDatabases = new DataTable();
                                // The adapter shares conn. It is opened just for Fill and closed
                                // right after, so the detach step can open it again.
                                sqlda.SelectCommand.Connection.Open();
                                sqlda.Fill(dtDatabases);
                                sqlda.SelectCommand.Connection.Close();

                                if (dtDatabases != null && dtDatabases.Rows.Count > 0)
                                {
                                    foreach (DataRow row in dtDatabases.Rows)
                                    {
                                        string path = row["physical_name"].ToString();
                                        // Each directory is kept once, taken from the physical
                                        // path through Path.GetDirectoryName. When a data file and
                                        // a log file sit in the same folder, that folder is added
                                        // once and scanned once.
                                        if (!databaseFolderList.Contains(Path.GetDirectoryName(path)))
                                            databaseFolderList.Add(Path.GetDirectoryName(path));
                                    }
                                }
                            }

                            //Detach
                            try
                            {
                                using (SqlCommand command = new SqlCommand("", conn))
                                {
                                    // Detaching takes ZalnotecMaster out of the server catalog, so
                                    // the server no longer holds its files and the rename below
                                    // can move them. When sp_detach_db fails, for example because
                                    // the database does not exist, the message goes to the console
                                    // and the method carries on.
                                    command.CommandText = $"USE [master] EXEC master.dbo.sp_detach_db @dbname = N'ZalnotecMaster'";
                                    command.Connection.Open();
                                    command.ExecuteNonQuery();
                                    command.Connection.Close();
                                }
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine("ERROR: " + ex.Message);
                            }


                            // Every folder found above is scanned, not only the one that held
                            // ZalnotecMaster. Files left by an earlier detach are therefore found
                            // in any folder the server uses for databases.
                            if (databaseFolderList.Count > 0)
                            {
                                foreach (string dbFolder in databaseFolderList)
                                {
                                    // Each folder has its own try, so a folder that cannot be
                                    // listed only prints a message and the next folder is still
                                    // scanned. Directory.GetFiles lists the folder's own files and
                                    // does not search its subfolders.
                                    try
                                    {
                                        // Get files in directory
                                        string[] dbFileEntries = Directory.GetFiles(dbFolder);
                                        foreach (string dbFile in dbFileEntries)
                                        {
                                            string dbFileName = Path.GetFileNameWithoutExtension(dbFile);
                                            // The match is on the file name without its extension
                                            // and uses ordinal, case-sensitive equality.
                                            // ZalnotecMaster.mdf and ZalnotecMaster_log.ldf match,
                                            // but a lower-case zalnotecmaster.mdf or a name with
                                            // any extra text does not.
                                            if (dbFileName == "ZalnotecMaster" ||
                                                     dbFileName == "ZalnotecMaster_log")
                                            {
                                                try
                                                {
                                                    // Old files get the timestamp added to the name with
                                                    // the extension kept, so ZalnotecMaster.mdf becomes
                                                    // ZalnotecMaster{datetime}.mdf and the create script
                                                    // can then write a fresh ZalnotecMaster file.
                                                    string newFileName = Path.GetDirectoryName(dbFile) + @"\" + $"ZalnotecMaster{datetime}" + Path.GetExtension(dbFile);
                                                    // The new name drops _log, so the data file and the
                                                    // log file end up with different names only because
                                                    // their extensions differ. A failed move, such as a
                                                    // file still in use or a target name that already
                                                    // exists, is ignored and the loop goes on to the
                                                    // next file.
                                                    File.Move(dbFile, newFileName);
                                                }
                                                catch
                                                {

                                                }

                                            }
                                        }

                                    }
                                    catch (Exception ex)
                                    {
                                        Console.WriteLine(ex.Message);
                                        Console.WriteLine();
                                    }
                                }
                            }

                        }
                        catch (Exception ex)
                        {
                            // Any error from the whole drop phase is printed and the connection is
                            // closed, so the rename step can open it again. The method does not
                            // stop here.
                            Console.WriteLine(ex.Message);
                            await cmd.Connection.CloseAsync();
                        }

                        /// [[ Creating new database ]]
                        try
                        {
                            // The clock is read again here, so this rename suffix can differ from
                            // the one used for the files above when a second has passed between
                            // the two reads.
                            DateTime now = DateTime.Now;
                            string datetime = now.ToString("dd_MM_yyyy_hh_mm_ss");
                            // When ZalnotecMaster is still listed in sysdatabases, it is renamed
                            // with the timestamp suffix, which frees the name for the create
                            // script that follows.
                            query = $@"IF (EXISTS (SELECT name 
                                                    FROM master.dbo.sysdatabases
                                                    WHERE (name = 'ZalnotecMaster'
                                                    OR name = 'ZalnotecMaster')))
                                                    ALTER DATABASE ZalnotecMaster MODIFY NAME = ZalnotecMaster{datetime}";
                            cmd.CommandText = query;
                            // Open is called only when the connection is not open, because opening
                            // an open SqlConnection throws.
                            if (cmd.Connection.State != ConnectionState.Open)
                                cmd.Connection.Open();
                            cmd.ExecuteNonQuery();
                            cmd.Connection.Close();
                        }
                        catch (Exception ex) { Console.WriteLine(ex.Message); cmd.Connection.Close(); }

                        // queryCreateDatabase runs before query; each uses its own open/close so
                        // that one script never sees a half-open connection left by the other.
                        try
                        {
                            query = $"{MasterScript.queryCreateDatabase}";
                            cmd.CommandText = query;
                            cmd.Connection.Open();
                            cmd.ExecuteNonQuery();
                            cmd.Connection.Close();
                            query = $"{MasterScript.query}";
                            cmd.CommandText = query;
                            cmd.Connection.Open();
                            cmd.ExecuteNonQuery();
                            cmd.Connection.Close();
                        }
                        catch (Exception ex)
                        {
                            // A failed create script is written to the log and stops the method.
                            // The updater below does not run, and the result is reported as
                            // unsuccessful.
                            sbException.AppendLine($"[{ex.Source}] {ex.Message}");
                            result = new DatabaseCreateResult()
                            {
                                errorLog = sbException.ToString(),
                                isSuccess = false
                            };
                            return result;
                        }
                        try
                        {
                            // The updater connects through MasterConnection and
                            // FullMasterDatabaseName, not through the blank connection used for
                            // the scripts.
                            var zalnotecMasterDataBaseUpdater = new ZalnotecDatabaseUpdater(ConnectionStrings.Zalnotec.MasterConnection,
                                                                                      ConnectionStrings.Zalnotec.FullMasterDatabaseName);
                            string zalnotecMasterNewVersion = "";
                            // The check writes zalnotecMasterNewVersion through ref, and the same
                            // variable is then passed to the update. The update therefore works
                            // toward whatever version the check reported.
                            if (zalnotecMasterDataBaseUpdater.IsZalnotecMasterDatabaseUpdateNeeded(ref zalnotecMasterNewVersion))
                            {
                                zalnotecMasterDataBaseUpdater.UpdateZalnotecMasterDatabase(ref zalnotecMasterNewVersion);
                            }
                        }
                        catch (Exception ex)
                        {
                            // An updater error is only appended to the log. The create scripts
                            // have already run by now, so the result below still reports success.
                            sbException.AppendLine($"[{ex.Source}] {ex.Message}");
                        }
                        // Errors from the other inner steps are only collected in the log here.
                        // isSuccess is false when a create script fails or something escapes to the outer catch.
                        result = new DatabaseCreateResult()
                        {
                            errorLog = sbException.ToString(),
                            isSuccess = true
                        };
                        return result;
                    }
                    catch (Exception ex)
                    {
                        // Errors raised outside the inner try blocks land here. They are appended
                        // to the same StringBuilder, so messages collected earlier stay in
                        // errorLog.
                        sbException.AppendLine($"[{ex.Source}] {ex.Message}");
                        result = new DatabaseCreateResult()
                        {
                            errorLog = sbException.ToString(),
                            isSuccess = false
                        };
                        return result;
                    }
                }
            }
        }
        /// <summary>
        /// Creates the reports database with the two ReportsScript scripts and then runs its
        /// updater. There is no offline, detach, file rename or catalog rename step, so the scripts
        /// run against whatever is already on the server. A script failure returns isSuccess false
        /// at once. An updater failure returns false here too, whereas CreateDatabaseMaster only
        /// logs it.
        /// </summary>
        public async Task<DatabaseCreateResult> CreateReportDatabase()
        {
            DatabaseCreateResult result = new DatabaseCreateResult();
            string query = String.Empty;
            StringBuilder sbException = new StringBuilder();
            using (SqlConnection conn = new SqlConnection())
            {
                conn.ConnectionString = ConnectionStrings.Zalnotec.BlankConnection;
                using (SqlCommand cmd = new SqlCommand(query, conn))
                {
                    try
                    {
                        // The create script and the second script run one after the other on the
                        // same command. Each opens and closes the connection itself, and both are
                        // awaited.
                        query = $"{ReportsScript.queryCreateDatabase()}";
                        cmd.CommandText = query;
                        cmd.Connection.Open();
                        await cmd.ExecuteNonQueryAsync();
                        cmd.Connection.Close();
                        query = $"{ReportsScript.query()}";
                        cmd.CommandText = query;
                        cmd.Connection.Open();
                        await cmd.ExecuteNonQueryAsync();
                        cmd.Connection.Close();
                    }
                    catch (Exception ex)
                    {
                        sbException.AppendLine($"[{ex.Source}] {ex.Message}");
                        result = new DatabaseCreateResult()
                        {
                            errorLog = sbException.ToString(),
                            isSuccess = false
                        };
                        return result;
                    }
                }
                try
                {
                    // The updater connects through ReportsConnection and FullReportsDatabaseName.
                    // Any exception from the check or the update makes the result unsuccessful.
                    var zalnotecReportsDataBaseUpdater = new ZalnotecDatabaseUpdater(ConnectionStrings.Zalnotec.ReportsConnection,
                                                                            ConnectionStrings.Zalnotec.FullReportsDatabaseName);
                    string zalnotecReportsNewVersion = "";
                    // Same ref hand-off as for the master database: the version the check writes
                    // is the one the update receives.
                    if (zalnotecReportsDataBaseUpdater.IsZalnotecReportsDatabaseUpdateNeeded(ref zalnotecReportsNewVersion))
                    {
                        zalnotecReportsDataBaseUpdater.UpdateZalnotecReportsDatabase(ref zalnotecReportsNewVersion);
                    }
                    result = new DatabaseCreateResult()
                    {
                        errorLog = sbException.ToString(),
                        isSuccess = true
                    };
                    return result;
                }
                catch (Exception ex)
                {
                    sbException.AppendLine($"[{ex.Source}] {ex.Message}");
                    result = new DatabaseCreateResult()
                    {
                        errorLog = sbException.ToString(),
                        isSuccess = false
                    };
                    return result;
                }
            }
        }
        /// <summary>
        /// Creates the company data database, named ZalnotecData followed by the company OIB. It
        /// follows the same drop, rename, create and update path as CreateDatabaseMaster, but
        /// passes names as SQL parameters and has no offline step. A rename failure is added to the
        /// returned log rather than only printed. A failing create script falls through to the
        /// outer catch and gives isSuccess false.
        /// </summary>
        public async Task<DatabaseCreateResult> CreateMainDatabase(Tvrtka tvrtka)
        {
            DatabaseCreateResult result = new DatabaseCreateResult();
            string query = String.Empty;
            StringBuilder sbException = new StringBuilder();
            using (SqlConnection conn = new SqlConnection())
            {
                conn.ConnectionString = ConnectionStrings.Zalnotec.BlankConnection;
                using (SqlCommand cmd = new SqlCommand(query, conn))
                {
                    try
                    {
                        // DataScript.OIB is static, so the value stays for every later reader
                        // until another method overwrites it. The file matching below reads it
                        // from here.
                        DataScript.OIB = tvrtka.OIB;
                        // The data connection string depends on the OIB. It is set before anything
                        // else so the updater further down talks to ZalnotecData{OIB} and not a
                        // database left from an earlier company.
                        ConnectionStrings.Zalnotec.SetupMainDataConnectionString(DataScript.OIB);

                        /// [[ Dropping existing database(s) ]]
                        try
                        {
                            List<string> databaseFolderList = new List<string>();

                            DateTime now = DateTime.Now;
                            string datetime = now.ToString("dd_MM_yyyy_hh_mm_ss");

                            // This is the same catalog scan as in CreateDatabaseMaster: each
                            // folder that holds any database file on the server is recorded once.
                            using (SqlDataAdapter sqlda = new SqlDataAdapter("", conn))
                            {
                                sqlda.SelectCommand.CommandText = @"use master SELECT sd.name,smf.physical_name FROM sys.databases sd
                                                                INNER JOIN sys.master_files smf ON sd.database_id = smf.database_id";

                                DataTable dtDatabases = new DataTable();
                                sqlda.SelectCommand.Connection.Open();
                                sqlda.Fill(dtDatabases);
                                sqlda.SelectCommand.Connection.Close();

                                if (dtDatabases != null && dtDatabases.Rows.Count > 0)
                                {
                                    foreach (DataRow row in dtDatabases.Rows)
                                    {
                                        string path = row["physical_name"].ToString();
                                        if (!databaseFolderList.Contains(Path.GetDirectoryName(path)))
                                            databaseFolderList.Add(Path.GetDirectoryName(path));
                                    }
                                }
                            }

                            //Detach
                            try
                            {
                                using (SqlCommand command = new SqlCommand("", conn))
                                {
                                    // The database name is passed as a parameter, so the OIB
                                    // reaches sp_detach_db as a value and not as part of the SQL
                                    // text.
                                    command.CommandText = "USE [master] EXEC master.dbo.sp_detach_db @dbname = @databaseName";
                                    command.Parameters.AddWithValue("@databaseName", $"ZalnotecData{DataScript.OIB}");
                                    command.Connection.Open();
                                    await command.ExecuteNonQueryAsync();
                                    command.Connection.Close();
                                }
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine(ex.Message);
                            }

                            if (databaseFolderList.Count > 0)
                            {
                                foreach (string dbFolder in databaseFolderList)
                                {
                                    // Unlike the master method, a folder that cannot be listed is
                                    // skipped without printing anything.
                                    try
                                    {
                                        // Get files in directory
                                        string[] dbFileEntries = Directory.GetFiles(dbFolder);
                                        foreach (string dbFile in dbFileEntries)
                                        {
                                            string dbFileName = Path.GetFileNameWithoutExtension(dbFile);
                                            // Only ZalnotecData{OIB} and ZalnotecData{OIB}_log
                                            // match, so data files of other companies in the same
                                            // folder stay untouched.
                                            if (dbFileName == "ZalnotecData" + DataScript.OIB ||
                                                     dbFileName == "ZalnotecData" + DataScript.OIB + "_log")
                                            {
                                                try
                                                {
                                                    // The timestamp goes after the original base name,
                                                    // so ZalnotecData{OIB}_log.ldf becomes
                                                    // ZalnotecData{OIB}_log{datetime}.ldf.
                                                    string newFileName = Path.GetDirectoryName(dbFile) + @"\" + $"{Path.GetFileNameWithoutExtension(dbFile)}{datetime}" + Path.GetExtension(dbFile);
                                                    // A move that fails, for example because the file is
                                                    // still in use, is ignored and the next file is
                                                    // tried.
                                                    File.Move(dbFile, newFileName);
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
                            }
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                        }

                        /// [[ Creating new database ]]
                        try
                        {
                            DateTime now = DateTime.Now;
                            string datetime = now.ToString("dd_MM_yyyy_hh_mm_ss");
                            // The WHERE clause accepts a catalog name equal to the parameter
                            // either as it is or wrapped in square brackets. ALTER DATABASE cannot
                            // take a variable as a database name, so the statement is built as
                            // text with QUOTENAME around both names and run through EXEC. For
                            // example, ZalnotecData{OIB} becomes ZalnotecData{OIB}{datetime}.
                            query = @"IF (EXISTS (SELECT name 
                                                    FROM master.dbo.sysdatabases
                                                    WHERE ('[' +name +']' = @databaseName
                                                    OR name = @databaseName)))
                                                    BEGIN
                                                        DECLARE @renameSql nvarchar(max) = N'ALTER DATABASE ' + QUOTENAME(@databaseName) + N' MODIFY NAME = ' + QUOTENAME(@newDatabaseName);
                                                        EXEC (@renameSql);
                                                    END";
                            cmd.CommandText = query;
                            cmd.Parameters.AddWithValue("@databaseName", $"ZalnotecData{DataScript.OIB}");
                            cmd.Parameters.AddWithValue("@newDatabaseName", $"ZalnotecData{DataScript.OIB}{datetime}");
                            // Open is called only from the Closed state. In any other state, the
                            // ExecuteNonQuery call either runs on the open connection or throws
                            // into the catch below.
                            if (cmd.Connection.State == ConnectionState.Closed)
                                cmd.Connection.Open();
                            cmd.ExecuteNonQuery();
                            cmd.Connection.Close();
                        }
                        catch (Exception ex) 
                        { 
                            // The rename error goes into the returned log, but it does not stop
                            // the method. isSuccess can still end up true.
                            sbException.AppendLine($"[{ex.Source}] {ex.Message}");
                            cmd.Connection.Close(); 
                        }
                        finally
                        {
                            // The finally block removes both parameters whether the rename ran or
                            // failed, so the create scripts below run on cmd without leftover
                            // parameters.
                            cmd.Parameters.Clear();
                        }

                        // These two scripts are outside any inner try. An error in either one
                        // jumps to the outer catch, skips the updater and returns isSuccess false.
                        query = DataScript.queryCreateDatabase(DataScript.OIB);
                        cmd.CommandText = query;
                        cmd.Connection.Open();
                        cmd.ExecuteNonQuery();
                        cmd.Connection.Close();

                        // The second script runs against the database that queryCreateDatabase has
                        // just created. The order must stay the same.
                        query = DataScript.query(DataScript.OIB);
                        cmd.CommandText = query;
                        cmd.Connection.Open();
                        cmd.ExecuteNonQuery();
                        cmd.Connection.Close();

                        try
                        {
                            var zalnotecDataDataBaseUpdater = new ZalnotecDatabaseUpdater(ConnectionStrings.Zalnotec.DataMainConnection,
                                                                                    ConnectionStrings.Zalnotec.FullDataDatabaseName);
                            string zalnotecDataNewVersion = "";
                            // The check fills zalnotecDataNewVersion through ref, and the update
                            // then receives that same version string.
                            if (zalnotecDataDataBaseUpdater.IsZalnotecDataDatabaseUpdateNeeded(ref zalnotecDataNewVersion))
                            {
                                zalnotecDataDataBaseUpdater.UpdateZalnotecDataDatabase(ref zalnotecDataNewVersion);
                            }
                           
                        }
                        catch (Exception ex)
                        {
                            sbException.AppendLine($"[{ex.Source}] {ex.Message}");
                        }

                        // Reaching this point means both scripts ran. isSuccess is true even when
                        // the rename or the updater added messages, so callers need to read
                        // errorLog as well.
                        result = new DatabaseCreateResult()
                        {
                            errorLog = sbException.ToString(),
                            isSuccess = true
                        };
                        return result;
                    }
                    catch (Exception ex)
                    {
                        sbException.AppendLine($"[{ex.Source}] {ex.Message}");
                        result = new DatabaseCreateResult()
                        {
                            errorLog = sbException.ToString(),
                            isSuccess = false
                        };
                        return result;
                    }
                }
            }
        }
        /// <summary>
        /// Creates one numbered e-invoice database for a company, named ZalnotecEInvoice, then the
        /// OIB, an underscore and the padded counter. The path matches CreateMainDatabase with
        /// three differences: the second script adds a system version table, the e-invoice
        /// connection string is set just before the updater, and in wizard mode the new database is
        /// registered in the master database as the current one. The padded counter is used for
        /// names and scripts; the raw redniBroj is used for the connection string and the
        /// registered row.
        /// </summary>
        public async Task<DatabaseCreateResult> CreateEInvoiceDatabase(Tvrtka tvrtka, int redniBroj, bool isFirstRunWizard = false)
        {
            DatabaseCreateResult result = new DatabaseCreateResult();
            string query = String.Empty;
            StringBuilder sbException = new StringBuilder();
            // The counter is left-padded with zeros to the configured width. With a padding of 3
            // and redniBroj 7 the text is "007", giving ZalnotecEInvoice{OIB}_007. A redniBroj
            // with more digits than the padding is kept as it is, not cut.
            string databaseCounter = redniBroj.ToString().PadLeft(GlobalSettings.EInvoiceAndDocumentsDatabaseCounterPadding, '0');
            using (SqlConnection conn = new SqlConnection())
            {
                conn.ConnectionString = ConnectionStrings.Zalnotec.BlankConnection;
                using (SqlCommand cmd = new SqlCommand(query, conn))
                {
                    try
                    {
                        // Only DataScript.OIB is set here; unlike CreateMainDatabase, the main
                        // data connection string is left untouched.
                        DataScript.OIB = tvrtka.OIB;

                        /// [[ Dropping existing database(s) ]]
                        try
                        {
                            List<string> databaseFolderList = new List<string>();

                            DateTime now = DateTime.Now;
                            string datetime = now.ToString("dd_MM_yyyy_hh_mm_ss");



                            using (SqlDataAdapter sqlda = new SqlDataAdapter("", conn))
                            {
                                sqlda.SelectCommand.CommandText = @"use master SELECT sd.name,smf.physical_name FROM sys.databases sd
                                                                INNER JOIN sys.master_files smf ON sd.database_id = smf.database_id";

                                DataTable dtDatabases = new DataTable();
                                sqlda.SelectCommand.Connection.Open();
                                sqlda.Fill(dtDatabases);
                                sqlda.SelectCommand.Connection.Close();

                                if (dtDatabases != null && dtDatabases.Rows.Count > 0)
                                {
                                    foreach (DataRow row in dtDatabases.Rows)
                                    {
                                        string path = row["physical_name"].ToString();
                                        if (!databaseFolderList.Contains(Path.GetDirectoryName(path)))
                                            databaseFolderList.Add(Path.GetDirectoryName(path));
                                    }
                                }
                            }

                            //Detach
                            try
                            {
                                using (SqlCommand command = new SqlCommand("", conn))
                                {
                                    command.CommandText = "USE [master] EXEC master.dbo.sp_detach_db @dbname = @databaseName";
                                    // The detach name is built from the OIB and the padded
                                    // counter, the same text used by the file match and the
                                    // catalog rename below.
                                    command.Parameters.AddWithValue("@databaseName", $"ZalnotecEInvoice{DataScript.OIB}_{databaseCounter}");
                                    command.Connection.Open();
                                    await command.ExecuteNonQueryAsync();
                                    command.Connection.Close();
                                }
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine(ex.Message);
                            }

                            if (databaseFolderList.Count > 0)
                            {
                                foreach (string dbFolder in databaseFolderList)
                                {
                                    try
                                    {
                                        // Get files in directory
                                        string[] dbFileEntries = Directory.GetFiles(dbFolder);
                                        foreach (string dbFile in dbFileEntries)
                                        {
                                            string dbFileName = Path.GetFileNameWithoutExtension(dbFile);
                                            // Only the data and log files for this company and
                                            // this counter match. Files for another counter of the
                                            // same company stay where they are.
                                            if (dbFileName == "ZalnotecEInvoice" + DataScript.OIB + "_" + databaseCounter ||
                                                     dbFileName == "ZalnotecEInvoice" + DataScript.OIB + "_" + databaseCounter + "_log")
                                            {
                                                try
                                                {
                                                    // The suffix goes after the full base name.
                                                    // ZalnotecEInvoice{OIB}_{counter}_log.ldf becomes
                                                    // ZalnotecEInvoice{OIB}_{counter}_log{datetime}.ldf,
                                                    // so the data file and the log file keep distinct
                                                    // names.
                                                    string newFileName = Path.GetDirectoryName(dbFile) + @"\" + $"{Path.GetFileNameWithoutExtension(dbFile)}{datetime}" + Path.GetExtension(dbFile);
                                                    File.Move(dbFile, newFileName);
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
                            }
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                        }

                        /// [[ Creating new database ]]
                        try
                        {
                            DateTime now = DateTime.Now;
                            string datetime = now.ToString("dd_MM_yyyy_hh_mm_ss");
                            // This is the same bracket-tolerant lookup and QUOTENAME rename as for
                            // the main data database, applied to the e-invoice name with its
                            // counter.
                            query = @"IF (EXISTS (SELECT name 
                                                    FROM master.dbo.sysdatabases
                                                    WHERE ('[' +name +']' = @databaseName
                                                    OR name = @databaseName)))
                                                    BEGIN
                                                        DECLARE @renameSql nvarchar(max) = N'ALTER DATABASE ' + QUOTENAME(@databaseName) + N' MODIFY NAME = ' + QUOTENAME(@newDatabaseName);
                                                        EXEC (@renameSql);
                                                    END";
                            cmd.CommandText = query;
                            cmd.Parameters.AddWithValue("@databaseName", $"ZalnotecEInvoice{DataScript.OIB}_{databaseCounter}");
                            cmd.Parameters.AddWithValue("@newDatabaseName", $"ZalnotecEInvoice{DataScript.OIB}_{databaseCounter}{datetime}");
                            if (cmd.Connection.State == ConnectionState.Closed)
                                cmd.Connection.Open();
                            cmd.ExecuteNonQuery();
                            cmd.Connection.Close();
                        }
                        catch (Exception ex) { sbException.AppendLine($"[{ex.Source}] {ex.Message}"); cmd.Connection.Close(); }
                        finally
                        {
                            cmd.Parameters.Clear();
                        }

                        // Both scripts take the OIB and the padded counter, so the names they
                        // build match the detach, file and rename steps above. They run outside
                        // any inner try, so an error returns isSuccess false and skips both the
                        // updater and the registration.
                        query = DataScript.queryCreateEinvoiceDatabase(DataScript.OIB, databaseCounter);
                        cmd.CommandText = query;
                        cmd.Connection.Open();
                        cmd.ExecuteNonQuery();
                        cmd.Connection.Close();

                        query = DataScript.queryAddSystemVersionTableToEinvoiceDatabase(DataScript.OIB, databaseCounter);
                        cmd.CommandText = query;
                        cmd.Connection.Open();
                        cmd.ExecuteNonQuery();
                        cmd.Connection.Close();

                        try
                        {
                            // The setup call comes before the updater is built from
                            // DataEInvoiceConnection and FullEInvoiceDatabaseName. It takes the
                            // raw redniBroj, not the padded text.
                            Zalnotec.DB.Connections.ConnectionStrings.Zalnotec.SetupEInvoiceConnectionString(DataScript.OIB, redniBroj);
                            var eRacunDataBaseShemeDataBaseUpdater = new ZalnotecDatabaseUpdater(ConnectionStrings.Zalnotec.DataEInvoiceConnection,
                                                                                              ConnectionStrings.Zalnotec.FullEInvoiceDatabaseName);
                            string eRacunDataBaseShemeNewVersion = "";
                            if (eRacunDataBaseShemeDataBaseUpdater.IsZalnotecEInvoiceDatabaseUpdateNeeded(ref eRacunDataBaseShemeNewVersion))
                            {
                                eRacunDataBaseShemeDataBaseUpdater.UpdateZalnotecEInvoiceDatabase(ref eRacunDataBaseShemeNewVersion);
                            }
                        }
                        catch (Exception ex)
                        {
                            sbException.AppendLine($"[{ex.Source}] {ex.Message}");
                        }

                        try
                        {
                            // Only in wizard mode is one EracuniDatabase row written to the master
                            // database, marked current for this company and number with a fixed
                            // note. When isFirstRunWizard is false, nothing is written to the
                            // master database here.
                            if (isFirstRunWizard)
                            {
                                using (ZalnotecMasterContext vzm = new ZalnotecMasterContext())
                                {
                                    EracuniDatabase newDatabase = new EracuniDatabase()
                                    {
                                        IsCurrent = true,
                                        Tvrtka_Id = tvrtka.Id,
                                        RedniBroj = redniBroj,
                                        Napomena = "Incijalna baza",
                                        DatumOtvaranja = DateTime.Now
                                    };
                                    vzm.Add(newDatabase);
                                    vzm.SaveChanges();
                                }
                            }

                        }
                        catch (Exception ex)
                        {
                            sbException.AppendLine($"[{ex.Source}] {ex.Message}");
                            // A registration failure gives isSuccess false even though the
                            // database scripts have already run.
                            result = new DatabaseCreateResult()
                            {
                                errorLog = sbException.ToString(),
                                isSuccess = false
                            };
                            return result;
                        }

                        result = new DatabaseCreateResult()
                        {
                            errorLog = sbException.ToString(),
                            isSuccess = true
                        };
                        return result;
                    }
                    catch (Exception ex)
                    {
                        sbException.AppendLine($"[{ex.Source}] {ex.Message}");
                        result = new DatabaseCreateResult()
                        {
                            errorLog = sbException.ToString(),
                            isSuccess = false
                        };
                        return result;
                    }
                }
            }
        }
        /// <summary>
        /// Follows the same path as CreateEInvoiceDatabase, with ZalnotecDocument names, the
        /// document scripts, SetupDocumentConnectionString and a DokumentiDatabase registration
        /// row. The counter uses the same padding setting as the e-invoice databases.
        /// </summary>
        public async Task<DatabaseCreateResult> CreateDocumentDatabase(Tvrtka tvrtka, int redniBroj, bool isFirstRunWizard = false)
        {
            DatabaseCreateResult result = new DatabaseCreateResult();
            string query = String.Empty;
            StringBuilder sbException = new StringBuilder();
            // Same padding rule as for e-invoices. With a padding of 3 and redniBroj 12 the text
            // is "012", giving ZalnotecDocument{OIB}_012.
            string databaseCounter = redniBroj.ToString().PadLeft(GlobalSettings.EInvoiceAndDocumentsDatabaseCounterPadding, '0');
            using (SqlConnection conn = new SqlConnection())
            {
                conn.ConnectionString = ConnectionStrings.Zalnotec.BlankConnection;
                using (SqlCommand cmd = new SqlCommand(query, conn))
                {
                    try
                    {
                        // As in the e-invoice method, only DataScript.OIB is set, and the main
                        // data connection string is left as it is.
                        DataScript.OIB = tvrtka.OIB;

                        /// [[ Dropping existing database(s) ]]
                        try
                        {
                            List<string> databaseFolderList = new List<string>();

                            DateTime now = DateTime.Now;
                            string datetime = now.ToString("dd_MM_yyyy_hh_mm_ss");



                            using (SqlDataAdapter sqlda = new SqlDataAdapter("", conn))
                            {
                                sqlda.SelectCommand.CommandText = @"use master SELECT sd.name,smf.physical_name FROM sys.databases sd
                                                                INNER JOIN sys.master_files smf ON sd.database_id = smf.database_id";

                                DataTable dtDatabases = new DataTable();
                                sqlda.SelectCommand.Connection.Open();
                                sqlda.Fill(dtDatabases);
                                sqlda.SelectCommand.Connection.Close();

                                if (dtDatabases != null && dtDatabases.Rows.Count > 0)
                                {
                                    foreach (DataRow row in dtDatabases.Rows)
                                    {
                                        string path = row["physical_name"].ToString();
                                        if (!databaseFolderList.Contains(Path.GetDirectoryName(path)))
                                            databaseFolderList.Add(Path.GetDirectoryName(path));
                                    }
                                }
                            }

                            //Detach
                            try
                            {
                                using (SqlCommand command = new SqlCommand("", conn))
                                {
                                    command.CommandText = "USE [master] EXEC master.dbo.sp_detach_db @dbname = @databaseName";
                                    // The detach name is ZalnotecDocument, then the OIB, an
                                    // underscore and the padded counter, passed as a parameter.
                                    command.Parameters.AddWithValue("@databaseName", $"ZalnotecDocument{DataScript.OIB}_{databaseCounter}");
                                    command.Connection.Open();
                                    await command.ExecuteNonQueryAsync();
                                    command.Connection.Close();
                                }
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine(ex.Message);
                            }

                            if (databaseFolderList.Count > 0)
                            {
                                foreach (string dbFolder in databaseFolderList)
                                {
                                    try
                                    {
                                        // Get files in directory
                                        string[] dbFileEntries = Directory.GetFiles(dbFolder);
                                        foreach (string dbFile in dbFileEntries)
                                        {
                                            string dbFileName = Path.GetFileNameWithoutExtension(dbFile);
                                            // The match is exact on the base name with or without
                                            // _log, so only this company's document files with
                                            // this counter are renamed.
                                            if (dbFileName == "ZalnotecDocument" + DataScript.OIB + "_" + databaseCounter ||
                                                     dbFileName == "ZalnotecDocument" + DataScript.OIB + "_" + databaseCounter + "_log")
                                            {
                                                try
                                                {
                                                    string newFileName = Path.GetDirectoryName(dbFile) + @"\" + $"{Path.GetFileNameWithoutExtension(dbFile)}{datetime}" + Path.GetExtension(dbFile);
                                                    File.Move(dbFile, newFileName);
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
                            }
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                        }

                        /// [[ Creating new database ]]
                        try
                        {
                            DateTime now = DateTime.Now;
                            string datetime = now.ToString("dd_MM_yyyy_hh_mm_ss");
                            // This is the same lookup and QUOTENAME rename as for the other
                            // per-company databases, here with the document name and its counter.
                            query = @"IF (EXISTS (SELECT name 
                                                    FROM master.dbo.sysdatabases
                                                    WHERE ('[' +name +']' = @databaseName
                                                    OR name = @databaseName)))
                                                    BEGIN
                                                        DECLARE @renameSql nvarchar(max) = N'ALTER DATABASE ' + QUOTENAME(@databaseName) + N' MODIFY NAME = ' + QUOTENAME(@newDatabaseName);
                                                        EXEC (@renameSql);
                                                    END";
                            cmd.CommandText = query;
                            cmd.Parameters.AddWithValue("@databaseName", $"ZalnotecDocument{DataScript.OIB}_{databaseCounter}");
                            cmd.Parameters.AddWithValue("@newDatabaseName", $"ZalnotecDocument{DataScript.OIB}_{databaseCounter}{datetime}");
                            if (cmd.Connection.State == ConnectionState.Closed)
                                cmd.Connection.Open();
                            cmd.ExecuteNonQuery();
                            cmd.Connection.Close();
                        }
                        catch (Exception ex) { sbException.AppendLine($"[{ex.Source}] {ex.Message}"); cmd.Connection.Close(); }
                        finally
                        {
                            cmd.Parameters.Clear();
                        }

                        // The create script runs first and the system version table script second,
                        // both with the padded counter. An error in either goes to the outer
                        // catch.
                        query = DataScript.queryCreateDocumentDatabase(DataScript.OIB, databaseCounter);
                        cmd.CommandText = query;
                        cmd.Connection.Open();
                        cmd.ExecuteNonQuery();
                        cmd.Connection.Close();

                        query = DataScript.queryAddSystemVersionTableToDocumentDatabase(DataScript.OIB, databaseCounter);
                        cmd.CommandText = query;
                        cmd.Connection.Open();
                        cmd.ExecuteNonQuery();
                        cmd.Connection.Close();

                        try
                        {
                            // The document connection setup takes the raw redniBroj and runs
                            // before the updater is built from DataDocumentConnection and
                            // FullDocumentDatabaseName.
                            Zalnotec.DB.Connections.ConnectionStrings.Zalnotec.SetupDocumentConnectionString(DataScript.OIB, redniBroj);
                            var dataDocumentBaseShemeDataBaseUpdater = new ZalnotecDatabaseUpdater(ConnectionStrings.Zalnotec.DataDocumentConnection,
                                                                                                ConnectionStrings.Zalnotec.FullDocumentDatabaseName);
                            string dataShemeBaseNewVersion = "";
                            if (dataDocumentBaseShemeDataBaseUpdater.IsZalnotecDocumentDatabaseUpdateNeeded(ref dataShemeBaseNewVersion))
                            {
                                dataDocumentBaseShemeDataBaseUpdater.UpdateZalnotecDocumentDatabase(ref dataShemeBaseNewVersion);
                            }
                        }
                        catch (Exception ex)
                        {
                            sbException.AppendLine($"[{ex.Source}] {ex.Message}");
                        }

                        try
                        {
                            // In wizard mode one DokumentiDatabase row is written to the master
                            // database, marked current for this company and number.
                            if (isFirstRunWizard)
                            {
                                using (ZalnotecMasterContext vzm = new ZalnotecMasterContext())
                                {
                                    DokumentiDatabase newDatabase = new DokumentiDatabase()
                                    {
                                        IsCurrent = true,
                                        Tvrtka_Id = tvrtka.Id,
                                        RedniBroj = redniBroj,
                                        Napomena = "Incijalna baza",
                                        DatumOtvaranja = DateTime.Now
                                    };
                                    vzm.Add(newDatabase);
                                    vzm.SaveChanges();
                                }
                            }

                        }
                        catch (Exception ex)
                        {
                            sbException.AppendLine($"[{ex.Source}] {ex.Message}");
                            // A failed registration returns isSuccess false with the collected
                            // log, after the database scripts have already run.
                            result = new DatabaseCreateResult()
                            {
                                errorLog = sbException.ToString(),
                                isSuccess = false
                            };
                            return result;
                        }

                        result = new DatabaseCreateResult()
                        {
                            errorLog = sbException.ToString(),
                            isSuccess = true
                        };
                        return result;
                    }
                    catch (Exception ex)
                    {
                        sbException.AppendLine($"[{ex.Source}] {ex.Message}");
                        result = new DatabaseCreateResult()
                        {
                            errorLog = sbException.ToString(),
                            isSuccess = false
                        };
                        return result;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the master, reports and company data connection strings, then adds the user and its
        /// settings and stores both with a single SaveChangesAsync. EF Core saves those changes in
        /// one transaction, so a failure stores neither row and the method returns false.
        /// </summary>
        public async Task<bool> CreateMasterKorisnik(Korisnik korisnik, KorisnikPostavke korisnikPostavke, Tvrtka tvrtka)
        {
            try
            {
                ConnectionStrings.Zalnotec.SetupMasterAndReportsConnectionStrings();
                ConnectionStrings.Zalnotec.SetupMainDataConnectionString(tvrtka.OIB);
                using (ZalnotecMasterContext dbMaster = new ZalnotecMasterContext())
                {
                    await dbMaster.Korisnik.AddAsync(korisnik);
                    await dbMaster.KorisnikPostavke.AddAsync(korisnikPostavke);
                    await dbMaster.SaveChangesAsync();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Saves the company first. For an accounting-service installation it then inserts one
        /// MasterDetails row marked as bulk, carrying the service's OIB and name. Because the
        /// company is saved before that insert, a false result can come back with the Tvrtka row
        /// already stored.
        /// </summary>
        public async Task<bool> CreateMasterTvrtka(Tvrtka tvrtka, TipInstalacije tipInstalacije)
        {
            try
            {
                using (ZalnotecMasterContext dbMaster = new ZalnotecMasterContext())
                {
                    await dbMaster.Tvrtka.AddAsync(tvrtka);
                    await dbMaster.SaveChangesAsync();
                }

                if (tipInstalacije.isAccountingService)
                {
                    // AplikacijaId is the legacy financial code converted to byte. Convert.ToByte
                    // throws for text that is not a whole number from 0 to 255, which ends in the
                    // catch and returns false.
                    MasterDetails currentMaster = new MasterDetails()
                    {
                        AplikacijaId = Convert.ToByte(GlobalSettings.LegacyFinancijskoCode),
                        IsBulk = true,
                        MasterOwner = tipInstalacije.accountingServiceOib,
                        Naziv = tipInstalacije.accountingServiceName
                    };

                    using (SqlConnection db = new SqlConnection(ConnectionStrings.Zalnotec.MasterConnection))
                    {
                        // Dapper maps @MasterOwner, @IsBulk, @AplikacijaId and @Naziv to the
                        // properties of currentMaster with the same names. This insert runs on a
                        // plain SqlConnection over MasterConnection, separate from the EF context
                        // that saved the company.
                        db.Execute(@"INSERT INTO MasterDetails (MasterOwner, IsBulk, AplikacijaId, Naziv) VALUES (@MasterOwner, @IsBulk, @AplikacijaId, @Naziv)", currentMaster);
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
        /// All user–company links are added and saved in one call. An empty list saves nothing and
        /// still returns true.
        /// </summary>
        public async Task<bool> CreateMasterKorisnikTvrtka(List<Tvrtka_Korisnik> listaKorisnikaTvrtke)
        {
            try
            {
                using (ZalnotecMasterContext dbMaster = new ZalnotecMasterContext())
                {
                    await dbMaster.Tvrtka_Korisnik.AddRangeAsync(listaKorisnikaTvrtke);
                    await dbMaster.SaveChangesAsync();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Gives a user the administrator level for one application, then tries to align the level
        /// 1 object rights for that application with the source list. All of the work sits in an
        /// inner try whose catch only prints, so the method returns true even when a lookup or a
        /// save fails.
        /// </summary>
        public async Task<bool> CreateKorisnikRights(Korisnik korisnik, string legacyAppCode)
        {
            try
            {
                // [INITALIZE]
                try
                {
                    URightsControlClass rights = new URightsControlClass(legacyAppCode);
                    // Razina 1 is used both to look up a level by Id and as the Razina_id filter
                    // for the object rights below. The administrator level is found separately by
                    // Sifra "1", which need not be the same row.
                    int Razina = 1;
                    Prava_Razina razt = new Zalnotec.Models.ZalnotecData.Prava_Razina();
                    using (ZalnotecDataContext vzd = new ZalnotecDataContext())
                    {
                        razt = vzd.Prava_Razina.Where(x => x.Id == Razina).FirstOrDefault();
                    }

                    int aplikacija_Id = -1;
                    // When legacyAppCode is not a number, TryParse sets aplikacija_Id to 0, so the
                    // role and the rights below use application 0.
                    Int32.TryParse(legacyAppCode, out aplikacija_Id);

                    string oibKorisnik = korisnik.Id;
                    Prava_Razina_Korisnik Korisnik_Role = new Prava_Razina_Korisnik();
                    using (ZalnotecDataContext vzd = new ZalnotecDataContext())
                    {
                        Korisnik_Role = vzd.Prava_Razina_Korisnik.Where(x => x.Korisnik_id == oibKorisnik && x.Aplikacija_Id == aplikacija_Id).FirstOrDefault();
                    }

                    // The new role row is added without looking for an existing one. Calling this
                    // twice for the same user and application adds a second role row.
                    Prava_Razina_Korisnik NextKorisnik_Role = new Prava_Razina_Korisnik();
                    NextKorisnik_Role.Korisnik_id = oibKorisnik;
                    Prava_Razina administratorRazina = new Prava_Razina();
                    using (ZalnotecDataContext vzd = new ZalnotecDataContext())
                    {
                        // Level code "1" is looked up by Sifra. If it is missing, administratorRazina
                        // is null, the next line throws, and the inner catch swallows the error.
                        administratorRazina = vzd.Prava_Razina.Where(x => x.Sifra == "1").FirstOrDefault();
                    }
                    NextKorisnik_Role.Razina_Id = administratorRazina.Id;
                    NextKorisnik_Role.Aplikacija_Id = aplikacija_Id;
                    using (ZalnotecDataContext vzd = new ZalnotecDataContext())
                    {
                        // Every step uses its own short-lived context, so this role is already
                        // saved before the rights lists are read.
                        vzd.Prava_Razina_Korisnik.Add(NextKorisnik_Role);
                        vzd.SaveChanges();
                    }

                    List<Prava_Razina_Objekt> sourceRights = new List<Prava_Razina_Objekt>();
                    try
                    {
                        using (ZalnotecDataContext vzd = new ZalnotecDataContext())
                        {
                            // sourceRights is the source list. When this read fails it stays empty and
                            // the insert branch below adds nothing.
                            sourceRights = vzd.Prava_Razina_Objekt.Where(x => x.Razina_id == Razina && x.Objekt.Aplikacija_id == aplikacija_Id).ToList();
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                    }



                    List<Prava_Razina_Objekt> existingRights = new List<Prava_Razina_Objekt>();
                    using (ZalnotecDataContext vzd = new ZalnotecDataContext())
                    {
                        // Both this query and the one for sourceRights use the same filter, so
                        // existingRights and sourceRights hold the same rows. The update branch
                        // therefore writes back the values each row already has.
                        existingRights = vzd.Prava_Razina_Objekt.Where(x => x.Razina_id == Razina && x.Objekt.Aplikacija_id == aplikacija_Id).ToList();
                    }


                    // When level 1 has no objects for this application, copies of sourceRights would
                    // be added. sourceRights is empty in that case too, so nothing is added.
                    if (existingRights == null || existingRights.Count == 0)
                    {
                        List<Prava_Razina_Objekt> list = new List<Prava_Razina_Objekt>();
                        foreach (Prava_Razina_Objekt p in sourceRights)
                        {
                            // Each copy takes Razina_id 1 plus the source's read, write and access
                            // flags and its object. Other properties keep their defaults.
                            Prava_Razina_Objekt prt = new Prava_Razina_Objekt();
                            prt.Razina_id = Razina;
                            prt.Citanje = p.Citanje;
                            prt.Pisanje = p.Pisanje;
                            prt.Pristup = p.Pristup;
                            prt.Objekt_id = p.Objekt_id;
                            list.Add(prt);
                        }
                        using (ZalnotecDataContext db = new ZalnotecDataContext())
                        {
                            db.Prava_Razina_Objekt.AddRange(list);
                            // This is the only awaited call in the method. A failure here is
                            // printed by the inner catch like any other.
                            await db.SaveChangesAsync();
                        }
                    }
                    else
                    {
                        foreach (Prava_Razina_Objekt existingRight in existingRights)
                        {
                            // Rights are paired by Objekt_id. An existing right with no source
                            // entry for its object is left as it is.
                            Prava_Razina_Objekt sourceRight = sourceRights.Where(x => x.Objekt_id == existingRight.Objekt_id).FirstOrDefault();
                            if (sourceRight != null)
                            {
                                existingRight.Pisanje = sourceRight.Pisanje;
                                existingRight.Pristup = sourceRight.Pristup;
                                existingRight.Citanje = sourceRight.Citanje;

                                using (ZalnotecDataContext db = new ZalnotecDataContext())
                                {
                                    // The row is read again in a new context by level and object.
                                    // Single throws when no row or more than one row matches, and
                                    // the inner catch then ends the loop with a console message.
                                    // SetValues copies the detached existingRight onto the tracked
                                    // entry, so SaveChanges writes only the columns whose values
                                    // differ.
                                    var entry = db.Prava_Razina_Objekt
                                        .Where(x => x.Razina_id == existingRight.Razina_id && x.Objekt_id == existingRight.Objekt_id)
                                        .Single();
                                    if (entry != null)
                                    {
                                        db.Entry(entry).CurrentValues.SetValues(existingRight);
                                        db.SaveChanges();
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }

                return true;
            }
            catch
            {
                return false;
            }

        }
        /// <summary>
        /// Loads the chart of accounts chosen in the wizard. SKIP and any value other than RRIF2018
        /// return success without writing anything. For RRIF2018 the accounts come from the cloud
        /// API when it is available and from embedded JSON otherwise. They are added to one context
        /// and stored with a single SaveChanges at the end, so a save error stores none of the
        /// batch and its message goes to errorLog.
        /// </summary>
        public async Task<DatabaseCreateResult> CreateKontniPlan(KontniPlanVrste kontniPlanSelected)
        {
            DatabaseCreateResult createResult = new DatabaseCreateResult();
            try
            {
                if (kontniPlanSelected.Id == avaliableKontniPlanEnum.SKIP)
                {
                    createResult.isSuccess = true;
                    createResult.errorLog = "";
                    return createResult;
                }
                else if (kontniPlanSelected.Id == avaliableKontniPlanEnum.RRIF2018)
                {
                    LegacyKataloziApi api = new LegacyKataloziApi();
                    List<KontniPlanRRIF> listKontniPlan = null;
                    // When the cloud flag is off, the list stays null and the embedded JSON below
                    // is used.
                    if (GlobalSettings.isMainCloudAvaliable)
                        listKontniPlan = await api.GetAllRRIF2018KontniPlanAsync();

                    // A null or empty answer from the API is treated the same as having no cloud.
                    // If the embedded JSON also deserializes to null, the foreach below throws and
                    // the catch returns isSuccess false.
                    if (listKontniPlan == null || listKontniPlan.Count == 0) 
                    {
                        FirstRunWizardOfflineData failsafeJsonData = new FirstRunWizardOfflineData();
                        listKontniPlan = JsonConvert.DeserializeObject<List<KontniPlanRRIF>>(failsafeJsonData.failsafeRRIF2018KontniPlan);
                    }
                    using (ZalnotecDataContext vzd = new ZalnotecDataContext())
                    {
                        int countKontniPlanFromDatabase = 0;

                        try
                        {
                            // If the count fails, the value stays 0, which turns the duplicate
                            // check below off.
                            countKontniPlanFromDatabase = vzd.KontniPlan.Count();
                        }
                        catch
                        {

                        }

                        bool validateKontnoUnicity = false;
                        // With an empty table every account is inserted without lookups. Otherwise
                        // each account is first checked against the saved active rows.
                        if (countKontniPlanFromDatabase > 0)
                        {
                            validateKontnoUnicity = true;
                        }

                        foreach (KontniPlanRRIF iKonto in listKontniPlan)
                        {
                            if (validateKontnoUnicity)
                            {
                                // An account is skipped only when an active row with the same
                                // Konto exists; an inactive row with that Konto does not stop the
                                // insert. The lookup reads saved rows only, so two equal Konto
                                // values in the incoming list are both added.
                                KontniPlan existKonto = vzd.KontniPlan.Where(x => x.Aktivan == true && x.Konto == iKonto.Konto).FirstOrDefault();
                                if (existKonto != null)
                                    continue;
                            }
                            KontniPlan newKonto = new KontniPlan();
                            // The source flags are integers and only 1 becomes true. A value of 0,
                            // 2 or anything else becomes false, and the same rule applies to every
                            // flag below.
                            newKonto.Aktivan = iKonto.Aktivan == 1 ? true : false;
                            newKonto.Konto = iKonto.Konto;
                            newKonto.Naziv = iKonto.Naziv;
                            newKonto.Analiticki = iKonto.Analiticki == 1 ? true : false;
                            newKonto.Devizni = iKonto.Devizni == 1 ? true : false;
                            newKonto.IOS = iKonto.IOS == 1 ? true : false;
                            newKonto.Kupac = iKonto.Kupac == 1 ? true : false;
                            newKonto.ObavezanPartner = iKonto.ObavezanPartner == 1 ? true : false;
                            newKonto.ObaveznaOJ = iKonto.ObaveznaOJ == 1 ? true : false;
                            newKonto.OPZstat = iKonto.OPZstat == 1 ? true : false;
                            newKonto.KontniPlanMaster_Id = null;
                            newKonto.PostojiNoviji = false;
                            newKonto.KontoPoreza = false;
                            newKonto.isKontrolaPoreznogPerioda = false;
                            newKonto.isVrijednostUTransparentnost= false;
                            try
                            {
                                // A PDVObrazac_Id of 0 means no form and becomes null; any other
                                // value is cast to short.
                                newKonto.PDVObrazac_Id = (iKonto.PDVObrazac_Id != 0) ? (short)iKonto.PDVObrazac_Id : null;
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine(ex.Message);
                            }

                            newKonto.UlaziUKnjige = iKonto.UlaziUKnjige == 1 ? true : false;
                            newKonto.Vanbilancni = iKonto.Vanbilancni == 1 ? true : false;
                            newKonto.RaspodjelaMjestaTroska = iKonto.RaspodjelaMjestaTroska == 1 ? true : false;
                            vzd.KontniPlan.Add(newKonto);
                        }
                        vzd.SaveChanges();
                    }
                    createResult.isSuccess = true;
                    createResult.errorLog = "";
                    return createResult;
                }
                else
                {
                    createResult.isSuccess = true;
                    createResult.errorLog = "";
                    return createResult;
                }
                
            }
            catch (Exception ex)
            {
                createResult.isSuccess = false;
                createResult.errorLog = ex.Message;
                return createResult;
            }
        }
        /// <summary>
        /// Loads the country list from the cloud, or from embedded JSON when the cloud gives
        /// nothing, and inserts every country as a Drzava. Nothing here checks for rows already
        /// present, so a second call inserts the list again.
        /// </summary>
        public async Task<DatabaseCreateResult> CreateDrzavas()
        {
            try
            {
                LegacyKataloziApi api = new LegacyKataloziApi();
                List<Country> listDrzava = null;
                if (GlobalSettings.isMainCloudAvaliable)
                    listDrzava = await api.GetAllCountriesAsync();

                if (listDrzava == null || listDrzava.Count == 0)
                {
                    FirstRunWizardOfflineData failsafeJsonData = new FirstRunWizardOfflineData();
                    listDrzava = JsonConvert.DeserializeObject<List<Country>>(failsafeJsonData.failsafeCountries);
                }
                
                
                List<Drzava> ListDrzavas = new List<Drzava>();

               
                foreach (Country iState in listDrzava)
                {
                    Drzava newState = new Drzava();
                    newState.Aktivan = true;
                    // EU is set when the alpha-2 code is in GlobalSettings.euCodes, and OSTALO is
                    // its opposite, so each country falls into exactly one of the two groups. Kod
                    // holds the alpha-3 code, which the HRV lookups in this class search for.
                    newState.EU = GlobalSettings.euCodes.Contains(iState.ISO_3166_1_2);
                    newState.ISOnumber = iState.ISO_3166_1_N;
                    newState.Kod = iState.ISO_3166_1_3;
                    newState.Naziv = iState.Name;
                    newState.OSTALO = !GlobalSettings.euCodes.Contains(iState.ISO_3166_1_2);
                    // Only HR gets a dialling code, 385; every other country keeps null.
                    newState.PozivniBroj = (iState.ISO_3166_1_2 == "HR") ? (short)385 : (short?)null;
                    ListDrzavas.Add(newState);
                }

                using (ZalnotecDataContext vzd = new ZalnotecDataContext())
                {
                    // The whole list is stored in one save. On failure none of the countries are
                    // stored and errorLog carries the message.
                    vzd.Drzava.AddRange(ListDrzavas);
                    vzd.SaveChanges();
                }

                return new DatabaseCreateResult()
                {
                    isSuccess = true,
                    errorLog = "",
                };
            }
            catch (Exception ex)
            {
                return new DatabaseCreateResult()
                {
                    isSuccess = false,
                    errorLog = ex.Message,
                };
            }

        }
        /// <summary>
        /// Builds the place list for the home country from the cloud or embedded list. The two
        /// places chosen in the wizard are added when their postal number is missing from that
        /// list. The method then makes sure a Drzava with code HRV exists and inserts one Mjesto
        /// per list entry under that country in a single save.
        /// </summary>
        public async Task<DatabaseCreateResult> CreateCroCities(GradoviMjesta odabranoMjesto, GradoviMjesta odabranoMjestoTroska)
        {
            try
            {
                DatabaseCreateResult result = new DatabaseCreateResult();
                LegacyKataloziApi api = new LegacyKataloziApi();

               List<GradoviMjesta>  listaGradovaMjestaAll = null;
                if (GlobalSettings.isMainCloudAvaliable)
                    listaGradovaMjestaAll = await api.GetAllCroatianCitiesAsync();

                if (listaGradovaMjestaAll == null || listaGradovaMjestaAll.Count == 0)
                {
                    FirstRunWizardOfflineData failsafeJsonData = new FirstRunWizardOfflineData();
                    listaGradovaMjestaAll = JsonConvert.DeserializeObject<List<GradoviMjesta>>(failsafeJsonData.failsafeCroCityList);
                }

                if (odabranoMjesto != null)
                {
                    // Presence is decided by BrojPU alone. If the list already has an entry with
                    // the chosen postal number, the count is 1 and the chosen place is not added,
                    // even when its name differs.
                    if (listaGradovaMjestaAll.Count(x => x.BrojPU == odabranoMjesto.BrojPU) <= 0)
                        listaGradovaMjestaAll.Add(odabranoMjesto);
                }
                if (odabranoMjestoTroska != null)
                {
                    if(listaGradovaMjestaAll.Count(x=>x.BrojPU == odabranoMjestoTroska.BrojPU) <= 0)
                        listaGradovaMjestaAll.Add(odabranoMjestoTroska);
                }
                
                // The value -1 survives only on the return paths below. Every path that reaches
                // the insert has set the real country Id.
                int idTuzemstvoDrzave = -1;
                //Create State if not exist
                using (ZalnotecDataContext vzd = new ZalnotecDataContext())
                {
                    // Kod is upper-cased and trimmed before the comparison, so a stored code such
                    // as " hrv" still matches.
                    Drzava tuzLocal = vzd.Drzava.Where(x => x.Kod.ToUpper().Trim() == "HRV").FirstOrDefault();
                    if (tuzLocal != null)
                    {
                        idTuzemstvoDrzave = tuzLocal.Id;
                    }
                    else
                    {
                        FirstRunWizardOfflineData failsafeJsonData = new FirstRunWizardOfflineData();
                        // When HRV is missing from the table, its data is taken from the embedded
                        // country JSON, not from the cloud.
                        Country tuzDrzava = JsonConvert.DeserializeObject<List<Country>>(failsafeJsonData.failsafeCountries).Where(x => x.ISO_3166_1_3.ToUpper().Trim() == "HRV").FirstOrDefault();
                        if (tuzDrzava == null)
                        {
                            result.isSuccess = false;
                            result.errorLog = AppStringValidations.countryHrvNotFoundinList;
                            return result;
                        }
                        else
                        {
                            Drzava newState = new Drzava();
                            newState.Aktivan = true;
                            newState.EU = GlobalSettings.euCodes.Contains(tuzDrzava.ISO_3166_1_2);
                            newState.ISOnumber = tuzDrzava.ISO_3166_1_N;
                            newState.Kod = tuzDrzava.ISO_3166_1_3;
                            newState.Naziv = tuzDrzava.Name;
                            newState.OSTALO = !GlobalSettings.euCodes.Contains(tuzDrzava.ISO_3166_1_2);
                            newState.PozivniBroj = (tuzDrzava.ISO_3166_1_2 == "HR") ? (short)385 : (short?)null;
                            // The row is saved before the re-read, so the lookup returns it with
                            // its generated Id.
                            vzd.Add(newState);
                            vzd.SaveChanges();
                            tuzLocal = vzd.Drzava.Where(x => x.Kod.ToUpper().Trim() == "HRV").FirstOrDefault();
                            if (tuzLocal != null)
                            {
                                idTuzemstvoDrzave = tuzLocal.Id;
                            }
                            else
                            {
                                result.isSuccess = false;
                                result.errorLog = AppStringValidations.countryHrvNotFoundinList;
                                return result;
                            }
                        }
                    }
                }

                List<Mjesto> listMjestaToAdd = new List<Mjesto>();
                foreach (GradoviMjesta mj in listaGradovaMjestaAll)
                {
                    // Drzava_Id is a short, so the country Id is narrowed. ZIP takes BrojPU and
                    // the name takes NazivPU, while the dialling code and the mark stay empty.
                    Mjesto newMjesto = new Mjesto()
                    {
                        Aktivan = true,
                        Naziv = mj.NazivPU,
                        Drzava_Id = (short)idTuzemstvoDrzave,
                        ZIP = mj.BrojPU,
                        PozivniBroj = "",
                        Oznaka = "",
                        SifraMjesta = null,
                        SifrarnikGradoviOpcine_Id = null
                    };
                    listMjestaToAdd.Add(newMjesto);
                }

                using (ZalnotecDataContext vzd = new ZalnotecDataContext())
                {
                    // Nothing checks for places already stored, so each call adds the whole list
                    // again.
                    vzd.AddRange(listMjestaToAdd);
                    vzd.SaveChanges();
                }

                result.isSuccess = true;
                result.errorLog = "";
                return result;
            }
            catch (Exception ex)
            {
                return new DatabaseCreateResult()
                {
                    isSuccess = false,
                    errorLog = ex.Message
                };
            }
        }
        /// <summary>
        /// Creates the company's own business subject and the records it depends on, in this order:
        /// VAT positions, booking rule variables, home country, the company's place and cost-centre
        /// place, organisational unit, default cost centre, bank and account, then the
        /// PoslovniSubjekt row and the optional collected-revenue start. Each helper saves in its
        /// own context, so when a later step fails the method returns an error message while the
        /// earlier rows stay stored.
        /// </summary>
        public async Task<DatabaseCreateResult> CreatePoslovniSubjektKorisnika(FullTvrtka poslovniSubjekt)
        {
            try
            {
                DatabaseCreateResult result = new DatabaseCreateResult();

                /// Load PDV pozicije
                var pdvPozicijeLoaded = await UcitajPDVPozicije();
                // Each step's failure maps to its own localized message in AppStringValidations,
                // and the method returns right away.
                if(!pdvPozicijeLoaded)
                    return new DatabaseCreateResult()
                    {
                        isSuccess = false,
                        errorLog = AppStringValidations.pdvPositionsNotCreated
                    };


                /// Load Knjizenje Pravilo Varijable
                var knjizenjePraviloVarijableLoaded = await UcitajKnjizenjePraviloVarijable();
                if(!knjizenjePraviloVarijableLoaded)
                    return new DatabaseCreateResult()
                    {
                        isSuccess = false,
                        errorLog = AppStringValidations.bookingVariablesNotCreated
                    };

                int idDrzavaHrvatska = -1;
                /// [KORAK.4.3.1. Tuzemstvo Drzava]
                var poslGetDrzava = CreateOrGetDefaultTuzemstvoCountry();
                if (poslGetDrzava != null)
                {
                    idDrzavaHrvatska = poslGetDrzava.Id;
                }
                else
                {
                    return new DatabaseCreateResult()
                    {
                        isSuccess = false,
                        errorLog = AppStringValidations.countryHrvNotFoundinList
                    };
                }

                int idOdabranoMjesto = -1;
                #region [KORAK 4.3.2. Mjesto tvrtke]
                // Both places are found or created by postal number. The company's place is also
                // used for the organisational unit, the bank and the business subject; the second
                // place is used only for the cost centre.
                var poslGetMjesto = CreateOrGetCityInTuzemstvoCountry(poslovniSubjekt.odabranoMjesto, idDrzavaHrvatska);
                if (poslGetMjesto != null)
                {
                    idOdabranoMjesto = poslGetMjesto.Id;
                }
                else
                {
                    return new DatabaseCreateResult()
                    {
                        isSuccess = false,
                        errorLog = AppStringValidations.selectedCityNotFoundInDatabase
                    };
                }
                #endregion

                int idOsnovnoMjestoTroska = -1;
                #region [KORAK 4.3.2. Mjesto osnovnog mjesta troska]
                var poslGetMjestoTroska = CreateOrGetCityInTuzemstvoCountry(poslovniSubjekt.odabranoOsnovnoMjestoTroska, idDrzavaHrvatska);
                if (poslGetMjestoTroska != null)
                {
                    idOsnovnoMjestoTroska = poslGetMjestoTroska.Id;
                }
                else
                {
                    return new DatabaseCreateResult()
                    {
                        isSuccess = false,
                        errorLog = AppStringValidations.selectedCityNotFoundInDatabase
                    };
                }
                #endregion

                #region [KORAK 4.3.3. Organizacijska jedinica]
                // The place Id is cast to short because the helpers take short ids. The unit takes
                // the company name.
                var orgJed = CreateCompanyOrganizacijskaJedinica((short)idOdabranoMjesto, poslovniSubjekt.tvrtka.Naziv);
                if (orgJed == null)
                {
                    return new DatabaseCreateResult()
                    {
                        isSuccess = false,
                        errorLog = AppStringValidations.organizationalUnitNotCreated
                    };
                }
                #endregion

                #region [KORAK 4.3.4. Mjesto troska]
                // The cost centre is linked to the unit just created through orgJed.Id, which
                // holds the key generated when the helper saved it. A failure here reports the
                // same organisational unit message.
                var defaultMjestoTroska = CreateCompanyDefaultMjestoTroska((short)idOsnovnoMjestoTroska, orgJed.Id, poslovniSubjekt.tvrtka.Naziv);
                if (!defaultMjestoTroska)
                {
                    return new DatabaseCreateResult()
                    {
                        isSuccess = false,
                        errorLog = AppStringValidations.organizationalUnitNotCreated
                    };
                }
                #endregion

                #region [KORAK 4.3.5. Banka]
                // When no bank name was entered, this step writes nothing and still succeeds.
                var bankadanIbankaracunKreiran = CreateCompanyBankAccountAndInitialBank(poslovniSubjekt, (short)idOdabranoMjesto);
                if (!bankadanIbankaracunKreiran)
                {
                    return new DatabaseCreateResult()
                    {
                        isSuccess = false,
                        errorLog = AppStringValidations.bankAndInvoiceDataNotCreated
                    };
                }
                #endregion

                
                using (ZalnotecDataContext vzd = new ZalnotecDataContext())
                {
                    // Poslovni subjekt ==================================================================
                    PoslovniSubjekt newPoslov = new PoslovniSubjekt();
                    // Adresa stores the street, a space and the house number, and the number is
                    // also kept on its own in AdresaBroj and AdresaKucniBroj. For example, street
                    // "Glavna" and number "10" give Adresa "Glavna 10".
                    newPoslov.Adresa = poslovniSubjekt.poslovniSubjekt.Adresa + " " + poslovniSubjekt.poslovniSubjekt.AdresaBroj;
                    newPoslov.AdresaBroj = poslovniSubjekt.poslovniSubjekt.AdresaBroj;
                    newPoslov.AdresaKucniBroj = poslovniSubjekt.poslovniSubjekt.AdresaBroj;
                    newPoslov.DjelatnostOznaka = poslovniSubjekt.poslovniSubjekt.DjelatnostOznaka;
                    newPoslov.DjelatnostNaziv = "";

                    try
                    {
                        // The activity name is looked up only when an activity code is given:
                        // first through the cloud API, then in the embedded NKD list. Any error in
                        // the lookup is swallowed, and DjelatnostNaziv stays empty.
                        if (newPoslov.DjelatnostOznaka != "" && newPoslov.DjelatnostOznaka != null)
                        {
                            LegacyKataloziApi api = new LegacyKataloziApi();

                            NKD tempNKD = null;
                            if (GlobalSettings.isMainCloudAvaliable)
                                tempNKD = await api.GetNKDTitleByCodeAsync(newPoslov.DjelatnostOznaka);

                            if (tempNKD != null)
                            {
                                newPoslov.DjelatnostNaziv = tempNKD.Title;
                            }
                            else
                            {
                                // fetch offline data
                                FirstRunWizardOfflineData failsafeJsonData = new FirstRunWizardOfflineData();
                                tempNKD = JsonConvert.DeserializeObject<List<NKD>>(failsafeJsonData.failsafeNkd2017List).Where(x=>x.Code == newPoslov.DjelatnostOznaka).FirstOrDefault();
                                if (tempNKD != null)
                                {
                                    newPoslov.DjelatnostNaziv = tempNKD.Title;
                                }
                            }
                        }
                    }
                    catch
                    {
                    }


                    newPoslov.Email = poslovniSubjekt.poslovniSubjekt.Email;
                    newPoslov.Fax = poslovniSubjekt.poslovniSubjekt.Fax;
                    newPoslov.GSM = "";
                    newPoslov.PodnozjeIspisa = "";
                    if (idOdabranoMjesto != -1)
                        newPoslov.Mjesto_Id = (short)idOdabranoMjesto;
                    else
                    {
                        result.isSuccess = false;
                        result.errorLog = AppStringValidations.companyDataCreationFailed;
                        return result;
                    }
                    newPoslov.Naziv = poslovniSubjekt.poslovniSubjekt.Naziv;
                    newPoslov.NKD = "";
                    newPoslov.OIB = poslovniSubjekt.poslovniSubjekt.OIB;
                    newPoslov.PoreznaOznaka = "";
                    newPoslov.Telefon = poslovniSubjekt.poslovniSubjekt.Telefon;
                    newPoslov.VrstaRacuna = "";
                    newPoslov.Web = poslovniSubjekt.poslovniSubjekt.Web;
                    newPoslov.KontaktOsoba = poslovniSubjekt.poslovniSubjekt.KontaktOsoba;
                    newPoslov.Aktivan = true;
                    vzd.PoslovniSubjekt.Add(newPoslov);
                    // The subject is saved before the collected-revenue row, which is written only
                    // when that option was chosen in the wizard.
                    vzd.SaveChanges();

                    if (poslovniSubjekt.isNaplacenaRealizacija)
                    {
                        PoslSubjektGodinaNaplacReal naplacRealNew = new PoslSubjektGodinaNaplacReal();
                        // Only the month and the year of the start date are kept.
                        naplacRealNew.OdMjeseca = poslovniSubjekt.NaplacenaRealizacijaStartDate.Month;
                        naplacRealNew.Godina = poslovniSubjekt.NaplacenaRealizacijaStartDate.Year;
                        vzd.PoslSubjektGodinaNaplacReal.Add(naplacRealNew);
                        vzd.SaveChanges();
                    }
                }

                result.isSuccess = true;
                result.errorLog = "";
                return result;
            }
            catch (Exception ex)
            {
                return new DatabaseCreateResult()
                {
                    isSuccess = false,
                    errorLog = ex.Message
                };
            }
        }
        /// <summary>
        /// Runs two insert scripts for the company on the main data connection, then adds the four
        /// default tax categories and rates, then records this application for the company in the
        /// master database. A failing script returns false at once. The two helper calls catch
        /// their own errors and return false, and those results are not checked here, so they do
        /// not change the return value.
        /// </summary>
        public async Task<bool> CreateAdditionalCatalogsInDataDb_AndSetupAplikacijaTvrtkaInfoInMasterDb(string oib)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection())
                {
                    cnn.ConnectionString = ConnectionStrings.Zalnotec.DataMainConnection;
                    using (SqlCommand cmd = new SqlCommand("", cnn))
                    {
                        /// [Dodatni katalozi] => tvrtkaId
                        try
                        {
                            // KnjigaVrsta
                            cmd.CommandText = BasicDataScript.InsertDefaultKnjigaVrsta(oib);
                            // The OIB is passed into the script builder. A failure here returns
                            // false before the currency script runs.
                            cmd.Connection.Open();
                            await cmd.ExecuteNonQueryAsync();
                            cmd.Connection.Close();
                        }
                        catch
                        {
                            return false;
                        }

                        try
                        {
                            // Valuta
                            cmd.CommandText = BasicDataScript.InsertDefaultValutaList(oib);
                            cmd.Connection.Open();
                            await cmd.ExecuteNonQueryAsync();
                            cmd.Connection.Close();
                        }
                        catch
                        {
                            return false;
                        }

                        /// [Ucitavanje OSNOVNIH] => kategorija poreza, porezna stopa
                        UcitajDefaultKategorijePorezaiPorezneStope();

                        #region [[Tvrtka_Aplikacija u Master na Aplikaciji samo ovog NorriNexa]]

                        // AddCurrentAplikacijaTvrtkaInfoIntoMasterDatabase catches its own
                        // exceptions, so this catch does not see its failures.
                        try
                        {
                            // Master tvrtka app aplikacija
                            AddCurrentAplikacijaTvrtkaInfoIntoMasterDatabase(oib);
                        }
                        catch
                        {
                            return false;
                        }
                        #endregion
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }

        }
        /// <summary>
        /// Adds one access point for the chosen provider, with its settings and its permissions.
        /// None and unknown providers write nothing and return true.
        /// </summary>
        public async Task<bool> CreateERacunInitialData(eRacunPostavke eraPostavke)
        {
            try
            {
                // All three objects are created up front, and only the branch for the chosen
                // provider fills and saves them.
                EraPristupnaTocka EPTNew = new EraPristupnaTocka();
                EraPristupnaTockaPostavke EPTPNew = new EraPristupnaTockaPostavke();
                EraPristupnaTockaOvlasti EPTONew = new EraPristupnaTockaOvlasti();



                if (eraPostavke.provider == eInvoiceProvidersEnum.None)
                {
                    return true;
                }
                else if (eraPostavke.provider == eInvoiceProvidersEnum.MeR)
                {

                    // The access point is saved on its own first so that EPTNew.Id holds its
                    // generated key. The settings and permissions rows both take that Id and are
                    // saved together afterwards. The ePoslovanje and FINA branches follow the same
                    // order.
                    using (ZalnotecDataContext vzd = new ZalnotecDataContext())
                    {
                        EPTNew.IsAktivan = true;
                        EPTNew.SwIdentifikator = (int)eInvoiceProvidersEnum.MeR;
                        EPTNew.SwIdentifikatorOpis = eInvoiceProvidersEnum.MeR.ToString();
                        vzd.EraPristupnaTocka.Add(EPTNew);
                        vzd.SaveChanges();
                        EPTONew.OvlastenjeZaPrimanjeUblDokumenata = eraPostavke.merAuthorizationReceive;
                        EPTONew.OvlastenjeZaSlanjeUblDokumenata = eraPostavke.merAuthorizationSend;
                        EPTONew.OvlastenjeZaFiskalizacijskeUsluge = eraPostavke.merAuthorizationFiscalization;
                        EPTONew.EraPristupnaTocka_Id = EPTNew.Id;

                        // The production flag selects PRODUCTION or DEMO as the stored
                        // environment. The description becomes PROD only when that stored number
                        // equals the value of EnvironmentEnum.PROD, and TEST otherwise.
                        EPTPNew.OkolinaIdentifikator = eraPostavke.isMerProductionEnvironment ? (int)EnvironmentEnum.PRODUCTION : (int)EnvironmentEnum.DEMO;
                        EPTPNew.OkolinaIdentifikatorOpis = (EPTPNew.OkolinaIdentifikator == (int)EnvironmentEnum.PROD) ? EnvironmentEnum.PROD.ToString() : EnvironmentEnum.TEST.ToString();
                        // MeR and ePoslovanje authenticate with a username, a password and an API
                        // key, so all certificate fields stay null. The FINA branch does the
                        // reverse.
                        EPTPNew.KorisnickoIme = eraPostavke.merUsername;
                        EPTPNew.Lozinka = eraPostavke.merPassword;
                        EPTPNew.ApiKljuc = eraPostavke.merApiKey;
                        EPTPNew.Certifikat = null;
                        EPTPNew.CertifikatLozinka = null;
                        EPTPNew.CertifikatNaziv = null;
                        EPTPNew.CertifikatEkstenzija = null;


                        EPTPNew.DemoKorisnickoIme = eraPostavke.merDemoUsername;
                        EPTPNew.DemoLozinka = eraPostavke.merDemoPassword;
                        EPTPNew.DemoApiKljuc = eraPostavke.merDemoApiKey;
                        EPTPNew.DemoCertifikat = null;
                        EPTPNew.DemoCertifikatLozinka = null;
                        EPTPNew.DemoCertifikatNaziv = null;
                        EPTPNew.DemoCertifikatEkstenzija = null;

                        EPTPNew.EraPristupnaTocka_Id = EPTNew.Id;

                        // For MeR and ePoslovanje both channels are NONE with no description. Only
                        // the FINA branch chooses B2G or B2B.
                        EPTPNew.DemoKanal = (int)FinaChannelEnum.NONE;
                        EPTPNew.DemoKanalOpis = null;
                        EPTPNew.Kanal = (int)FinaChannelEnum.NONE;
                        EPTPNew.KanalOpis = null;


                        vzd.EraPristupnaTockaPostavke.Add(EPTPNew);
                        vzd.EraPristupnaTockaOvlasti.Add(EPTONew);
                        await vzd.SaveChangesAsync();
                    }
                    return true;
                }
                else if (eraPostavke.provider == eInvoiceProvidersEnum.ePoslovanje)
                {

                    using (ZalnotecDataContext vzd = new ZalnotecDataContext())
                    {
                        EPTNew.IsAktivan = true;
                        EPTNew.SwIdentifikator = (int)eInvoiceProvidersEnum.ePoslovanje;
                        EPTNew.SwIdentifikatorOpis = eInvoiceProvidersEnum.ePoslovanje.ToString();
                        vzd.EraPristupnaTocka.Add(EPTNew);
                        vzd.SaveChanges();
                        EPTONew.OvlastenjeZaPrimanjeUblDokumenata = eraPostavke.ePoslovanjeAuthorizationReceive;
                        EPTONew.OvlastenjeZaSlanjeUblDokumenata = eraPostavke.ePoslovanjeAuthorizationSend;
                        EPTONew.OvlastenjeZaFiskalizacijskeUsluge = eraPostavke.ePoslovanjeAuthorizationFiscalization;
                        EPTONew.EraPristupnaTocka_Id = EPTNew.Id;

                        EPTPNew.OkolinaIdentifikator = eraPostavke.isEposlovanjeProductionEnvironment ? (int)EnvironmentEnum.PRODUCTION : (int)EnvironmentEnum.DEMO;
                        EPTPNew.OkolinaIdentifikatorOpis = (EPTPNew.OkolinaIdentifikator == (int)EnvironmentEnum.PROD) ? EnvironmentEnum.PROD.ToString() : EnvironmentEnum.TEST.ToString();
                        EPTPNew.KorisnickoIme = eraPostavke.ePoslovanjeUsername;
                        EPTPNew.Lozinka = eraPostavke.ePoslovanjePassword;
                        EPTPNew.ApiKljuc = eraPostavke.ePoslovanjeApiKey;
                        EPTPNew.Certifikat = null;
                        EPTPNew.CertifikatLozinka = null;
                        EPTPNew.CertifikatNaziv = null;
                        EPTPNew.CertifikatEkstenzija = null;


                        EPTPNew.DemoKorisnickoIme = eraPostavke.ePoslovanjeDemoUsername;
                        EPTPNew.DemoLozinka = eraPostavke.ePoslovanjeDemoPassword;
                        EPTPNew.DemoApiKljuc = eraPostavke.ePoslovanjeDemoApiKey;
                        EPTPNew.DemoCertifikat = null;
                        EPTPNew.DemoCertifikatLozinka = null;
                        EPTPNew.DemoCertifikatNaziv = null;
                        EPTPNew.DemoCertifikatEkstenzija = null;

                        EPTPNew.EraPristupnaTocka_Id = EPTNew.Id;

                        EPTPNew.DemoKanal = (int)FinaChannelEnum.NONE;
                        EPTPNew.DemoKanalOpis = null;
                        EPTPNew.Kanal = (int)FinaChannelEnum.NONE;
                        EPTPNew.KanalOpis = null;


                        vzd.EraPristupnaTockaPostavke.Add(EPTPNew);
                        vzd.EraPristupnaTockaOvlasti.Add(EPTONew);
                        await vzd.SaveChangesAsync();
                    }
                    return true;
                }
                else if (eraPostavke.provider == eInvoiceProvidersEnum.FINA)
                {
                    using (ZalnotecDataContext vzd = new ZalnotecDataContext())
                    {
                        EPTNew.IsAktivan = true;
                        EPTNew.SwIdentifikator = (int)eInvoiceProvidersEnum.FINA;
                        EPTNew.SwIdentifikatorOpis = eInvoiceProvidersEnum.FINA.ToString();
                        vzd.EraPristupnaTocka.Add(EPTNew);
                        vzd.SaveChanges();
                        EPTONew.OvlastenjeZaPrimanjeUblDokumenata = eraPostavke.finaAuthorizationReceive;
                        EPTONew.OvlastenjeZaSlanjeUblDokumenata = eraPostavke.finaAuthorizationSend;
                        EPTONew.OvlastenjeZaFiskalizacijskeUsluge = eraPostavke.finaAuthorizationFiscalization;
                        EPTONew.EraPristupnaTocka_Id = EPTNew.Id;

                        EPTPNew.OkolinaIdentifikator = eraPostavke.isFinaProductionEnvironment ? (int)EnvironmentEnum.PRODUCTION : (int)EnvironmentEnum.DEMO;
                        EPTPNew.OkolinaIdentifikatorOpis = (EPTPNew.OkolinaIdentifikator == (int)EnvironmentEnum.PROD) ? EnvironmentEnum.PROD.ToString() : EnvironmentEnum.TEST.ToString();
                        EPTPNew.KorisnickoIme = null;
                        EPTPNew.Lozinka = null;
                        EPTPNew.ApiKljuc = null;
                        // FINA stores the base64 certificate. An empty password becomes null, and
                        // a name equal to GlobalSettings.mxNullValue becomes null, which also
                        // leaves the extension null. Otherwise the extension comes from the name
                        // with its dot, so a name ending in .p12 gives ".p12".
                        EPTPNew.Certifikat = eraPostavke.finaCertBase64;
                        EPTPNew.CertifikatLozinka = string.IsNullOrEmpty(eraPostavke.finaCertPassword) ? null : eraPostavke.finaCertPassword;
                        EPTPNew.CertifikatNaziv = (eraPostavke.finaCertName == GlobalSettings.mxNullValue) ? null : eraPostavke.finaCertName;
                        EPTPNew.CertifikatEkstenzija = (EPTPNew.CertifikatNaziv != null) ? Path.GetExtension(EPTPNew.CertifikatNaziv) : null;


                        EPTPNew.DemoKorisnickoIme = null;
                        EPTPNew.DemoLozinka = null;
                        EPTPNew.DemoApiKljuc = null;
                        EPTPNew.DemoCertifikat = eraPostavke.finaDemoCertBase64;
                        EPTPNew.DemoCertifikatLozinka = string.IsNullOrEmpty(eraPostavke.finaDemoCertPassword) ? null : eraPostavke.finaDemoCertPassword;
                        EPTPNew.DemoCertifikatNaziv = (eraPostavke.finaDemoCertName == GlobalSettings.mxNullValue) ? null : eraPostavke.finaDemoCertName;
                        // The demo extension is read from the raw demo name, which is equal to
                        // DemoCertifikatNaziv whenever this branch runs.
                        EPTPNew.DemoCertifikatEkstenzija = (EPTPNew.DemoCertifikatNaziv != null) ? Path.GetExtension(eraPostavke.finaDemoCertName) : null;

                        EPTPNew.EraPristupnaTocka_Id = EPTNew.Id;

                        // The demo channel and the production channel are chosen independently:
                        // each flag selects B2G, otherwise B2B. The description fields hold the
                        // enum name.
                        EPTPNew.DemoKanal = (eraPostavke.isFinaDemoB2GProvider) ? (int)FinaChannelEnum.B2G : (int)FinaChannelEnum.B2B;
                        EPTPNew.DemoKanalOpis = (eraPostavke.isFinaDemoB2GProvider) ? FinaChannelEnum.B2G.ToString() : FinaChannelEnum.B2B.ToString();
                        EPTPNew.Kanal = (eraPostavke.isFinaB2GProvider) ? (int)FinaChannelEnum.B2G : (int)FinaChannelEnum.B2B;
                        EPTPNew.KanalOpis = (eraPostavke.isFinaB2GProvider) ? FinaChannelEnum.B2G.ToString() : FinaChannelEnum.B2B.ToString();

                        vzd.EraPristupnaTockaPostavke.Add(EPTPNew);
                        vzd.EraPristupnaTockaOvlasti.Add(EPTONew);
                        await vzd.SaveChangesAsync();
                    }
                    return true;
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }


        #region [[Helper methods]]
        /// <summary>
        /// Brings the VAT position table in line with the cloud or embedded list. Positions that
        /// match on both group and position number are updated in place, and the rest are added.
        /// The updates and the inserts are stored in two separate SaveChanges calls on the same
        /// context.
        /// </summary>
        private async Task<bool> UcitajPDVPozicije()
        {
            try
            {
                LegacyKataloziApi api = new LegacyKataloziApi();
                List<PozicijePDV> listValues = null;
                List<PozicijePDV> sortedPozicijePDVs = new List<PozicijePDV>();
                if (GlobalSettings.isMainCloudAvaliable)
                    listValues = await api.GetAllPozicijePDVAsync();

                // A non-null cloud list is sorted by GrupaPdv, then by PozicijaPdv. An empty list
                // falls through to the embedded JSON below, which is sorted the same way.
                if (listValues != null)
                {
                    sortedPozicijePDVs = listValues.OrderBy(o => o.GrupaPdv).ThenBy(o => o.PozicijaPdv).ToList();
                }

                if (listValues == null || listValues.Count == 0)
                {
                    FirstRunWizardOfflineData failsafeJsonData = new FirstRunWizardOfflineData();
                    listValues = JsonConvert.DeserializeObject<List<PozicijePDV>>(failsafeJsonData.failsafePozicijePDV);
                    sortedPozicijePDVs = listValues.OrderBy(o => o.GrupaPdv).ThenBy(o => o.PozicijaPdv).ToList();
                }

                using (ZalnotecDataContext vzd = new ZalnotecDataContext())
                {
                    List<PozicijaPdv> pozicijaPdvsFromDatabase = new List<PozicijaPdv>();
                    // This snapshot is taken before any change and decides which positions are
                    // new. A position counts as existing only when both its group and its position
                    // number match.
                    pozicijaPdvsFromDatabase = vzd.PozicijaPdv.ToList();
                    foreach (PozicijePDV pozCloud in sortedPozicijePDVs)
                    {
                        // Each incoming position is looked up in the database one at a time, so a
                        // list of n positions makes n queries.
                        var item = vzd.PozicijaPdv
                            .Where(x => x.GrupaPdv == pozCloud.GrupaPdv && x.PozicijaPdv1 == pozCloud.PozicijaPdv).FirstOrDefault();
                        if (item != null)
                        {
                            // update 
                            item.Aktivan = pozCloud.Aktivan == 1 ? true : false;
                            item.DatumKraj = pozCloud.DatumKraj;
                            item.DatumStart = pozCloud.DatumStart;
                            item.GrupaPdv = pozCloud.GrupaPdv;
                            item.PozicijaPdv1 = pozCloud.PozicijaPdv;
                            item.KnjigaUra = pozCloud.KnjigaUra == 1 ? true : false;
                            item.NacinObracuna = pozCloud.NacinObracuna;
                            item.Opis = pozCloud.Opis;
                            item.PripadaObrascu = pozCloud.PripadaObrascu == 1 ? true : false;
                            item.uUpotrebi = pozCloud.uUpotrebi == 1 ? true : false;
                        }
                    }

                    vzd.SaveChanges();

                    // For example, with stored rows (A,1) and (A,2) and incoming (A,1), (A,2) and
                    // (B,1), the first two are updated above and only (B,1) is added here.
                    List<PozicijePDV> pozicijaPdvsToAdd = sortedPozicijePDVs.Where(p => !pozicijaPdvsFromDatabase.Any(x => x.GrupaPdv == p.GrupaPdv && x.PozicijaPdv1 == p.PozicijaPdv)).ToList();

                    List<PozicijaPdv> addList = new List<PozicijaPdv>();
                    foreach (PozicijePDV pozCloud in pozicijaPdvsToAdd)
                    {
                        PozicijaPdv pozAdd = new PozicijaPdv();
                        pozAdd.Aktivan = pozCloud.Aktivan == 1 ? true : false;
                        pozAdd.DatumKraj = pozCloud.DatumKraj;
                        pozAdd.DatumStart = pozCloud.DatumStart;
                        pozAdd.GrupaPdv = pozCloud.GrupaPdv;
                        pozAdd.PozicijaPdv1 = pozCloud.PozicijaPdv;
                        pozAdd.KnjigaUra = pozCloud.KnjigaUra == 1 ? true : false;
                        pozAdd.NacinObracuna = pozCloud.NacinObracuna;
                        pozAdd.Opis = pozCloud.Opis;
                        pozAdd.PripadaObrascu = pozCloud.PripadaObrascu == 1 ? true : false;
                        pozAdd.uUpotrebi = pozCloud.uUpotrebi == 1 ? true : false;
                        addList.Add(pozAdd);
                    }

                    vzd.PozicijaPdv.AddRange(addList);
                    vzd.SaveChanges();
                }

                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Adds the booking rule variables whose SifraVarijable is not stored yet. Unlike the VAT
        /// positions, variables that already exist are not updated.
        /// </summary>
        private async Task<bool> UcitajKnjizenjePraviloVarijable()
        {
            try
            {
                LegacyKataloziApi api = new LegacyKataloziApi();
                List<PraviloKnjizenjaVarijable> list = null;
                if (GlobalSettings.isMainCloudAvaliable)
                    list = await api.GetAllPraviloKnjizenjaVarijableAsync();


                if (list == null || list.Count == 0)
                {
                    FirstRunWizardOfflineData failsafeJsonData = new FirstRunWizardOfflineData();
                    list = JsonConvert.DeserializeObject<List<PraviloKnjizenjaVarijable>>(failsafeJsonData.failsafePraviloKnjizenjaVarijable);
                }

                using (ZalnotecDataContext vzd = new ZalnotecDataContext())
                {
                    List<KnjizenjePraviloVarijabla> pravilaKnjizenjaVarijablesFromDatabase = new List<KnjizenjePraviloVarijabla>();
                    pravilaKnjizenjaVarijablesFromDatabase = vzd.KnjizenjePraviloVarijabla.ToList();

                    // Variables are matched by SifraVarijable against a snapshot read once before
                    // adding. Duplicates within the incoming list itself are not filtered out.
                    List<PraviloKnjizenjaVarijable> pravilaKnjizenjaVarijablesToAdd = list.Where(p => !pravilaKnjizenjaVarijablesFromDatabase.Any(x => x.SifraVarijable == p.SifraVarijable)).ToList();

                    List<KnjizenjePraviloVarijabla> addList = new List<KnjizenjePraviloVarijabla>();
                    foreach (PraviloKnjizenjaVarijable varijablaCloud in pravilaKnjizenjaVarijablesToAdd)
                    {
                        KnjizenjePraviloVarijabla varijablaAdd = new KnjizenjePraviloVarijabla();
                        varijablaAdd.Aktivan = varijablaCloud.Aktivan == 1 ? true : false;
                        varijablaAdd.Naziv = varijablaCloud.Naziv;
                        varijablaAdd.Opis = varijablaCloud.Opis;
                        varijablaAdd.SifraVarijable = varijablaCloud.SifraVarijable;
                        // PoreznaVarijabla arrives as text, and only "1" becomes true. Aktivan
                        // arrives as a number and is compared with 1.
                        varijablaAdd.PoreznaVarijabla = varijablaCloud.PoreznaVarijabla == "1" ? true : false;
                        addList.Add(varijablaAdd);
                    }
                    vzd.KnjizenjePraviloVarijabla.AddRange(addList);
                    vzd.SaveChanges();
                }

                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Returns the stored HRV country, or creates it from the embedded JSON. It returns null
        /// when the JSON has no HRV entry, when the re-read finds nothing, or when any error
        /// occurs. Unlike CreateDrzavas and CreateCroCities, a country created here gets EU and
        /// OSTALO both false instead of values from GlobalSettings.euCodes.
        /// </summary>
        private Drzava CreateOrGetDefaultTuzemstvoCountry()
        {
            try
            {
                Drzava tuzDrzava = null;
                using (ZalnotecDataContext vzd = new ZalnotecDataContext())
                {
                    Drzava tuzLocal = vzd.Drzava.Where(x => x.Kod.ToUpper().Trim() == "HRV").FirstOrDefault();
                    if (tuzLocal != null)
                    {
                        // The empty Drzava is replaced at once by the loaded row, so the caller
                        // receives the entity read from the database with its Id.
                        tuzDrzava = new Drzava();
                        tuzDrzava = tuzLocal;
                    }
                    else
                    {
                        FirstRunWizardOfflineData failsafeJsonData = new FirstRunWizardOfflineData();
                        Country tuzDrzavaCloud = JsonConvert.DeserializeObject<List<Country>>(failsafeJsonData.failsafeCountries).Where(x => x.ISO_3166_1_3.ToUpper().Trim() == "HRV").FirstOrDefault();
                        if (tuzDrzavaCloud == null)
                        {
                            return null;
                        }
                        else
                        {
                            //Add Country
                            Drzava newState = new Drzava();
                            newState.Aktivan = true;
                            newState.ISOnumber = tuzDrzavaCloud.ISO_3166_1_N;
                            newState.Kod = tuzDrzavaCloud.ISO_3166_1_3;
                            newState.Naziv = tuzDrzavaCloud.Name;
                            newState.EU = false;
                            newState.OSTALO = false;
                            newState.PozivniBroj = (tuzDrzavaCloud.ISO_3166_1_2 == "HR") ? (short)385 : (short?)null;
                            vzd.Add(newState);
                            vzd.SaveChanges();

                            //Get country from database with Id
                            tuzLocal = vzd.Drzava.Where(x => x.Kod.ToUpper().Trim() == "HRV").FirstOrDefault();
                            if (tuzLocal != null)
                            {
                                tuzDrzava = new Drzava();
                                tuzDrzava = tuzLocal;
                            }
                            else
                            {
                                return null;
                            }




                        }
                    }
                }
                return tuzDrzava;
            }
            catch
            {
                return null;
            }
        }
        private Mjesto CreateOrGetCityInTuzemstvoCountry(GradoviMjesta mjesto,int idTuzemstvoDrzave)
        {
            try
            {
                using (ZalnotecDataContext vzd = new ZalnotecDataContext())
                {
                    // Only active places count, so an inactive place with the same ZIP leads to a
                    // new active row. When several active places share a ZIP, FirstOrDefault takes
                    // one of them without a set order.
                    Mjesto existMjesto = vzd.Mjesto.Where(x => x.ZIP == mjesto.BrojPU && x.Aktivan == true).FirstOrDefault();

                    if (existMjesto != null)
                    {
                        return existMjesto;
                    }
                    else
                    {
                        Mjesto newMjesto = new Mjesto()
                        {
                            Aktivan = true,
                            Naziv = mjesto.NazivPU,
                            Drzava_Id = (short)idTuzemstvoDrzave,
                            ZIP = mjesto.BrojPU,
                            PozivniBroj = "",
                            Oznaka = ""
                        };
                        vzd.Mjesto.Add(newMjesto);
                        vzd.SaveChanges();

                        // The saved row is read back with the same ZIP filter and returned. A null
                        // here reaches the caller, which reports it as the selected place not
                        // being found.
                        existMjesto = vzd.Mjesto.Where(x => x.ZIP == mjesto.BrojPU && x.Aktivan == true).FirstOrDefault();

                        if (existMjesto != null)
                        {
                            return existMjesto;
                        }
                        else
                        {
                            return null;
                        }
                    }
                }
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Creates the company's organisational unit with code "01", an empty address and the
        /// company name. It returns the saved entity so the caller can use its generated Id, or
        /// null on any error.
        /// </summary>
        private OrganizacijskaJedinica CreateCompanyOrganizacijskaJedinica(short idMjesto, string nazivPoslovniSubjekt)
        {
            try
            {
                OrganizacijskaJedinica orgJed = null;
                using (ZalnotecDataContext vzd = new ZalnotecDataContext())
                {
                    // Organizacijska jedinica ==================================================================
                    orgJed = new OrganizacijskaJedinica();
                    orgJed.Aktivan = true;
                    orgJed.Adresa = "";
                    orgJed.Mjesto_Id = idMjesto;
                    orgJed.Naziv = nazivPoslovniSubjekt;
                    orgJed.Sifra = "01";
                    vzd.OrganizacijskaJedinica.Add(orgJed);
                    vzd.SaveChanges();
                }
                return orgJed;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Adds the company's default cost centre, with code "01" and marked Osnovno, under the
        /// given place and organisational unit. Returns false on any error.
        /// </summary>
        private bool CreateCompanyDefaultMjestoTroska(short idOsnovnoMjestoTroska, short idOrganizacijskaJedinica, string nazivPoslovniSubjekt)
        {
            try
            {
                using (ZalnotecDataContext vzd = new ZalnotecDataContext())
                {
                    MjestoTroska MjestoTroskaNews = new MjestoTroska();
                    MjestoTroskaNews.Aktivan = true;
                    MjestoTroskaNews.Mjesto_Id = idOsnovnoMjestoTroska;
                    MjestoTroskaNews.Osnovno = true;
                    MjestoTroskaNews.Sifra = "01";
                    MjestoTroskaNews.Naziv = nazivPoslovniSubjekt;
                    MjestoTroskaNews.OrganizacijskaJedinica_Id = idOrganizacijskaJedinica;
                    vzd.MjestoTroska.Add(MjestoTroskaNews);
                    vzd.SaveChanges();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// No bank name means no bank and no account, and the step still succeeds. With a name, the
        /// bank is saved first so that banka.Id can be set on the account, and the account is added
        /// only when an IBAN was entered. A null SWIFT or OIB is stored as empty text.
        /// </summary>
        private bool CreateCompanyBankAccountAndInitialBank(FullTvrtka poslovniSubjekt,short idOdabranoMjesto)
        {
            try
            {
                if (!string.IsNullOrEmpty(poslovniSubjekt.poslovniSubjektBanka.Naziv))
                {
                    using (ZalnotecDataContext vzd = new ZalnotecDataContext())
                    {
                        // Banka ==================================================================
                        Banka banka = new Banka();
                        banka.Aktivan = true;
                        banka.SWIFT = (poslovniSubjekt.poslovniSubjektBanka.SWIFT == null) ? "" : poslovniSubjekt.poslovniSubjektBanka.SWIFT;
                        banka.VodeciBroj = "";
                        banka.Adresa = "";
                        banka.OIB = (poslovniSubjekt.poslovniSubjektBanka.OIB == null) ? "" : poslovniSubjekt.poslovniSubjektBanka.OIB;
                        banka.Naziv = poslovniSubjekt.poslovniSubjektBanka.Naziv;
                        banka.Mjesto_Id = idOdabranoMjesto;
                        vzd.Banka.Add(banka);
                        vzd.SaveChanges();

                        if (!string.IsNullOrEmpty(poslovniSubjekt.poslovniSubjektRacun.IBAN))
                        {
                            PoslovniSubjektRacun poslSubBankRacun = new PoslovniSubjektRacun();
                            poslSubBankRacun.Aktivan = true;
                            poslSubBankRacun.Banka_Id = banka.Id;
                            poslSubBankRacun.Osnovni = true;
                            poslSubBankRacun.Naziv = "Račun tvrtke";
                            poslSubBankRacun.IBAN = poslovniSubjekt.poslovniSubjektRacun.IBAN;
                            vzd.PoslovniSubjektRacun.Add(poslSubBankRacun);
                            vzd.SaveChanges();
                        }
                    }
                }
                else
                {
                    return true;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Adds four tax categories, A to D, each followed by one rate: 25, 13, 5 and 0 percent,
        /// all with the same start date. Each category is saved before its rate so the rate can
        /// take the category's generated Id. Nothing checks for existing categories, and a failure
        /// part way leaves the pairs stored before it in place.
        /// </summary>
        private bool UcitajDefaultKategorijePorezaiPorezneStope()
        {
            try
            {
                using (ZalnotecDataContext vzd = new ZalnotecDataContext())
                {
                    KategorijaPoreza kategorijaA = new KategorijaPoreza();
                    kategorijaA.Aktivan = true;
                    kategorijaA.Neograniceno = false;
                    kategorijaA.Opis = "Kategorija A";
                    kategorijaA.OslobadjajucaKategorija = false;
                    vzd.KategorijaPoreza.Add(kategorijaA);
                    vzd.SaveChanges();

                    PoreznaStopa poreznaStopaA = new PoreznaStopa();
                    poreznaStopaA.Aktivan = true;
                    poreznaStopaA.DatumStart = new DateTime(2015, 1, 1);
                    poreznaStopaA.Iznos = 25M;
                    poreznaStopaA.KategorijaPorezaId = kategorijaA.Id;
                    poreznaStopaA.Naziv = "PDV 25%";
                    vzd.PoreznaStopa.Add(poreznaStopaA);
                    vzd.SaveChanges();

                    KategorijaPoreza kategorijaB = new KategorijaPoreza();
                    kategorijaB.Aktivan = true;
                    kategorijaB.Neograniceno = false;
                    kategorijaB.Opis = "Kategorija B";
                    kategorijaB.OslobadjajucaKategorija = false;
                    vzd.KategorijaPoreza.Add(kategorijaB);
                    vzd.SaveChanges();

                    PoreznaStopa poreznaStopaB = new PoreznaStopa();
                    poreznaStopaB.Aktivan = true;
                    poreznaStopaB.DatumStart = new DateTime(2015, 1, 1);
                    poreznaStopaB.Iznos = 13M;
                    poreznaStopaB.KategorijaPorezaId = kategorijaB.Id;
                    poreznaStopaB.Naziv = "PDV 13%";
                    vzd.PoreznaStopa.Add(poreznaStopaB);
                    vzd.SaveChanges();

                    KategorijaPoreza kategorijaC = new KategorijaPoreza();
                    kategorijaC.Aktivan = true;
                    kategorijaC.Neograniceno = false;
                    kategorijaC.Opis = "Kategorija C";
                    kategorijaC.OslobadjajucaKategorija = false;
                    vzd.KategorijaPoreza.Add(kategorijaC);
                    vzd.SaveChanges();

                    PoreznaStopa poreznaStopaC = new PoreznaStopa();
                    poreznaStopaC.Aktivan = true;
                    poreznaStopaC.DatumStart = new DateTime(2015, 1, 1);
                    poreznaStopaC.Iznos = 5;
                    poreznaStopaC.KategorijaPorezaId = kategorijaC.Id;
                    poreznaStopaC.Naziv = "PDV 5%";
                    vzd.PoreznaStopa.Add(poreznaStopaC);
                    vzd.SaveChanges();

                    KategorijaPoreza kategorijaD = new KategorijaPoreza();
                    kategorijaD.Aktivan = true;
                    kategorijaD.Neograniceno = false;
                    kategorijaD.Opis = "Kategorija D";
                    kategorijaD.OslobadjajucaKategorija = false;
                    vzd.KategorijaPoreza.Add(kategorijaD);
                    vzd.SaveChanges();

                    PoreznaStopa poreznaStopaD = new PoreznaStopa();
                    poreznaStopaD.Aktivan = true;
                    poreznaStopaD.DatumStart = new DateTime(2015, 1, 1);
                    poreznaStopaD.Iznos = 0;
                    poreznaStopaD.KategorijaPorezaId = kategorijaD.Id;
                    poreznaStopaD.Naziv = "PDV 0%";
                    vzd.PoreznaStopa.Add(poreznaStopaD);
                    vzd.SaveChanges();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        
        /// <summary>
        /// Records this application for the company in the master database as one active
        /// Tvrtka_Aplikacija row with no end date and one licence. HandleApplicationCatalogs runs
        /// first, inside the same try, so an error from it also returns false.
        /// </summary>
        private bool AddCurrentAplikacijaTvrtkaInfoIntoMasterDatabase(string tvrtkaId)
        {
            try
            {
                GlobalHelper globalHelper = new GlobalHelper();
                globalHelper.HandleApplicationCatalogs();


                byte aplikacijaId = 0;
                // If LegacyNorriNexCode does not parse as a byte, aplikacijaId stays 0.
                byte.TryParse(GlobalSettings.LegacyNorriNexCode, out aplikacijaId);
                Tvrtka_Aplikacija newTvrtkaApp = new Tvrtka_Aplikacija();
                newTvrtkaApp.Aplikacija_id = aplikacijaId;
                newTvrtkaApp.DatumNabave = DateTime.Now;
                newTvrtkaApp.DatumPrestanka = null; // nema datuma zakljucenja aplikacije
                newTvrtkaApp.Aktivan = true; // pretpostavka je da je aplikacija aktivna
                // The caller passes the company OIB in this parameter, and it is stored as the
                // company key.
                newTvrtkaApp.Tvrtka_id = tvrtkaId;
                newTvrtkaApp.LicencaBroj = 1; // maksimalni broj licenci na aplikaciji

                using (ZalnotecMasterContext vzd = new ZalnotecMasterContext())
                {
                    vzd.Tvrtka_Aplikacija.Add(newTvrtkaApp);
                    vzd.SaveChanges();
                }

                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion
    }
}
