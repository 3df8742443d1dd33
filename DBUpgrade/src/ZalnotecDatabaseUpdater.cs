/*
 * Gives callers one check method and one update method for each of the Data, Master, Reports,
 * EInvoice and Document databases, all forwarding to a single DatabaseUpdate built from the
 * connection string and database name. Each method clears the caller's error string and passes it
 * to the matching DatabaseUpdate method as an out argument. It then returns that method's bool, so
 * the caller's variable ends up holding whatever text the inner method assigned.
 */
namespace DBUpgrade
{
    /// <summary>
    /// Thin facade over DatabaseUpdate: one check and one update method per database, each
    /// reporting failure text through the ref parameter.
    /// </summary>
    public class ZalnotecDatabaseUpdater
    {
        /// <summary>
        /// Assigned only in the constructor, so every check and update goes through the same
        /// connection string and database name.
        /// </summary>
        private DatabaseUpdate updater;
        public ZalnotecDatabaseUpdater (string connectionString, string databaseName)
        {
            updater = new DatabaseUpdate(connectionString,databaseName);           
        }
        /// <summary>
        /// The ref error is set to empty first so it holds a defined value before the inner call
        /// assigns it.
        /// </summary>
        public bool IsZalnotecDataDatabaseUpdateNeeded (ref string error)
        {
            error = "";
            // Because error is passed as out, the text assigned by the inner method replaces the
            // empty string and reaches the caller through the ref.
            return updater.isZalnotecDataUpdateNeeded(out error);
        }
        public bool IsZalnotecMasterDatabaseUpdateNeeded (ref string error)
        {
            error = "";
            return updater.isZalnotecMasterUpdateNeeded(out error);
        }
        public bool IsZalnotecReportsDatabaseUpdateNeeded (ref string error)
        {
            error = "";
            return updater.isZalnotecReportsUpdateNeeded(out error);
        }
        public bool IsZalnotecEInvoiceDatabaseUpdateNeeded (ref string error)
        {
            error = "";
            return updater.isZalnotecEInvoiceUpdateNeeded(out error);
        }
        public bool IsZalnotecDocumentDatabaseUpdateNeeded (ref string error)
        {
            error = "";
            return updater.isZalnotecDocumentUpdateNeeded(out error);
        }
        public bool UpdateZalnotecDataDatabase (ref string error)
        {
            error = "";
            return updater.updateZalnotecDataDatabase(out error);
        }
        public bool UpdateZalnotecEInvoiceDatabase (ref string error)
        {
            error = "";
            return updater.updateZalnotecEInvoiceDatabase(out error);
        }
        public bool UpdateZalnotecDocumentDatabase (ref string error)
        {
            error = "";
            return updater.updateZalnotecDocumentsDatabase(out error);
        }

        public bool UpdateZalnotecMasterDatabase (ref string error)
        {
            error = "";
            return updater.updateZalnotecMasterDatabase(out error);
        }

        public bool UpdateZalnotecReportsDatabase (ref string error)
        {
            error = "";
            return updater.updateZalnotecReportsDatabase(out error);
        }
            
    }
}
