/*
 * Handles the employee add/edit form's internal-code suggestion, the refilling of lookups that
 * depend on another lookup, and the form's buttons. SuggestNextCode reads every
 * KadDjelatnikOsnovno row and returns the next zero-padded number, or a GUID string when numbering
 * is not possible. HandleMjestoTroskaByOrganizacijskaJedinica and HandleMjestoByDrzava reload a
 * child lookup for the chosen parent id, or empty and disable it when no parent is chosen. Both
 * use the shared isEdit flag and selKadDjelatnikOsnovno record to pass the saved child id to
 * lookUpEditHandler. The button handlers call SaveData with flag pairs, reset lookups, or open
 * modal add/select forms whose events are subscribed to this form's update handlers.
 */
using AutoMapper;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zalnotec.Applications.Catalogs.Common;
using Zalnotec.Applications.Catalogs.EmployeeRecords;
using Zalnotec.Handlers;
using Zalnotec.Models.ZalnotecData;

namespace Zalnotec.Applications.EmployeeRecords
{
    public partial class frmKadrovskaDjelatniciAddEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns the stored code when editing. Otherwise it returns the highest numeric
        /// InternaSifra plus one, formatted to at least six digits. For example, codes "000041" and
        /// "7" give 41 + 1 = 42, returned as "000042". An empty table gives "000001". The GUID
        /// fallback covers non-numeric codes, no usable maximum, and any exception, so the caller
        /// always gets a non-null string from the paths shown.
        /// </summary>
        private string SuggestNextCode()
        {
            try
            {
                // An existing record keeps its code, so pressing the suggest button while editing
                // does not renumber the employee. An edited record without a code falls through to
                // a fresh suggestion.
                if (isEdit && !string.IsNullOrEmpty(selKadDjelatnikOsnovno.InternaSifra))
                {
                    return selKadDjelatnikOsnovno.InternaSifra;
                }

                using (ZalnotecDataContext context = new ZalnotecDataContext())
                {
                    int noviInternaSifraInt = 1;
                    int zeroPadding = 6;

                    // Count() runs a query against the table. The branches below load every row
                    // with ToList, once for the integer check and again for the loop.
                    if (context.KadDjelatnikOsnovno.Count() > 0)
                    {
                        // When the helper reports that not every InternaSifra passes its integer
                        // check, numbering is abandoned and a random GUID string is returned
                        // instead.
                        if (!MiscHandler.CheckIfAllValuesAreIntegers(context.KadDjelatnikOsnovno.ToList(), x => x.InternaSifra))
                        {
                            return Guid.NewGuid().ToString();
                        }
                        else
                        {
                            // The sentinel -1 survives only when no parsed code is greater than
                            // -1, such as when every code is negative.
                            int lastHigherInternaSifra = -1;
                            foreach (var item in context.KadDjelatnikOsnovno.ToList())
                            {
                                try
                                {
                                    int parsedInternaSifra = -1;
                                    // A failed parse leaves parsedInternaSifra at 0, not -1, so a
                                    // non-numeric code would count as 0 here; the earlier
                                    // all-integers check is what keeps such codes out of this
                                    // loop.
                                    int.TryParse(item.InternaSifra, out parsedInternaSifra);
                                    if (parsedInternaSifra != -1)
                                    {
                                        // This keeps a running maximum. Codes "7", "0012" and "3"
                                        // parse to 7, 12 and 3, leaving 12.
                                        if (parsedInternaSifra > lastHigherInternaSifra)
                                        {
                                            lastHigherInternaSifra = parsedInternaSifra;
                                        }
                                    }
                                }
                                catch
                                {
                                }
                            }

                            // Still -1 means no code raised the maximum, so no numeric successor
                            // can be formed and a GUID string is returned.
                            if (lastHigherInternaSifra != -1)
                            {
                                noviInternaSifraInt = lastHigherInternaSifra + 1;
                                // "D6" sets only a minimum width. 999999 + 1 becomes "1000000",
                                // which has seven digits and is not truncated.
                                return noviInternaSifraInt.ToString($"D{zeroPadding}");
                            }
                            else
                            {
                                return Guid.NewGuid().ToString();
                            }
                        }
                    }
                    else
                    {
                        // With no rows at all, numbering starts at 1, giving "000001".
                        return noviInternaSifraInt.ToString($"D{zeroPadding}");
                    }
                }

            }
            catch (Exception ex)
            {
                // The failure is logged under the employee-records module with the method name as
                // context. A GUID is then returned so the text box still gets a value.
                LogHandler.ErrorLog(Enums.Modules.ModuleEnum.KADROVSKA_EVIDENCIJA, ex, "Dodaj djelatnika - SuggestNextCode()");
                return Guid.NewGuid().ToString();
            }
        }
        /// <summary>
        /// Refills the cost-centre lookup for the given organizational unit. Null empties the
        /// lookup and disables it along with its label and its three buttons. Otherwise the list is
        /// reloaded for the unit, and the selection is kept only if it belongs to that unit.
        /// Returns true on success and false on any exception, which leaves the controls in
        /// whatever state they reached.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> HandleMjestoTroskaByOrganizacijskaJedinica(int? idOrganizacijskaJedinica)
        {
            try
            {

                if (idOrganizacijskaJedinica == null)
                {
                    mxlueMjestoTroskaRada.EditValue = null;
                    // The data source is dropped as well as the value, so the previous unit's cost
                    // centres are no longer offered once the unit is cleared.
                    mxlueMjestoTroskaRada.Properties.DataSource = null;
                    mxlueMjestoTroskaRada.Enabled = false;
                    mxlblMjestoTroskaRada.Enabled = false;
                    mxbtnAddMjestoTroska.Enabled = mxbtnClearMjestoTroska.Enabled = mxbtnMjestoTroskas.Enabled = false;
                    return true;
                }
                else
                {
                    if (isEdit)
                    {
                        // In edit mode the saved cost-centre id goes to the handler so it can be
                        // offered for the reloaded list. -1 is passed when the record has none.
                        await lookUpEditHandler.GetMjestaTroskaByOrganizacijskaJedinica(mxlueMjestoTroskaRada, selKadDjelatnikOsnovno.MjestoTroska_Id != null ? (int)selKadDjelatnikOsnovno.MjestoTroska_Id : -1, isEdit, (int)idOrganizacijskaJedinica);
                    }
                    else
                    {
                        // A new record has no saved cost centre, so -1 is always passed here.
                        await lookUpEditHandler.GetMjestaTroskaByOrganizacijskaJedinica(mxlueMjestoTroskaRada, -1, isEdit, (int)idOrganizacijskaJedinica);
                    }

                    // Gets the row behind the current EditValue after the reload. It is null when
                    // the value matches no row in the new list.
                    MjestoTroska selectedItem = mxlueMjestoTroskaRada.GetSelectedDataRow() as MjestoTroska;

                    // If the unit changes from 3 to 5 while the chosen cost centre belongs to unit
                    // 3, the value is cleared. A value with no matching row is cleared too.
                    if (selectedItem == null || selectedItem.OrganizacijskaJedinica_Id != idOrganizacijskaJedinica)
                    {
                        mxlueMjestoTroskaRada.EditValue = null;
                    }

                    mxlueMjestoTroskaRada.Enabled = true;
                    mxlblMjestoTroskaRada.Enabled = true;
                    mxbtnAddMjestoTroska.Enabled = mxbtnClearMjestoTroska.Enabled = mxbtnMjestoTroskas.Enabled = true;
                    return true;
                }

            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Selects which of the two place lookups HandleMjestoByDrzava works on: the residence
        /// place or the work place.
        /// </summary>
        public enum LueMjesto
        {
            MJESTO_STANOVANJA,
            MJESTO_RADA
        }

        /// <summary>
        /// Same pattern as the cost-centre refill, but for places filtered by country. The mjesto
        /// argument chooses the residence or work set of controls. In edit mode, the saved
        /// AdresaMjestoRada_Id or AdresaMjestoStanovanja_Id goes to the handler, or -1 when it is
        /// null. Returns false only if an exception is thrown.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> HandleMjestoByDrzava(LueMjesto mjesto, int? idDrzava)
        {
            try
            {
                // A null country empties and disables only the chosen place lookup, its label and
                // its three buttons. The other place lookup is left unchanged.
                if (idDrzava == null)
                {
                    if (mjesto == LueMjesto.MJESTO_RADA)
                    {
                        mxlueMjestoRada.EditValue = null;
                        mxlueMjestoRada.Properties.DataSource = null;
                        mxlueMjestoRada.Enabled = false;
                        mxlblMjestoRada.Enabled = false;
                        mxbtnClearMjestoRada.Enabled = mxbtnAddMjestoRada.Enabled = mxbtnMjestoRadas.Enabled = false;
                    }
                    else
                    {
                        mxlueMjestoStanovanja.EditValue = null;
                        mxlueMjestoStanovanja.Properties.DataSource = null;
                        mxlueMjestoStanovanja.Enabled = false;
                        mxlblMjestoStanovanja.Enabled = false;
                        mxbtnClearMjestoStanovanja.Enabled = mxbtnAddMjestoStanovanja.Enabled = mxbtnMjestoStanovanjas.Enabled = false;
                    }
                    return true;
                }
                else
                {
                    if(mjesto == LueMjesto.MJESTO_RADA)
                    {
                        if (isEdit)
                        {
                            await lookUpEditHandler.GetMjestaByDrzavaId(mxlueMjestoRada, selKadDjelatnikOsnovno.AdresaMjestoRada_Id != null ? (int)selKadDjelatnikOsnovno.AdresaMjestoRada_Id : -1, isEdit, (int)idDrzava);
                        }
                        else
                        {
                            await lookUpEditHandler.GetMjestaByDrzavaId(mxlueMjestoRada, -1, isEdit, (int)idDrzava);
                        }

                        Mjesto selectedItem = mxlueMjestoRada.GetSelectedDataRow() as Mjesto;

                        // A place is kept only if its Drzava_Id equals the new country. Switching
                        // the work country therefore drops a work place from the old country.
                        if (selectedItem == null || selectedItem.Drzava_Id != idDrzava)
                        {
                            mxlueMjestoRada.EditValue = null;
                        }

                        mxlueMjestoRada.Enabled = true;
                        mxlblMjestoRada.Enabled = true;
                        mxbtnClearMjestoRada.Enabled = mxbtnAddMjestoRada.Enabled = mxbtnMjestoRadas.Enabled = true;
                    }
                    else
                    {
                        if (isEdit)
                        {
                            await lookUpEditHandler.GetMjestaByDrzavaId(mxlueMjestoStanovanja, selKadDjelatnikOsnovno.AdresaMjestoStanovanja_Id != null ? (int)selKadDjelatnikOsnovno.AdresaMjestoStanovanja_Id : -1, isEdit, (int)idDrzava);
                        }
                        else
                        {
                            await lookUpEditHandler.GetMjestaByDrzavaId(mxlueMjestoStanovanja, -1, isEdit, (int)idDrzava);
                        }

                        Mjesto selectedItem = mxlueMjestoStanovanja.GetSelectedDataRow() as Mjesto;

                        // Same rule for the residence place, checked against the residence
                        // country.
                        if (selectedItem == null || selectedItem.Drzava_Id != idDrzava)
                        {
                            mxlueMjestoStanovanja.EditValue = null;
                        }

                        mxlueMjestoStanovanja.Enabled = true;
                        mxlblMjestoStanovanja.Enabled = true;
                        mxbtnClearMjestoStanovanja.Enabled = mxbtnAddMjestoStanovanja.Enabled = mxbtnMjestoStanovanjas.Enabled = true;
                    }
                    // Both place branches reach this shared success result after re-enabling their
                    // controls.
                    return true;
                }

            }
            catch
            {
                // Any failure in the reload or the checks is reported as false without logging.
                return false;
            }
        }

        /// <summary>
        /// The three save buttons differ only in the flags passed to SaveData. The first flag is
        /// set only by confirm-and-new, and the second only by confirm-and-history.
        /// </summary>
        private void mxbtnSave_Click(object sender, EventArgs e)
        {
            SaveData(false, false);
        }

        private void mxbtnConfirmAndNew_Click(object sender, EventArgs e)
        {
            SaveData(true, false);
        }

        private void mxbtnConfirmAndHistory_Click(object sender, EventArgs e)
        {
            SaveData(false, true);
        }

        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            // Closes the form without calling SaveData, so unsaved edits are discarded here.
            this.Close();
        }

        private void mxbtnSuggestCode_Click(object sender, EventArgs e)
        {
            // Writes the suggestion into the code box, overwriting what the user typed. This
            // includes a GUID string when numbering falls back.
            var newInternaSifra = SuggestNextCode();
            if (newInternaSifra != null)
            {
                mxtbInternaSifra.Text = newInternaSifra;
            }
        }

        private void mxbtnClearVrstaDjelatnika_Click(object sender, EventArgs e)
        {
            // The plain clear buttons below set their editor to null, leaving it empty.
            mxlueVrstaDjelatnika.EditValue = null;
        }

        private void mxbtnClearDatumRodenja_Click(object sender, EventArgs e)
        {
            mxdtpDatumRodenja.EditValue = null;
        }

        private void mxbtnClearDezavljanstvo_Click(object sender, EventArgs e)
        {
            mxlueDrzavljanstvo.EditValue = null;
        }

        private void mxbtnClearDrzavaStanovanja_Click(object sender, EventArgs e)
        {
            mxlueDrzavaStanovanja.EditValue = null;
        }

        private void mxbtnClearMjestoStanovanja_Click(object sender, EventArgs e)
        {
            mxlueMjestoStanovanja.EditValue = null;
        }

        private void mxbtnClearDozvolaZaRadDatum_Click(object sender, EventArgs e)
        {
            mxdtpDozvolaZaRadDatumVazenja.EditValue = null;
        }

        private void mxbtnClearDrzavaRada_Click(object sender, EventArgs e)
        {
            mxlueDrzavaRada.EditValue = null;
        }

        private void mxbtnClearMjestoRada_Click(object sender, EventArgs e)
        {
            mxlueMjestoRada.EditValue = null;
        }

        private void mxbtnClearOrganizacijskaJedinica_Click(object sender, EventArgs e)
        {
            mxlueOrganizacijskaJedinica.EditValue = null;
        }

        private void mxbtnClearMjestoTroska_Click(object sender, EventArgs e)
        {
            mxlueMjestoTroskaRada.EditValue = null;
        }

        /// <summary>
        /// Pension lookups are reset to the row whose Sifra is "0" rather than emptied. If no row
        /// matches, FirstOrDefault on the int ids yields 0, so EditValue becomes 0. The catch runs
        /// only when the data source is not a List&lt;MirovinskoSpol&gt;: the cast then gives null,
        /// and Where throws.
        /// </summary>
        private void mxbtnClearMirovinskoSpol_Click(object sender, EventArgs e)
        {
            try
            {
                int idMirovinskoSpol = (mxlueMirovinskoSpol.Properties.DataSource as List<MirovinskoSpol>).Where(x => x.Sifra == "0").Select(x => x.Id).FirstOrDefault();
                mxlueMirovinskoSpol.EditValue = idMirovinskoSpol;
            }
            catch
            {
                mxlueMirovinskoSpol.EditValue = null;
            }
        }

        private void mxbtnClearMirovinskoKorisnikMirovine_Click(object sender, EventArgs e)
        {
            try
            {
                // Same reset-to-code-"0" rule for the pension-user lookup, with the null fallback
                // when the data source is not the expected list.
                int idMirovinskoKorisnikMirovinesifre = (mxlueMirovinskoKorisnikMirovine.Properties.DataSource as List<MirovinskoKorisnikMirovineSifre>).Where(x => x.Sifra == "0").Select(x => x.Id).FirstOrDefault();
                mxlueMirovinskoKorisnikMirovine.EditValue = idMirovinskoKorisnikMirovinesifre;
            }
            catch
            {
                mxlueMirovinskoKorisnikMirovine.EditValue = null;
            }
        }

        private void mxbtnClearMirovinskoStatusOsobaSaInvalid_Click(object sender, EventArgs e)
        {
            try
            {
                // Same reset-to-code-"0" rule for the disability-status lookup.
                int idMirovinskoStatusOsobeSaInvaliditetom = (mxlueMirovinskoStatusOsobeSaInvaliditetom.Properties.DataSource as List<MirovinskoStatusOsobeSaInvaliditetom>).Where(x => x.Sifra == "0").Select(x => x.Id).FirstOrDefault();
                mxlueMirovinskoStatusOsobeSaInvaliditetom.EditValue = idMirovinskoStatusOsobeSaInvaliditetom;
            }
            catch
            {
                mxlueMirovinskoStatusOsobeSaInvaliditetom.EditValue = null;
            }
        }

        private void mxbtnClearMirovinskoOsnovaOsiguranja_Click(object sender, EventArgs e)
        {
            try
            {
                // Same reset-to-code-"0" rule for the insurance-basis lookup.
                int idMirovinskaOsnovaOsiguranja = (mxlueMirovinskoOsnovaOsiguranja.Properties.DataSource as List<MirovinskoOsnovaOsiguranja>).Where(x => x.Sifra == "0").Select(x => x.Id).FirstOrDefault();
                mxlueMirovinskoOsnovaOsiguranja.EditValue = idMirovinskaOsnovaOsiguranja;
            }
            catch
            {
                mxlueMirovinskoOsnovaOsiguranja.EditValue = null;
            }

        }

        private void mxbtnClearMirovinskoKategorijaOsiguranja_Click(object sender, EventArgs e)
        {
            try
            {
                // Same reset rule, with the data source read as a
                // List<MirovinskoKategorijaOsiguranika>.
                int idMirovinskoKategorijaOsiguranja = (mxlueMirovinskoKategorijaOsiguranja.Properties.DataSource as List<MirovinskoKategorijaOsiguranika>).Where(x => x.Sifra == "0").Select(x => x.Id).FirstOrDefault();
                mxlueMirovinskoKategorijaOsiguranja.EditValue = idMirovinskoKategorijaOsiguranja;
            }
            catch
            {
                mxlueMirovinskoKategorijaOsiguranja.EditValue = null;
            }
        }

        private void mxbtnClearMirovinskoStazInvalida_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the other pension resets, this lookup returns to the row whose Sifra is
                // "2" rather than "0".
                int idMirovinskoStazInvalidaSaPovecanimTrajanjem = (mxlueMirovinskoStazInvalidaSaPovecanimTrajanjem.Properties.DataSource as List<MirovinskoStazInvalidaSaPovecanimTrajanjem>).Where(x => x.Sifra == "2").Select(x => x.Id).FirstOrDefault();
                mxlueMirovinskoStazInvalidaSaPovecanimTrajanjem.EditValue = idMirovinskoStazInvalidaSaPovecanimTrajanjem;
            }
            catch
            {
                mxlueMirovinskoStazInvalidaSaPovecanimTrajanjem.EditValue = null;
            }
        }

        private void mxbtnClearMirovinskoBeneficiranoZanimanje_Click(object sender, EventArgs e)
        {
            // This pension lookup is simply emptied, with no default code.
            mxlueMirovinskoBeneficiranoZanimanje.EditValue = null;
        }

        private void mxbtnAddDrzavaStanovanja_Click(object sender, EventArgs e)
        {
            // Passing null opens the country form for a new record. Its DataUpdatedDrzava event is
            // wired to the residence-country handler, so a saved country reaches that lookup.
            frmDrzaveAddEdit frmEdit = new frmDrzaveAddEdit(null);
            frmEdit.DataUpdatedDrzava += frmDrzavaStanovanja_DataUpdatedDrzava;
            frmEdit.ShowDialog();
        }

        private void mxbtnAddMjestoStanovanja_Click(object sender, EventArgs e)
        {
            // The current residence country is passed so the new place can be created under it.
            // The value is null when no country is chosen, and Convert.ToInt32 is applied only to
            // a non-null EditValue.
            int? selectedDrzava = mxlueDrzavaStanovanja.EditValue == null ? null : Convert.ToInt32(mxlueDrzavaStanovanja.EditValue);
            frmMjestaAddEdit frmEdit = new frmMjestaAddEdit(null, selectedDrzava);
            frmEdit.DataUpdatedMjesto += frmMjestaStanovanja_DataUpdatedMjesto;
            frmEdit.ShowDialog();
        }

        private void mxbtnAddDrzavaRada_Click(object sender, EventArgs e)
        {
            // Same as adding a residence country, but the event is wired to the work-country
            // handler.
            frmDrzaveAddEdit frmEdit = new frmDrzaveAddEdit(null);
            frmEdit.DataUpdatedDrzava += frmDrzavaRada_DataUpdatedDrzava;
            frmEdit.ShowDialog();
        }

        private void mxbtnAddMjestoRada_Click(object sender, EventArgs e)
        {
            // Passes the work country, not the residence country, so the new place goes under the
            // country of work.
            int? selectedDrzava = mxlueDrzavaRada.EditValue == null ? null : Convert.ToInt32(mxlueDrzavaRada.EditValue);
            frmMjestaAddEdit frmEdit = new frmMjestaAddEdit(null, selectedDrzava);
            frmEdit.DataUpdatedMjesto += frmMjestaRada_DataUpdatedMjesto;
            frmEdit.ShowDialog();
        }

        private void mxbtnAddOrganizacijskaJedinica_Click(object sender, EventArgs e)
        {
            frmOrganizacijskeJediniceAddEdit frmEdit = new frmOrganizacijskeJediniceAddEdit(null);
            frmEdit.DataUpdatedOrganizacijskaJedinica += frmOrganizacijskeJedinice_DataUpdatedOrganizacijskaJedinica;
            frmEdit.ShowDialog();
        }

        private void mxbtnAddMjestoTroska_Click(object sender, EventArgs e)
        {
            // The chosen organizational unit is passed so the new cost centre is created under it.
            // The value is null when no unit is selected.
            int? selectedOrganizacijskaJedinica = mxlueOrganizacijskaJedinica.EditValue == null ? null : Convert.ToInt32(mxlueOrganizacijskaJedinica.EditValue);
            frmMjestoTroskaAddEdit frmEdit = new frmMjestoTroskaAddEdit(null, selectedOrganizacijskaJedinica);
            frmEdit.DataUpdatedMjestoTroska += frmMjestaTroska_DataUpdatedMjestoTroska;
            frmEdit.ShowDialog();
        }

        private void mxbtnAddVrstaDjelatnika_Click(object sender, EventArgs e)
        {
            // The event of the new employee-type form updates the employee-type lookup once a type
            // is saved.
            frmKadrovskaDjelatnikTipAddEdit frmEdit = new frmKadrovskaDjelatnikTipAddEdit(null);
            frmEdit.DataUpdatedDjelatnikTip += frmKadrovskaDjelatnikTipAddEdit_DataUpdatedDjelatnikTip;
            frmEdit.ShowDialog();
        }

        private void mxbtnAddDrzavljanstvo_Click(object sender, EventArgs e)
        {
            // The new-citizenship form reports a saved record through DataUpdatedDrzavljanstvo.
            frmDrzavljanstvoAddEdit frmEdit = new frmDrzavljanstvoAddEdit(null);
            frmEdit.DataUpdatedDrzavljanstvo += frmDrzavljanstvo_DataUpdatedDrzavljanstvo;
            frmEdit.ShowDialog();
        }

        private void mxbtnVrstaDjelatnikas_Click(object sender, EventArgs e)
        {
            // The list form's DataSelected event is wired to the same handler as the add form, so
            // picking an existing type and creating one update the lookup the same way.
            frmKadrovskaDjelatnikTip frmSelect = new frmKadrovskaDjelatnikTip(false, true);
            frmSelect.DataSelectedDjelatnikTip += frmKadrovskaDjelatnikTipAddEdit_DataUpdatedDjelatnikTip;
            frmSelect.ShowDialog();
        }

        private void mxbtnDrzavljanstvos_Click(object sender, EventArgs e)
        {
            // Opens the citizenship list as a modal dialog, and the selected item flows into the
            // same handler as a newly added one.
            frmDrzavljanstvo frmSelect = new frmDrzavljanstvo(false);
            frmSelect.DataSelectedDrzavljanstvo += frmDrzavljanstvo_DataUpdatedDrzavljanstvo;
            frmSelect.ShowDialog();
        }

        private void mxbtnDrzavaStanovanjas_Click(object sender, EventArgs e)
        {
            // A country picked from the list goes through the residence-country handler, as a
            // newly added one does.
            frmDrzave frmSelect = new frmDrzave(false);
            frmSelect.DataSelectedDrzava += frmDrzavaStanovanja_DataUpdatedDrzava;
            frmSelect.ShowDialog();
        }

        private void mxbtnMjestoStanovanjas_Click(object sender, EventArgs e)
        {
            // Passed as false because the list is shown modally with ShowDialog, not as an MDI
            // child.
            bool isMdiChild = false;
            // The list receives the current residence country, or null when none is chosen. A
            // picked place is routed to the residence-place handler.
            int? selectedDrzava = mxlueDrzavaStanovanja.EditValue == null ? null : Convert.ToInt32(mxlueDrzavaStanovanja.EditValue);
            frmMjesta frmSelect = new frmMjesta(isMdiChild, selectedDrzava);
            frmSelect.DataSelectedMjesto += frmMjestaStanovanja_DataUpdatedMjesto;
            frmSelect.ShowDialog();
        }

    }
}
