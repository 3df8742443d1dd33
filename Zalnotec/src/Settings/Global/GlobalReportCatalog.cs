/*
 * One report catalog entry: an app code, an optional description, and whether it is shown.
 */
using Zalnotec.Enums.Reports;

namespace Zalnotec.Settings.Global
{
    public class GlobalReportCatalog
    {
        public ReportCodeEnum codeApp { get; set; }
        public string? codeAppDescription { get; set; }
        public bool isShown { get; set; }
    }
}
