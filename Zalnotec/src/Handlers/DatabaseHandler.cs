/*
 * Runs a check-then-upgrade step through the DBUpgrade updater for one chosen database, reporting
 * any failure as text.
 */
using DBUpgrade;
using Zalnotec.Enums.Database;

namespace Zalnotec.Handlers
{
    public class DatabaseHandler
    {
        /// <summary>
        /// Checks the database and, when its stored version is behind, upgrades it through the
        /// DBUpgrade updater. Returns the error text, empty when all went well.
        /// </summary>
        public string ExecuteDatabaseUpgrade(DatabaseEnum database, string databaseName, string connectionString)
        {
            // A new updater is built on each call from the given connection string and database
            // name.
            var updater = new ZalnotecDatabaseUpdater(connectionString, databaseName);
            string error = "";
            // A database value without a case here does nothing and returns an empty string.
            switch (database)
            {
                case DatabaseEnum.ZalnotecData:
                    // The upgrade runs only when the check says it is needed; both calls write the
                    // same error variable by ref, so the result is whatever the last call left.
                    if (updater.IsZalnotecDataDatabaseUpdateNeeded(ref error)) updater.UpdateZalnotecDataDatabase(ref error);
                    break;
                case DatabaseEnum.ZalnotecMaster:
                    if (updater.IsZalnotecMasterDatabaseUpdateNeeded(ref error)) updater.UpdateZalnotecMasterDatabase(ref error);
                    break;
                case DatabaseEnum.ZalnotecReports:
                    if (updater.IsZalnotecReportsDatabaseUpdateNeeded(ref error)) updater.UpdateZalnotecReportsDatabase(ref error);
                    break;
                case DatabaseEnum.ZalnotecEInvoice:
                    if (updater.IsZalnotecEInvoiceDatabaseUpdateNeeded(ref error)) updater.UpdateZalnotecEInvoiceDatabase(ref error);
                    break;
                case DatabaseEnum.ZalnotecDocuments:
                    if (updater.IsZalnotecDocumentDatabaseUpdateNeeded(ref error)) updater.UpdateZalnotecDocumentDatabase(ref error);
                    break;
            }
            // A null left by the updater comes back as an empty string.
            return error ?? "";
        }
    }
}
