/*
 * Reports access, read and write check results with error text that starts empty.
 */
namespace Zalnotec.Models.Custom.FileSystem
{
    public class DRWResponse
    {
        public bool isAccess { get; set; }
        public bool isRead { get; set; }
        public bool isWrite { get; set; }
        public string errorMessage { get; set; } = string.Empty;
    }
}
