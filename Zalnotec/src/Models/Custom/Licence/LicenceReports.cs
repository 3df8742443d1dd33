/*
 * Module switch plus licence items, list starting null.
 */
using System.Collections.Generic;

namespace Zalnotec.Models.Custom.Licence
{
    public class LicenceReports
    {
        public bool isEnabled { get; set; }
        public List<LicenceItem> items { get; set; }
    }
}
