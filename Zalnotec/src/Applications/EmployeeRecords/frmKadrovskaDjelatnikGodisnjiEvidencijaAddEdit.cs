using DevExpress.XtraEditors;
using Zalnotec.Enums.Lock;
using Zalnotec.Handlers;
using Zalnotec.Localization.EmployeeRecords;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zalnotec.Applications.EmployeeRecords
{
    public partial class frmKadrovskaDjelatnikGodisnjiEvidencijaAddEdit : XtraForm
    {
        private bool isEdit;
        private LockHandler lockHandler;
        private UserRights userRights = new UserRights();
        private readonly int kadDjelatnikId;
        private LookUpEditHandler lookUpEditHandler = new LookUpEditHandler();

        /// <summary>
        /// Holds the year, that year's leave settings and the employee's settings for that year, as
        /// found for the start date.
        /// </summary>
        private class GodisnjiEvidencijaPostavke {
            public Godina Godina { get; set; }
            public KadGoPostavke GoPostavke { get; set; }
            public KadDjelatnikGoPostavke GoDjelatnikPostavke { get; set; }
        }
        private GodisnjiEvidencijaPostavke evidPostavke;

        [System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public KadDjelatnikGoEvidencija selGoEvidencija { get; set; }

        public frmKadrovskaDjelatnikGodisnjiEvidencijaAddEdit(KadDjelatnikGoEvidencija goEvidencija, int kadDjelatnikId)
        {
            InitializeComponent();
            lockHandler = new LockHandler(this);

            selGoEvidencija = goEvidencija;
            this.kadDjelatnikId = kadDjelatnikId;
            // Edit mode means a record was passed in. Shown sets this flag again from the same
            // test.
            if (goEvidencija != null) { isEdit = true; } else isEdit = false;
        }

        private async void frmKadrovskaDjelatnikGodisnjiEvidencijaAddEdit_Shown(object sender, EventArgs e)
        {
            // Without write rights, or in read-only mode, the Confirm button is disabled, and
            // save-and-new and Ctrl+Enter follow it.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XKD001");

            if (userRights.isWriteAllowed == false || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }

            bool result = await lookUpEditHandler.GetKadGoPostavkeTip(mxlueGoPostavkeTip, -1, isEdit);
            if (result)
            {
                if (selGoEvidencija != null)
                {
                    isEdit = true;

                    mxlueGoPostavkeTip.EditValue = selGoEvidencija.KadGoPostavkeTip_Id;
                    mxdtpDatumOd.EditValue = selGoEvidencija.DatumOd;
                    mxdtpDatumDo.EditValue = selGoEvidencija.DatumDo;
                    mxdtpDatumPovratkaNaPosao.EditValue = selGoEvidencija.DatumPovratkaNaPosao;
                    mxnumDanaIskoristenoUkupno.EditValue = selGoEvidencija.IskoristeniBrojDanaGoUkupno;
                    mxnumDanaIskoristenoAktualno.EditValue = selGoEvidencija.IskoristeniBrojDanaGoNovi;
                    mxnumDanaIskoristenoPreneseno.EditValue = selGoEvidencija.IskoristeniBrojDanaGoPreneseni;
                    mxmemoNapomena.Text = selGoEvidencija.Napomena?.Trim() ?? string.Empty;
                }
                else
                {
                    isEdit = false;
                    ClearControls();
                    // Preselects the first leave type for a new record when the lookup has any
                    // items.
                    if (mxlueGoPostavkeTip.Properties.DataSource != null && (mxlueGoPostavkeTip.Properties.DataSource as System.Collections.Generic.List<KadGoPostavkeTip>).Count > 0)
                        mxlueGoPostavkeTip.ItemIndex = 0;
                }
            }

            // Runs the start-date handler once on open so the settings-year label and the day
            // count are filled in before the user touches anything. In edit mode this recalculates
            // the total from the loaded dates and replaces the stored total.
            mxdtpDatumOd_Leave(sender, e);

            // Save-and-new makes sense only when adding, because an edit always closes after
            // saving.
            mxbtnConfirmAndNew.Enabled = !isEdit && mxbtnConfirm.Enabled;
        }

        private void frmKadrovskaDjelatnikGodisnjiEvidencijaAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.Enter) && mxbtnConfirm.Enabled)
            {
                // Ctrl+Enter means save and start a new record. KeyPreview lets the form see the
                // keystroke before the focused editor does.
                SaveData(true);
            }
        }

        private async void frmKadrovskaDjelatnikGodisnjiEvidencijaAddEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (isEdit)
            {
                // The lock is released only in edit mode, for the employee Id passed in by the
                // caller.
                await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.Unlock);
            }
        }

        private void ClearControls()
        {
            // Resets the dates to today and the day counts to 0. The selected leave type is kept
            // so it can be reused for the next record.
            mxdtpDatumOd.EditValue = DateTime.Now.Date;
            mxdtpDatumDo.EditValue = DateTime.Now.Date;
            mxdtpDatumPovratkaNaPosao.EditValue = DateTime.Now.Date;
            mxnumDanaIskoristenoUkupno.EditValue = 0;
            mxnumDanaIskoristenoAktualno.EditValue = 0;
            mxnumDanaIskoristenoPreneseno.EditValue = 0;
            mxmemoNapomena.Text = string.Empty;
            mxlueGoPostavkeTip.Focus();
        }

        private string ValidateData()
        {
            StringBuilder sb = new StringBuilder();

            if (mxlueGoPostavkeTip.EditValue == null)
            {
            	sb.AppendLine(AppStringValidations.evidentionTypeIsMandatory);
            }

            if (mxdtpDatumOd.EditValue == null)
            {
                sb.AppendLine("Datum od je obavezan.");
            }

            if (mxdtpDatumDo.EditValue == null)
            {
                sb.AppendLine("Datum do je obavezan.");
            }

            if (mxdtpDatumPovratkaNaPosao.EditValue == null)
            {
                sb.AppendLine("Datum povratka na posao je obavezan.");
            }

            if (mxdtpDatumOd.EditValue != null && mxdtpDatumDo.EditValue != null)
            {
                DateTime datumOd = Convert.ToDateTime(mxdtpDatumOd.EditValue);
                DateTime datumDo = Convert.ToDateTime(mxdtpDatumDo.EditValue);

                if (datumOd > datumDo)
                {
                    sb.AppendLine("Datum od ne može biti veći od datuma do.");
                }
            }

            if (mxdtpDatumDo.EditValue != null && mxdtpDatumPovratkaNaPosao.EditValue != null)
            {
                DateTime datumDo = Convert.ToDateTime(mxdtpDatumDo.EditValue);
                DateTime datumPovratka = Convert.ToDateTime(mxdtpDatumPovratkaNaPosao.EditValue);

                // The return date may equal the end date but may not fall before it.
                if (datumPovratka < datumDo)
                {
                    sb.AppendLine("Datum povratka na posao ne može biti manji od datuma do.");
                }
            }

            // Returns an empty string when everything is valid. Otherwise it returns the general
            // heading followed by one line per problem.
            return sb.ToString().Length > 0 ? AppStringValidations.generalFixErrorMessage + Environment.NewLine + sb.ToString() : string.Empty;
        }

        private void CalculateDateDifference()
        {
            if (mxdtpDatumOd.EditValue != null && mxdtpDatumDo.EditValue != null)
            {
                try
                {
                    DateTime datumOd = Convert.ToDateTime(mxdtpDatumOd.EditValue);
                    DateTime datumDo = Convert.ToDateTime(mxdtpDatumDo.EditValue);

                    // Inclusive count, so both end days are included. For example, 1st to 5th
                    // gives 5 and a single day gives 1. An end date before the start date gives 0
                    // rather than a negative number.
                    int razlika = (datumDo - datumOd).Days + 1;
                    mxnumDanaIskoristenoUkupno.EditValue = razlika > 0 ? razlika : 0;
                }
                catch (Exception)
                {
                    mxnumDanaIskoristenoUkupno.EditValue = 0;
                }
            }
        }

        private async void SaveData(bool isSaveAndNew)
        {
            string result = ValidateData();
            if (result != string.Empty)
            {
                XtraMessageBox.Show(this.LookAndFeel, this, result, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                if (isEdit == false)
                {
                    KadDjelatnikGoEvidencija mEvidencijaGo = new KadDjelatnikGoEvidencija();

                    using (ZalnotecDataContext db = new ZalnotecDataContext())
                    {
                        // The new record is tied to the employee's settings for the year of the
                        // start date. Settings for that employee and year must exist before a
                        // record can be added.
                        evidPostavke = await GetPostavkeByKorisnikAndGodina(kadDjelatnikId, ((DateTime)mxdtpDatumOd.EditValue).Year);
                        if (evidPostavke.GoDjelatnikPostavke == null)
                        {
                            XtraMessageBox.Show(this.LookAndFeel, this, AppStringEmployeeRecords.settingsForSelectedYearNotFound, Zalnotec.Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        mEvidencijaGo.DatumDo = Convert.ToDateTime(mxdtpDatumDo.EditValue);
                        mEvidencijaGo.DatumOd = Convert.ToDateTime(mxdtpDatumOd.EditValue);
                        mEvidencijaGo.DatumPovratkaNaPosao = Convert.ToDateTime(mxdtpDatumPovratkaNaPosao.EditValue);
                        mEvidencijaGo.IskoristeniBrojDanaGoUkupno = Convert.ToInt32(mxnumDanaIskoristenoUkupno.EditValue);
                        mEvidencijaGo.IskoristeniBrojDanaGoNovi = Convert.ToInt32(mxnumDanaIskoristenoAktualno.EditValue);
                        mEvidencijaGo.IskoristeniBrojDanaGoPreneseni = Convert.ToInt32(mxnumDanaIskoristenoPreneseno.EditValue);
                        mEvidencijaGo.Napomena = mxmemoNapomena.Text.Trim();
                        mEvidencijaGo.KadGoPostavkeTip_Id = Convert.ToInt32(mxlueGoPostavkeTip.EditValue);
                        // Set only when adding. Editing never changes which year settings the
                        // record belongs to, even if the dates move into another year.
                        mEvidencijaGo.KadDjelatnikGoPostavke_Id = evidPostavke.GoDjelatnikPostavke.Id;

                        db.KadDjelatnikGoEvidencija.Add(mEvidencijaGo);
                        db.SaveChanges();
                    }

                    // Raised after the save and before the form is cleared or closed, with the
                    // saved entity, so the caller can refresh its list.
                    OnDataUpdatedGodisnjiEvidencija(mEvidencijaGo);

                    if (isSaveAndNew)
                    {
                        ClearControls();
                    }
                    else
                    {
                        this.Close();
                    }
                }
                else
                {
                    KadDjelatnikGoEvidencija mEvidencijaGo = new KadDjelatnikGoEvidencija();

                    using (ZalnotecDataContext db = new ZalnotecDataContext())
                    {
                        // Loads the stored row by Id in a fresh context so that SaveChanges writes
                        // the edited fields onto that tracked row only.
                        mEvidencijaGo = db.KadDjelatnikGoEvidencija.Where(x => x.Id == selGoEvidencija.Id).FirstOrDefault();
                        if (mEvidencijaGo == null)
                        {
                            XtraMessageBox.Show(this.LookAndFeel, this, Zalnotec.Localization.AppStringGlobal.databaseSaveError, Zalnotec.Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        mEvidencijaGo.DatumDo = Convert.ToDateTime(mxdtpDatumDo.EditValue);
                        mEvidencijaGo.DatumOd = Convert.ToDateTime(mxdtpDatumOd.EditValue);
                        mEvidencijaGo.DatumPovratkaNaPosao = Convert.ToDateTime(mxdtpDatumPovratkaNaPosao.EditValue);
                        mEvidencijaGo.IskoristeniBrojDanaGoUkupno = Convert.ToInt32(mxnumDanaIskoristenoUkupno.EditValue);
                        mEvidencijaGo.IskoristeniBrojDanaGoNovi = Convert.ToInt32(mxnumDanaIskoristenoAktualno.EditValue);
                        mEvidencijaGo.IskoristeniBrojDanaGoPreneseni = Convert.ToInt32(mxnumDanaIskoristenoPreneseno.EditValue);
                        mEvidencijaGo.Napomena = mxmemoNapomena.Text.Trim();
                        mEvidencijaGo.KadGoPostavkeTip_Id = Convert.ToInt32(mxlueGoPostavkeTip.EditValue);

                        db.SaveChanges();
                    }

                    OnDataUpdatedGodisnjiEvidencija(mEvidencijaGo);

                    this.Close();
                }
            }
        }

        /// <summary>
        /// Looks up the year row, then that year's settings, then this employee's settings for
        /// those settings. Each later level stays null when an earlier one is missing, so a null
        /// Godina means the other two are null as well.
        /// </summary>
        private async Task<GodisnjiEvidencijaPostavke> GetPostavkeByKorisnikAndGodina(int kadDjelatnikId, int godina)
        {
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                KadGoPostavke mGoPostavke = null;
                KadDjelatnikGoPostavke mGoDjelatnikPostavke = null;
                Godina mGodina = db.Godina.Where(x => x.Godina1 == godina).FirstOrDefault();
                if (mGodina != null)
                {
                    mGoPostavke = db.KadGoPostavke.Where(x => x.Godina_Id == mGodina.Id).FirstOrDefault();
                    if (mGoPostavke != null)
                        mGoDjelatnikPostavke = db.KadDjelatnikGoPostavke.Where(x => x.KadDjelatnik_Id == kadDjelatnikId && x.KadGoPostavke_Id == mGoPostavke.Id).FirstOrDefault();
                }

                GodisnjiEvidencijaPostavke result = new GodisnjiEvidencijaPostavke();
                result.Godina = mGodina;
                result.GoPostavke = mGoPostavke;
                result.GoDjelatnikPostavke = mGoDjelatnikPostavke;
                return result;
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

        private void mxbtnGoPostavkeTips_Click(object sender, EventArgs e)
        {
        }

        private void mxbtnClearGoPostavkeTip_Click(object sender, EventArgs e)
        {
            mxlueGoPostavkeTip.EditValue = null;
            mxlueGoPostavkeTip.Focus();
        }

        private void mxbtnClearDatumOd_Click(object sender, EventArgs e)
        {
            mxdtpDatumOd.EditValue = DateTime.Now.Date;
        }

        private void mxbtnClearDatumDo_Click(object sender, EventArgs e)
        {
            mxdtpDatumDo.EditValue = DateTime.Now.Date;
        }

        private void mxbtnClearDatumPovratkaNaPosao_Click(object sender, EventArgs e)
        {
            if(mxdtpDatumOd.EditValue != mxdtpDatumDo.EditValue) { 
                // The return date defaults to the day after the end date. For example, an end date
                // of the 10th gives the 11th.
                mxdtpDatumPovratkaNaPosao.EditValue = ((DateTime)mxdtpDatumDo.EditValue).AddDays(1);
            }
            else mxdtpDatumPovratkaNaPosao.EditValue = DateTime.Now.Date;
        }

        private async void mxdtpDatumOd_Leave(object sender, EventArgs e)
        {
            // Casts the start date straight to DateTime once it holds a value. An empty start
            // date only resets the settings-year label.
            if (mxdtpDatumOd.EditValue == null)
            {
                mxlblPostavkeGodina.Text = GlobalSettings.mxNullValue;
                return;
            }
            evidPostavke = await GetPostavkeByKorisnikAndGodina(kadDjelatnikId, ((DateTime)mxdtpDatumOd.EditValue).Year);
            if (evidPostavke.Godina == null)
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringEmployeeRecords.settingsForSelectedYearNotFound, Zalnotec.Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                mxlblPostavkeGodina.Text = GlobalSettings.mxNullValue;
                mxdtpDatumOd.Focus();
            }

            // Shows the year whose settings were found, or the null marker when none exist.
            mxlblPostavkeGodina.Text = evidPostavke.Godina?.Godina1.ToString() ?? GlobalSettings.mxNullValue;

            CalculateDateDifference();
        }

        private async void frmKadGoPostavkeTip_DataUpdatedKadGoPostavkeTip(object sender, KadGoPostavkeTip e)
        {
            await lookUpEditHandler.GetKadGoPostavkeTip(mxlueGoPostavkeTip, e.Id, isEdit);
        }

        /// <summary>
        /// Raised after every successful add or edit, carrying the saved record.
        /// </summary>
        public event EventHandler<KadDjelatnikGoEvidencija> DataUpdatedGodisnjiEvidencija;

        private void OnDataUpdatedGodisnjiEvidencija(KadDjelatnikGoEvidencija mEvidencijaGo)
        {
            DataUpdatedGodisnjiEvidencija?.Invoke(this, mEvidencijaGo);
        }
    }
}
