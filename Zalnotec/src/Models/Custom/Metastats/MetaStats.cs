/*
 * Carries a snapshot of one installation: company and its OiB, operating system, domain and user,
 * local and public IP, computer name, software name, version and id, CPU id, serial and
 * registration keys and mode, and a note.
 */
namespace Zalnotec.Models.Custom.Metastats
{
    public class MetaStats
    {
        public string Title { get; set; }
        public string CompanyName { get; set; }
        public string OiB { get; set; }
        public string OSName { get; set; }
        public string PCDomain { get; set; }
        public string PCUser { get; set; }
        public string LocalIP { get; set; }
        public string PublicIP { get; set; }
        public string ComputerName { get; set; }
        public string SoftwareName { get; set; }
        public string SoftwareVersion { get; set; }
        public string SoftwareId { get; set; }
        public string CPUID { get; set; }
        public string SerialKey { get; set; }
        public string RegistrationKey { get; set; }
        public string RegistrationMode { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// These three date-like values are plain strings, so their format is whatever the code
        /// filling them writes.
        /// </summary>
        public string FirstRun { get; set; }
        public string ExpirationDate { get; set; }
        public string LogCreated { get; set; }
       
    }
}
