/*
 * Holds settings for a file service: record id, root file path, environment and authentication
 * flags, and connection details for a master database server.
 */
namespace Zalnotec.Models.Custom.FileApi
{
    public class FileApiMasterSettings
    {
        public int Id { get; set; }
        public string RootFilePath { get; set; }
        public bool IsProductionEnvironment { get; set; }
        public bool UseAuthentication { get; set; }
        public string ZalnotecMasterServerName { get; set; }
        public string ZalnotecMasterServerDatabaseName { get; set; }
        public string ZalnotecMasterServerUser { get; set; }
        public string ZalnotecMasterServerPassword { get; set; }
        /// <summary>
        /// Port, encryption and trusted-connection values are nullable, so an unset value stays
        /// distinct from zero or false.
        /// </summary>
        public int? ZalnotecMasterServerPort { get; set; }
        public bool? ZalnotecMasterServerUseEncryption { get; set; }
        public bool? ZalnotecMasterServerTrustedConnection { get; set; }
    }
}
