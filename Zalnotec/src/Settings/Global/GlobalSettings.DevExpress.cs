/*
 * Holds the DevExpress-related globals: distributor settings, the skin catalog, the default skin
 * with code 0, and the search mode for lookup editors.
 */
using DevExpress.XtraEditors.Controls;
using Zalnotec.Localization;
using Zalnotec.Models.Custom.DISLIC.Distributor;

namespace Zalnotec.Settings.Global
{
    public static partial class GlobalSettings
    {
        public static DistributorSettings distributor { get; set; }
        public static List<GlobalSkinCatalog> skinCatalog { get; set; }
        /// <summary>The first skin of the catalog that GlobalHelper.LoadGlobalSkinStyles loads.</summary>
        public static GlobalSkinCatalog defaultSkinStyle { get; set; } = new GlobalSkinCatalog { skinCodeNumber = 0, skinName = AppStringGlobal.ThemeNameZero, skinStyle = DevExpress.LookAndFeel.SkinStyle.DevExpress };
        /// <summary>
        /// Getter-only, so the search mode is fixed for the whole run.
        /// </summary>
        public static SearchMode lookupEditControlDefaultSearchMode { get; } = SearchMode.AutoFilter;
    }
}
