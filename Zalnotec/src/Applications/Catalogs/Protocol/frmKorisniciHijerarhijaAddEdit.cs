/*
 * Lets a user add a new hierarchy user record or edit an existing one through ZalnotecDataContext.
 * The constructor takes the record to edit, or null to add, and the Shown handler checks write
 * rights, fills the controls and sets isEdit. SaveData later uses isEdit to choose between
 * inserting and updating. It validates the first and last name, writes the trimmed texts and the
 * toggle state, raises DataUpdatedKorisniciHijerarhija with the saved entity, and then either
 * closes the form or clears it for another entry. Each button and the Ctrl+Enter shortcut ends in
 * SaveData or Close.
 */
using DevExpress.Data.Helpers;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using BaseControl = DevExpress.XtraEditors.Controls;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.mxControls;
using Zalnotec.Settings.Global;
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Imaging;
using DevExpress.XtraPrinting;
using Zalnotec.Models.Custom.BelveRen;
using AutoMapper;

namespace Zalnotec.Applications.Catalogs.Protocol
{
    public partial class frmKorisniciHijerarhijaAddEdit : XtraForm
    {
        #region Properties
        /// <summary>
        /// Set only in the Shown handler, so SaveData depends on Shown having run first; true means
        /// an existing record is updated instead of a new one being added.
        /// </summary>
        private bool isEdit;
        /// <summary>
        /// Hidden from designer serialization, so the designer never writes this runtime-only value
        /// into InitializeComponent.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public KorisniciHijerarhija? selKorisniciHijerarhija { get; set; }
        Zalnotec.Models.Custom.BelveRen.UserRights userRights = new Zalnotec.Models.Custom.BelveRen.UserRights();
        Zalnotec.Models.Custom.BelveRen.UserRights userRightsFinancial = new Zalnotec.Models.Custom.BelveRen.UserRights();

        #endregion

        #region Constructor
        /// <summary>
        /// Null opens the form for adding and a record opens it for editing, but the mode is only
        /// fixed once the form is shown.
        /// </summary>
        public frmKorisniciHijerarhijaAddEdit(KorisniciHijerarhija? korisniciHijerarhija = null)
        {
            InitializeComponent();
            this.selKorisniciHijerarhija = korisniciHijerarhija;
        }

        #endregion

        #region Events

        // General events
        private void frmKorisniciHijerarhijaAddEdit_Shown(object sender, EventArgs e)
        {
            // Rights are checked for "XMP001" at the current user's level. Without write access,
            // or in read-only mode, confirm is disabled, and that also blocks the Ctrl+Enter
            // shortcut below.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMP001");

            if (userRights.isWriteAllowed == false || userRights.isProgramInReadOnlyMode)
                this.mxbtnConfirm.Enabled = false;

            if (this.selKorisniciHijerarhija != null)
            {
                isEdit = true;
                // EDIT
                mxtbIme.Text = selKorisniciHijerarhija.KorisnikIme;
                mxtbPrezime.Text = selKorisniciHijerarhija.KorisnikPrezime;
                mxtbFunkcija.Text = selKorisniciHijerarhija.Funkcija;
                mxtsAktivan.IsOn = selKorisniciHijerarhija.Aktivan ? true : false;
            }
            else
            {
                isEdit = false;
                mxtsAktivan.IsOn = true;
            }

            // Save-and-new is offered only when adding, and then only when confirm itself is
            // enabled; in edit mode it stays disabled.
            mxbtnConfirmAndNew.Enabled = isEdit ? false : this.mxbtnConfirm.Enabled;
        }

        /// <summary>
        /// KeyPreview is on, so the form sees Ctrl+Enter before the focused editor does, while
        /// plain Enter goes to the AcceptButton. The check uses confirm's Enabled state, so in edit
        /// mode Ctrl+Enter still saves, and the edit branch then closes the form whatever the flag
        /// says.
        /// </summary>
        private void frmKorisniciHijerarhijaAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            //Shortcut for Confirm and New
            if (e.KeyData == (Keys.Control | Keys.Enter) && this.mxbtnConfirm.Enabled)
            {
                this.SaveData(true);
            }
        }

        // Controls events

        // Validations 
        private void ClearControls()
        {
            // Restores the same defaults a new entry gets in Shown, with the toggle on.
            mxtbIme.Text = string.Empty;
            mxtbPrezime.Text = string.Empty;
            mxtbFunkcija.Text = string.Empty;
            mxtsAktivan.IsOn = true;
        }

        /// <summary>
        /// Returns an empty string when both names are filled; otherwise it returns a heading
        /// followed by one line per missing name. For example, both names empty gives the heading,
        /// a newline, then the first-name and last-name messages, each ending in a newline. The
        /// function field is optional.
        /// </summary>
        private string ValidateData()
        {
            StringBuilder sb = new();
            if (string.IsNullOrEmpty(mxtbIme.Text))
            {
                sb.AppendLine(AppStringValidations.generalFirstNameNeeded);
            }
            if (string.IsNullOrEmpty(mxtbPrezime.Text))
            {
                sb.AppendLine(AppStringValidations.generalLastNameNeeded);
            }

            if (sb.ToString().Length > 0)
            {
                return $"{AppStringValidations.generalFixErrorMessage}{Environment.NewLine}{sb.ToString()}";
            }
            return string.Empty;
        }

        private void SaveData(bool isSaveAndNew)
        {
            string errorString = ValidateData();

            // An empty result means valid; any message stops the save and keeps the form open.
            if (errorString != string.Empty)
            {
                XtraMessageBox.Show(this.LookAndFeel, this, errorString, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!isEdit)
            {
                KorisniciHijerarhija mKorisniciHijerarhija = new KorisniciHijerarhija();
                using (ZalnotecDataContext context = new ZalnotecDataContext())
                {
                    mKorisniciHijerarhija.KorisnikIme = mxtbIme.Text.Trim();
                    mKorisniciHijerarhija.KorisnikPrezime = mxtbPrezime.Text.Trim();
                    mKorisniciHijerarhija.Funkcija = mxtbFunkcija.Text.Trim();
                    mKorisniciHijerarhija.Aktivan = mxtsAktivan.IsOn ? true : false;
                    context.KorisniciHijerarhija.Add(mKorisniciHijerarhija);
                    context.SaveChanges();
                }
                // Raised after the context is disposed, passing the entity that was just added.
                this.OnDataUpdatedKorisniciHijerarhija(mKorisniciHijerarhija);
                if (isSaveAndNew) // after saving new entry, it shows blank page to add new data
                {
                    ClearControls();
                    mxtbIme.Focus();
                }
                else
                    Close();
            }
            else
            {
                // EDIT
                KorisniciHijerarhija mKorisniciHijerarhija = new KorisniciHijerarhija();
                using (ZalnotecDataContext context = new ZalnotecDataContext())
                {
                    // The record is reloaded by Id in this context so its changes are tracked and
                    // saved. If it no longer exists, an error is shown, the form stays open and no
                    // event is raised.
                    mKorisniciHijerarhija = context.KorisniciHijerarhija.Where(x => x.Id == selKorisniciHijerarhija.Id).FirstOrDefault();
                    if (mKorisniciHijerarhija == null)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    mKorisniciHijerarhija.KorisnikIme = mxtbIme.Text.Trim();
                    mKorisniciHijerarhija.KorisnikPrezime = mxtbPrezime.Text.Trim();
                    mKorisniciHijerarhija.Funkcija = mxtbFunkcija.Text.Trim();
                    mKorisniciHijerarhija.Aktivan = mxtsAktivan.IsOn ? true : false;
                    context.SaveChanges();
                }
                // The edit path always closes the form, even when it is reached with isSaveAndNew
                // true.
                this.OnDataUpdatedKorisniciHijerarhija(mKorisniciHijerarhija);
                Close();
            }
        }

        // Buttons events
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

        //Custom ivent fire on data update
        private void OnDataUpdatedKorisniciHijerarhija(KorisniciHijerarhija? mKorisniciHijerarhija)
        {
            // The null-conditional invoke does nothing when no listener has subscribed.
            this.DataUpdatedKorisniciHijerarhija?.Invoke(this, mKorisniciHijerarhija);
        }
        public event EventHandler<KorisniciHijerarhija>? DataUpdatedKorisniciHijerarhija;
        #endregion

    }
}
