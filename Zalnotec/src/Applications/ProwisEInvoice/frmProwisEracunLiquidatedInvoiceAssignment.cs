/*
 * Lets the user attach an organizational unit, a cost center and a note to one received invoice,
 * or gather the same three values for many invoices in bulk mode. When the form is shown, LoadData
 * either reads the invoice's saved EraReceivedExtras row or preselects the unit flagged Osnovna,
 * filling the unit lookup through LookUpEditHandler. Each change of the unit reloads the
 * cost-center list for that unit and enables or disables the cost-center controls. Confirm runs
 * SaveData, which in single mode inserts or updates the database row and in bulk mode only stores
 * the values in the public extras property. The isEdit flag set by LoadData decides between update
 * and insert.
 */
using DevExpress.XtraEditors;
using DevExpress.Utils.Svg;
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Applications.Catalogs.Common;
using Zalnotec.Applications.ProwisEInvoice;
using Zalnotec.Handlers;
using Zalnotec.Localization.ProwisEInvoice;
using Zalnotec.Localization;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Models.ZalnotecInvoices;

namespace Zalnotec.Applications.ProwisEInvoice
{
    public partial class frmProwisEracunLiquidatedInvoiceAssignment : XtraForm
    {
        #region Props

        /// <summary>
        /// Id of the received invoice whose extras row is read and written; the bulk paths of
        /// LoadData and SaveData return before using it.
        /// </summary>
        private readonly long primljeniRacunId;
        /// <summary>
        /// When true, nothing is read from or written to EraReceivedExtras; the form only gathers
        /// values.
        /// </summary>
        private readonly bool isBulk;
        /// <summary>
        /// Set to true by LoadData only when a saved row exists for the invoice, and left false in
        /// bulk mode. SaveData uses it to choose Update over Add, and it is passed to every
        /// LookUpEditHandler call.
        /// </summary>
        private bool isEdit;

        private LookUpEditHandler lookUpEditHandler;

        /// <summary>
        /// Filled only by SaveData in bulk mode. The locals named extras in LoadData and SaveData
        /// shadow it, so the single-invoice path never sets it. Hidden from designer serialization
        /// so the designer does not write it out.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EraReceivedExtras extras { get; set; }
        #endregion

        #region Constructors
        public frmProwisEracunLiquidatedInvoiceAssignment(long primljeniRacunId, bool isBulk)
        {
            InitializeComponent();
            this.primljeniRacunId = primljeniRacunId;
            this.isBulk = isBulk;
            lookUpEditHandler = new LookUpEditHandler();
        }
        #endregion
        /// <summary>
        /// Loading starts when the form is first displayed; the bool from LoadData is ignored
        /// because LoadData shows its own error message.
        /// </summary>
        private async void frmProwisEracunLiquidatedInvoiceAssignment_Shown(object sender, EventArgs e)
        {
            await LoadData();
        }

        #region Private Methods
        /// <summary>
        /// Returns false only when an exception was caught and reported; otherwise true in both
        /// modes.
        /// </summary>
        private async Task<bool> LoadData()
        {
            try
            {
                if (isBulk)
                {
                    // Bulk mode never looks up saved extras: it preselects the first unit marked
                    // Osnovna, passing -1 when there is none, and leaves cost center and note
                    // empty.
                    OrganizacijskaJedinica osnovnaOrgJed = default;
                    using (ZalnotecDataContext zalnotecDataContext = new ZalnotecDataContext())
                    {
                        osnovnaOrgJed = zalnotecDataContext.OrganizacijskaJedinica.Where(x => x.Osnovna == true).FirstOrDefault();
                    }
                    // ukoliko postoji osnovna org jed postavi je kao odabranu
                    await lookUpEditHandler.GetOrganizacijskeJedinice(mxlueOrganizacijskaJedinica, osnovnaOrgJed == null ? -1 : osnovnaOrgJed.Id, isEdit);
                    mxlueMjestoTroskaRada.EditValue = null;
                    mxmemoNapomena.Text = string.Empty;
                    return true;
                }
                // DOHVAT PODATAKA AKO POSTOJE (PRETRAGA PO PRIMLJENOM RAČUNU)
                EraReceivedExtras extras = null;
                // The context is disposed right after the query, before the awaited lookup load;
                // SaveData reads the row again in its own context.
                using (ZalnotecInvoicesContext zalnotecInvoicesContext = new ZalnotecInvoicesContext())
                {
                    extras = zalnotecInvoicesContext.EraReceivedExtras.Where(x => x.EraReceived_Id == this.primljeniRacunId).FirstOrDefault();
                }

                if (extras != null)
                {
                    isEdit = true;
                    // ukoliko postoje spremljeni podatci za primljeni račun
                    // postavi ih korisniku na formi
                    await lookUpEditHandler.GetOrganizacijskeJedinice(mxlueOrganizacijskaJedinica, extras.OrganizacijskaJedinica_Id == null ? -1 : extras.OrganizacijskaJedinica_Id.Value, isEdit);
                    // Setting the unit value raises EditValueChanged when the value changes, which
                    // reloads the cost-center list for that unit; the saved cost center is
                    // assigned only after that.
                    mxlueOrganizacijskaJedinica.EditValue = extras.OrganizacijskaJedinica_Id;
                    mxlueMjestoTroskaRada.EditValue = extras.MjestoTroska_Id;
                    mxmemoNapomena.Text = extras.Napomena;
                }
                else
                {
                    // With no saved row the form starts from the default unit, and a later
                    // SaveData inserts a new row.
                    isEdit = false;

                    OrganizacijskaJedinica osnovnaOrgJed = default;
                    using (ZalnotecDataContext zalnotecDataContext = new ZalnotecDataContext())
                    {
                        osnovnaOrgJed = zalnotecDataContext.OrganizacijskaJedinica.Where(x => x.Osnovna == true).FirstOrDefault();
                    }
                    // ukoliko postoji osnovna org jed postavi je kao odabranu
                    await lookUpEditHandler.GetOrganizacijskeJedinice(mxlueOrganizacijskaJedinica, osnovnaOrgJed == null ? -1 : osnovnaOrgJed.Id, isEdit);
                    mxlueMjestoTroskaRada.EditValue = null;
                    mxmemoNapomena.Text = string.Empty;
                }

                return true;
            }
            catch (Exception ex)
            {
                // The message is shown before logging; the form stays open with whatever the
                // lookups already hold.
                DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.fetchDataError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogHandler.ErrorLog(Enums.Modules.ModuleEnum.PROWIS_ERACUN, ex);
                return false;
            }
        }

        /// <summary>
        /// A null id clears and disables every cost-center control, so no cost center can be picked
        /// without a unit. Otherwise the list for the unit is reloaded with -1 as the id to select.
        /// </summary>
        private async Task<bool> HandleMjestoTroskaByOrganizacijskaJedinica(int? idOrganizacijskaJedinica)
        {
            try
            {
                if (idOrganizacijskaJedinica == null)
                {
                    mxlueMjestoTroskaRada.EditValue = null;
                    mxlueMjestoTroskaRada.Properties.DataSource = null;
                    mxlueMjestoTroskaRada.Enabled = false;
                    mxlblMjestoTroskaRada.Enabled = false;
                    mxbtnMjestoTroskas.Enabled = mxbtnClearMjestoTroska.Enabled = mxbtnAddMjestoTroska.Enabled = false;
                    return true;
                }
                if (isEdit)
                {
                    await lookUpEditHandler.GetMjestaTroskaByOrganizacijskaJedinica(mxlueMjestoTroskaRada, -1, isEdit, (int)idOrganizacijskaJedinica);
                }
                else
                {
                    await lookUpEditHandler.GetMjestaTroskaByOrganizacijskaJedinica(mxlueMjestoTroskaRada, -1, isEdit, (int)idOrganizacijskaJedinica);
                }
                // Keeps the current cost center only if the selected row is a MjestoTroska of the
                // new unit; for example, switching from unit 3 to unit 5 while a cost center of
                // unit 3 is selected clears it.
                var result = mxlueMjestoTroskaRada.GetSelectedDataRow() as MjestoTroska;
                if ((result == null || result.OrganizacijskaJedinica_Id != idOrganizacijskaJedinica))
                {
                    // isprazni edit value
                    mxlueMjestoTroskaRada.EditValue = null;

                }
                mxlueMjestoTroskaRada.Enabled = true;
                mxlblMjestoTroskaRada.Enabled = true;
                mxbtnMjestoTroskas.Enabled = mxbtnClearMjestoTroska.Enabled = mxbtnAddMjestoTroska.Enabled = true;
                return true;
            }
            catch
            {
                // Errors are swallowed without message or log; the cost-center controls keep
                // whatever state they reached.
                return false;
            }
        }
        /// <summary>
        /// Returns false, after a message box, when the row to update is gone or an exception is
        /// caught.
        /// </summary>
        public async Task<bool> SaveData()
        {
            try
            {
                if (isBulk)
                {
                    // Bulk mode writes nothing to the database: it replaces the extras property
                    // with a new object holding the chosen ids and note, with -1 as EraReceived_Id
                    // because no single invoice applies.
                    this.extras = new EraReceivedExtras();
                    this.extras.OrganizacijskaJedinica_Id = mxlueOrganizacijskaJedinica.EditValue != null ? (short?)mxlueOrganizacijskaJedinica.EditValue : null;
                    this.extras.MjestoTroska_Id = mxlueMjestoTroskaRada.EditValue != null ? (short?)mxlueMjestoTroskaRada.EditValue : null;
                    this.extras.Napomena = mxmemoNapomena.Text;
                    this.extras.EraReceived_Id = -1;
                    return true;
                }

                EraReceivedExtras extras = null;
                using (var zalnotecInvoicesContext = new ZalnotecInvoicesContext())
                {
                    // Edit mode re-reads the row in this context so Update targets the stored
                    // record; if it was deleted since LoadData, the user is told and nothing is
                    // saved.
                    if (isEdit)
                    {
                        extras = zalnotecInvoicesContext.EraReceivedExtras.Where(x => x.EraReceived_Id == this.primljeniRacunId).FirstOrDefault();
                        if (extras == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.errorUpdatingDataIntoDatabase + Environment.NewLine + AppStringProwisEInvoice.dataNotFound, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }
                    else
                    {
                        extras = new EraReceivedExtras();
                        extras.EraReceived_Id = this.primljeniRacunId;
                    }

                    // Convert.ToInt16 accepts whatever numeric type the lookup holds and throws
                    // OverflowException above 32767, which the catch below reports.
                    extras.OrganizacijskaJedinica_Id = mxlueOrganizacijskaJedinica.EditValue != null ? (short?)Convert.ToInt16(mxlueOrganizacijskaJedinica.EditValue) : null;
                    extras.MjestoTroska_Id = mxlueMjestoTroskaRada.EditValue != null ? (short?)Convert.ToInt16(mxlueMjestoTroskaRada.EditValue) : null;
                    extras.Napomena = mxmemoNapomena.Text;

                    if (isEdit)
                    {
                        zalnotecInvoicesContext.Update(extras);
                    }
                    else
                    {
                        zalnotecInvoicesContext.Add(extras);
                    }

                    // Nothing reaches the database before this call; a failure here lands in the
                    // catch.
                    zalnotecInvoicesContext.SaveChanges();
                    return true;
                }
            }
            catch (Exception exception)
            {
                LogHandler.ErrorLog(Enums.Modules.ModuleEnum.PROWIS_ERACUN, exception);
                DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.errorUpdatingDataIntoDatabase + Environment.NewLine + AppStringProwisEInvoice.generalError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        #endregion

        #region Events
        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            // Closes only after the user confirms losing unsaved input; extras is not set on this
            // path.
            if (XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.closeFormWithoutDataSave, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Close();
            }
        }
        private async void mxbtnConfirm_Click(object sender, EventArgs e)
        {
            // The form stays open when saving fails, so the user can correct the input and retry.
            if (await SaveData())
            {
                this.Close();
            }
        }
        private async void mxlueOrganizacijskaJedinica_EditValueChanged(object sender, EventArgs e)
        {
            // Raised by programmatic changes too, including those from LoadData and the clear
            // button, so the cost-center controls follow the unit.
            short? idOrganizacijskaJedinica = mxlueOrganizacijskaJedinica.EditValue == null ? null : Convert.ToInt16(mxlueOrganizacijskaJedinica.EditValue);
            await HandleMjestoTroskaByOrganizacijskaJedinica(idOrganizacijskaJedinica);
        }

        private void mxbtnClearOrganizacijskaJedinica_Click(object sender, EventArgs e)
        {
            // Clearing the unit also clears and disables the cost-center controls through
            // EditValueChanged.
            mxlueOrganizacijskaJedinica.EditValue = null;
        }

        private void mxbtnClearMjestoTroska_Click(object sender, EventArgs e)
        {
            mxlueMjestoTroskaRada.EditValue = null;
        }

        private void mxbtnAddOrganizacijskaJedinica_Click(object sender, EventArgs e)
        {
            // Passing null opens the form for a new unit; when it reports the saved unit, the unit
            // list is reloaded with that unit selected.
            frmOrganizacijskeJediniceAddEdit frmAdd = new frmOrganizacijskeJediniceAddEdit(null);
            frmAdd.DataUpdatedOrganizacijskaJedinica += frmOrganizacijskeJedinice_DataUpdatedOrganizacijskaJedinica;
            frmAdd.ShowDialog();
        }

        private void mxbtnAddMjestoTroska_Click(object sender, EventArgs e)
        {
            // Passes the selected unit, or null when none, to the add form.
            int? idOrganizacijskaJedinica = mxlueOrganizacijskaJedinica.EditValue == null ? null : Convert.ToInt32(mxlueOrganizacijskaJedinica.EditValue);
            frmMjestoTroskaAddEdit frmAdd = new frmMjestoTroskaAddEdit(null, idOrganizacijskaJedinica);
            frmAdd.DataUpdatedMjestoTroska += frmMjestaTroska_DataUpdatedMjestoTroska;
            frmAdd.ShowDialog();
        }

        private void mxbtnOrganizacijskaJedinicas_Click(object sender, EventArgs e)
        {
            // A unit picked in the browse form goes to the same reload handler used after adding
            // one.
            frmOrganizacijskeJedinice frmOrganizacijskeJedinice = new frmOrganizacijskeJedinice(false);
            frmOrganizacijskeJedinice.DataSelectedOrganizacijskaJedinica += frmOrganizacijskeJedinice_DataUpdatedOrganizacijskaJedinica;
            frmOrganizacijskeJedinice.ShowDialog();
        }

        private void mxbtnMjestoTroskas_Click(object sender, EventArgs e)
        {
            bool newRow = false;
            int? idOrganizacijskaJedinica = mxlueOrganizacijskaJedinica.EditValue == null ? null : Convert.ToInt32(mxlueOrganizacijskaJedinica.EditValue);
            frmMjestaTroska frmMjestaTroska = new frmMjestaTroska(newRow, idOrganizacijskaJedinica);
            frmMjestaTroska.DataSelectedMjestoTroska += frmMjestaTroska_DataUpdatedMjestoTroska;
            frmMjestaTroska.ShowDialog();
        }

        /// <summary>
        /// Reloads the unit list selecting e.Id; the resulting value change reloads the cost
        /// centers in turn.
        /// </summary>
        private async void frmOrganizacijskeJedinice_DataUpdatedOrganizacijskaJedinica(object sender, OrganizacijskaJedinica e)
        {
            await lookUpEditHandler.GetOrganizacijskeJedinice(mxlueOrganizacijskaJedinica, e.Id, isEdit);
        }

        private async void frmMjestaTroska_DataUpdatedMjestoTroska(object sender, MjestoTroska e)
        {
            // Reloads the cost centers of the selected unit with e.Id selected, passing 0 as unit
            // id when no unit is chosen.
            await lookUpEditHandler.GetMjestaTroskaByOrganizacijskaJedinica(mxlueMjestoTroskaRada, e.Id, isEdit, mxlueOrganizacijskaJedinica.EditValue != null ? Convert.ToInt32(mxlueOrganizacijskaJedinica.EditValue) : 0);
        }
        #endregion
    }
}
