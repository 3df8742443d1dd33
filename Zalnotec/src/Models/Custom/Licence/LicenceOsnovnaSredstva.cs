/*
 * Module licence switch; its item list starts null.
 */
using System.Collections.Generic;

namespace Zalnotec.Models.Custom.Licence
{
    public class LicenceOsnovnaSredstva
    {
        public bool isEnabled { get; set; }
        public List<LicenceItem> items { get; set; }
    }
}
