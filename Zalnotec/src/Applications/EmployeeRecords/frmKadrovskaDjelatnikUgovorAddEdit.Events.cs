using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Zalnotec.Applications.Catalogs.EmployeeRecords;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.mxControls;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Models.ZalnotecData.DTO;

namespace Zalnotec.Applications.EmployeeRecords
{
    /// <summary>
    /// Dialog for adding or editing an employee‑contract (Ugovor) or annex (Aneks).
    /// The form handles selection of contract types, working positions, dates,
    /// pension‑related look‑ups and document attachments.
    /// </summary>
    public partial class frmKadrovskaDjelatnikUgovorAddEdit : XtraForm
    {
        #region UI Event Handlers

        /// <summary>
        /// Opens a file‑save dialog to download the selected document from the database.
        /// </summary>
        private async void ribtnDownload_Click(object sender, EventArgs e)
        {
            // Retrieve document metadata for the focused grid row
            KadDokumentDto dokument = (KadDokumentDto)mxgvMain.GetFocusedRow();

            // With no focused row nothing is downloaded and no message is shown.
            if (dokument != null)
            {
                // Pack document id → name because we need both for the download operation
                List<(string Reference, int DocumentBazaId)> selectedDownloadDocumentList = new();
                // The download call takes a list even though only one document, the focused row,
                // is sent.
                selectedDownloadDocumentList.Add((dokument.Referenca, dokument.DocumentBaza_Id));

                var downloadResult = await docHandler.RetrieveDocumentFromDocumentsDatabaseWithFileDialog(selectedDownloadDocumentList);

                // A result with no value is treated as a failed download and reported as "document
                // not found".
                if (!downloadResult.HasValue)
                {
                    XtraMessageBox.Show(this.LookAndFeel, this,
                        $"{AppStringGlobal.generalDocumentDownloadError}{Environment.NewLine}{AppStringGlobal.documentNotFound}",
                        AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Opens a preview of the selected document using the operating system’s default viewer.
        /// </summary>
        private async void ribtnPreview_Click(object sender, EventArgs e)
        {
            // Retrieve document metadata for the focused grid row
            KadDokumentDto dokument = (KadDokumentDto)mxgvMain.GetFocusedRow();

            if (dokument != null)
            {
                // A false result covers both a missing document and a failure to open the viewer,
                // and both are shown as one error.
                bool previewLoaded = await docHandler.PreviewDocumentFromDocumentsDatabase(dokument.Referenca, dokument.DocumentBaza_Id);

                if (!previewLoaded)
                {
                    XtraMessageBox.Show(this.LookAndFeel, this,
                        $"{AppStringGlobal.generalDocumentPreviewError}{Environment.NewLine}{AppStringGlobal.generalDocumentPreviewErrorReason}",
                        AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Clears the contract‑type selection by choosing the type flagged as <c>IsUgovor</c>.
        /// </summary>
        private void mxbtnClearUgovorTip_Click(object sender, EventArgs e)
        {
            try
            {
                // Pick any type where IsUgovor == isUgovor
                int selectedUgovorTipId = ((List<KadDjelatnikUgovorTip>)mxlueUgovorTip.Properties.DataSource).Where(x => x.IsUgovor == isUgovor)
                    .OrderBy(x => x.Id).Select(x => x.Id).DefaultIfEmpty(0).FirstOrDefault();

                mxlueUgovorTip.EditValue = selectedUgovorTipId;
            }
            catch
            {
                // Reached when DataSource is null or is not a List<KadDjelatnikUgovorTip>. The
                // LINQ above throws for those, and the editor is left empty instead of the error
                // reaching the click handler.
                mxlueUgovorTip.EditValue = null;
            }
        }

        /// <summary>
        /// Resets the working‑position selector.
        /// </summary>
        private void mxbtnClearRadnoMjesto_Click(object sender, EventArgs e)
        {
            mxlueRadnoMjesto.EditValue = null;
        }

        /// <summary>
        /// Clears the contract start date editor.
        /// </summary>
        private void mxbtnClearDatumPocetkaRada_Click(object sender, EventArgs e)
        {
            mxdtpDatumPocetkaRada.EditValue = null;
        }

        /// <summary>
        /// Clears the contract end date editor.
        /// </summary>
        private void mxbtnClearDatumKrajaRada_Click(object sender, EventArgs e)
        {
            mxdtpDatumKrajaRada.EditValue = null;
        }

        /// <summary>
        /// Clears the document issuance date editor.
        /// </summary>
        private void mxbtnClearDatumIzrade_Click(object sender, EventArgs e)
        {
            mxdtpDatumIzrade.EditValue = null;
        }

        /// <summary>
        /// Clears the signing date editor.
        /// </summary>
        private void mxbtnClearDatumPotpisa_Click(object sender, EventArgs e)
        {
            mxdtpDatumPotpisa.EditValue = null;
        }

        /// <summary>
        /// Clears the probation period “from” date editor.
        /// </summary>
        private void mxbtnClearProbniRadTrajeOd_Click(object sender, EventArgs e)
        {
            mxdtpProbniRadTrajeOd.EditValue = null;
        }

        /// <summary>
        /// Clears the probation period “to” date editor.
        /// </summary>
        private void mxbtnClearProbniRadTrajeDo_Click(object sender, EventArgs e)
        {
            mxdtpProbniRadTrajeDo.EditValue = null;
        }

        /// <summary>
        /// Resets the pension contract type to its default value.
        /// </summary>
        private void mxbtnClearMirovinskoUgovorTip_Click(object sender, EventArgs e)
        {
            try
            {
                // Default pension contract type is flagged with Sifra = "0"
                int defaultMirUgovorTipId = ((List<MirovinskoUgovorORaduTipovi>)mxlueMirovinskoUgovorTip.Properties.DataSource).Where(x => x.Sifra == "0")
                    .Select(x => x.Id).FirstOrDefault();

                mxlueMirovinskoUgovorTip.EditValue = defaultMirUgovorTipId;
            }
            catch
            {
                // A missing or differently typed DataSource throws in the cast or in Where.
                // Clearing the editor keeps the exception from escaping the click event.
                mxlueMirovinskoUgovorTip.EditValue = null;
            }
        }

        /// <summary>
        /// Resets the pension job‑classification selector.
        /// </summary>
        private void mxbtnClearMirovinskoKlasifikacijaZanimanja_Click(object sender, EventArgs e)
        {
            try
            {
                // Default job classification has Nkz107 == "0"
                int defaultKlasifikacijaZanimanjaId = ((List<MirovinskoNacionalnaKlasifikacijaZanimanja>)mxlueMirovinskoKlasifikacijaZanimanja.Properties.DataSource).Where(x => x.Nkz107 == "0")
                    .Select(x => x.Id).FirstOrDefault();

                mxlueMirovinskoKlasifikacijaZanimanja.EditValue = defaultKlasifikacijaZanimanjaId;
            }
            catch
            {
                mxlueMirovinskoKlasifikacijaZanimanja.EditValue = null;
            }
        }

        /// <summary>
        /// Resets the working‑hours (hours part) selector for pension calculation.
        /// </summary>
        private void mxbtnClearMirovinskoVrijemeSati_Click(object sender, EventArgs e)
        {
            try
            {
                // Default working‑hours (hours) have Sifra == "0"
                int defaultVrijemeSatiId = ((List<MirovinskoRadnoVrijemeSati>)mxlueMirovinskoVrijemeSati.Properties.DataSource).Where(x => x.Sifra == "0")
                    .Select(x => x.Id).FirstOrDefault();

                mxlueMirovinskoVrijemeSati.EditValue = defaultVrijemeSatiId;
            }
            catch
            {
                mxlueMirovinskoVrijemeSati.EditValue = null;
            }
        }

        /// <summary>
        /// Resets the working‑hours (minutes part) selector for pension calculation.
        /// </summary>
        private void mxbtnClearMirovinskoVrijemeMinuta_Click(object sender, EventArgs e)
        {
            try
            {
                // Default working‑hours (minutes) have Sifra == "0"
                int defaultVrijemeMinutaId = ((List<MirovinskoRadnoVrijemeMinute>)mxlueMirovinskoVrijemeMinuta.Properties.DataSource).Where(x => x.Sifra == "0")
                    .Select(x => x.Id).FirstOrDefault();

                mxlueMirovinskoVrijemeMinuta.EditValue = defaultVrijemeMinutaId;
            }
            catch
            {
                mxlueMirovinskoVrijemeMinuta.EditValue = null;
            }
        }

        /// <summary>
        /// Opens the “Add Contract Type” dialog.
        /// </summary>
        private void mxbtnAddUgovorTip_Click(object sender, EventArgs e)
        {
            frmKadrovskaDjelatnikUgovorTipAddEdit frmKadDjelatnikUgovorTip = new frmKadrovskaDjelatnikUgovorTipAddEdit(null);
            // A newly added type is not yet in the loaded list, so the list is reloaded first and
            // the new type then goes through the same Id check as a picked type.
            frmKadDjelatnikUgovorTip.DataUpdatedDjelatnikUgovorTip += async (s, ugovorTip) =>
            {
                await this.lookUpEditHandler.GetKadrovskaDjelatnikUgovorTip(this.mxlueUgovorTip, -1, isEdit, isUgovor);
                frmKadrovskaDjelatnikUgovorTip_DataUpdatedDjelatnikUgovorTip(s, ugovorTip);
            };
            frmKadDjelatnikUgovorTip.ShowDialog();
        }

        /// <summary>
        /// Opens the “Add Working Position” dialog.
        /// </summary>
        private void mxbtnAddRadnoMjesto_Click(object sender, EventArgs e)
        {
            frmRadnoMjestoAddEdit frmRadnoMjesto = new frmRadnoMjestoAddEdit(null);
            frmRadnoMjesto.DataUpdatedRadnoMjesto += frmRadnoMjesto_DataUpdatedRadnoMjesto;
            frmRadnoMjesto.ShowDialog();
        }

        /// <summary>
        /// Opens the list of contract types.
        /// </summary>
        private void mxbtnUgovorTips_Click(object sender, EventArgs e)
        {
            // The two flags are passed as they stand. The selection result comes back through
            // DataSelectedDjelatnikUgovorTip rather than through a return value.
            frmKadrovskaDjelatnikUgovorTip frmKadDjelatnikUgovorTip = new frmKadrovskaDjelatnikUgovorTip(false, true);
            frmKadDjelatnikUgovorTip.DataSelectedDjelatnikUgovorTip += frmKadrovskaDjelatnikUgovorTip_DataUpdatedDjelatnikUgovorTip;
            frmKadDjelatnikUgovorTip.ShowDialog();
        }

        /// <summary>
        /// Opens the list of working positions.
        /// </summary>
        private void mxbtnRadnoMjestos_Click(object sender, EventArgs e)
        {
            frmRadnoMjesto frmRadnoMjesto = new frmRadnoMjesto(false, true);
            frmRadnoMjesto.DataSelectedRadnoMjesto += frmRadnoMjesto_DataUpdatedRadnoMjesto;
            frmRadnoMjesto.ShowDialog();
        }

        /// <summary>
        /// Handles the <c>DataUpdatedDjelatnikUgovorTip</c> event – refreshes the contract‑type combo and optionally selects a newly added type.
        /// </summary>
        private async void frmKadrovskaDjelatnikUgovorTip_DataUpdatedDjelatnikUgovorTip(object sender, KadDjelatnikUgovorTip e)
        {
            // On an empty list the Id check below is skipped and the list is reloaded directly
            // with e.Id. A null DataSource throws here, inside an async void handler.
            if (((List<KadDjelatnikUgovorTip>)mxlueUgovorTip.Properties.DataSource).Count() > 0)
            {
                // Checks whether the Id sent back by the catalog dialog is one of the types
                // currently offered for this contract or annex kind. A missing Id becomes 0
                // through DefaultIfEmpty(0).
                int? selectedUgovorTipId = ((List<KadDjelatnikUgovorTip>)mxlueUgovorTip.Properties.DataSource).Where(x => x.Id == e.Id)
                    .OrderBy(x => x.Id).Select(x => x.Id).DefaultIfEmpty(0).FirstOrDefault();

                // Id 0 means the chosen type is not in the filtered list, so the selection is
                // refused and the editor keeps its previous value.
                if (selectedUgovorTipId == 0 || selectedUgovorTipId == null)
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.notAllowedCurrentSelection,
                        AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    // Refresh the contract‑type list and select the chosen type
                    await this.lookUpEditHandler.GetKadrovskaDjelatnikUgovorTip(this.mxlueUgovorTip, e.Id, isEdit, isUgovor);
                }
            }
            else
            {
                // Refresh the contract‑type list and select the chosen type
                await this.lookUpEditHandler.GetKadrovskaDjelatnikUgovorTip(this.mxlueUgovorTip, e.Id, isEdit, isUgovor);
            }
        }

        /// <summary>
        /// Handles the <c>DataUpdatedRadnoMjesto</c> event – refreshes the working‑position combo.
        /// </summary>
        private async void frmRadnoMjesto_DataUpdatedRadnoMjesto(object sender, RadnoMjesto e)
        {
            // Reloads the positions for the current isEdit mode and selects the position returned
            // by the catalog. No membership check is made here, unlike for contract types.
            await this.lookUpEditHandler.GetRadnoMjesto(this.mxlueRadnoMjesto, e.Id, isEdit);
        }

        /// <summary>
        /// Double‑click on a grid row opens the document‑name editor.
        /// </summary>
        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            // The cast assumes the grid raised this event with DXMouseEventArgs. If it did not, me
            // is null and the next line throws.
            DXMouseEventArgs me = e as DXMouseEventArgs;

            GridHitInfo info = (sender as GridView).CalcHitInfo(me.Location);

            // Only react to double‑clicks on rows
            if (info.HitTest == GridHitTest.Row ||
                info.HitTest == GridHitTest.RowCell)
            {
                // The focused row is taken because the double-click on a row has already moved
                // focus there. The hit info only confirms that a row was clicked.
                KadDokumentDto selectedKadrovskaDjelatnikUgovorAneksDokumentDto = (KadDokumentDto)mxgvMain.GetFocusedRow();

                // Open the rename dialog for the selected document
                EditDocumentName(selectedKadrovskaDjelatnikUgovorAneksDokumentDto);
            }
        }

        /// <summary>
        /// Right‑click on a grid row shows the context menu.
        /// </summary>
        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GridHitInfo info = mxgvMain.CalcHitInfo(e.Location);

                // Only show the popup when the right‑click is on a data row
                if (info.InDataRow)
                {
                    // Control.MousePosition is in screen coordinates, which ShowPopup expects.
                    // e.Location is relative to the grid.
                    popGridMenu.ShowPopup(Control.MousePosition);
                }
            }
        }

        /// <summary>
        /// Handles menu‑item clicks from the grid context menu – copy, rename, download, preview or delete.
        /// </summary>
        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            KadDokumentDto selectedKadrovskaDjelatnikUgovorAneksDokumentDto = (KadDokumentDto)mxgvMain.GetFocusedRow();

            // The cell value is read before the null check. FocusedColumn is assumed to be set
            // whenever the menu is open.
            object value = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            // Any menu action needs a document row. Nothing happens when no row is focused.
            if (selectedKadrovskaDjelatnikUgovorAneksDokumentDto == null)
            {
                return;
            }

            if (selectedKadrovskaDjelatnikUgovorAneksDokumentDto != null)
            {
                // Only items from the grid popup are handled. Clicks from other links on the same
                // bar manager are ignored.
                if (e.Link.LinkedObject == popGridMenu)
                {
                    // Copy cell content to clipboard
                    if (e.Item.Name == bbtnCopy.Name)
                    {
                        // An empty string is not placed on the clipboard, so the clipboard is
                        // cleared instead to avoid leaving stale content.
                        if (value != null && value.ToString().Length > 0)
                        {
                            Clipboard.SetText(value.ToString());
                        }
                        else
                        {
                            Clipboard.Clear();
                        }
                    }

                    // Rename the selected document
                    if (e.Item.Name == bbtnChangeName.Name)
                    {
                        EditDocumentName(selectedKadrovskaDjelatnikUgovorAneksDokumentDto);
                    }

                    // Download the document to a local folder
                    if (e.Item.Name == bbtnDownload.Name)
                    {
                        // Passing the menu's sender and args is fine because the ribbon handlers
                        // read only the focused row.
                        ribtnDownload_Click(sender, e);
                    }

                    // Preview the document with the default viewer
                    if (e.Item.Name == bbtnPreview.Name)
                    {
                        ribtnPreview_Click(sender, e);
                    }

                    // Delete the document
                    if (e.Item.Name == bbtnDelete.Name)
                    {
                        ribtnDelete_Click(sender, e);
                    }
                }
            }
        }

        #endregion

        #region Events – Data Handling

        /// <summary>
        /// Raises the <c>DataUpdatedDjelatnikUgovor</c> event with the saved contract or annex entity.
        /// </summary>
        private void OnDataUpdatedDjelatnikUgovor(KadDjelatnikUgovor mDjelatnikUgovor)
        {
            // The null-conditional invoke lets the form be used without any subscriber.
            DataUpdatedDjelatnikUgovor?.Invoke(this, mDjelatnikUgovor);
        }

        /// <summary>
        /// Raises the <c>DataUpdatedDokument</c> event with the inserted document entity.
        /// </summary>
        private void OnDataUpdatedDokument(KadDjelatnikDokument mDokument)
        {
            DataUpdatedDokument?.Invoke(this, mDokument);
        }
        #endregion

        #region Form Layout / Designer Code

        /// <summary>
        /// Disposes of managed resources when the form is closed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components exists only when the designer created it, so the check avoids a null
            // dereference.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
