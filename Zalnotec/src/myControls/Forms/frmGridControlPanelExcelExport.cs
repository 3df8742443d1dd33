using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Zalnotec.myControls.Forms
{
    /// <summary>
    /// Options for exporting the grid to Excel, read by myGridControlPanel after the dialog returns OK.
    /// </summary>
    public partial class frmGridControlPanelExcelExport : XtraForm
    {
        public bool isRawExport { get; private set; }
        public bool isExportHeader { get; private set; }
        public bool isExportBorders { get; private set; }
        public bool isSetGroupFilter { get; private set; }
        public bool isExportSums { get; private set; }

        public frmGridControlPanelExcelExport()
        {
            InitializeComponent();
            mxchkExportHeader.Checked = true;
            mxchkExportBorders.Checked = true;
            mxchkRawExport.CheckedChanged += mxchkRawExport_CheckedChanged;
        }

        /// <summary>
        /// A raw export takes the data alone, so the layout options are switched off while it is chosen.
        /// </summary>
        private void mxchkRawExport_CheckedChanged(object sender, EventArgs e)
        {
            mxchkExportHeader.Enabled = mxchkExportBorders.Enabled = mxchkSetGroupFilter.Enabled = mxchkExportSums.Enabled = !mxchkRawExport.Checked;
        }

        private void mxbtnConfirm_Click(object sender, EventArgs e)
        {
            isRawExport = mxchkRawExport.Checked;
            isExportHeader = !isRawExport && mxchkExportHeader.Checked;
            isExportBorders = !isRawExport && mxchkExportBorders.Checked;
            isSetGroupFilter = !isRawExport && mxchkSetGroupFilter.Checked;
            isExportSums = !isRawExport && mxchkExportSums.Checked;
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
