/*
 * Shows a caller-supplied attachment list in a grid and, after the user confirms, deletes the
 * focused attachment's row from eRacun_Prilozi by its ID, then drops it from the list. The form
 * keeps the caller's list reference, so a removal is still visible to the caller after the form
 * closes. The grid re-reads the list only when asked, which is why each successful delete is
 * followed by a refresh.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraEditors;
using ObraRix.Ubl.Evvaren.V1.Models.eRacun;
using Zalnotec.DB.Connections;
using Zalnotec.Localization;
using Zalnotec.Localization.ProwisEInvoice;

namespace Zalnotec.Applications.ProwisEInvoice
{
    /// <summary>
    /// Lists the attachments stored for one outgoing document (eRacun_Prilozi) and removes the chosen
    /// ones from the database.
    /// </summary>
    public partial class frmProwisEracunEditAttachments : XtraForm
    {
        private readonly List<RacunZaSlanjePrilog> attachments;

        public frmProwisEracunEditAttachments(List<RacunZaSlanjePrilog> attachments)
        {
            InitializeComponent();
            this.attachments = attachments;
            mxgMain.DataSource = attachments;
        }

        private void mxbtnRemove_Click(object sender, EventArgs e)
        {
            // With no focused row, or a focused row of another type, the click does nothing and
            // shows no message.
            if (mxgvMain.GetFocusedRow() is not RacunZaSlanjePrilog attachment) return;

            if (XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.areYouSureYouWantToRemoveAttachment, AppStringGlobal.generalWaringTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            try
            {
                using (SqlConnection connection = new SqlConnection(ConnectionStrings.Prowis.DataBxxConnection))
                {
                    connection.Execute("DELETE FROM eRacun_Prilozi WHERE ID = @id", new { id = attachment.ID });
                }
                // The list changes only after the DELETE has returned without an exception, so a
                // failure leaves both the grid and the list as they were.
                attachments.Remove(attachment);
                mxgMain.RefreshDataSource();
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.attachmentRemoveSuccess, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.attachmentRemoveFailure + Environment.NewLine + AppStringProwisEInvoice.attachmentRemoveFailureTryAgain, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mxbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
