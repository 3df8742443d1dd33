/*
 * Collects a rejection code and a free-text reason in a modal dialog. Confirm reads both into the
 * public properties and closes with OK, while Cancel closes with Cancel and leaves them at their
 * empty defaults. Confirm closes with OK even when a field is empty, so callers rely on
 * IsRejectReasonSuccess, not DialogResult, to know both are present.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ObraRix.Fiskal.F2.V1.Models.eIzvjestavanje;

namespace Zalnotec.Applications.ProwisEInvoice
{
    /// <summary>
    /// Asks for the reason a received e-invoice is rejected: a razlogOdbijanja code and its text.
    /// </summary>
    public partial class frmProwisEracunRejectReason : XtraForm
    {
        public bool IsRejectReasonSuccess { get; private set; }
        public string RejectReasonText { get; private set; } = string.Empty;
        public string RejectCode { get; private set; } = string.Empty;

        public frmProwisEracunRejectReason()
        {
            InitializeComponent();
            // Each lookup row is one razlogOdbijanja member name, used as both value and display,
            // so EditValue holds that name as a string.
            mxlueRejectCode.Properties.DataSource = Enum.GetNames(typeof(razlogOdbijanja)).Select(x => new { Code = x }).ToList();
            mxlueRejectCode.Properties.ValueMember = "Code";
            mxlueRejectCode.Properties.DisplayMember = "Code";
        }

        /// <summary>
        /// The reason counts only with both a code and a text.
        /// </summary>
        private void ReadRejectReason()
        {
            RejectCode = mxlueRejectCode.EditValue as string ?? string.Empty;
            // Whitespace-only text trims to empty, so a chosen code with "  " as its text gives
            // IsRejectReasonSuccess false.
            RejectReasonText = mxmeRejectReason.Text.Trim();
            IsRejectReasonSuccess = RejectCode.Length > 0 && RejectReasonText.Length > 0;
        }

        private void mxbtnConfirm_Click(object sender, EventArgs e)
        {
            ReadRejectReason();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
