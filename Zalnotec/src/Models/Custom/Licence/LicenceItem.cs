/*
 * One licence entry: an enabled flag, a LicenceCodeEnum code, a name and a description.
 */
using Zalnotec.Enums.Licence;

namespace Zalnotec.Models.Custom.Licence
{
    public class LicenceItem
    {
        public bool isEnabled { get; set; }
        public LicenceCodeEnum code { get; set; }
        public string name { get; set; }
        public string description { get; set; }
    }
}
