/*
 * Adds or edits one Djelatnik record through ZalnotecDataContext. When the form is shown it checks
 * the user's rights and fills the three lookup editors. It then enters edit mode, loading the
 * passed record and locking the OIB field, or add mode with both toggles on. The Confirm button,
 * the confirm-and-new button and Ctrl+Enter all go through SaveData, which validates, inserts or
 * updates, raises DataUpdatedDjelatnik, and then closes or clears the form. Side buttons open
 * other catalog dialogs, and their events reload a lookup with the returned id. isEdit and
 * userRights are set in Shown and read later by the save path.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Zalnotec.Handlers;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.mxControls;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.Common
{
    public partial class frmDjelatniciAddEdit : XtraForm
    {
        /// <summary>
        /// Raised with the saved entity after every successful insert or update. In save-and-new
        /// mode it fires once for each record entered before the form closes.
        /// </summary>
        public event EventHandler<Djelatnik>? DataUpdatedDjelatnik;

        /// <summary>
        /// Null means add mode. Its Id is used to find the row on update and is excluded from the
        /// duplicate OIB check.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Djelatnik? selDjelatnik { get; set; }
        /// <summary>
        /// Replaced in Shown with the current user's rights. SaveData reads it again, so saving is
        /// refused even from the keyboard path.
        /// </summary>
        UserRights userRights = new UserRights();

        /// <summary>
        /// Assigned in Shown only after the three initial lookup loads, so those loads always
        /// receive false. The later reloads from the side dialogs receive the real mode.
        /// </summary>
        private bool isEdit = false;
        private LookUpEditHandler lookUpEditHandler;

        /// <summary>
        /// Only stores the record; no field is filled until Shown runs.
        /// </summary>
        public frmDjelatniciAddEdit(Djelatnik? djelatnik)
        {
            InitializeComponent();
            selDjelatnik = djelatnik;
            lookUpEditHandler = new LookUpEditHandler();
        }

        /// <summary>
        /// async void, so an exception thrown by an awaited lookup load is not returned to any
        /// caller.
        /// </summary>
        private async void frmDjelatniciAddEdit_Shown(object sender, EventArgs e)
        {
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                // Only Confirm is disabled here. ConfirmAndNew takes its state from this button at
                // the end of the method.
                mxbtnConfirm.Enabled = false;
            }

            // The lookups are loaded before EditValue is set below, so that the stored ids can
            // match rows in the loaded lists.
            await lookUpEditHandler.GetMjesta(mxlueMjestoPrebivalista, -1, isEdit);
            await lookUpEditHandler.GetOrganizacijskeJedinice(mxlueOrgJedinica, -1, isEdit);
            await lookUpEditHandler.GetMjestaTroska(mxlueMjestoTroska, -1, isEdit);

            if (selDjelatnik != null)
            {
                isEdit = true;
                // The OIB is locked because the update finds the row by the original Id and never
                // writes Id back.
                mxtbOIB.Enabled = false;
                mxtbIme.Text = selDjelatnik.Ime != null ? selDjelatnik.Ime.Trim() : String.Empty;
                mxtbPrezime.Text = selDjelatnik.Prezime != null ? selDjelatnik.Prezime.Trim() : String.Empty;
                mxtbOIB.Text = selDjelatnik.Id != null ? selDjelatnik.Id.Trim() : String.Empty;
                mxlueOrgJedinica.EditValue = selDjelatnik.OrganizacijskaJedinica_Id;
                mxlueMjestoTroska.EditValue = selDjelatnik.MjestoTroska_Id;
                mxtbSifraPrebivalista.Text = selDjelatnik.SifraOpcineGradaPrebivalista != null ? selDjelatnik.SifraOpcineGradaPrebivalista.Trim() : String.Empty;
                mxtbSifraMjestaRada.Text = selDjelatnik.SifraOpcineGradaRadnogMjesta != null ? selDjelatnik.SifraOpcineGradaRadnogMjesta.Trim() : String.Empty;
                mxtbAdresa.Text = selDjelatnik.Adresa != null ? selDjelatnik.Adresa.Trim() : String.Empty;
                mxtbKucniBroj.Text = selDjelatnik.KucniBroj != null ? selDjelatnik.KucniBroj.Trim() : String.Empty;
                mxlueMjestoPrebivalista.EditValue = selDjelatnik.Mjesto_Id;
                // A null AktivanDjelatnik shows as off, while a null Aktivan shows as on; for
                // example null/null gives off/on.
                mxtsAktivanDjelatnik.IsOn = selDjelatnik.AktivanDjelatnik == true ? true : false;
                mxtsAktivan.IsOn = selDjelatnik.Aktivan == false ? false : true;
            }
            else
            {
                isEdit = false;
                mxtsAktivanDjelatnik.IsOn = true;
                mxtsAktivan.IsOn = true;
            }

            // Save-and-new is offered only when adding and only when Confirm is still enabled.
            mxbtnConfirmAndNew.Enabled = !isEdit && mxbtnConfirm.Enabled;
        }

        private void frmDjelatniciAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees this key before the focused editor. Plain Enter
            // and Esc go through AcceptButton and CancelButton. In edit mode Ctrl+Enter still
            // saves and closes, because isSaveAndNew is only read on the add path.
            if (e.KeyData is (Keys.Control | Keys.Enter))
            {
                SaveData(true);
            }
        }

        /// <summary>
        /// Returns an empty string when every check passes. Otherwise it returns the fix-errors
        /// header followed by one line per problem, and all problems are collected rather than
        /// stopping at the first.
        /// </summary>
        private string ValidateData()
        {
            StringBuilder sb = new StringBuilder();
            if (string.IsNullOrEmpty(mxtbIme.Text.Trim()))
            {
                sb.AppendLine(AppStringValidations.generalFirstNameNeeded);
            }

            if (string.IsNullOrEmpty(mxtbPrezime.Text.Trim()))
            {
                sb.AppendLine(AppStringValidations.generalLastNameNeeded);
            }

            if (!ValidationHandler.CheckOib(mxtbOIB.Text.Trim()))
            {
                sb.AppendLine(AppStringValidations.oibWrong);
            }

            if (mxlueOrgJedinica.EditValue == null)
            {
                sb.AppendLine(AppStringValidations.organizationalUnitNeeded);
            }

            // The duplicate check covers active rows whose Id matches the typed OIB after trimming
            // and upper-casing, skipping empty Ids. In edit mode the record being edited is also
            // skipped.
            using (var context = new ZalnotecDataContext())
            {
                List<Djelatnik> lsUserExists = new List<Djelatnik>();
                if (isEdit)
                {
                    lsUserExists = context.Djelatnik.Where(x => x.Id.ToUpper().Trim() == mxtbOIB.Text.ToUpper().Trim()
                                            && x.Id != string.Empty
                                            && x.Aktivan == true
                                            && x.Id != selDjelatnik.Id).ToList();
                }
                else
                {
                    lsUserExists = context.Djelatnik.Where(x => x.Id.ToUpper().Trim() == mxtbOIB.Text.ToUpper().Trim()
                                            && x.Id != string.Empty
                                            && x.Aktivan == true).ToList();
                }

                if (lsUserExists.Count > 0)
                {
                    var sDjelatnici = string.Empty;
                    // Names are appended with a trailing ", ". After the sixth name (i == 5) "
                    // ..." is added and the loop stops, so exactly six matches also get the
                    // marker.
                    for (var i = 0; i < lsUserExists.Count; i++)
                    {
                        sDjelatnici += lsUserExists[i].Ime.ToString().Trim() + " " + lsUserExists[i].Prezime.ToString().Trim() + ", ";
                        if (i == 5)
                        {
                            sDjelatnici += " ...";
                            break;
                        }

                    }

                    // Strips the final ", " only when the list was not cut short. For example "Ana
                    // Horvat, Ivo Kos, " becomes "Ana Horvat, Ivo Kos".
                    if (sDjelatnici.Length > 0 && !sDjelatnici.EndsWith("..."))
                    {
                        sDjelatnici = sDjelatnici.Remove(sDjelatnici.Length - 2);
                    }

                    sb.AppendLine(AppStringValidations.userWithOibAlreadyExists + " " + sDjelatnici);
                }
            }

            if (sb.ToString().Length > 0)
            {
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + sb.ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// Resets the form for the next entry in save-and-new, with both toggles back at their
        /// add-mode default of on.
        /// </summary>
        private void ClearControls()
        {
            mxtbOIB.Text = String.Empty;
            mxtbIme.Text = String.Empty;
            mxtbPrezime.Text = String.Empty;
            mxlueOrgJedinica.EditValue = null;
            mxlueMjestoTroska.EditValue = null;
            mxtbSifraPrebivalista.Text = String.Empty;
            mxtbSifraMjestaRada.Text = String.Empty;
            mxtbAdresa.Text = String.Empty;
            mxtbKucniBroj.Text = String.Empty;
            mxlueMjestoPrebivalista.EditValue = null;
            mxtsAktivanDjelatnik.IsOn = true;
            mxtsAktivan.IsOn = true;
        }

        private void SaveData(bool isSaveAndNew)
        {
            // Repeats the rights check because Ctrl+Enter reaches this method even when the
            // buttons are disabled.
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                return;
            }

            var validation = ValidateData();
            if (validation != String.Empty)
            {
                XtraMessageBox.Show(LookAndFeel, this, validation, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!isEdit)
            {
                Djelatnik djelatnik = new Djelatnik();
                using (var context = new ZalnotecDataContext())
                {
                    djelatnik.Id = mxtbOIB.Text.Trim();
                    djelatnik.Ime = mxtbIme.Text.Trim();
                    djelatnik.Prezime = mxtbPrezime.Text.Trim();
                    // Lookup values are converted with Convert.ToInt16, so a key outside the short
                    // range throws OverflowException.
                    djelatnik.OrganizacijskaJedinica_Id = mxlueOrgJedinica.EditValue != null ? Convert.ToInt16(mxlueOrgJedinica.EditValue) : (short?)null;
                    djelatnik.MjestoTroska_Id = mxlueMjestoTroska.EditValue != null ? Convert.ToInt16(mxlueMjestoTroska.EditValue) : (short?)null;
                    djelatnik.SifraOpcineGradaPrebivalista = mxtbSifraPrebivalista.Text.Trim();
                    djelatnik.SifraOpcineGradaRadnogMjesta = mxtbSifraMjestaRada.Text.Trim();
                    djelatnik.Aktivan = true;
                    // Inkasator is set to false on every save, in both the add and the edit
                    // branch.
                    djelatnik.Inkasator = false;
                    djelatnik.AktivanDjelatnik = mxtsAktivanDjelatnik.IsOn;
                    djelatnik.Aktivan = mxtsAktivan.IsOn;
                    djelatnik.Adresa = mxtbAdresa.Text.Trim();
                    djelatnik.KucniBroj = mxtbKucniBroj.Text.Trim();
                    djelatnik.Mjesto_Id = mxlueMjestoPrebivalista.EditValue != null ? (int?)Convert.ToInt16(mxlueMjestoPrebivalista.EditValue) : null;

                    context.Djelatnik.Add(djelatnik);
                    context.SaveChanges();
                }

                // Subscribers get the entity after its context has been disposed.
                OnDataUpdatedDjelatnik(djelatnik);
                // Keeps the form open in add mode so another record can be entered straight away.
                if (isSaveAndNew)
                {
                    ClearControls();
                    mxtbIme.Focus();
                }
                else
                {
                    Close();
                }
            }
            else
            {
                Djelatnik djelatnik = new Djelatnik();
                using (var context = new ZalnotecDataContext())
                {
                    // Reloads the row by the original Id so the changes go onto an entity tracked
                    // by this context. If no row is found, an error is shown and the form stays
                    // open with nothing saved.
                    djelatnik = context.Djelatnik.Where(x => x.Id == selDjelatnik.Id).FirstOrDefault();
                    if (djelatnik == null)
                    {
                        XtraMessageBox.Show(LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    djelatnik.Ime = mxtbIme.Text.Trim();
                    djelatnik.Prezime = mxtbPrezime.Text.Trim();
                    djelatnik.OrganizacijskaJedinica_Id = mxlueOrgJedinica.EditValue != null ? Convert.ToInt16(mxlueOrgJedinica.EditValue) : (short?)null;
                    djelatnik.MjestoTroska_Id = mxlueMjestoTroska.EditValue != null ? Convert.ToInt16(mxlueMjestoTroska.EditValue) : (short?)null;
                    djelatnik.SifraOpcineGradaPrebivalista = mxtbSifraPrebivalista.Text.Trim();
                    djelatnik.SifraOpcineGradaRadnogMjesta = mxtbSifraMjestaRada.Text.Trim();
                    djelatnik.Aktivan = true;
                    djelatnik.Inkasator = false;
                    djelatnik.AktivanDjelatnik = mxtsAktivanDjelatnik.IsOn;
                    djelatnik.Aktivan = mxtsAktivan.IsOn;
                    djelatnik.Adresa = mxtbAdresa.Text.Trim();
                    djelatnik.KucniBroj = mxtbKucniBroj.Text.Trim();
                    djelatnik.Mjesto_Id = mxlueMjestoPrebivalista.EditValue != null ? (int?)Convert.ToInt16(mxlueMjestoPrebivalista.EditValue) : null;
                    // Saves the property changes detected on the tracked row; no Add call is
                    // needed here.
                    context.SaveChanges();
                }

                OnDataUpdatedDjelatnik(djelatnik);
                // The edit path always closes, whichever button or key started the save.
                Close();
            }
        }

        private void mxbtnConfirm_Click(object sender, EventArgs e)
        {
            SaveData(false);
        }

        private void mxbtnConfirmAndNew_Click(object sender, EventArgs e)
        {
            SaveData(true);
        }

        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mxbtnAddOrgJed_Click(object sender, EventArgs e)
        {
            // The add dialog gets null, which means a new record. Its update event and the
            // picker's select event share one handler, so either route reloads the lookup and
            // passes the new id.
            frmOrganizacijskeJediniceAddEdit frm = new frmOrganizacijskeJediniceAddEdit(null);
            frm.DataUpdatedOrganizacijskaJedinica += frm_DataSelectedOrganizacijskaJedinica;
            frm.ShowDialog();
        }

        private void mxbtnAddMjTroska_Click(object sender, EventArgs e)
        {
            frmMjestoTroskaAddEdit frm = new frmMjestoTroskaAddEdit(null, null);
            frm.DataUpdatedMjestoTroska += frm_DataSelectedMjestoTroska;
            frm.ShowDialog();
        }

        private void mxbtnAddMjestoPrebivalista_Click(object sender, EventArgs e)
        {
            frmMjestaAddEdit frm = new frmMjestaAddEdit(null, null);
            frm.DataUpdatedMjesto += frm_DataSelectedMjesto;
            frm.ShowDialog();
        }

        /// <summary>
        /// Clearing the org unit makes validation fail, while the cost-centre and residence lookups
        /// may stay empty.
        /// </summary>
        private void mxbtnClearOrgJed_Click(object sender, EventArgs e)
        {
            mxlueOrgJedinica.EditValue = null;
        }

        private void mxbtnClearMjTroska_Click(object sender, EventArgs e)
        {
            mxlueMjestoTroska.EditValue = null;
        }

        private void mxbtnClearMjPrebivalista_Click(object sender, EventArgs e)
        {
            mxlueMjestoPrebivalista.EditValue = null;
        }

        private void mxbtnOrgJedinice_Click(object sender, EventArgs e)
        {
            frmOrganizacijskeJedinice frm = new frmOrganizacijskeJedinice(false);
            frm.DataSelectedOrganizacijskaJedinica += frm_DataSelectedOrganizacijskaJedinica;
            frm.ShowDialog();
        }

        private void mxbtnMjTroska_Click(object sender, EventArgs e)
        {
            frmMjestaTroska frm = new frmMjestaTroska(false, null);
            frm.DataSelectedMjestoTroska += frm_DataSelectedMjestoTroska;
            frm.ShowDialog();
        }

        private void mxbtnMjestaPrebivalista_Click(object sender, EventArgs e)
        {
            frmMjesta frm = new frmMjesta(false, null);
            frm.DataSelectedMjesto += frm_DataSelectedMjesto;
            frm.ShowDialog();
        }

        /// <summary>
        /// Reloads the whole list so that a unit created in the side dialog appears, passing e.Id
        /// to the lookup handler along with the current mode.
        /// </summary>
        private async void frm_DataSelectedOrganizacijskaJedinica(object sender, OrganizacijskaJedinica e)
        {
            await lookUpEditHandler.GetOrganizacijskeJedinice(mxlueOrgJedinica, e.Id, isEdit);
        }

        private async void frm_DataSelectedMjestoTroska(object sender, MjestoTroska e)
        {
            await lookUpEditHandler.GetMjestaTroska(mxlueMjestoTroska, e.Id, isEdit);
        }

        private async void frm_DataSelectedMjesto(object sender, Mjesto e)
        {
            await lookUpEditHandler.GetMjesta(mxlueMjestoPrebivalista, e.Id, isEdit);
        }

        /// <summary>
        /// The null-conditional call does nothing when no one has subscribed.
        /// </summary>
        private void OnDataUpdatedDjelatnik(Djelatnik mDjelatnik)
        {
            DataUpdatedDjelatnik?.Invoke(this, mDjelatnik);
        }
    }
}
