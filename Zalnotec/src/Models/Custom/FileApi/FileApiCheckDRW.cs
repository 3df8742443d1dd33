/*
 * Reports access, read and write checks, an optional database-reachability result, and error text
 * that starts empty.
 */
namespace Zalnotec.Models.Custom.FileApi
{
    public class FileApiCheckDRW
    {
        public bool isAccess { get; set; }
        public bool isRead { get; set; }
        public bool isWrite { get; set; }
        public bool? isSqlDatabaseAccessible { get; set; }
        public string errorMessage { get; set; } = string.Empty;
    }
}
