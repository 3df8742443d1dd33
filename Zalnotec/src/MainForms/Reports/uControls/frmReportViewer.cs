/*
 * Displays an already built report with its name and parameter values, and lets the user print it,
 * export it to PDF or close the form; both the print and export handlers use the report kept from
 * the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using Zalnotec.Models.Custom.Reports;

namespace Zalnotec.MainForms.Reports.uControls
{
    /// <summary>
    /// Shows a prepared report: its name and the parameters it was built with, and lets the user
    /// print it or save it as PDF.
    /// </summary>
    public partial class frmReportViewer : XtraForm
    {
        private readonly XtraReport report;

        public frmReportViewer(XtraReport report, string reportCode, List<ReportParameterInfo> parameters)
        {
            InitializeComponent();
            this.report = report;
            // An empty report name shows only the code; for example, name "Sales" with code "R1"
            // shows "Sales (R1)".
            mxtbReport.Text = string.IsNullOrEmpty(report.Name) ? reportCode : report.Name + " (" + reportCode + ")";
            // Each parameter gets one line, labelled by Description or by Name when Description is
            // null, and its value is read from the report by Name; a null list gives empty text.
            mxmeParameters.Text = string.Join(Environment.NewLine, (parameters ?? new List<ReportParameterInfo>()).Select(x => (x.Description ?? x.Name) + ": " + report.Parameters[x.Name]?.Value));
        }

        private void mxbtnExportPdf_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "PDF (*.pdf)|*.pdf", FileName = report.Name + ".pdf" })
            {
                // Cancelling the dialog exports nothing.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    report.ExportToPdf(dialog.FileName);
            }
        }

        private void mxbtnPrint_Click(object sender, EventArgs e)
        {
            new ReportPrintTool(report).PrintDialog();
        }

        private void mxbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
