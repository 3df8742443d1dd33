/*
 * Enabled flag plus licence items; the list starts null.
 */
using System.Collections.Generic;

namespace Zalnotec.Models.Custom.Licence
{
    public class LicenceKadrovskaEvidencija
    {
        public bool isEnabled { get; set; }
        public List<LicenceItem> items { get; set; }
    }
}
