/*
 * Describes one software entry with release data for test, pre-production and production channels:
 * current version, channel id, a force-upgrade value, package and updater locations with x86
 * variants, package MD5 sums, update type, updater version, runtime version and winget commands.
 * ZalnotecSoftwareDto carries the same Id, Code, Name and Active values for listings.
 */
namespace Zalnotec.Models.Custom.Licence.Cloud.Software
{
    public class ZalnotecSoftware
    {
        public int Id { get; set; }
        public int Code { get; set; }
        public string Name { get; set; }

        public string CurrVersionTest { get; set; }
        public string CurrVersionPreProduction { get; set; }
        public string CurrVersionProduction { get; set; }

        public string UidChannelTest { get; set; }
        public string UidChannelPreProduction { get; set; }
        public string UidChannelProduction { get; set; }

        /// <summary>
        /// Force-upgrade values are stored as ints rather than bools.
        /// </summary>
        public int ForceUpgradeTest { get; set; }
        public int ForceUpgradePreProduction { get; set; }
        public int ForceUpgradeProduction { get; set; }

        /// <summary>
        /// Each package location has an X86 twin, and the MD5 sums and updater locations below
        /// follow the same channel and architecture pairing, so a change to one channel must touch
        /// all of its matching fields.
        /// </summary>
        public string UpdatePackageLocationTest { get; set; }
        public string UpdatePackageLocationTestX86 { get; set; }
        public string UpdatePackageLocationPreProduction { get; set; }
        public string UpdatePackageLocationPreProductionX86 { get; set; }
        public string UpdatePackageLocationProduction { get; set; }
        public string UpdatePackageLocationProductionX86 { get; set; }

        public string UpdateTypeTest { get; set; }
        public string UpdateTypePreProduction { get; set; }
        public string UpdateTypeProduction { get; set; }

        /// <summary>
        /// Sums are kept as text, one per channel and architecture, matching the package location
        /// with the same suffix.
        /// </summary>
        public string UpdatePackageTestMD5Sum { get; set; }
        public string UpdatePackageTestMD5SumX86 { get; set; }
        public string UpdatePackagePreProductionMD5Sum { get; set; }
        public string UpdatePackagePreProductionMD5SumX86 { get; set; }
        public string UpdatePackageProductionMD5Sum { get; set; }
        public string UpdatePackageProductionMD5SumX86 { get; set; }

        public string UpdaterLocationTest { get; set; }
        public string UpdaterLocationTestX86 { get; set; }
        public string UpdaterLocationPreProduction { get; set; }
        public string UpdaterLocationPreProductionX86 { get; set; }
        public string UpdaterLocationProduction { get; set; }
        public string UpdaterLocationProductionX86 { get; set; }

        public string UpdaterVersionTest { get; set; }
        public string UpdaterVersionPreProduction { get; set; }
        public string UpdaterVersionProduction { get; set; }

        public string NetVersionNumberTest { get; set; }
        public string NetVersionNumberPreProduction { get; set; }
        public string NetVersionNumberProduction { get; set; }

        public string NetWingetCommandsTest { get; set; }
        public string NetWingetCommandsPreProduction { get; set; }
        public string NetWingetCommandsProduction { get; set; }

        /// <summary>
        /// Stored as an int, not a bool, the same as in the DTO.
        /// </summary>
        public int Active { get; set; }
    }

    /// <summary>
    /// Summary form of ZalnotecSoftware without the per-channel fields.
    /// </summary>
    public class ZalnotecSoftwareDto
    {
        public int Id { get; set; }
        public int Code { get; set; }
        public string Name { get; set; }
        public int Active { get; set; }
    }
}
