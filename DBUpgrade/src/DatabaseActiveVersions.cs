/*
 * Holds five fixed integer version numbers as public constants, with no other logic.
 */
namespace DBUpgrade;

public class DatabaseActiveVersions
{
    /// <summary>
    /// Const values are copied into referencing assemblies at compile time, so those assemblies
    /// must be rebuilt after a change.
    /// </summary>
    public const int ZalnotecReportsDatabaseVersion = 1;
    public const int ZalnotecMasterDatabaseVersion = 16;
    public const int ZalnotecDataDatabaseVersion = 390;
    public const int ZalnotecEInvoicesDatabaseVersion = 11;
    public const int ZalnotecDocumentsDatabaseVersion = 1;
}
