using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.Common
{
    public partial class frmOtvoriTekstAddEdit : DevExpress.XtraEditors.XtraForm
    {
        public event EventHandler<TekstoviStavke> DataUpdatedTekstoviStavke;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TekstoviStavke selTekstoviStavke { set; get; } = null;
        private readonly TekstoviZaglavlje tekstZaglavlje;

        private bool isEdit;

        UserRights userRights = new UserRights();

        public frmOtvoriTekstAddEdit(TekstoviStavke tekstoviStavke, TekstoviZaglavlje tekstZaglavlje)
        {
            InitializeComponent();
            selTekstoviStavke = tekstoviStavke;
            this.tekstZaglavlje = tekstZaglavlje;
        }

        private void frmOtvoriTekstAddEdit_Shown(object sender, EventArgs e)
        {
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");

            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }

            isEdit = selTekstoviStavke != null;
            if (isEdit)
            {
                mxmeTekst.Text = selTekstoviStavke.Tekst?.Trim() ?? string.Empty;
                mxmeAlternativniTekst.Text = selTekstoviStavke.AlternativniTekst?.Trim() ?? string.Empty;
                mxtbOpis.Text = selTekstoviStavke.Opis?.Trim() ?? string.Empty;
                mxdeDatumOd.EditValue = selTekstoviStavke.DatumOd;
                mxdeDatumDo.EditValue = selTekstoviStavke.DatumDo;
            }
            else
            {
                ClearControls();
            }

            // Save-and-new is offered only when adding; editing always closes after saving.
            mxbtnConfirmAndNew.Enabled = !isEdit && mxbtnConfirm.Enabled;
        }

        private void frmOtvoriTekstAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.Enter) && mxbtnConfirm.Enabled)
                SaveData(isSaveAndNew: true);
        }

        /// <summary>
        /// Field checks before saving; an empty string means the data can be saved.
        /// </summary>
        private string ValidateData()
        {
            StringBuilder mMsg = new StringBuilder();

            if (string.IsNullOrWhiteSpace(mxmeTekst.Text))
                mMsg.AppendLine(AppStringValidations.generalTextNeeded);
            if (mxdeDatumOd.EditValue == null)
                mMsg.AppendLine(AppStringValidations.dateFromNeeded);
            if (mxdeDatumOd.EditValue != null && mxdeDatumDo.EditValue != null && Convert.ToDateTime(mxdeDatumDo.EditValue) < Convert.ToDateTime(mxdeDatumOd.EditValue))
                mMsg.AppendLine(AppStringValidations.tekstInvalidPeriodMessage);

            if (mMsg.Length > 0)
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + mMsg.ToString();

            return string.Empty;
        }

        private void ClearControls()
        {
            mxmeTekst.Text = string.Empty;
            mxmeAlternativniTekst.Text = string.Empty;
            mxtbOpis.Text = string.Empty;
            mxdeDatumOd.EditValue = null;
            mxdeDatumDo.EditValue = null;
        }

        private void SetData(TekstoviStavke m)
        {
            m.Tekst = mxmeTekst.Text.Trim();
            m.AlternativniTekst = mxmeAlternativniTekst.Text.Trim();
            m.Opis = mxtbOpis.Text.Trim();
            m.DatumOd = Convert.ToDateTime(mxdeDatumOd.EditValue);
            m.DatumDo = mxdeDatumDo.EditValue == null ? (DateTime?)null : Convert.ToDateTime(mxdeDatumDo.EditValue);
        }

        private void SaveData(bool isSaveAndNew)
        {
            string mMsg = ValidateData();
            if (mMsg != string.Empty)
            {
                XtraMessageBox.Show(this.LookAndFeel, this, mMsg, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            TekstoviStavke m;
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                if (!isEdit)
                {
                    m = new TekstoviStavke();
                    m.TekstoviZaglavljeId = tekstZaglavlje.Id;
                    SetData(m);
                    db.TekstoviStavke.Add(m);
                }
                else
                {
                    m = db.TekstoviStavke.Where(x => x.Id == selTekstoviStavke.Id).FirstOrDefault();
                    if (m == null)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    SetData(m);
                }
                db.SaveChanges();
            }

            DataUpdatedTekstoviStavke?.Invoke(this, m);

            if (!isEdit && isSaveAndNew)
            {
                ClearControls();
            }
            else
            {
                Close();
            }
        }

        private void mxbtnConfirm_Click(object sender, EventArgs e)
        {
            SaveData(isSaveAndNew: false);
        }

        private void mxbtnConfirmAndNew_Click(object sender, EventArgs e)
        {
            SaveData(isSaveAndNew: true);
        }

        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
