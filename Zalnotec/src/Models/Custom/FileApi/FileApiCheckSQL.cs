/*
 * Reports a nullable database-reachability result and error text that starts empty.
 */
namespace Zalnotec.Models.Custom.FileApi
{
    public class FileApiCheckSQL
    {
        public bool? isSqlDatabaseAccessible { get; set; }
        public string errorMessage { get; set; } = string.Empty;
    }
}
