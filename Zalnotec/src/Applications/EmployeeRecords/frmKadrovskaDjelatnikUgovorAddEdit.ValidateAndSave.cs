/*
 * Checks and saves one employee contract record from this form's editors, and manages the
 * documents attached to it. ValidateData gathers every failed rule into one message, including a
 * database check for a duplicate name under the same employee. SaveData shows that message, or
 * else inserts or updates the KadDjelatnikUgovor row and raises OnDataUpdatedDjelatnikUgovor. The
 * isEdit flag and the selDjelatnikUgovor field are shared state: an insert made only so that files
 * can be attached switches both to the new row, so later saves update it rather than insert again.
 * The attach button saves a new contract first, then stores the chosen files through docHandler
 * and records one KadDjelatnikDokument per file.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Zalnotec.Applications.EmployeeRecords;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Models.ZalnotecData.DTO;
using Validations = Zalnotec.Localization.Validations.AppStringValidations;

namespace Zalnotec.Applications.EmployeeRecords
{
    public partial class frmKadrovskaDjelatnikUgovorAddEdit : XtraForm
    {
        /// <summary>
        /// Returns string.Empty when every check passes; otherwise a header line followed by one
        /// line per failed rule. No check stops the others, so the user sees all problems at once.
        /// </summary>
        private string ValidateData()
        {
            var sMessage = new StringBuilder();
            #region proccess data
            // Trimming first means a name made only of spaces counts as missing.
            if (string.IsNullOrEmpty(mxtbNaziv.Text.Trim()))
            {
                sMessage.AppendLine(Validations.generalNameNeeded);
            }

            if (mxdtpDatumPocetkaRada.EditValue == null)
            {
                sMessage.AppendLine(Validations.startDateForWorkNeeded);
            }            

            // Each empty editor becomes null rather than a default date, so the ordering checks
            // below run only when both of their dates are set.
            DateTime? datumIzrade = mxdtpDatumIzrade.EditValue == null ? null : Convert.ToDateTime(mxdtpDatumIzrade.EditValue);
            DateTime? datumPotpisa = mxdtpDatumPotpisa.EditValue == null ? null : Convert.ToDateTime(mxdtpDatumPotpisa.EditValue);
            DateTime? pocetakRada = mxdtpDatumPocetkaRada.EditValue == null ? null : Convert.ToDateTime(mxdtpDatumPocetkaRada.EditValue);
            DateTime? krajRada = mxdtpDatumKrajaRada.EditValue == null ? null : Convert.ToDateTime(mxdtpDatumKrajaRada.EditValue);
            DateTime? odDatum = mxdtpProbniRadTrajeOd.EditValue == null ? null : Convert.ToDateTime(mxdtpProbniRadTrajeOd.EditValue);
            DateTime? doDatum = mxdtpProbniRadTrajeDo.EditValue == null ? null : Convert.ToDateTime(mxdtpProbniRadTrajeDo.EditValue);

            // Together with the next two checks this enforces creation ≤ signature ≤ start ≤ end.
            // The comparisons are strict, so equal dates pass. For example, creation on the 10th
            // and signature on the 5th adds the creation/signature message.
            if (datumIzrade.HasValue && datumPotpisa.HasValue && datumIzrade.Value > datumPotpisa.Value)
            {
                sMessage.AppendLine(Validations.ContractCreationDateAfterSignatureDate);
            }

            if (pocetakRada.HasValue && krajRada.HasValue && pocetakRada.Value > krajRada.Value)
            {
                sMessage.AppendLine(Validations.ContractStartDateAfterEndDate);
            }

            if (datumPotpisa.HasValue && pocetakRada.HasValue && datumPotpisa.Value > pocetakRada.Value)
            {
                sMessage.AppendLine(Validations.ContractSignatureDateAfterStartDate);
            }

            // The probation period needs both ends or neither. With only the start set, this
            // message is added, and the check against the contract start below can still add a
            // second one.
            if (odDatum.HasValue != doDatum.HasValue)
            {
                sMessage.AppendLine(Validations.ContractProbationPeriodStartEndMandatory);
            }

            if (odDatum.HasValue && doDatum.HasValue && odDatum.Value > doDatum.Value)
            {
                sMessage.AppendLine(Validations.ContractProbationPeriodStartAfterEnd);
            }

            // The probation period must fall inside the contract. When the contract has no end
            // date, the probation end is not checked against it.
            if (odDatum.HasValue && pocetakRada.HasValue && odDatum.Value < pocetakRada.Value)
            {
                sMessage.AppendLine(Validations.ContractProbationPeriodStartBeforeContractStart);
            }

            if (doDatum.HasValue && krajRada.HasValue && doDatum.Value > krajRada.Value)
            {
                sMessage.AppendLine(Validations.ContractProbationEndAfterContractDateEnd);
            }

            if (mxlueRadnoMjesto.EditValue == null)
            {
                sMessage.AppendLine(Validations.workplaceIsMandatory);
            }

            if (mxlueUgovorTip.EditValue == null)
            {
                sMessage.AppendLine(Validations.documentTypeIsMandatory);
            }

            // All four pension fields are required together and share one message, whichever of
            // them is missing.
            if (mxlueMirovinskoKlasifikacijaZanimanja.EditValue == null || mxlueMirovinskoUgovorTip.EditValue == null || mxlueMirovinskoVrijemeMinuta.EditValue == null || mxlueMirovinskoVrijemeSati.EditValue == null)
            {
                sMessage.AppendLine(Validations.PensionInsuranceAllDataNeeded);
            }


            // The duplicate check ignores case and surrounding spaces and is limited to contracts
            // of the same employee. When editing, the record itself is excluded, so saving with an
            // unchanged name does not match itself.
            int sameNameCount = 0;
            using (var db = new ZalnotecDataContext())
            {
                if (!isEdit)
                {
                    sameNameCount = db.KadDjelatnikUgovor.Count(x => x.Naziv.ToUpper().Trim() == mxtbNaziv.Text.ToUpper().Trim() && x.KadDjelatnik_Id == kadDjelatnikId);
                }
                else
                {
                    sameNameCount = db.KadDjelatnikUgovor.Count(x => x.Naziv.ToUpper().Trim() == mxtbNaziv.Text.ToUpper().Trim() && x.Id != selDjelatnikUgovor.Id && x.KadDjelatnik_Id == kadDjelatnikId);
                }
            }

            if (sameNameCount > 0)
            {
                sMessage.AppendLine(Validations.sameNameExists);
            }

            #endregion
            // The header line is added only when at least one rule has failed, which keeps the
            // empty-string contract that SaveData tests for.
            if (sMessage.ToString().Length > 0)
            {
                return Validations.generalFixErrorMessage + Environment.NewLine + sMessage.ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// The return value means different things by path. It is false on a validation error, a
        /// missing row, or an insert that closes the form. It is true after an insert for
        /// attachments, after save-and-new, and after a successful edit. mxbtnAdd_Click stores this
        /// result in isEdit.
        /// </summary>
        private bool SaveData(bool isSaveAndNew, bool isAttachmentNeeded)
        {
            var message = ValidateData();

            if (message != string.Empty)
            {
                XtraMessageBox.Show(LookAndFeel, this, message, Localization.Validations.AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }

            // Each insert uses its own context. item.Id is read further down, so this relies on
            // SaveChanges filling in the generated key.
            if (!isEdit)
            {
                KadDjelatnikUgovor item = new KadDjelatnikUgovor();

                using (var db = new ZalnotecDataContext())
                {
                    item.Oznaka = mxtbOznaka.Text.Trim();
                    item.Naziv = mxtbNaziv.Text.Trim();
                    item.DatumIzrade = mxdtpDatumIzrade.EditValue == null ? null : Convert.ToDateTime(mxdtpDatumIzrade.EditValue);
                    item.DatumPotpisa = mxdtpDatumPotpisa.EditValue == null ? null : Convert.ToDateTime(mxdtpDatumPotpisa.EditValue);
                    // No null check is needed here because ValidateData rejects a missing start
                    // date.
                    item.DatumPocetkaRada = Convert.ToDateTime(mxdtpDatumPocetkaRada.EditValue);
                    item.DatumKrajaRada = mxdtpDatumKrajaRada.EditValue == null ? null : Convert.ToDateTime(mxdtpDatumKrajaRada.EditValue);
                    item.ProbniRadTrajeOd = mxdtpProbniRadTrajeOd.EditValue == null ? null : Convert.ToDateTime(mxdtpProbniRadTrajeOd.EditValue);
                    item.ProbniRadTrajeDo = mxdtpProbniRadTrajeDo.EditValue == null ? null : Convert.ToDateTime(mxdtpProbniRadTrajeDo.EditValue);
                    item.Napomena = mxmemoNapomena.Text.Trim();
                    item.IsAktivan = mxtsIsActive.IsOn;
                    item.RadnoMjesto_Id = Convert.ToInt32(mxlueRadnoMjesto.EditValue);
                    item.KadDjelatnikUgovorTip_Id = Convert.ToInt32(mxlueUgovorTip.EditValue);
                    item.MirovinskoUgovorORaduTipovi_Id = Convert.ToInt32(mxlueMirovinskoUgovorTip.EditValue);
                    item.MirovinskoNacionalnaKlasifikacijaZanimanja_Id = Convert.ToInt32(mxlueMirovinskoKlasifikacijaZanimanja.EditValue);
                    item.MirovinskoRadnoVrijemeSati_Id = Convert.ToInt32(mxlueMirovinskoVrijemeSati.EditValue);
                    item.MirovinskoRadnoVrijemeMinute_Id = Convert.ToInt32(mxlueMirovinskoVrijemeMinuta.EditValue);
                    // A new contract takes its parent from the parentId field, whereas an edit
                    // reads the parent from the mxlueParent editor.
                    item.KadDjelatnikUgovor_Id = parentId;
                    item.KadDjelatnik_Id = kadDjelatnikId;
                    db.KadDjelatnikUgovor.Add(item);
                    db.SaveChanges();
                }

                // Listeners are notified only after the context has been disposed and the row is
                // committed.
                OnDataUpdatedDjelatnikUgovor(item);


                // A copy of the saved values, carrying the new Id, becomes selDjelatnikUgovor, and
                // isEdit is set to true. As a result, a later Confirm updates this same row and
                // attachments link to its Id, while the form stays open.
                if (isAttachmentNeeded)
                {
                    selDjelatnikUgovor = new KadDjelatnikUgovor();
                    selDjelatnikUgovor.Id = item.Id;
                    selDjelatnikUgovor.Oznaka = item.Oznaka;
                    selDjelatnikUgovor.Naziv = item.Naziv;
                    selDjelatnikUgovor.DatumIzrade = item.DatumIzrade;
                    selDjelatnikUgovor.DatumPotpisa = item.DatumPotpisa;
                    selDjelatnikUgovor.DatumPocetkaRada = item.DatumPocetkaRada;
                    selDjelatnikUgovor.DatumKrajaRada = item.DatumKrajaRada;
                    selDjelatnikUgovor.ProbniRadTrajeOd = item.ProbniRadTrajeOd;
                    selDjelatnikUgovor.ProbniRadTrajeDo = item.ProbniRadTrajeDo;
                    selDjelatnikUgovor.Napomena = item.Napomena;
                    selDjelatnikUgovor.RadnoMjesto_Id = item.RadnoMjesto_Id;
                    selDjelatnikUgovor.KadDjelatnikUgovorTip_Id = item.KadDjelatnikUgovorTip_Id;
                    selDjelatnikUgovor.KadDjelatnikUgovor_Id = item.KadDjelatnikUgovor_Id;
                    selDjelatnikUgovor.MirovinskoUgovorORaduTipovi_Id = item.MirovinskoUgovorORaduTipovi_Id;
                    selDjelatnikUgovor.MirovinskoNacionalnaKlasifikacijaZanimanja_Id = item.MirovinskoNacionalnaKlasifikacijaZanimanja_Id;
                    selDjelatnikUgovor.MirovinskoRadnoVrijemeSati_Id = item.MirovinskoRadnoVrijemeSati_Id;
                    selDjelatnikUgovor.MirovinskoRadnoVrijemeMinute_Id = item.MirovinskoRadnoVrijemeMinute_Id;
                    selDjelatnikUgovor.KadDjelatnik_Id = item.KadDjelatnik_Id;
                    selDjelatnikUgovor.IsAktivan = item.IsAktivan;

                    isEdit = true;

                    return true;
                }

                // Save-and-new clears the editors, focuses the contract type lookup and continues
                // to the final return true. A plain save closes the form and returns false.
                if (isSaveAndNew)
                {
                    ClearControls();
                    mxlueUgovorTip.Focus();
                }
                else
                {
                    Close();
                    return false;
                }
            }

            else
            {
                // This placeholder is replaced by the query below.
                KadDjelatnikUgovor item = new KadDjelatnikUgovor();

                using (var db = new ZalnotecDataContext())
                {
                    // The row is loaded through this context and tracked, so the assignments below
                    // are written by SaveChanges. If the row no longer exists, an error is shown
                    // and the form stays open. The employee link is not reassigned during an edit.
                    item = db.KadDjelatnikUgovor.Where(x => x.Id == selDjelatnikUgovor.Id).FirstOrDefault();
                    if (item == null)
                    {
                        XtraMessageBox.Show(LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    item.Oznaka = mxtbOznaka.Text.Trim();
                    item.Naziv = mxtbNaziv.Text.Trim();
                    item.DatumIzrade = mxdtpDatumIzrade.EditValue == null ? null : Convert.ToDateTime(mxdtpDatumIzrade.EditValue);
                    item.DatumPotpisa = mxdtpDatumPotpisa.EditValue == null ? null : Convert.ToDateTime(mxdtpDatumPotpisa.EditValue);
                    item.DatumPocetkaRada = Convert.ToDateTime(mxdtpDatumPocetkaRada.EditValue);
                    item.DatumKrajaRada = mxdtpDatumKrajaRada.EditValue == null ? null : Convert.ToDateTime(mxdtpDatumKrajaRada.EditValue);
                    item.ProbniRadTrajeOd = mxdtpProbniRadTrajeOd.EditValue == null ? null : Convert.ToDateTime(mxdtpProbniRadTrajeOd.EditValue);
                    item.ProbniRadTrajeDo = mxdtpProbniRadTrajeDo.EditValue == null ? null : Convert.ToDateTime(mxdtpProbniRadTrajeDo.EditValue);
                    item.Napomena = mxmemoNapomena.Text.Trim();
                    item.IsAktivan = mxtsIsActive.IsOn;
                    item.RadnoMjesto_Id = Convert.ToInt32(mxlueRadnoMjesto.EditValue);
                    item.KadDjelatnikUgovorTip_Id = Convert.ToInt32(mxlueUgovorTip.EditValue);
                    item.MirovinskoUgovorORaduTipovi_Id = Convert.ToInt32(mxlueMirovinskoUgovorTip.EditValue);
                    item.MirovinskoNacionalnaKlasifikacijaZanimanja_Id = Convert.ToInt32(mxlueMirovinskoKlasifikacijaZanimanja.EditValue);
                    item.MirovinskoRadnoVrijemeSati_Id = Convert.ToInt32(mxlueMirovinskoVrijemeSati.EditValue);
                    item.MirovinskoRadnoVrijemeMinute_Id = Convert.ToInt32(mxlueMirovinskoVrijemeMinuta.EditValue);
                    // An empty parent lookup clears the link, making the contract top-level.
                    item.KadDjelatnikUgovor_Id = mxlueParent.EditValue == null ? null : Convert.ToInt32(mxlueParent.EditValue);
                    db.SaveChanges();
                }

                // An edit always closes the form after notifying listeners.
                OnDataUpdatedDjelatnikUgovor(item);

                Close();
            }

            return true;

        }


        /// <summary>
        /// Saves and closes the form.
        /// </summary>
        private void mxbtnConfirm_Click(object sender, EventArgs e)
        {
            SaveData(false, false);
        }

        /// <summary>
        /// Saves and keeps the form open for the next entry.
        /// </summary>
        private void mxbtnConfirmAndNew_Click(object sender, EventArgs e)
        {
           SaveData(true, false);
        }

        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// This is an async void event handler. A contract not yet saved is inserted first with
        /// isAttachmentNeeded set. If that fails, isEdit stays false and no file dialog opens.
        /// </summary>
        private async void mxbtnAdd_Click(object sender, EventArgs e)
        {
            if (!isEdit)
            {
                isEdit = SaveData(false, true);

                if (!isEdit)
                {
                    return;
                }
            }

            // The responses are checked in order: no response, any general error, any validation
            // error, any cancellation. Documents are recorded only when every response passes all
            // four checks. A cancellation returns silently without a message.
            var saveResponses = await docHandler.SaveDocumentIntoDocumentsDatabaseWithFileDialog(true);
            if (saveResponses == null || saveResponses.Count == 0)
            {
                XtraMessageBox.Show(LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (saveResponses.Any(x => x.IsGeneralError))
            {
                var generalErrors = new StringBuilder();
                foreach (var response in saveResponses.Where(x => x.IsGeneralError))
                {
                    generalErrors.AppendLine(response.GeneralErrorDescription);
                }

                XtraMessageBox.Show(LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError + Environment.NewLine + generalErrors.ToString(), Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (saveResponses.Any(x => x.IsValidationError))
            {
                var validationErrors = new StringBuilder();
                foreach (var response in saveResponses.Where(x => x.IsValidationError))
                {
                    validationErrors.AppendLine(response.ValidationErrorDescription);
                }

                XtraMessageBox.Show(LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError + Environment.NewLine + validationErrors.ToString(), Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (saveResponses.Any(x => x.IsOperationCancelled))
            {
                return;
            }

            // Each stored file gets its own row linked to the employee and to the contract.
            // SaveChanges runs per document so each has its key before OnDataUpdatedDokument is
            // raised.
            using (var db = new ZalnotecDataContext())
            {
                foreach (var response in saveResponses)
                {
                    KadDjelatnikDokument dokument = new KadDjelatnikDokument();
                    dokument.Referenca = response.Reference;
                    dokument.DocumentBaza_Id = Convert.ToInt32(response.DatabaseId);
                    dokument.Naziv = response.OriginalFileNameWithoutExtension;
                    dokument.DatumUnosa = DateTime.Now;
                    dokument.KadDjelatnik_Id = kadDjelatnikId;
                    dokument.KadDjelatnikUgovor_Id = selDjelatnikUgovor?.Id;
                    db.KadDjelatnikDokument.Add(dokument);
                    db.SaveChanges();
                    OnDataUpdatedDokument(dokument);
                }
            }

            // The attachment grid is reloaded to show the new rows.
            await LoadAttachmentList();

        }

        /// <summary>
        /// Deletion is skipped without a message when the user lacks write rights or the program is
        /// in read-only mode. The focused grid row is read as a KadDokumentDto.
        /// </summary>
        private async void ribtnDelete_Click(object sender, EventArgs e)
        {
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
                return;
            KadDokumentDto dokument = (KadDokumentDto)mxgvMain.GetFocusedRow();
            if (dokument != null)
            {
                try
                {
                    // The dialog defaults to No (Button2), so pressing Enter does not delete.
                    if (XtraMessageBox.Show(LookAndFeel, this, Localization.AppStringGlobal.generalSureYouWantToDeleteSelectedData, Localization.AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        var selectedRow = mxgvMain.FocusedRowHandle;
                        using (var db = new ZalnotecDataContext())
                        {
                            var itemToDelete = db.KadDjelatnikDokument.Where(x => x.Id == dokument.Id).FirstOrDefault();
                            if (itemToDelete != null)
                            {
                                // The database row is removed and saved before the stored file is
                                // deleted, so a failed SaveChanges leaves the file in place.
                                db.KadDjelatnikDokument.Remove(itemToDelete);
                                db.SaveChanges();
                                LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, "Izbrisan dokument priložen bilješci: ID: " + itemToDelete.Id, "");
                                // The reference and id come from the entity already removed, which
                                // is still held in memory.
                                await docHandler.DeleteDocumentFromDocumentsDatabase(itemToDelete.Referenca, itemToDelete.DocumentBaza_Id);
                                await LoadAttachmentList();
                            }
                        }
                    }
                }
                catch (DbUpdateException ex)
                {
                    // An inner message containing both "DELETE" and "REFERENCE" is treated as a
                    // row still referenced elsewhere and gets a specific message. Any other
                    // database error falls back to the generic error dialog.
                    if (ex.InnerException != null && ex.InnerException.Message.ToUpper().Contains("DELETE") && ex.InnerException.Message.ToUpper().Contains("REFERENCE"))
                    {
                        XtraMessageBox.Show(LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex, false);
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex, false);
                }
            }
        }
    }
}
