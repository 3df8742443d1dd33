/*
 * Module switch and licence item list, initially null.
 */
using System.Collections.Generic;
using Zalnotec.Enums.Licence;

namespace Zalnotec.Models.Custom.Licence
{
    public class LicenceKatalog
    {
        public bool isEnabled { get; set; }
        public List<LicenceItem> items { get; set; }
    }
}
