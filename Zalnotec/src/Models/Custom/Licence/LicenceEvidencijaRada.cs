/*
 * Module licence switch with an item list that starts null.
 */
using System.Collections.Generic;

namespace Zalnotec.Models.Custom.Licence
{
    public class LicenceEvidencijaRada
    {
        public bool isEnabled { get; set; }
        public List<LicenceItem> items { get; set; }
    }
}
