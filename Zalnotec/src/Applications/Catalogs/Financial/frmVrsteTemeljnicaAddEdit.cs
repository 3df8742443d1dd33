/*
 * Dialog for adding or editing one NalogVrsta record, with a code, a name and five on/off flags.
 * The constructor stores the record passed in, or null, and the Shown handler reads the user's
 * rights for "XMF001", picks edit or add mode from that null check and fills the controls. The
 * confirm button, the confirm-and-new button and Ctrl+Enter all lead to SaveData. SaveData checks
 * rights and the name, then inserts a new row or reloads the row by Id and overwrites it, each
 * time through its own data context. It then raises DataUpdatedNalogVrsta and either closes or
 * clears the form for another entry. SaveData depends on isEdit and userRights, which are set only
 * in Shown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.Financial
{
    public partial class frmVrsteTemeljnicaAddEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// True when the dialog was opened with an existing record; set in Shown and not changed by
        /// a save-and-new.
        /// </summary>
        private bool isEdit;

        /// <summary>
        /// Raised after each successful insert or update, with the saved entity as its argument.
        /// </summary>
        public event EventHandler<NalogVrsta> DataUpdatedNalogVrsta;

        /// <summary>
        /// Hidden keeps the designer from writing this runtime-only value into the form's generated
        /// code.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Zalnotec.Models.ZalnotecData.NalogVrsta selNalogVrsta { get; set; }

        private Models.Custom.BelveRen.UserRights userRights = new Zalnotec.Models.Custom.BelveRen.UserRights();
        private Models.Custom.BelveRen.UserRights userRightsFinancial = new Zalnotec.Models.Custom.BelveRen.UserRights();

        public frmVrsteTemeljnicaAddEdit(Zalnotec.Models.ZalnotecData.NalogVrsta nalogVrsta)
        {
            InitializeComponent();
            // A null record here makes Shown choose add mode.
            this.selNalogVrsta = nalogVrsta;
        }

        private void frmVrsteTemeljnicaAddEdit_Shown(object sender, EventArgs e)
        {
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMF001");

            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }

            if (this.selNalogVrsta != null)
            {
                isEdit = true;

                mxtbSifra.Text = selNalogVrsta.Sifra;
                mxtbNaziv.Text = selNalogVrsta.Naziv;

                // Any value other than true turns the switch off.
                mxtsAktivna.IsOn = selNalogVrsta.Aktivan == true ? true : false;
                mxtsIzvod.IsOn = selNalogVrsta.TemeljnicaJeIzvod;
                mxtsPocetnoStanje.IsOn = selNalogVrsta.PocetnoStanje == true ? true : false;
                // The ?? binds before ?:, so a null value turns the switch off.
                mxtsTecajneRazlike.IsOn = selNalogVrsta.TemTecajnihRazlika ?? false ? true : false;
                mxtsDeviznaTemejljnica.IsOn = selNalogVrsta.DeviznaTemeljnica ?? false ? true : false;
            }
            else
            {
                isEdit = false;

                mxtsAktivna.IsOn = true;
                mxtsPocetnoStanje.IsOn = false;
                mxtsTecajneRazlike.IsOn = false;
                mxtsDeviznaTemejljnica.IsOn = false;
            }

            // Confirm-and-new is enabled only in add mode and only while confirm is enabled. For
            // example, editing a record gives false regardless of rights.
            this.mxbtnConfirmAndNew.Enabled = !(isEdit) && mxbtnConfirm.Enabled;
        }

        private void frmVrsteTemeljnicaAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview on the form lets it see Ctrl+Enter before the focused control does; plain
            // Enter goes through AcceptButton instead.
            if (e.KeyData == (Keys.Enter | Keys.Control))
            {
                this.SaveData(true);
            }
        }

        /// <summary>
        /// Restores the same defaults that Shown sets in add mode.
        /// </summary>
        private void ClearControls()
        {
            mxtbSifra.Text = string.Empty;
            mxtbNaziv.Text = string.Empty;

            mxtsAktivna.IsOn = true;
            mxtsPocetnoStanje.IsOn = false;
            mxtsTecajneRazlike.IsOn = false;
            mxtsDeviznaTemejljnica.IsOn = false;
        }

        /// <summary>
        /// Returns an empty string when the data is valid, otherwise a header line followed by one
        /// line per problem. A name of "   " trims to empty and produces a message.
        /// </summary>
        private string ValidateData()
        {
            var msg = new StringBuilder();

            //Provjera da je polje naziv ispunjeno
            if (string.IsNullOrEmpty(mxtbNaziv.Text.Trim()))
            {
                msg.AppendLine(AppStringValidations.generalNameNeeded);
            }

            //Provjera poruke
            if (msg.ToString().Length > 0)
            {
                return $"{AppStringValidations.generalFixErrorMessage}{Environment.NewLine}{msg.ToString()}";
            }
            else
            {
                return string.Empty;
            }
        }

        private void SaveData(bool isSaveAndNew)
        {
            // Repeated here because Ctrl+Enter reaches SaveData even when the buttons are
            // disabled.
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                return;
            }

            var strError = this.ValidateData();

            if (strError != string.Empty)
            {
                XtraMessageBox.Show(this.LookAndFeel, this, strError, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!isEdit)
            {
                //Add
                Zalnotec.Models.ZalnotecData.NalogVrsta nalogVrsta = new Models.ZalnotecData.NalogVrsta();

                // The context is disposed when the using block ends, so nothing is kept open
                // between saves.
                using (var context = new Zalnotec.Models.ZalnotecData.ZalnotecDataContext())
                {
                    nalogVrsta.Sifra = mxtbSifra.Text.Trim();
                    nalogVrsta.Naziv = mxtbNaziv.Text.Trim();


                    nalogVrsta.Aktivan = mxtsAktivna.IsOn;
                    // Pocetno_stanje is always written as false, apart from PocetnoStanje, which
                    // comes from the switch.
                    nalogVrsta.Pocetno_stanje = false;
                    nalogVrsta.TemeljnicaJeIzvod = mxtsIzvod.IsOn;

                    nalogVrsta.PocetnoStanje = mxtsPocetnoStanje.IsOn;
                    nalogVrsta.TemTecajnihRazlika = mxtsTecajneRazlike.IsOn;
                    nalogVrsta.DeviznaTemeljnica = mxtsDeviznaTemejljnica.IsOn;

                    context.NalogVrsta.Add(nalogVrsta);
                    context.SaveChanges();
                }

                // Raised only after SaveChanges has returned, so listeners receive a saved row.
                OnDataUpdatedNalogVrsta(nalogVrsta);

                // The form stays in add mode, so the next save inserts another row.
                if (isSaveAndNew)
                {
                    this.ClearControls();
                    mxtbSifra.Focus();
                }
                else
                {
                    this.Close();
                }
            }
            else
            {
                //Update
                Zalnotec.Models.ZalnotecData.NalogVrsta nalogVrsta = new Models.ZalnotecData.NalogVrsta();

                using (var context = new Zalnotec.Models.ZalnotecData.ZalnotecDataContext())
                {
                    // FirstOrDefault returns null if the row was deleted since the dialog opened,
                    // and the save then stops with a message.
                    nalogVrsta = context.NalogVrsta.Where(x => x.Id == selNalogVrsta.Id).FirstOrDefault();
                    if (nalogVrsta == null)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // The values are written onto the row loaded above, so SaveChanges updates
                    // that row instead of adding one.
                    nalogVrsta.Sifra = mxtbSifra.Text.Trim();
                    nalogVrsta.Naziv = mxtbNaziv.Text.Trim();

                    nalogVrsta.Aktivan = mxtsAktivna.IsOn;
                    nalogVrsta.Pocetno_stanje = false;
                    nalogVrsta.TemeljnicaJeIzvod = mxtsIzvod.IsOn;

                    nalogVrsta.PocetnoStanje = mxtsPocetnoStanje.IsOn;
                    nalogVrsta.TemTecajnihRazlika = mxtsTecajneRazlike.IsOn;
                    nalogVrsta.DeviznaTemeljnica = mxtsDeviznaTemejljnica.IsOn;

                    context.SaveChanges();
                }

                OnDataUpdatedNalogVrsta(nalogVrsta);

                // In edit mode the form always closes, even when SaveData was called with true
                // through Ctrl+Enter.
                this.Close();
            }
        }

        private void mxbtnConfirm_Click(object sender, EventArgs e)
        {
            this.SaveData(false);
        }

        private void mxbtnConfirmAndNew_Click(object sender, EventArgs e)
        {
            this.SaveData(true);
        }
        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void OnDataUpdatedNalogVrsta(Zalnotec.Models.ZalnotecData.NalogVrsta mNalogVrsta)
        {
            // With no subscribers the null-conditional skips the call.
            DataUpdatedNalogVrsta?.Invoke(this, mNalogVrsta);
        }
    }
}
