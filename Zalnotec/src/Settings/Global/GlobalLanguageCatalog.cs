/*
 * One language entry: a code paired with its display name.
 */
namespace Zalnotec.Settings.Global
{
    public class GlobalLanguageCatalog
    {
        public string languageCode { get; set; }
        public string languageName { get; set; }
    }
}
