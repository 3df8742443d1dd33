/*
 * Exports the signed XML of the received e-invoice focused in the grid to a file the user picks.
 * The flow goes from the focused row and the database chosen in the lookup, to the helper that
 * sets up that database's connection, to a new invoices context that reloads the record by Id, and
 * finally to a save dialog. The context is created only after the connection setup succeeds. Each
 * failed step shows the same download-failed message and stops.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Zalnotec.Extensions;
using Zalnotec.Helpers;
using Zalnotec.Localization;
using Zalnotec.Localization.ProwisEInvoice;
using Zalnotec.Models.ZalnotecInvoices;
using Zalnotec.Models.ZalnotecMaster;

namespace Zalnotec.Applications.ProwisEInvoice {
    public partial class frmProwisEracunPrimljeno : XtraForm {
        private void bbtnGetXml_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                // Null when no row is focused, and then the click does nothing. A focused row of
                // another type makes the cast throw, which reaches the catch below.
                var row = (EraReceivedDto)mxgvMain.GetFocusedRow();
                if (row != null) {
                    string xml = null;
                    var selDatabase = mxlueEraDatabase.GetSelectedDataRow() as EracuniDatabase;
                    if (selDatabase is null) {
                        XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.ublDownloadFailed, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    var helper = new GlobalHelper();
                    // A false result ends the method before any context is opened, so no query
                    // runs without a prepared connection.
                    if (!helper.InitializeEInvoiceZalnotecDatabaseConnectionString(selDatabase)) {
                        XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.ublDownloadFailed, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    using (var dbInvoice = new ZalnotecInvoicesContext()) {
                        // The record is reloaded by Id, so the exported content comes from the
                        // database rather than from the grid's copy of the row.
                        var item = dbInvoice.EraReceived.Where(x => x.Id == row.Id).FirstOrDefault();
                        if (item is null) {
                            XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.ublDownloadFailed, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        // A null or empty signed XML counts as a failure, so an empty file is
                        // never offered for saving.
                        if (!string.IsNullOrEmpty(item.XmlPotpisani)) {
                            xml = item.XmlPotpisani;
                        }
                        else {
                            XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.ublDownloadFailed, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }

                    if (!string.IsNullOrEmpty(xml)) {
                        var saveFileDialog = new SaveFileDialog();
                        saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                        saveFileDialog.Title = AppStringGlobal.chooseSaveLocation;
                        saveFileDialog.CheckFileExists = false;
                        saveFileDialog.CheckPathExists = true;
                        saveFileDialog.Filter = "Sve datoteke (*.*)|*.*";
                        saveFileDialog.FilterIndex = 1;
                        saveFileDialog.RestoreDirectory = true;
                        // A null document number makes Trim throw, which shows the failure
                        // message.
                        saveFileDialog.FileName = row.InterniBrojDokumenta.Trim().ReplaceNonAlfanumericCharactersWithMinus() + ".xml";

                        if (saveFileDialog.ShowDialog() == DialogResult.OK) {
                            // Encoding.UTF8.GetBytes writes no byte-order mark, and WriteAllBytes
                            // overwrites an existing file of that name.
                            byte[] byteArr = Encoding.UTF8.GetBytes(xml);
                            File.WriteAllBytes(saveFileDialog.FileName, byteArr);
                            XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.ublDownloadSucceded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }
            catch {
                // Exceptions from the query, dialog or file write all end here with one generic
                // message and no details.
                XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.ublDownloadFailed, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
