/*
 * Saves the employee add/edit form to the database in one transaction per save. In add mode it
 * inserts a KadDjelatnik row first, so that its generated Id can key the new KadDjelatnikOsnovno
 * row built from the form controls. In edit mode it can first archive a copy of the current
 * basic-data row, then update the KadDjelatnik and KadDjelatnikOsnovno rows in place. On success
 * it raises OnDataUpdatedDjelatnik and either closes the form or resets it for another entry. On
 * failure it rolls back and shows an error, leaving the form open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.EmployeeRecords
{
    /// <summary>
    /// Add and edit form for employees records and their basic data
    /// </summary>
    public partial class frmKadrovskaDjelatniciAddEdit : XtraForm
    {
        #region CRUD

        /// <summary>
        /// isSaveAndNew only matters in add mode, where it keeps the form open for the next
        /// employee. isHistoryRecord only matters in edit mode, where it archives the previous
        /// values before overwriting them. The method is async void so it can await the lookup
        /// reloads after a save-and-new.
        /// </summary>
        private async void SaveData(bool isSaveAndNew, bool isHistoryRecord)
        {
            // ValidateData returns the text to show the user, and any non-empty result blocks the
            // save.
            string validation = ValidateData();

            if (validation != string.Empty)
            {
                // The method returns here before any database context is opened, so an invalid
                // form never touches the data.
                XtraMessageBox.Show(LookAndFeel, this, validation, AppStringValidations.generalValidation,MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // In add mode this instance is inserted and gets its Id from the database. In edit
            // mode it is replaced by the loaded row. Either way it is the object passed to
            // OnDataUpdatedDjelatnik.
            KadDjelatnik kadDjelatnik = new KadDjelatnik();

            if (!isEdit)
            {
                // Add mode
                using (ZalnotecDataContext ctx = new ZalnotecDataContext())
                {
                    // The transaction wraps two SaveChanges calls, the parent insert and the child
                    // insert, so both rows are committed together or neither is kept.
                    IDbContextTransaction transaction = ctx.Database.BeginTransaction();

                    try
                    {
                        // The three Lock fields are set to null on every save, in add and edit
                        // mode alike.
                        kadDjelatnik.IsAktivan = mxtsAktivan.IsOn;
                        kadDjelatnik.LockAktivan = null;
                        kadDjelatnik.LockKorisnik = null;
                        kadDjelatnik.LockKorisnikId = null;

                        ctx.KadDjelatnik.Add(kadDjelatnik);
                        // This first SaveChanges is needed before the child row is built, because
                        // kadDjelatnik.Id is only filled in once the insert has run.
                        ctx.SaveChanges();

                        // The new basic-data row is stored in the form field
                        // selKadDjelatnikOsnovno, so after an add the form holds the row that was
                        // just inserted.
                        selKadDjelatnikOsnovno = new KadDjelatnikOsnovno();

                        selKadDjelatnikOsnovno.KadDjelatnik_Id = kadDjelatnik.Id;
                        selKadDjelatnikOsnovno.KadDjelatnikTip_Id = (int)mxlueVrstaDjelatnika.EditValue;
                        selKadDjelatnikOsnovno.InternaSifra = mxtbInternaSifra.Text;
                        selKadDjelatnikOsnovno.Oib = mxtbOib.Text;
                        selKadDjelatnikOsnovno.Ime = mxtbIme.Text;
                        selKadDjelatnikOsnovno.Prezime = mxtbPrezime.Text;
                        selKadDjelatnikOsnovno.PrezimePrethodno = mxtbPrethodnoPrezime.Text;
                        // Taking .Date drops the time of day, so a picked value of 14:30 on a
                        // given day is stored as midnight of that day.
                        selKadDjelatnikOsnovno.DatumRodenja = mxdtpDatumRodenja.EditValue == null
                            ? null
                            : Convert.ToDateTime(mxdtpDatumRodenja.EditValue).Date;
                        selKadDjelatnikOsnovno.AdresaUlica = mxtbAdresaUlica.Text;
                        selKadDjelatnikOsnovno.AdresaKucniBroj = mxtbAdresaKucniBroj.Text;
                        selKadDjelatnikOsnovno.AdresaKucniBrojDodatak = mxtbAdresaKucniBrojDodatak.Text;
                        selKadDjelatnikOsnovno.Drzavljanstvo_Id = mxlueDrzavljanstvo.EditValue == null ? null : (int)mxlueDrzavljanstvo.EditValue;
                        // Convert.ToInt16 throws OverflowException above 32767, so a selected id
                        // of 40000 fails here. The exception lands in the catch below and rolls
                        // back the parent insert as well.
                        selKadDjelatnikOsnovno.AdresaDrzavaStanovanja_Id = mxlueDrzavaStanovanja.EditValue == null ?null : Convert.ToInt16(mxlueDrzavaStanovanja.EditValue);
                        // The value is converted directly to Int32, so any id that fits in an
                        // int is stored. For example, 40000 is accepted.
                        selKadDjelatnikOsnovno.AdresaMjestoStanovanja_Id = mxlueMjestoStanovanja.EditValue == null ? null : Convert.ToInt32(mxlueMjestoStanovanja.EditValue);
                        selKadDjelatnikOsnovno.AdresaDrzavaMjestoRada_Id = mxlueDrzavaRada.EditValue == null ?null: Convert.ToInt16(mxlueDrzavaRada.EditValue);
                        selKadDjelatnikOsnovno.AdresaMjestoRada_Id = mxlueMjestoRada.EditValue == null? null: Convert.ToInt32(mxlueMjestoRada.EditValue);
                        selKadDjelatnikOsnovno.OrganizacijskaJedinica_Id = mxlueOrganizacijskaJedinica.EditValue == null ?null : Convert.ToInt16(mxlueOrganizacijskaJedinica.EditValue);
                        selKadDjelatnikOsnovno.MjestoTroska_Id = mxlueMjestoTroskaRada.EditValue == null ?null:Convert.ToInt16(mxlueMjestoTroskaRada.EditValue);
                        selKadDjelatnikOsnovno.MaticniBrojOsiguranikaHzzo = mxnudMaticniBrojHzzo.Text;
                        selKadDjelatnikOsnovno.MaticniBrojOsiguranikaHzmo = mxnudMaticniBrojHzmo.Text;
                        selKadDjelatnikOsnovno.isDozvolaZaRadIzdana = mxtsDozvolaZaRad.IsOn;
                        selKadDjelatnikOsnovno.DozvolaZaRadBroj = mxtbDozvolaZaRadBrojDozvole.Text;
                        selKadDjelatnikOsnovno.DozvolaZaRadDatumVazenja = mxdtpDozvolaZaRadDatumVazenja.EditValue == null? null: Convert.ToDateTime(mxdtpDozvolaZaRadDatumVazenja.EditValue).Date;
                        selKadDjelatnikOsnovno.Zanimanje = mxtbZanimanje.Text;
                        selKadDjelatnikOsnovno.ZanimanjeOpis = mxtbOpisZanimanja.Text;
                        selKadDjelatnikOsnovno.Napomena = mxmemoNapomena.Text;
                        // These direct unboxing casts need EditValue to hold a boxed int. A null
                        // or another numeric type throws inside the try and so triggers the
                        // rollback.
                        selKadDjelatnikOsnovno.MirovinskoSpol_Id = (int)mxlueMirovinskoSpol.EditValue;
                        selKadDjelatnikOsnovno.MirovinskoKorisnikMirovineSifre_Id = (int)mxlueMirovinskoKorisnikMirovine.EditValue;
                        selKadDjelatnikOsnovno.MirovinskoStatusOsobeSaInvaliditetom_Id = (int)mxlueMirovinskoStatusOsobeSaInvaliditetom.EditValue;
                        selKadDjelatnikOsnovno.MirovinskoOsnovaOsiguranja_Id = (int)mxlueMirovinskoOsnovaOsiguranja.EditValue;
                        selKadDjelatnikOsnovno.MirovinskoKategorijaOsiguranja_Id = (int)mxlueMirovinskoKategorijaOsiguranja.EditValue;
                        selKadDjelatnikOsnovno.MirovinskoStazInvalidaSaPovecanimTrajanjem_Id = (int)mxlueMirovinskoStazInvalidaSaPovecanimTrajanjem.EditValue;
                        // The beneficiary-occupation lookup is the only Mirovinsko field allowed
                        // to be empty, and it is stored as null.
                        selKadDjelatnikOsnovno.MirovinskoBeneficiranaZanimanja_Id = mxlueMirovinskoBeneficiranoZanimanje.EditValue == null ? null : (int)mxlueMirovinskoBeneficiranoZanimanje.EditValue;
                        // A new record's history period always starts today. Unlike the edit path,
                        // it ignores the start-date control.
                        selKadDjelatnikOsnovno.PovijestDatumOd = DateTime.Now.Date;
                        // Unlike the other dates, the end date keeps any time of day that the
                        // editor supplies.
                        selKadDjelatnikOsnovno.PovijestDatumDo = mxdtpEnd.EditValue == null ? null : Convert.ToDateTime(mxdtpEnd.EditValue);

                        ctx.KadDjelatnikOsnovno.Add(selKadDjelatnikOsnovno);
                        ctx.SaveChanges();

                        // Commit runs only after both SaveChanges calls succeed. Any exception
                        // before this point skips it and goes to the catch.
                        transaction.Commit();
                    }catch
                    {
                        // After rollback the method returns early, so OnDataUpdatedDjelatnik
                        // is not raised and the form stays open for correction.
                        transaction.Rollback();

                        // The same generic save-error message is shown for every exception type,
                        // whether it comes from a cast, a conversion or the database.
                        XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.databaseSaveError + System.Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return;
                    }

                }

                // The notification is raised after the context has been disposed and only on the
                // success path, carrying the parent entity with its new Id.
                OnDataUpdatedDjelatnik(kadDjelatnik);

                if (isSaveAndNew)
                {
                    // Save-and-new resets the controls and focuses the employee-type lookup, ready
                    // for the next entry in the same add-mode form.
                    ClearControls();
                    mxlueVrstaDjelatnika.Focus();

                    // When the setting asks for software-generated internal codes, the
                    // suggest-code button handler is invoked directly. It gets null sender and
                    // event arguments, so it must not depend on them.
                    if (GlobalSettings.kadrovskaIsDjelatnikInternaSifraGeneratedBySoftware)
                    {
                        mxbtnSuggestCode_Click(null, null);
                    }

                    // isEdit is not changed on this path, so the history button stays disabled and
                    // the save-and-new button stays enabled.
                    mxbtnConfirmAndHistory.Enabled = isEdit;
                    mxbtnConfirmAndNew.Enabled = !isEdit;

                    // Each reload is called with a null selection, which clears the cost-centre
                    // list and both place lists to match the now-empty organisational unit and
                    // country controls.
                    await HandleMjestoTroskaByOrganizacijskaJedinica(null);
                    await HandleMjestoByDrzava(LueMjesto.MJESTO_STANOVANJA, null);
                    await HandleMjestoByDrzava(LueMjesto.MJESTO_RADA, null);
                }
                else
                {
                    // A plain save in add mode closes the form after the notification has been
                    // raised.
                    Close();
                }
            }
            else
            {
                // In edit mode all writes also share one transaction: the optional archive insert,
                // the parent update and the basic-data update.
                using (ZalnotecDataContext ctx = new ZalnotecDataContext())
                {

                    // In edit mode a failure in any of the up to three SaveChanges calls rolls
                    // back the earlier ones, for example the archive row.
                    IDbContextTransaction transaction = ctx.Database.BeginTransaction();

                    try
                    {
                        //In case new history is selected
                        if (isHistoryRecord)
                        {
                            // The previous values are read with AsNoTracking as a detached
                            // snapshot. This keeps the copy independent of the tracked instance
                            // that is loaded and overwritten further down.
                            KadDjelatnikOsnovno old = ctx.KadDjelatnikOsnovno.AsNoTracking().Where(x => x.Id == selKadDjelatnikOsnovno.Id).FirstOrDefault();

                            // The archive row is a new row holding the old values, while the
                            // current row keeps its Id. References to that Id therefore keep
                            // pointing at the latest data.
                            KadDjelatnikOsnovno archiveRow = new KadDjelatnikOsnovno();
                            archiveRow.KadDjelatnik_Id = old.KadDjelatnik_Id;
                            archiveRow.KadDjelatnikTip_Id = old.KadDjelatnikTip_Id;
                            archiveRow.InternaSifra = old.InternaSifra;
                            archiveRow.Oib = old.Oib;
                            archiveRow.Ime = old.Ime;
                            archiveRow.Prezime = old.Prezime;
                            archiveRow.PrezimePrethodno = old.PrezimePrethodno;
                            archiveRow.DatumRodenja = old.DatumRodenja;
                            archiveRow.AdresaUlica = old.AdresaUlica;
                            archiveRow.AdresaKucniBroj = old.AdresaKucniBroj;
                            archiveRow.AdresaKucniBrojDodatak = old.AdresaKucniBrojDodatak;
                            archiveRow.Drzavljanstvo_Id = old.Drzavljanstvo_Id;
                            archiveRow.AdresaDrzavaStanovanja_Id = old.AdresaDrzavaStanovanja_Id;
                            archiveRow.AdresaMjestoStanovanja_Id = old.AdresaMjestoStanovanja_Id;
                            archiveRow.AdresaDrzavaMjestoRada_Id = old.AdresaDrzavaMjestoRada_Id;
                            archiveRow.AdresaMjestoRada_Id = old.AdresaMjestoRada_Id;
                            archiveRow.OrganizacijskaJedinica_Id = old.OrganizacijskaJedinica_Id;
                            archiveRow.MjestoTroska_Id = old.MjestoTroska_Id;
                            archiveRow.MaticniBrojOsiguranikaHzzo = old.MaticniBrojOsiguranikaHzzo;
                            archiveRow.MaticniBrojOsiguranikaHzmo = old.MaticniBrojOsiguranikaHzmo;
                            archiveRow.isDozvolaZaRadIzdana = old.isDozvolaZaRadIzdana;
                            archiveRow.DozvolaZaRadBroj = old.DozvolaZaRadBroj;
                            archiveRow.DozvolaZaRadDatumVazenja = old.DozvolaZaRadDatumVazenja;
                            archiveRow.Zanimanje = old.Zanimanje;
                            archiveRow.ZanimanjeOpis = old.ZanimanjeOpis;
                            archiveRow.Napomena = old.Napomena;
                            archiveRow.MirovinskoSpol_Id = old.MirovinskoSpol_Id;
                            archiveRow.MirovinskoKorisnikMirovineSifre_Id = old.MirovinskoKorisnikMirovineSifre_Id;
                            archiveRow.MirovinskoStatusOsobeSaInvaliditetom_Id = old.MirovinskoStatusOsobeSaInvaliditetom_Id;
                            archiveRow.MirovinskoOsnovaOsiguranja_Id = old.MirovinskoOsnovaOsiguranja_Id;
                            archiveRow.MirovinskoKategorijaOsiguranja_Id = old.MirovinskoKategorijaOsiguranja_Id;
                            archiveRow.MirovinskoStazInvalidaSaPovecanimTrajanjem_Id = old.MirovinskoStazInvalidaSaPovecanimTrajanjem_Id;
                            archiveRow.MirovinskoBeneficiranaZanimanja_Id = old.MirovinskoBeneficiranaZanimanja_Id;
                            archiveRow.PovijestDatumOd = old.PovijestDatumOd;
                            // The archived period is closed at the current moment, including the
                            // time of day, and its original start date is kept.
                            archiveRow.PovijestDatumDo = DateTime.Now;

                            ctx.KadDjelatnikOsnovno.Add(archiveRow);
                            ctx.SaveChanges();
                        }

                        //Store into temporary
                        kadDjelatnik = ctx.KadDjelatnik.Where(x => x.Id == selKadDjelatnikOsnovno.KadDjelatnik_Id).FirstOrDefault();
                        kadDjelatnik.IsAktivan = mxtsAktivan.IsOn;
                        kadDjelatnik.LockAktivan = null;
                        kadDjelatnik.LockKorisnik = null;
                        kadDjelatnik.LockKorisnikId = null;
                        // Update on an already tracked entity marks all of its properties as
                        // modified, so every column of the parent row is written back.
                        ctx.KadDjelatnik.Update(kadDjelatnik);
                        ctx.SaveChanges();

                        //Update record
                        selKadDjelatnikOsnovno = ctx.KadDjelatnikOsnovno.Where(x => x.Id == selKadDjelatnikOsnovno.Id).FirstOrDefault();
                        // This writes back the same parent id that the row was found by, because
                        // kadDjelatnik was loaded through that id.
                        selKadDjelatnikOsnovno.KadDjelatnik_Id = kadDjelatnik.Id;
                        selKadDjelatnikOsnovno.KadDjelatnikTip_Id = (int)mxlueVrstaDjelatnika.EditValue;
                        selKadDjelatnikOsnovno.InternaSifra = mxtbInternaSifra.Text;
                        selKadDjelatnikOsnovno.Oib = mxtbOib.Text;
                        selKadDjelatnikOsnovno.Ime = mxtbIme.Text;
                        selKadDjelatnikOsnovno.Prezime = mxtbPrezime.Text;
                        selKadDjelatnikOsnovno.PrezimePrethodno = mxtbPrethodnoPrezime.Text;
                        selKadDjelatnikOsnovno.DatumRodenja = mxdtpDatumRodenja.EditValue == null
                            ? null
                            : Convert.ToDateTime(mxdtpDatumRodenja.EditValue).Date;
                        selKadDjelatnikOsnovno.AdresaUlica = mxtbAdresaUlica.Text;
                        selKadDjelatnikOsnovno.AdresaKucniBroj = mxtbAdresaKucniBroj.Text;
                        selKadDjelatnikOsnovno.AdresaKucniBrojDodatak = mxtbAdresaKucniBrojDodatak.Text;
                        selKadDjelatnikOsnovno.Drzavljanstvo_Id = mxlueDrzavljanstvo.EditValue == null ? null : (int)mxlueDrzavljanstvo.EditValue;
                        // The Int16 conversions here behave as in add mode: a selected id above
                        // 32767 throws and rolls back the whole edit.
                        selKadDjelatnikOsnovno.AdresaDrzavaStanovanja_Id = mxlueDrzavaStanovanja.EditValue == null ? null : Convert.ToInt16(mxlueDrzavaStanovanja.EditValue);
                        selKadDjelatnikOsnovno.AdresaMjestoStanovanja_Id = mxlueMjestoStanovanja.EditValue == null ? null : Convert.ToInt32(mxlueMjestoStanovanja.EditValue);
                        selKadDjelatnikOsnovno.AdresaDrzavaMjestoRada_Id = mxlueDrzavaRada.EditValue == null ? null : Convert.ToInt16(mxlueDrzavaRada.EditValue);
                        selKadDjelatnikOsnovno.AdresaMjestoRada_Id = mxlueMjestoRada.EditValue == null ? null : Convert.ToInt32(mxlueMjestoRada.EditValue);
                        selKadDjelatnikOsnovno.OrganizacijskaJedinica_Id = mxlueOrganizacijskaJedinica.EditValue == null ? null : Convert.ToInt16(mxlueOrganizacijskaJedinica.EditValue);
                        selKadDjelatnikOsnovno.MjestoTroska_Id = mxlueMjestoTroskaRada.EditValue == null ? null : Convert.ToInt16(mxlueMjestoTroskaRada.EditValue);
                        selKadDjelatnikOsnovno.MaticniBrojOsiguranikaHzzo = mxnudMaticniBrojHzzo.Text;
                        selKadDjelatnikOsnovno.MaticniBrojOsiguranikaHzmo = mxnudMaticniBrojHzmo.Text;
                        selKadDjelatnikOsnovno.isDozvolaZaRadIzdana = mxtsDozvolaZaRad.IsOn;
                        selKadDjelatnikOsnovno.DozvolaZaRadBroj = mxtbDozvolaZaRadBrojDozvole.Text;
                        selKadDjelatnikOsnovno.DozvolaZaRadDatumVazenja = mxdtpDozvolaZaRadDatumVazenja.EditValue == null ? null : Convert.ToDateTime(mxdtpDozvolaZaRadDatumVazenja.EditValue).Date;
                        selKadDjelatnikOsnovno.Zanimanje = mxtbZanimanje.Text;
                        selKadDjelatnikOsnovno.ZanimanjeOpis = mxtbOpisZanimanja.Text;
                        selKadDjelatnikOsnovno.Napomena = mxmemoNapomena.Text;
                        selKadDjelatnikOsnovno.MirovinskoSpol_Id = (int)mxlueMirovinskoSpol.EditValue;
                        selKadDjelatnikOsnovno.MirovinskoKorisnikMirovineSifre_Id = (int)mxlueMirovinskoKorisnikMirovine.EditValue;
                        selKadDjelatnikOsnovno.MirovinskoStatusOsobeSaInvaliditetom_Id = (int)mxlueMirovinskoStatusOsobeSaInvaliditetom.EditValue;
                        selKadDjelatnikOsnovno.MirovinskoOsnovaOsiguranja_Id = (int)mxlueMirovinskoOsnovaOsiguranja.EditValue;
                        selKadDjelatnikOsnovno.MirovinskoKategorijaOsiguranja_Id = (int)mxlueMirovinskoKategorijaOsiguranja.EditValue;
                        selKadDjelatnikOsnovno.MirovinskoStazInvalidaSaPovecanimTrajanjem_Id = (int)mxlueMirovinskoStazInvalidaSaPovecanimTrajanjem.EditValue;
                        selKadDjelatnikOsnovno.MirovinskoBeneficiranaZanimanja_Id = mxlueMirovinskoBeneficiranoZanimanje.EditValue == null ? null : (int)mxlueMirovinskoBeneficiranoZanimanje.EditValue;

                        if (!isHistoryRecord)
                        {
                            // Without a history copy, the period dates come from the start and end
                            // controls. Convert.ToDateTime returns DateTime.MinValue when the
                            // start value is null.
                            selKadDjelatnikOsnovno.PovijestDatumOd = Convert.ToDateTime(this.mxdtpStart.EditValue);
                            selKadDjelatnikOsnovno.PovijestDatumDo = mxdtpEnd.EditValue == null ? null : Convert.ToDateTime(mxdtpEnd.EditValue);
                        }
                        else
                        {
                            // With a history copy, the current row's period restarts at the moment
                            // its archive copy was closed and is left open-ended with a null end.
                            selKadDjelatnikOsnovno.PovijestDatumOd = DateTime.Now;
                            selKadDjelatnikOsnovno.PovijestDatumDo = null;
                        }

                        ctx.KadDjelatnikOsnovno.Update(selKadDjelatnikOsnovno);
                        ctx.SaveChanges();

                        

                        // Commit is reached only after the optional archive insert and both
                        // updates have been saved.
                        transaction.Commit();
                    }catch
                    {
                        transaction.Rollback();

                        // A failure shows the same message as in add mode, and the return keeps
                        // the form open with the user's edits in place.
                        XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.databaseSaveError + System.Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return;
                    }
                }

                // The edit path raises the notification with the updated parent entity once the
                // transaction has committed.
                OnDataUpdatedDjelatnik(kadDjelatnik);

                // Edit mode has no save-and-new branch, so a successful edit always closes the
                // form.
                Close();
            }
        }
        #endregion
    }
}
