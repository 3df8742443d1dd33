/*
 * Drive the received-invoice grid: cells are colored by validation status, business status and a
 * transfer flag; each row's action buttons are swapped according to liquidation and rejection
 * state; and a right-click context menu is built and routed. A right-click on a data row hides the
 * reject and liquidate menu items for liquidated or rejected rows, then opens popGridMenu.
 * popGridMenu_BeforePopup sets further items from the focused row, and barManGrid_ItemClick sends
 * chosen items to the same handlers the grid buttons use. The button and menu rules both depend on
 * IsLikvidiran, IsIzvjescenoOdbijanje and the business status, so changes to one should be matched
 * in the other.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ObraRix.Providers.Common;
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Zalnotec.Models.ZalnotecInvoices;

namespace Zalnotec.Applications.ProwisEInvoice
{
    /// <summary>
    /// Forma za primljene PROWIS eRačune
    /// </summary>
	public partial class frmProwisEracunPrimljeno : XtraForm
	{               		
        #region Grid events
        /// <summary>
        /// Opcije (stilovi) za komponentu grid control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mxgvMain_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Reused by every column block below. The field names differ, so at most one block
            // styles a given cell.
            object obCellValue = null;                        

            if (e.Column.FieldName == "StatusExp")
            {
                obCellValue = e.CellValue;

                // Null or non-enum values fail the pattern match and leave the cell's default
                // appearance untouched.
                if (obCellValue is UblStatusEnum status)
                {
                    switch (status)
                    {
                        //Valid invoice
                        case UblStatusEnum.Valid:
                            e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Information;
                            break;

                        //Invalid invoice
                        case UblStatusEnum.Invalid:
                            e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
                            // A new Font is built from the current one with only the style
                            // changed, so family and size are kept.
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                            break;

                        //Ostali statusi
                        default:
                            // Any other status is explicitly set back to window text and regular
                            // weight, so only invalid rows stand out.
                            e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.WindowText;
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Regular);
                            break;
                    }
                }
            }

            // Only RejectedMessageReceived is highlighted; every other business status gets the
            // regular look.
            if (e.Column.FieldName == "PoslovniStatusExp")
            {
                obCellValue = e.CellValue;

                if (obCellValue is UblProcessStatusEnum poslovniStatus)
                {
                    switch (poslovniStatus)
                    {                        
                        case UblProcessStatusEnum.RejectedMessageReceived:
                            e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                            break;

                        default:
                            e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.WindowText;
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Regular);
                            break;
                    }
                }
            }            

            //Plava boja dokumenata za transfer
            if (e.Column.FieldName == "PartnerNaziv")
            {
                // The color depends on a flag from another column of the same row. A null or
                // non-bool flag counts as false.
                obCellValue = mxgvMain.GetRowCellValue(e.RowHandle, "IsZaTransferUProtokolBezLikvidacije");

                if ((obCellValue is bool isZaTransfer) && isZaTransfer)
                {
                    e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Hyperlink;
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }
                else
                {
                    e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.WindowText;
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Regular);
                }
            }

            //Plava boja dokumenata za transfer
            if (e.Column.FieldName == "InterniBrojDokumenta")
            {
                // Same rule as for PartnerNaziv, so both columns must be kept in step when the
                // transfer styling changes.
                obCellValue = mxgvMain.GetRowCellValue(e.RowHandle, "IsZaTransferUProtokolBezLikvidacije");

                if ((obCellValue is bool isZaTransfer) && isZaTransfer)
                {
                    e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Hyperlink;
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }
                else
                {
                    e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.WindowText;
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Regular);
                }
            }
        }

        /// <summary>
        /// Opens the rejection reason when the business status cell is clicked. Exceptions are
        /// swallowed, so a failure shows nothing to the user.
        /// </summary>
        private void mxgvMain_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Pitamo za razlog odbijanja pri kliku na kolonu PoslovniStatusExp
            try
            {
                if (e.Column.FieldName == "PoslovniStatusExp")
                {
                    // Negative handles are group and other non-data rows, which have no invoice to
                    // show a note for.
                    if (e.RowHandle > -1)
                        ShowRejectReasonNote(e.RowHandle);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Prilagodba prikaza repozitorija u zavisnosti o stanju na računu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mxgvMain_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            GridView gridView = sender as GridView;

            object obPoslovniStatus = gridView.GetRowCellValue(e.RowHandle, "PoslovniStatusExp"); ;
            object obIzvjescenoOdbijanje = gridView.GetRowCellValue(e.RowHandle, "IsIzvjescenoOdbijanje");
            object obIsLikvidiran = gridView.GetRowCellValue(e.RowHandle, "IsLikvidiran");

            // Missing or non-bool values are read as false.
            bool isIzvjescenoOdbijanje = obIzvjescenoOdbijanje is bool izvjescenoOdbijanje && izvjescenoOdbijanje;
            bool isLikvidiran = obIsLikvidiran is bool likvidiran && likvidiran;

            // Rows without an enum business status keep the columns' default editors for both
            // button columns.
            if (obPoslovniStatus is not UblProcessStatusEnum status)
                return;

			// Trace: liquidated, rejected and not yet reported gives the report button; liquidated
			// otherwise gives the empty button; not liquidated, rejected and already reported
			// gives empty; not liquidated and not rejected gives the reject button.
			if (e.Column.Name == "colBtnReject")
			{
                // Ako je faktura likvidirana i odbijena, a odbijanje još nije prijavljeno
                if (isLikvidiran && status == UblProcessStatusEnum.RejectedMessageReceived && !isIzvjescenoOdbijanje)
                {
                    e.RepositoryItem = riBtnReportRejectInvoice;
                }
                // Ako je faktura likvidirana, poništiti akciju za odbijanje
                else if (isLikvidiran)
                {
                    e.RepositoryItem = ribtnNull;
                }
                // Ako je odbijena, a odbijanje još nije prijavljeno, prikazati prijavu
                else if (status == UblProcessStatusEnum.RejectedMessageReceived)
				{
					// An unliquidated rejected invoice shows the report action only until the
					// rejection has been reported.
					e.RepositoryItem = (!isIzvjescenoOdbijanje) ? riBtnReportRejectInvoice : ribtnNull;
				}
				else
				{
					e.RepositoryItem = ribtnRejectInvoice;
				}                           
			}

			if (e.Column.Name == "colBtnLiquidate")
			{                
                // A liquidated invoice cannot be liquidated again, so the button is replaced with
                // the empty one.
                e.RepositoryItem = isLikvidiran ? ribtnNull : ribtnLiquidate;                
			}
        }
        #endregion

        /// <summary>
        /// Only the right mouse button opens the context menu.
        /// </summary>
        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            // Cell values are read from the focused view using the row handle under the cursor in
            // mxgvMain. The cursor row, not the focused row, sets item visibility here.
            GridView mxgv = mxgMain.FocusedView as GridView;
            GridHitInfo info = this.mxgvMain.CalcHitInfo(e.Location);

            if (info.InDataRow)
            {
                try
                {
                    int rowHandle = info.RowHandle;
                    // Convert.ToBoolean(null) returns false and Convert.ToInt32(null) returns 0,
                    // so empty cells do not throw here.
                    bool isLikvidiran = Convert.ToBoolean(mxgv.GetRowCellValue(rowHandle, "IsLikvidiran"));
                    bool isIzvjescenoOdbijanje = Convert.ToBoolean(mxgv.GetRowCellValue(rowHandle, "IsIzvjescenoOdbijanje"));
                    int poslovniStatus_Id = Convert.ToInt32(mxgv.GetRowCellValue(rowHandle, "PoslovniStatus_Id"));
                    // The status is taken from the numeric PoslovniStatus_Id column, whereas the
                    // grid buttons use PoslovniStatusExp.
                    UblProcessStatusEnum currentStatus = (UblProcessStatusEnum)Enum.ToObject(typeof(UblProcessStatusEnum), poslovniStatus_Id);

                    // Both items share one rule. For example, a liquidated row hides both, and an
                    // unliquidated row with a rejection received also hides both.
                    bbtnRejectDocument.Visibility = (isLikvidiran || currentStatus == UblProcessStatusEnum.RejectedMessageReceived) ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
                    bbtnLiquidate.Visibility = (isLikvidiran || currentStatus == UblProcessStatusEnum.RejectedMessageReceived) ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
                }
                catch (Exception)
                {
                }

                // The menu opens even if reading the row failed; item visibility then stays as it
                // was last set. Control.MousePosition is in screen coordinates.
                popGridMenu.ShowPopup(Control.MousePosition);
            }
        }        

        /// <summary>
        /// Prikaz dokumenta nakon promjene baze podataka
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mxlueEraDatabase_EditValueChanged(object sender, EventArgs e)
        {            
            // While isFormFirstOpened is true, a database change does not trigger a reload.
            if (!isFormFirstOpened)
                mxbtnRefresh_Click(sender, e);
        }

        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A focused row that is not an EraReceivedDto would fail this cast. With no focused
            // row the result is null and the click is ignored.
            EraReceivedDto eraReceived = (EraReceivedDto)mxgvMain.GetFocusedRow();
            object obCellValue = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            if (eraReceived == null)
            {
                return;
            }
               
            if (eraReceived != null)
            {
                // Only clicks coming from the grid context menu are routed; items on other menus
                // do nothing here.
                if (e.Link.LinkedObject == popGridMenu)
                {
                    if (e.Item.Name == bbtnCopy.Name)
                    {                                                       
                        // Copies the focused cell's text. A null or empty value clears the
                        // clipboard instead, so older text is not pasted by mistake.
                        if (obCellValue != null && obCellValue.ToString().Length > 0)
                        {
                            Clipboard.SetText(obCellValue.ToString());
                            return;
                        }
                        else
                        {
                            Clipboard.Clear();
                            return;
                        }
                    }
                    else if (e.Item.Name == bbtnRejectDocument.Name)
                    {
                        // Menu items reuse the grid button and bar item handlers, passing this
                        // handler's sender and ItemClickEventArgs through.
                        ribtnRejectInvoice_Click(sender, e);
                    }
                    else if (e.Item.Name == bbtnAttachments.Name)
                    {
                        ribtnAttachments_Click(sender, e);
                    }
                    else if (e.Item.Name == bbtnLiquidate.Name)
                    {
                        ribtnLiquidate_Click(sender, e);
                    }
                    else if (e.Item.Name == bbtnAdditionalDataExtras.Name)
                    {
                        bbtnAdditionalDataExtras_ItemClick(sender, e);
                    }
                    else if (e.Item.Name == bbtnLiquidationRevoke.Name)
                    {
                        bbtnLiquidationRevoke_ItemClick(sender, e);
                    }
                }
            }
        }

        private void popGridMenu_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Unlike the right-click handler, this reads the focused row rather than the row under
            // the cursor.
            EraReceivedDto eraReceived = (EraReceivedDto)mxgvMain.GetFocusedRow();
            object obCellValue = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            if (eraReceived == null)
            {
                return;
            }

            // Fiscal request is offered only for invoices from the ePoslovanje provider that are
            // not yet fiscalized.
            if (eraReceived.PtOznaka == (int)Enums.eInvoice.eInvoiceProvidersEnum.ePoslovanje && !eraReceived.IsFiskaliziran)
                bbtnSendFiscalRequest.Visibility = BarItemVisibility.Always;
            else
                bbtnSendFiscalRequest.Visibility = BarItemVisibility.Never;

            // The reject reason item appears only when a rejection message has been received.
            if (eraReceived.PoslovniStatusExp == UblProcessStatusEnum.RejectedMessageReceived)
                bbtnShowRejectReason.Visibility = BarItemVisibility.Always;
            else
                bbtnShowRejectReason.Visibility = BarItemVisibility.Never;

            // Liquidation can be revoked only for liquidated invoices.
            if(eraReceived.IsLikvidiran)
                bbtnLiquidationRevoke.Visibility = BarItemVisibility.Always;
            else
                bbtnLiquidationRevoke.Visibility = BarItemVisibility.Never;
        }

        /// <summary>
        /// Disposes the components container only on explicit disposal, then lets XtraForm release
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
