/*
 * Copies one liquidation log record into read-only fields in the constructor; nothing is written
 * back, and the only action the form offers is closing.
 */
using System;
using DevExpress.XtraEditors;
using Zalnotec.Models.ZalnotecInvoices;

namespace Zalnotec.Applications.ProwisEInvoice
{
    /// <summary>
    /// Shows, read-only, who liquidated a received e-invoice, when, and with which signature.
    /// </summary>
    public partial class frmProwisEracunLiquidationLogDetails : XtraForm
    {
        /// <summary>
        /// log must not be null, otherwise the first property read throws before the form is shown.
        /// </summary>
        public frmProwisEracunLiquidationLogDetails(EraReceivedLiquidationLog log)
        {
            InitializeComponent();
            mxtbLiquidatorName.Text = log.LiquidatorName;
            mxtbLiquidatorSurname.Text = log.LiquidatorSurname;
            mxtbLiquidatorIdentification.Text = log.LiquidatorIdentification;
            // Both dates use a fixed day.month.year. pattern, and the timestamp adds 24-hour time
            // with seconds.
            mxtbLiquidationDate.Text = log.LiquidationDate.ToString("dd.MM.yyyy.");
            mxtbLocalTimestamp.Text = log.LocalTimestamp.ToString("dd.MM.yyyy. HH:mm:ss");
            mxtbSignatureType.Text = log.SignatureType;
            mxmeSignatureDetails.Text = log.SignatureDetails;
        }

        private void mxbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
