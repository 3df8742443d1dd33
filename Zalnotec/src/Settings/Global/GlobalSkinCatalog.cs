/*
 * One skin entry: a number, a name and the DevExpress SkinStyle it maps to.
 */
using DevExpress.LookAndFeel;

namespace Zalnotec.Settings.Global
{
    public class GlobalSkinCatalog
    {
        public int skinCodeNumber { get; set; }
        public string skinName { get; set; }
        public SkinStyle skinStyle { get; set; }
    }
}
