using DevExpress.XtraEditors;

namespace Zalnotec.MainForms.Reports.uControls
{
    /// <summary>
    /// The parameter panel of one report. ReportHandler adds the parameter lines and keeps here what
    /// it needs to build the report when a print button is pressed; isErrorState tells frmReports
    /// that the report could not be prepared.
    /// </summary>
    public partial class ucReportParameters : XtraUserControl
    {
        public string connectionString;
        public string repxPath;
        public string repxTitle;
        public string reportCode;
        public bool isAutomatedPrinting;
        public string printerNameForAutomatedPrint;
        public bool isErrorState;

        public ucReportParameters()
        {
            InitializeComponent();
        }
    }
}
