/*
 * Checks whether each of five SQL Server databases (data, e-invoice, documents, master, reports)
 * is behind the schema version this build expects, and runs the matching upgrade. Each check opens
 * its own connection from connString, reads DatabaseVersion from the SystemVerzija row whose ID is
 * 'verzija', and returns true when that value is below the expected version captured in the
 * constructor. Each update method passes a new, unopened SqlConnection to the matching Run*Upgrade
 * method and reports success when that method leaves its error text empty. All methods share only
 * connString and databaseName, which are set once at construction.
 */
using System;
using System.Data.SqlClient;

namespace DBUpgrade
{
    partial class DatabaseUpdate
    {
        /// <summary>
        /// Expected schema versions, one per database kind; each is*UpdateNeeded method compares
        /// the stored version against one of these.
        /// </summary>
        int EXE_VERSION;
        int EXE_VERSION_EINVOICE;
        int EXE_VERSION_DOCUMENT;
        int EXE_VERSION_MASTER;
        int EXE_VERSION_REPORTS;

        int db_version = 1;
        string connString = "";
        /// <summary>
        /// Only the data, e-invoice and document checks use this name, switching to it with a USE
        /// prefix; the master and reports checks query whatever database the connection string
        /// opens.
        /// </summary>
        readonly string databaseName;

        public DatabaseUpdate(string connectionString, string databaseName)
        {
            // These are the schema versions this build expects. A database whose stored
            // DatabaseVersion is lower than the matching value gets upgraded. For example, with a
            // stored 388 and EXE_VERSION 389, isZalnotecDataUpdateNeeded returns true.
            EXE_VERSION = DatabaseActiveVersions.ZalnotecDataDatabaseVersion;
            EXE_VERSION_EINVOICE = DatabaseActiveVersions.ZalnotecEInvoicesDatabaseVersion;
            EXE_VERSION_DOCUMENT = DatabaseActiveVersions.ZalnotecDocumentsDatabaseVersion;
            EXE_VERSION_MASTER = DatabaseActiveVersions.ZalnotecMasterDatabaseVersion;
            EXE_VERSION_REPORTS = DatabaseActiveVersions.ZalnotecReportsDatabaseVersion;
            db_version = 1;
            connString = connectionString;
            this.databaseName = databaseName;
        }

        /// <summary>
        /// Wraps the name in square brackets and doubles any closing bracket inside it, so it is
        /// read as one identifier in the USE statement. For example, my]db becomes [my]]db]; a null
        /// name becomes [].
        /// </summary>
        static string QuoteDatabaseName(string name)
        {
            return "[" + (name ?? "").Replace("]", "]]") + "]";
        }

        /// <summary>
        /// A false result means either the database is current or the check failed; only a
        /// non-empty error tells the two apart.
        /// </summary>
        internal bool isZalnotecDataUpdateNeeded(out string error)
        {
            error = "";

            try
            {
                var conn = new SqlConnection(connString);
                // The USE prefix and the SELECT go out as one batch on one connection, so the
                // version is read from databaseName rather than the connection's default database.
                using (SqlCommand selectCommand = new SqlCommand("USE " + QuoteDatabaseName(databaseName) + " " + "SELECT  DatabaseVersion FROM SystemVerzija where ID = 'verzija' ", conn))
                {
                    selectCommand.Connection.Open();
                    // This is the only check that passes 1 as the second argument to
                    // ConvertDBValueToInt32; the others use the one-argument overload.
                    int res = DBHelper.ConvertDBValueToInt32(selectCommand.ExecuteScalar(), 1);
                    selectCommand.Connection.Close();
                    // Example: a stored 388 against an expected 389 returns true; a stored 389 or
                    // higher falls through to false.
                    if (res < EXE_VERSION)
                        return true;
                }
                return false;
            }
            catch (Exception exc)
            {
                // Any failure, such as a refused connection or a missing table, ends up here and
                // is reported as not needing an update, with the message in error.
                error = exc.Message;
                return false;
            }
        }
        /// <summary>
        /// Same steps as the data check, but compared against EXE_VERSION_EINVOICE.
        /// </summary>
        internal bool isZalnotecEInvoiceUpdateNeeded(out string error)
        {
            error = "";

            try
            {
                var conn = new SqlConnection(connString);
                using (SqlCommand selectCommand = new SqlCommand("USE " + QuoteDatabaseName(databaseName) + " " + "SELECT  DatabaseVersion FROM SystemVerzija where ID = 'verzija' ", conn))
                {
                    selectCommand.Connection.Open();
                    int res = DBHelper.ConvertDBValueToInt32(selectCommand.ExecuteScalar());
                    selectCommand.Connection.Close();

                    if (res < EXE_VERSION_EINVOICE)
                        return true;
                }
                return false;
            }
            catch (Exception exc)
            {
                error = exc.Message;
                return false;
            }
        }   // isZalnotecEInvoiceUpdateNeeded
        /// <summary>
        /// Same steps as the data check, but compared against EXE_VERSION_DOCUMENT.
        /// </summary>
        internal bool isZalnotecDocumentUpdateNeeded(out string error)
        {
            error = "";

            try
            {
                var conn = new SqlConnection(connString);
                using (SqlCommand selectCommand = new SqlCommand("USE " + QuoteDatabaseName(databaseName) + " " + "SELECT  DatabaseVersion FROM SystemVerzija where ID = 'verzija' ", conn))
                {
                    selectCommand.Connection.Open();
                    int res = DBHelper.ConvertDBValueToInt32(selectCommand.ExecuteScalar());
                    selectCommand.Connection.Close();

                    if (res < EXE_VERSION_DOCUMENT)
                        return true;
                }
                return false;
            }
            catch (Exception exc)
            {
                error = exc.Message;
                return false;
            }
        }   // isZalnotecDocumentUpdateNeeded
        /// <summary>
        /// Unlike the three checks above, this one treats a database that has no SystemVerzija
        /// table as needing an upgrade, and it runs against the connection's own database with no
        /// USE prefix.
        /// </summary>
        internal bool isZalnotecMasterUpdateNeeded(out string error)
        {
            error = "";

            try
            {
                var conn = new SqlConnection(connString);
                // The command starts with empty text because two different queries run on it in
                // turn over the same open connection.
                using (SqlCommand selectCommand = new SqlCommand("", conn))
                {
                    selectCommand.Connection.Open();
                    try
                    {
                        selectCommand.CommandText = @"IF OBJECT_ID (N'SystemVerzija', N'U') IS NOT NULL 
                                                                            SELECT 1 AS res ELSE SELECT 0 AS res;";
                        object retVal = selectCommand.ExecuteScalar();
                        // A null or 0 result means the table was not found, so the upgrade is
                        // requested without reading a version.
                        if (retVal == null || DBHelper.ConvertDBValueToInt32(retVal) == 0)
                        {
                            return true;
                        }
                    }
                    catch { }
                    selectCommand.CommandText = "SELECT  DatabaseVersion FROM SystemVerzija where ID = 'verzija'";
                    int res = DBHelper.ConvertDBValueToInt32(selectCommand.ExecuteScalar());
                    selectCommand.Connection.Close();
                    if (res < EXE_VERSION_MASTER)
                        return true;
                }
                return false;
            }
            catch (Exception exc)
            {
                error = exc.Message;
                return false;
            }
        }   // isZalnotecMasterUpdateNeeded
        /// <summary>
        /// Same table check and version query as the master check, but compared against
        /// EXE_VERSION_REPORTS.
        /// </summary>
        internal bool isZalnotecReportsUpdateNeeded(out string error)
        {
            error = "";

            try
            {
                var conn = new SqlConnection(connString);
                using (SqlCommand selectCommand = new SqlCommand("", conn))
                {
                    selectCommand.Connection.Open();
                    try
                    {
                        selectCommand.CommandText = @"IF OBJECT_ID (N'SystemVerzija', N'U') IS NOT NULL 
                                                                            SELECT 1 AS res ELSE SELECT 0 AS res;";
                        object retVal = selectCommand.ExecuteScalar();
                        if (retVal == null || DBHelper.ConvertDBValueToInt32(retVal) == 0)
                        {
                            return true;
                        }
                    }
                    catch { }
                    selectCommand.CommandText = "SELECT  DatabaseVersion FROM SystemVerzija where ID = 'verzija'";
                    int res = DBHelper.ConvertDBValueToInt32(selectCommand.ExecuteScalar());
                    selectCommand.Connection.Close();
                    if (res < EXE_VERSION_REPORTS)
                        return true;
                }
                return false;
            }
            catch (Exception exc)
            {
                error = exc.Message;
                return false;
            }
        }   // isZalnotecReportsUpdateNeeded

        /// <summary>
        /// Returns true only when RunDatabaseDataUpgrade leaves error empty, so that method signals
        /// failure solely by filling in its error text.
        /// </summary>
        internal bool updateZalnotecDataDatabase(out string error)
        {
            error = "";

            try
            {
                var conn = new SqlConnection(connString);
                // The connection is passed unopened; opening and closing it is left to the upgrade
                // method.
                RunDatabaseDataUpgrade(conn, out error);
                if (error.Length > 0)
                {
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }   // updateZalnotecDataDatabase
        /// <summary>
        /// Same steps as the data update, calling RunDatabaseEInvoiceUpgrade.
        /// </summary>
        internal bool updateZalnotecEInvoiceDatabase(out string error)
        {
            error = "";

            try
            {
                var conn = new SqlConnection(connString);
                RunDatabaseEInvoiceUpgrade(conn, out error);
                if (error.Length > 0)
                {
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }   // updateZalnotecEInvoiceDatabase
        /// <summary>
        /// Same steps as the data update, calling RunDatabaseDocumentUpgrade.
        /// </summary>
        internal bool updateZalnotecDocumentsDatabase(out string error)
        {
            error = "";

            try
            {
                var conn = new SqlConnection(connString);
                RunDatabaseDocumentUpgrade(conn, out error);
                if (error.Length > 0)
                {
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }   // updateZalnotecDocumentsDatabase
        /// <summary>
        /// The upgrade writes to a local string that is then appended to error; since error starts
        /// empty, the result equals masterError.
        /// </summary>
        internal bool updateZalnotecMasterDatabase(out string error)
        {
            error = "";

            try
            {
                var conn = new SqlConnection(connString);
                string masterError = "";
                RunDatabaseMasterUpgrade(conn, out masterError);
                error = error + masterError;
                if (error.Length > 0)
                {
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }   // updateZalnotecMasterDatabase
        /// <summary>
        /// Same steps as the master update, calling RunDatabaseReportsUpgrade and collecting its
        /// text through reportsError.
        /// </summary>
        internal bool updateZalnotecReportsDatabase(out string error)
        {
            error = "";

            try
            {
                var conn = new SqlConnection(connString);
                string reportsError = "";
                RunDatabaseReportsUpgrade(conn, out reportsError);
                error = error + reportsError;
                if (error.Length > 0)
                {
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }   // updateZalnotecReportsDatabase
    }

}
