/*
 * Result of an upgrade check: whether an upgrade is needed, the software entry involved, and
 * whether the check was requested manually, which defaults to false.
 */
using System.CodeDom.Compiler;
using Zalnotec.Models.Custom.Licence.Cloud.Software;

namespace Zalnotec.Models.Custom.Upgrades
{
    public class ZalnotecUpgradeResult
    {
        public bool isManualUpgradeCheckRequested { get; set; } = false;
        public bool isUpgradeNeeded { get; set; }
        public ZalnotecSoftware software { get; set; }
    }

    
}
