/*
 * Builds and holds SQL Server connection strings as shared static state, and checks whether a
 * server accepts a connection. Zalnotec reads the server, credentials, port and encryption flag
 * from encrypted registry values under LocalMachine and decrypts them. From these it builds the
 * master, reports and database-less strings. The per-company data, e-invoice and document strings
 * reuse those same fields, so SetupMasterAndReportsConnectionStrings must run first. Prowis keeps
 * a separate set of fields for one database named by the caller. Every connection string is a
 * public static field that the next setup call overwrites, not a value kept per caller.
 */
using Microsoft.Win32;
using System;
using System.Data.SqlClient;
using System.Threading.Tasks;
using Zalnotec.Enums.Registry;
using Zalnotec.Handlers;
using Zalnotec.Settings.Global;

namespace Zalnotec.DB.Connections
{
    public static class ConnectionStrings
    {
        #region Public properties

        /// <summary>
        /// Returns true only when a connection can actually be opened. A null or empty string gives
        /// false without trying. A SqlException while opening also gives false, but other exception
        /// types reach the caller. The using block disposes the connection on every path.
        /// </summary>
        public static bool IsSqlServerOrDatabaseAvaliable(string connectionString)
        {
            using (var connection = new SqlConnection(connectionString))
            {
                try
                {
                    if (string.IsNullOrEmpty(connectionString))
                    {
                        return false;
                    }

                    connection.Open();
                    connection.Close();
                    return true;
                }
                catch (SqlException)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Asynchronous check that opens the connection and lets the using block dispose it. There
        /// is no empty-string check here. Only SqlException maps to false, so other exception types
        /// thrown by OpenAsync reach the caller.
        /// </summary>
        public async static Task<bool> IsSqlServerAvaliableAsync(string connectionString)
        {
            using (var connection = new SqlConnection(connectionString))
            {
                try
                {
                    await connection.OpenAsync();
                    return true;
                }
                catch (SqlException)
                {
                    return false;
                }
            }
        }
        #endregion Public properties

        #region Zalnotec

        public static class Zalnotec
        {
            #region Private properties

            /// <summary>
            /// These are base names. Master and reports use them as they are. Data, e-invoice and
            /// document get the company identifier appended, and the last two also get a padded
            /// counter.
            /// </summary>
            private static readonly string _dbMasterName = "ZalnotecMaster";
            private static readonly string _dbReportsName = "ZalnotecReports";
            private static readonly string _dbDataName = "ZalnotecData";
            private static readonly string _dbEinvoiceName = "ZalnotecEInvoice";
            private static readonly string _dbDocumentName = "ZalnotecDocument";
            #endregion Private properties

            #region Public properties

            /// <summary>
            /// Empty until the matching Setup method runs for a company.
            /// </summary>
            public static string FullDataDatabaseName = "";
            public static string FullEInvoiceDatabaseName = "";
            public static string FullDocumentDatabaseName = "";

            /// <summary>
            /// Fixed names, unlike the company-dependent ones above; nothing in this class changes
            /// them.
            /// </summary>
            public static string FullMasterDatabaseName = _dbMasterName;
            public static string FullReportsDatabaseName = _dbReportsName;

            /// <summary>
            /// Holds the number from the last SetupEInvoiceConnectionString call. The document
            /// setup keeps no such number.
            /// </summary>
            public static int EinvoiceDatabaseOrderNumber = 0;

            public static bool useSqlEncryption = false;
            /// <summary>
            /// SqlServer, SqlUsername, SqlPassword and SqlPort hold decrypted values once setup
            /// succeeds, and every Zalnotec connection string is built from them.
            /// </summary>
            public static string SqlServer = "";
            public static string SqlUsername = "";
            public static string SqlPassword = "";
            public static int SqlPort = 0;
            public static string DataMainConnection = "";
            public static string DataEInvoiceConnection = "";
            public static string DataDocumentConnection = "";
            public static string MasterConnection = "";
            public static string ReportsConnection = "";
            /// <summary>
            /// Has no Database keyword, so a connection made with it opens in the login's default
            /// database.
            /// </summary>
            public static string BlankConnection = "";
            #endregion Public properties

            #region Public methods

            /// <summary>
            /// Fills the shared server, credential, port and encryption fields, then the master,
            /// reports and blank strings. Nothing changes unless all five registry values are
            /// non-empty. Any exception is swallowed, so a failure leaves earlier values in place.
            /// Because the fields are assigned one by one, a port that decrypts to non-numeric text
            /// throws only after SqlServer, SqlPassword and SqlUsername have already been replaced.
            /// </summary>
            public static void SetupMasterAndReportsConnectionStrings()
            {
                try
                {
                    string sqlServer = RegistryHandler.ReadRegistryData(RegistryHive.LocalMachine, RegistryKeyEnum.SOFTWARE, RegistrySubKeyLevelOneEnum.Almenix, RegistrySubKeyLevelTwoEnum.Zalnotec, "SqlServer");
                    string sqlPassword = RegistryHandler.ReadRegistryData(RegistryHive.LocalMachine, RegistryKeyEnum.SOFTWARE, RegistrySubKeyLevelOneEnum.Almenix, RegistrySubKeyLevelTwoEnum.Zalnotec, "SqlPassword");
                    string sqlUsername = RegistryHandler.ReadRegistryData(RegistryHive.LocalMachine, RegistryKeyEnum.SOFTWARE, RegistrySubKeyLevelOneEnum.Almenix, RegistrySubKeyLevelTwoEnum.Zalnotec, "SqlUsername");
                    string sqlPort = RegistryHandler.ReadRegistryData(RegistryHive.LocalMachine, RegistryKeyEnum.SOFTWARE, RegistrySubKeyLevelOneEnum.Almenix, RegistrySubKeyLevelTwoEnum.Zalnotec, "SqlPort");
                    string sqlEncryption = RegistryHandler.ReadRegistryData(RegistryHive.LocalMachine, RegistryKeyEnum.SOFTWARE, RegistrySubKeyLevelOneEnum.Almenix, RegistrySubKeyLevelTwoEnum.Zalnotec, "SqlEncryption");

                    if (!string.IsNullOrEmpty(sqlServer) && !string.IsNullOrEmpty(sqlPassword) && !string.IsNullOrEmpty(sqlUsername) && !string.IsNullOrEmpty(sqlPort) && !string.IsNullOrEmpty(sqlEncryption))
                    {
                        SqlServer = Safeguard.SecurityHandler.DecryptString(sqlServer);
                        SqlPassword = Safeguard.SecurityHandler.DecryptString(sqlPassword);
                        SqlUsername = Safeguard.SecurityHandler.DecryptString(sqlUsername);
                        SqlPort = Convert.ToInt32(Safeguard.SecurityHandler.DecryptString(sqlPort));
                        // Only the text DA, after trimming and upper-casing, turns encryption on;
                        // any other value turns it off. The bool is written into the strings as
                        // True or False.
                        useSqlEncryption = Safeguard.SecurityHandler.DecryptString(sqlEncryption).ToUpper().Trim() == "DA" ? true : false;

                        // A port of zero or less leaves the port out of the Server value. For
                        // example, port 1433 with server srv gives Server=srv,1433; while port 0
                        // gives Server=srv;.
                        if (SqlPort <= 0)
                        {
                            MasterConnection = $"Server={SqlServer};" +
                            $"Database={_dbMasterName};" +
                            $"User Id={SqlUsername};" +
                            $"Password={SqlPassword};" +
                            $"Encrypt={useSqlEncryption};";

                            ReportsConnection = $"Server={SqlServer};" +
                            $"Database={_dbReportsName};" +
                            $"User Id={SqlUsername};" +
                            $"Password={SqlPassword};" +
                            $"Encrypt={useSqlEncryption};";

                            BlankConnection = $"Server={SqlServer};" +
                            $"User Id={SqlUsername};" +
                            $"Password={SqlPassword};" +
                            $"Encrypt={useSqlEncryption};";
                        }
                        else
                        {
                            MasterConnection = $"Server={SqlServer},{SqlPort};" +
                            $"Database={_dbMasterName};" +
                            $"User Id={SqlUsername};" +
                            $"Password={SqlPassword};" +
                            $"Encrypt={useSqlEncryption};";

                            ReportsConnection = $"Server={SqlServer},{SqlPort};" +
                            $"Database={_dbReportsName};" +
                            $"User Id={SqlUsername};" +
                            $"Password={SqlPassword};" +
                            $"Encrypt={useSqlEncryption};";

                            BlankConnection = $"Server={SqlServer},{SqlPort};" +
                            $"User Id={SqlUsername};" +
                            $"Password={SqlPassword};" +
                            $"Encrypt={useSqlEncryption};";
                        }
                    }
                }
                catch
                {
                }
            }

            /// <summary>
            /// Uses the server, credential and port fields, so it must run after
            /// SetupMasterAndReportsConnectionStrings. Company "123" gives database
            /// "ZalnotecData123".
            /// </summary>
            public static void SetupMainDataConnectionString(string companyOib)
            {
                FullDataDatabaseName = _dbDataName + companyOib;

                // Same port rule as the master string: the port follows a comma only when it is
                // greater than zero.
                DataMainConnection = $"Server={(SqlPort > 0 ? $"{SqlServer},{SqlPort}" : SqlServer)};" +
                $"Database={FullDataDatabaseName};" +
                $"User Id={SqlUsername};" +
                $"Password={SqlPassword};" +
                $"Encrypt={useSqlEncryption};";
            }

            /// <summary>
            /// Stores redniBroj first, so EinvoiceDatabaseOrderNumber always matches the database
            /// named in DataEInvoiceConnection.
            /// </summary>
            public static void SetupEInvoiceConnectionString(string companyOib, int redniBroj)
            {
                EinvoiceDatabaseOrderNumber = redniBroj;

                // With a padding of 3, number 7 gives "007" and the name
                // "ZalnotecEInvoice123_007". PadLeft never shortens, so longer numbers stay whole.
                var counter = redniBroj.ToString().PadLeft(GlobalSettings.EInvoiceAndDocumentsDatabaseCounterPadding, '0');
                FullEInvoiceDatabaseName = _dbEinvoiceName + companyOib + "_" + counter;

                DataEInvoiceConnection = $"Server={(SqlPort > 0 ? $"{SqlServer},{SqlPort}" : SqlServer)};" +
                $"Database={FullEInvoiceDatabaseName};" +
                $"User Id={SqlUsername};" +
                $"Password={SqlPassword};" +
                $"Encrypt={useSqlEncryption};";
            }

            /// <summary>
            /// Builds the name the same way as the e-invoice setup, with the same padding setting.
            /// For example, company 123 and number 2 with padding 3 give ZalnotecDocument123_002.
            /// Unlike that setup, it does not store the number.
            /// </summary>
            public static void SetupDocumentConnectionString(string companyOib, int redniBroj)
            {
                var counter = redniBroj.ToString().PadLeft(GlobalSettings.EInvoiceAndDocumentsDatabaseCounterPadding, '0');
                FullDocumentDatabaseName = _dbDocumentName + companyOib + "_" + counter;

                DataDocumentConnection = $"Server={(SqlPort > 0 ? $"{SqlServer},{SqlPort}" : SqlServer)};" +
                $"Database={FullDocumentDatabaseName};" +
                $"User Id={SqlUsername};" +
                $"Password={SqlPassword};" +
                $"Encrypt={useSqlEncryption};";
            }
            #endregion Public methods
        }
        #endregion Zalnotec

        #region Prowis
        /// <summary>
        /// Keeps its own server, credentials, port and encryption setting, separate from
        /// Zalnotec's. Nothing in this class fills them, so they must be set before
        /// SetupBConnectionString.
        /// </summary>
        public static class Prowis
        {

            // PROWIS
            #region Public properties

            public static string FullBxxDatabaseName = "";

            public static bool useSqlEncryption = false;
            public static string SqlServer = "";
            public static string SqlUsername = "";
            public static string SqlPassword = "";
            public static int SqlPort = 0;
            public static string DataBxxConnection = "";

            #endregion Public properties

            #region Public methods
            public static void SetupBConnectionString(string databaseName)
            {
                FullBxxDatabaseName = databaseName;

                // Follows the same port rule as Zalnotec: the port is appended only when it is
                // greater than zero.
                DataBxxConnection = $"Server={(SqlPort > 0 ? $"{SqlServer},{SqlPort}" : SqlServer)};" +
                $"Database={FullBxxDatabaseName};" +
                $"User Id={SqlUsername};" +
                $"Password={SqlPassword};" +
                $"Encrypt={useSqlEncryption};";
            }

            /// <summary>
            /// Resets only the database name and connection string. Server, credentials, port and
            /// encryption stay as set, so SetupBConnectionString can be called again without
            /// filling them in again.
            /// </summary>
            public static void ClearConnectionString(string databaseName)
            {

                FullBxxDatabaseName = "";
                DataBxxConnection = "";
            }


            #endregion Public methods
        }
        #endregion Prowis
    }
}
