using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Zalnotec.Applications.Catalogs.Common
{
    /// <summary>
    /// Asks for one date; odabraniDatum stays null when the dialog is cancelled or no date is entered.
    /// </summary>
    public partial class frmOdabirDatuma : XtraForm
    {
        public DateTime? odabraniDatum { get; private set; }

        public frmOdabirDatuma()
        {
            InitializeComponent();
            mxdeDatum.EditValue = DateTime.Today;
        }

        private void mxbtnConfirm_Click(object sender, EventArgs e)
        {
            odabraniDatum = mxdeDatum.EditValue == null ? (DateTime?)null : Convert.ToDateTime(mxdeDatum.EditValue);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            odabraniDatum = null;
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
