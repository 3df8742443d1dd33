/*
 * Carries the result of a database check: whether it succeeded, edition and version details, and
 * space figures in megabytes with formatted text versions.
 */
namespace Zalnotec.Models.Custom.DatabaseInfo
{
    public class MsSqlDatabaseInfo
    {
        public bool IsCheckSucceded { get; set; }
        public bool IsExpressEdition { get; set; }

        public string DatabaseName { get; set; }
        public string EditionName { get; set; }
        public string ProductVersionString { get; set; }

        public int EngineEditionNumber { get; set; }
        public string EngineEditionString { get; set; }

        public double AllocatedSpaceMb { get; set; }
        public double UsedSpaceMb { get; set; }
        public double PercetangeUsed { get; set; }
        /// <summary>
        /// Formats to two decimals plus a unit under the current culture, e.g. 1234.5 gives
        /// "1234.50 MB"; the percentage text below works the same way with a % suffix.
        /// </summary>
        public string AllocatedSpaceMbUserFrendly => $"{AllocatedSpaceMb:F2} MB";
        public string UsedSpaceMbUserFrendly => $"{UsedSpaceMb:F2} MB";
        public string PercetangeUsedUserFrendly => $"{PercetangeUsed:F2} %";
    }
}
