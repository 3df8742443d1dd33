/*
 * Holds the settings that describe a distributor: whether it is one, its default theme and
 * language, its name, address and legal text, a cloud communicator switch, and twenty free-text
 * slots. Every string starts empty rather than null, so readers can compare or join them without
 * null checks.
 */
using Zalnotec.Settings.Global;

namespace Zalnotec.Models.Custom.DISLIC.Distributor
{
    public class DistributorSettings
    {
        public bool isDistributor { get; set; }
        /// <summary>
        /// Has no initializer, so it holds its type's default until assigned.
        /// </summary>
        public GlobalSkinCatalog DistributorDefaultAppTheme { get; set; }
        public string DistributorName { get; set; } = string.Empty;
        public string DistributorAddress { get; set; } = string.Empty;
        public string DistributorTown { get; set; } = string.Empty;
        public string DistributorCountry { get; set; } = string.Empty;
        /// <summary>
        /// Distributor VAT identification; defaults to empty.
        /// </summary>
        public string DistributorVatIdentification { get; set; } = string.Empty;
        public string DistributorLegalInfo { get; set; } = string.Empty;
        public string DistributorDefaultAppLanguage { get; set; } = string.Empty;
        /// <summary>
        /// Starts true, so a fresh instance has the communicator disabled until loaded data sets it
        /// false.
        /// </summary>
        public bool isInAppCloudCommunicatorDisabled { get; set; } = true;

        /// <summary>
        /// Info1 to Info20 are unnamed text slots that each start empty.
        /// </summary>
        public string Info1 { get; set; } = string.Empty;
        public string Info2 { get; set; } = string.Empty;
        public string Info3 { get; set; } = string.Empty;
        public string Info4 { get; set; } = string.Empty;
        public string Info5 { get; set; } = string.Empty;
        public string Info6 { get; set; } = string.Empty;
        public string Info7 { get; set; } = string.Empty;
        public string Info8 { get; set; } = string.Empty;
        public string Info9 { get; set; } = string.Empty;
        public string Info10 { get; set; } = string.Empty;
        public string Info11 { get; set; } = string.Empty;
        public string Info12 { get; set; } = string.Empty;
        public string Info13 { get; set; } = string.Empty;
        public string Info14 { get; set; } = string.Empty;
        public string Info15 { get; set; } = string.Empty;
        public string Info16 { get; set; } = string.Empty;
        public string Info17 { get; set; } = string.Empty;
        public string Info18 { get; set; } = string.Empty;
        public string Info19 { get; set; } = string.Empty;
        public string Info20 { get; set; } = string.Empty;
    }
}
