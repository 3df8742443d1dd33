/*
 * Lists the attachments found in a UBL XML document and lets the user open them or save them to
 * disk. The constructor only stores its inputs; the Shown handler loads the grid and closes the
 * form again when nothing is found. The per-row grid buttons and the right-click popup both act on
 * the focused row through the same two handlers. The download-all button saves the checked rows
 * instead, as one file for one row or as a zip built from a temporary folder. Opening and zipping
 * each use their own folder under the system temp path, and that folder is emptied on each use.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using ObraRix.Common.Enums;
using Zalnotec.Extensions;
using Zalnotec.Localization;
using Zalnotec.Localization.ProwisEInvoice;
using Zalnotec.Models.Custom.UBL;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Zalnotec.Applications.ProwisEInvoice.Helpers;
using System.Xml;

namespace Zalnotec.Applications.ProwisEInvoice
{
    public partial class frmProwisEracunAttachments : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// These inputs are only read by the Shown handler, which turns them into grid rows.
        /// </summary>
        private readonly XmlDocument xml;
        private readonly UblDocumentTypeEnum ublDocumentType;
        private readonly string additionalBase64Visualization;
        private readonly string additionalBase64VisualizationExtension;

        /// <summary>
        /// When the two optional strings are left null or empty, no extra visualization row is
        /// added. The mxUID assignment must come after InitializeComponent, because that call
        /// creates mxgMain and sets its mxUID to an empty string that this line replaces.
        /// </summary>
        public frmProwisEracunAttachments(XmlDocument xml, UblDocumentTypeEnum ublDocumentType, string additionalBase64Visualization = null, string additionalBase64VisualizationExtension = null)
        {
            InitializeComponent();

            mxgMain.mxUID = "c5237804-6583-4146-93ed-f8a5d0121397";

            this.xml = xml;
            this.ublDocumentType = ublDocumentType;
            this.additionalBase64Visualization = additionalBase64Visualization;
            this.additionalBase64VisualizationExtension = additionalBase64VisualizationExtension;
        }

        /// <summary>
        /// Loading happens here rather than in the constructor, so the "no attachments" message is
        /// owned by a visible form and Close can end it.
        /// </summary>
        private void frmProwisEracunAttachments_Shown(object sender, EventArgs e)
        {
            UblAttachmentHandler helper = new UblAttachmentHandler();
            List<UblAttachment>? ublAttachments = helper.LoadAttachments(xml, ublDocumentType);

            // An extra base64 visualization becomes one more row. Its name is the localized
            // visualization text plus a 14-digit timestamp in the ddMMyyyyHHmmss format, day first
            // and seconds last.
            if (!string.IsNullOrEmpty(additionalBase64Visualization))
            {
                try
                {
                    UblAttachment ublAttachment = new UblAttachment();
                    ublAttachment.Extension = additionalBase64VisualizationExtension;
                    ublAttachment.IsCheckedExp = false;
                    ublAttachment.Name = AppStringProwisEInvoice.visualization + "_" + DateTime.Now.ToString("ddMMyyyyHHmmss");
                    // If the conversion throws, the empty catch drops only this extra row. The row
                    // is added only after the conversion succeeds, so the loaded attachments are
                    // still shown.
                    ublAttachment.Payload = additionalBase64Visualization.Base64StringToByteArray();

                    // LoadAttachments is declared as able to return null, so a list is created to
                    // hold the visualization alone.
                    if (ublAttachments == null)
                    {
                        ublAttachments = new List<UblAttachment>();
                    }

                    ublAttachments.Add(ublAttachment);
                }
                catch { }
            }

            // A null or empty list shows an information message and closes the form, so the grid
            // is never shown empty.
            if (ublAttachments != null && ublAttachments.Count > 0)
            {
                mxgMain.DataSource = ublAttachments;
            }
            else
            {
                XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.noAttachmentsFound, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
                return;
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so Escape reaches this handler even while the grid has
        /// focus.
        /// </summary>
        private void frmProwisEracunAttachments_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Works on the list set as DataSource in the Shown handler. When that list is missing or
        /// empty, nothing happens. Any exception, including a failed write, ends in the generic
        /// download-failed message.
        /// </summary>
        private void mxbtnDownloadAll_Click(object sender, EventArgs e)
        {
            try
            {
                List<UblAttachment>? data = mxgMain.DataSource as List<UblAttachment>;

                if (data != null && data.Count > 0)
                {
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    saveFileDialog.Title = AppStringGlobal.chooseSaveLocation;
                    saveFileDialog.CheckFileExists = false;
                    saveFileDialog.CheckPathExists = true;
                    saveFileDialog.Filter = "Sve datoteke (*.*)|*.*";
                    saveFileDialog.FilterIndex = 1;
                    saveFileDialog.RestoreDirectory = true;

                    // The number of checked rows picks the path: exactly one saves that file, more
                    // than one builds a zip, and none shows an information message.
                    int numSelected = data.Count(x => x.IsCheckedExp == true);
                    if (numSelected == 1)
                    {
                        UblAttachment? attachment = data.Where(x => x.IsCheckedExp == true).FirstOrDefault();

                        if (attachment != null)
                        {
                            // The extension test runs on the name after
                            // ReplaceNonAlfanumericCharactersWithMinus. Whether a dot survives
                            // that call therefore decides whether Extension is appended.
                            // ribtnDownloadAttachment_Click tests the raw name instead.
                            if (!string.IsNullOrEmpty(Path.GetExtension(attachment.Name.ReplaceNonAlfanumericCharactersWithMinus())))
                            {
                                saveFileDialog.FileName = attachment.Name.ReplaceNonAlfanumericCharactersWithMinus(); ;
                            }
                            else
                            {
                                saveFileDialog.FileName = attachment.Name.ReplaceNonAlfanumericCharactersWithMinus() + attachment.Extension;
                            }

                            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                File.WriteAllBytes(saveFileDialog.FileName, attachment.Payload);

                                XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.attachmentDownloadSucceded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.attachmentDownloadFailed, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else if (numSelected > 1)
                    {
                        // The suggested zip name is the localized attachments text, an underscore,
                        // a yyyyMMdd_HHmmss timestamp and ".zip".
                        saveFileDialog.FileName = AppStringProwisEInvoice.attachments + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".zip";

                        if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            // This folder is separate from the one used for opening files. It is
                            // emptied first so that files from an earlier download stay out of
                            // this archive. Files that cannot be deleted are skipped silently.
                            string tempFolderName = "ZALNOTEC_EINVOICE_TEMP_DOWNLOAD";
                            string fullTempPath = Path.Combine(Path.GetTempPath(), tempFolderName);
                            if (!Directory.Exists(fullTempPath))
                            {
                                Directory.CreateDirectory(fullTempPath);
                            }
                            else
                            {
                                try { foreach (string file in Directory.GetFiles(fullTempPath)) File.Delete(file); } catch { }
                            }

                            // Path.GetFileName keeps only the last path segment of the name. The
                            // name is not passed through ReplaceNonAlfanumericCharactersWithMinus
                            // here. Two checked rows that produce the same file name write to the
                            // same path, so only the later one reaches the archive.
                            foreach (UblAttachment attachment in data.Where(x => x.IsCheckedExp == true))
                            {
                                string filePath = string.Empty;
                                if (!string.IsNullOrEmpty(Path.GetExtension(attachment.Name)))
                                {
                                    filePath = Path.Combine(fullTempPath, Path.GetFileName(attachment.Name));
                                }
                                else
                                {
                                    filePath = Path.Combine(fullTempPath, Path.GetFileName(attachment.Name + attachment.Extension));
                                }

                                File.WriteAllBytes(filePath, attachment.Payload);
                            }

                            // The target is removed before the FileStream is created over the path
                            // the user chose.
                            if (File.Exists(saveFileDialog.FileName))
                            {
                                File.Delete(saveFileDialog.FileName);
                            }

                            // The ZipArchive is disposed inside the FileStream's using block. This
                            // order lets the archive finish writing before the stream closes. The
                            // archive takes every file currently in the temp folder, not the
                            // selection list.
                            using (FileStream fsCompress = new FileStream(saveFileDialog.FileName, FileMode.Create))
                            {
                                using (ZipArchive zipArchive = new ZipArchive(fsCompress, ZipArchiveMode.Create))
                                {
                                    string[] tempFiles = Directory.GetFiles(fullTempPath);
                                    foreach (string tempFile in tempFiles)
                                    {
                                        zipArchive.CreateEntryFromFile(tempFile, Path.GetFileName(tempFile));
                                    }
                                }
                            }

                            XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.attachmentsDownloadSucceded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.noAttachmentsSelected, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch
            {
                XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.attachmentDownloadFailed, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves only the focused row, whether it is called from the grid button or from the popup
        /// menu. With no focused attachment, it shows the fetch-data error instead of a dialog.
        /// </summary>
        private void ribtnDownloadAttachment_Click(object sender, EventArgs e)
        {
            try
            {
                UblAttachment? attachment = mxgvMain.GetFocusedRow() as UblAttachment;

                if (attachment != null)
                {
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    saveFileDialog.Title = AppStringGlobal.chooseSaveLocation;
                    saveFileDialog.CheckFileExists = false;
                    saveFileDialog.CheckPathExists = true;
                    saveFileDialog.Filter = "Sve datoteke (*.*)|*.*";
                    saveFileDialog.FilterIndex = 1;
                    saveFileDialog.RestoreDirectory = true;

                    // The name gets Extension appended only when it has no extension of its own.
                    // For example, "invoice" with Extension ".pdf" is suggested as the sanitized
                    // name followed by ".pdf".
                    if (!string.IsNullOrEmpty(Path.GetExtension(attachment.Name)))
                    {
                        saveFileDialog.FileName = attachment.Name.ReplaceNonAlfanumericCharactersWithMinus(); ;
                    }
                    else
                    {
                        saveFileDialog.FileName = attachment.Name.ReplaceNonAlfanumericCharactersWithMinus() + attachment.Extension;
                    }

                    if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        File.WriteAllBytes(saveFileDialog.FileName, attachment.Payload);
                        XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.attachmentDownloadSucceded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.fetchDataError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch
            {
                XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.attachmentDownloadFailed, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the focused attachment to a temp file and hands that file to the shell, which
        /// opens it in whatever program is registered for its extension.
        /// </summary>
        private void ribtnOpenAttachment_Click(object sender, EventArgs e)
        {
            try
            {
                UblAttachment? attachment = mxgvMain.GetFocusedRow() as UblAttachment;

                if (attachment != null)
                {
                    // Each open empties this folder first, so earlier opened files are deleted
                    // unless another program still locks them. That error is ignored.
                    string tempFolderName = "ZALNOTEC_EINVOICE_TEMP";
                    string fullTempPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), tempFolderName);
                    if (!Directory.Exists(fullTempPath))
                    {
                        Directory.CreateDirectory(fullTempPath);
                    }
                    else
                    {
                        try { foreach (string file in Directory.GetFiles(fullTempPath)) File.Delete(file); } catch { }
                    }
                    string? filePath = null;
                    if (!string.IsNullOrEmpty(Path.GetExtension(attachment.Name)))
                    {
                        // The new GUID prefix gives every open a distinct path. A file still
                        // locked from an earlier open therefore never blocks writing the new one.
                        filePath = Path.Combine(fullTempPath, System.Guid.NewGuid().ToString() + "_" + attachment.Name.ReplaceNonAlfanumericCharactersWithMinus());
                    }
                    else
                    {
                        filePath = Path.Combine(fullTempPath, System.Guid.NewGuid().ToString() + "_" + attachment.Name.ReplaceNonAlfanumericCharactersWithMinus() + attachment.Extension);
                    }

                    File.WriteAllBytes(filePath, attachment.Payload);

                    // UseShellExecute must be true for Process.Start to open a data file with its
                    // associated program rather than try to run it.
                    var psi = new System.Diagnostics.ProcessStartInfo
                    {
                        FileName = filePath,
                        UseShellExecute = true
                    };
                    Process.Start(psi);
                }
                else
                {
                    XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.attachmentOpenFailed + System.Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, this one appends the exception message so the user
                // can report the system error.
                XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.attachmentOpenFailed + System.Environment.NewLine + AppStringGlobal.contactSupportSoft + Environment.NewLine + Environment.NewLine + AppStringProwisEInvoice.systemError + ":" + Environment.NewLine + ex.Message, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The popup appears only for a right-click on a data row. It opens at MousePosition, which
        /// is in screen coordinates as ShowPopup expects.
        /// </summary>
        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;

            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = mxgvMain.CalcHitInfo(e.Location);
            if (hi.InDataRow)
            {
                popGridMenu.ShowPopup(MousePosition);
            }
        }

        /// <summary>
        /// Handles every bar item click. The focused row and the focused cell's value are read
        /// first, and nothing happens when no row is focused.
        /// </summary>
        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            UblAttachment? data = mxgvMain.GetFocusedRow() as UblAttachment; //cijeli red

            var fieldName = mxgvMain.FocusedColumn.FieldName;
            var value = mxgvMain.GetFocusedRowCellValue(fieldName); //odabrana vrijednost

            if (data == null) { return; } //if nema redaka vrati

            // Only clicks on links inside popGridMenu are handled. Items are matched by Name, and
            // the header items match no branch, so clicking them does nothing.
            if (data != null && e.Link.LinkedObject == popGridMenu)
            {
                if (e.Item.Name == bbtnCopy.Name)
                {
                    // Copy places the focused cell's text on the clipboard. An empty or null cell
                    // clears the clipboard, so older clipboard contents cannot be pasted by
                    // mistake.
                    if (value != null && value.ToString().Length > 0)
                    {
                        Clipboard.SetText(value.ToString());
                    }
                    else
                    {
                        Clipboard.Clear();
                    }
                }
                else if (e.Item.Name == bbtnDownload.Name)
                {
                    // Download and Open reuse the grid-button handlers, which read the focused row
                    // again themselves.
                    ribtnDownloadAttachment_Click(sender, e);
                }
                else if (e.Item.Name == bbtnOpenAttachment.Name)
                {
                    ribtnOpenAttachment_Click(sender, e);
                }
            }
        }
    }
}
