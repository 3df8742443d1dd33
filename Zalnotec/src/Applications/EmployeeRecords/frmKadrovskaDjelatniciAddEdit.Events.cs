using System;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout.Utils;
using Validators;
using Zalnotec.Applications.Catalogs.Common;
using Zalnotec.Handlers;
using Zalnotec.Models.ZalnotecData;

namespace Zalnotec.Applications.EmployeeRecords
{
    public partial class frmKadrovskaDjelatniciAddEdit : DevExpress.XtraEditors.XtraForm
    {
        #region [Event Handlers]

        #region [Handlers for buttons]

        /// <summary>
        /// Handles the event for opening the window to update work country
        /// </summary>
        private void mxbtnDrzavaRadas_Click(object sender, EventArgs e)
        {
            frmDrzave frmDrzave = new frmDrzave(false);
            // The handler is subscribed before ShowDialog because the dialog is modal; a selection
            // raised while it is open reaches this form through that event.
            frmDrzave.DataSelectedDrzava += frmDrzavaRada_DataUpdatedDrzava;
            frmDrzave.ShowDialog();
        }

        /// <summary>
        /// Handles the event for opening the window to update work place
        /// </summary>
        private void mxbtnMjestoRadas_Click(object sender, EventArgs e)
        {
            bool isMdiChild = false;
            // The picker receives the current work country, or null when none is selected, so it
            // can filter its places by that country.
            int? drzavaId = mxlueDrzavaRada.EditValue == null ? null : Convert.ToInt32(mxlueDrzavaRada.EditValue);

            var frmMjesta = new frmMjesta(isMdiChild, drzavaId);
            frmMjesta.DataSelectedMjesto += frmMjestaRada_DataUpdatedMjesto;
            frmMjesta.ShowDialog();
        }

        /// <summary>
        /// Handles the event for opening the window to update organization unit
        /// </summary>
        private void mxbtnOrganizacijskaJedinicas_Click(object sender, EventArgs e)
        {
            var frmOrganizacijskeJedinice = new frmOrganizacijskeJedinice(false);
            frmOrganizacijskeJedinice.DataSelectedOrganizacijskaJedinica += frmOrganizacijskeJedinice_DataUpdatedOrganizacijskaJedinica;
            frmOrganizacijskeJedinice.ShowDialog();
        }

        /// <summary>
        /// Handles the event for opening the window to update cost center
        /// </summary>
        private void mxbtnMjestoTroskas_Click(object sender, EventArgs e)
        {
            bool isMdiChild = false;
            // The cost-centre picker receives the current organisational unit, or null if the
            // field is empty.
            int? jedinicaId = mxlueOrganizacijskaJedinica.EditValue == null ? null : Convert.ToInt32(mxlueOrganizacijskaJedinica.EditValue);

            var frmMjestoTroska = new frmMjestaTroska(isMdiChild, jedinicaId);
            frmMjestoTroska.DataSelectedMjestoTroska += frmMjestaTroska_DataUpdatedMjestoTroska;
            frmMjestoTroska.ShowDialog();
        }

        #endregion [Handlers for buttons]

        #region [Update DataTable]
        /// <summary>
        /// Handles the event for updating table: Drzava for residence in KadrovskaDjelatniciAddEdit
        /// </summary>
        private async void frmDrzavaStanovanja_DataUpdatedDrzava(object sender, Drzava e)
        {
            // These handlers are async void because they are event handlers; an exception thrown
            // after the await is not returned to the event raiser.
            await lookUpEditHandler.GetDrzave(mxlueDrzavaStanovanja, e.Id, isEdit);
        }

        /// <summary>
        /// Handles the event for updating table: Mjesto for in KadrovskaDjelatniciAddEdit
        /// </summary>
        private async void frmMjestaStanovanja_DataUpdatedMjesto(object sender, Mjesto e)
        {
            // When no residence country is selected, 0 is passed as the country id instead of
            // null, unlike the button handlers, which pass null to the picker.
            await lookUpEditHandler.GetMjestaByDrzavaId(mxlueMjestoStanovanja, e.Id, isEdit, mxlueDrzavaStanovanja.EditValue != null ? Convert.ToInt32(mxlueDrzavaStanovanja.EditValue) : 0);
        }

        /// <summary>
        /// Handles the event for updating table: Drzava for work in KadrovskaDjelatniciAddEdit
        /// </summary>
        private async void frmDrzavaRada_DataUpdatedDrzava(object sender, Drzava e)
        {
            await lookUpEditHandler.GetDrzave(mxlueDrzavaRada, e.Id, isEdit);
        }

        /// <summary>
        /// Handles the event for updating table: Mjesto for in KadrovskaDjelatniciAddEdit
        /// </summary>
        private async void frmMjestaRada_DataUpdatedMjesto(object sender, Mjesto e)
        {
            // Work place list is reloaded filtered by the currently selected work country, falling
            // back to 0 when none is selected; e.Id is the place just chosen in the picker.
            await lookUpEditHandler.GetMjestaByDrzavaId(mxlueMjestoRada, e.Id, isEdit, mxlueDrzavaRada.EditValue != null ? Convert.ToInt32(mxlueDrzavaRada.EditValue) : 0);
        }

        /// <summary>
        /// Handles the event for updating table: OrganizacijskaJedinica for in KadrovskaDjelatniciAddEdit
        /// </summary>
        private async void frmOrganizacijskeJedinice_DataUpdatedOrganizacijskaJedinica(object sender, OrganizacijskaJedinica e)
        {
            await lookUpEditHandler.GetOrganizacijskeJedinice(mxlueOrganizacijskaJedinica, e.Id, isEdit);
        }

        /// <summary>
        /// Handles the event for updating table: MjestoTroska for in KadrovskaDjelatniciAddEdit
        /// </summary>
        private async void frmMjestaTroska_DataUpdatedMjestoTroska(object sender, MjestoTroska e)
        {
            // Cost centres are reloaded for the current organisational unit, or 0 if the unit
            // field is empty, with e.Id as the chosen cost centre.
            await lookUpEditHandler.GetMjestaTroskaByOrganizacijskaJedinica(mxlueMjestoTroskaRada, e.Id, isEdit, mxlueOrganizacijskaJedinica.EditValue != null ? Convert.ToInt32(mxlueOrganizacijskaJedinica.EditValue) : 0);
        }

        /// <summary>
        /// Handles the event for updating table: VrstaDjelatnika for in KadrovskaDjelatniciAddEdit
        /// </summary>
        private async void frmKadrovskaDjelatnikTipAddEdit_DataUpdatedDjelatnikTip(object sender, KadDjelatnikTip e)
        {
            await lookUpEditHandler.GetKadrovskaDjelatnikTip(mxlueVrstaDjelatnika, e.Id, isEdit);
        }

        /// <summary>
        /// Handles the event for updating table: Drzavlanstvo for in KadrovskaDjelatniciAddEdit
        /// </summary>
        private async void frmDrzavljanstvo_DataUpdatedDrzavljanstvo(object sender, Drzavljanstvo e)
        {
            await lookUpEditHandler.GetDrzavljanstvo(mxlueDrzavljanstvo, e.Id, isEdit);
        }

        #endregion [Update DataTable]

        #region [ValueChanged]

        /// <summary>
        /// Handles the event to change values in dependent controls for LueOrganizacijskaJedinica
        /// </summary>
        private async void mxlueOrganizacijskaJedinica_EditValueChanged(object sender, EventArgs e)
        {
            // Convert.ToInt16 throws OverflowException for ids outside the short range, above
            // 32767, before the value is widened to int. A null EditValue skips the conversion and
            // passes null on.
            short? selectedValue = mxlueOrganizacijskaJedinica.EditValue == null ? null : Convert.ToInt16(mxlueOrganizacijskaJedinica.EditValue);
            int? organizacijskaJedinicaId = selectedValue == null ? null : (int?)selectedValue.Value;
            await HandleMjestoTroskaByOrganizacijskaJedinica(organizacijskaJedinicaId);
        }

        /// <summary>
        /// Handles the event to change values in dependent controls for LueDrzavaRada
        /// </summary>
        private async void mxlueDrzavaRada_EditValueChanged(object sender, EventArgs e)
        {
            // Same narrowing as for the organisational unit: the id goes through Convert.ToInt16
            // first, so a work-country id above 32767 throws here rather than reaching
            // HandleMjestoByDrzava.
            short? selectedValue = mxlueDrzavaRada.EditValue == null ? null : Convert.ToInt16(mxlueDrzavaRada.EditValue);
            int? drzavaId = selectedValue == null ? null : (int?)selectedValue.Value;

            await HandleMjestoByDrzava(LueMjesto.MJESTO_RADA, drzavaId);
        }

        /// <summary>
        /// Handles the event to change values in dependent controls for LueDrzavaStanovanja
        /// </summary>
        private async void mxlueDrzavaStanovanja_EditValueChanged(object sender, EventArgs e)
        {
            // Residence country follows the same short-then-int path; null EditValue yields a null
            // id and no conversion.
            short? selectedValue = mxlueDrzavaStanovanja.EditValue == null ? null : Convert.ToInt16(mxlueDrzavaStanovanja.EditValue);
            int? drzavaId = selectedValue == null ? null : (int?)selectedValue.Value;

            await HandleMjestoByDrzava(LueMjesto.MJESTO_STANOVANJA, drzavaId);
        }

        #endregion [ValueChanged]

        #region [Toggled]

        private void mxtsDozvolaZaRad_Toggled(object sender, EventArgs e)
        {
            // One switch drives every work-permit control, so number, validity date, their labels
            // and the clear button are always enabled or disabled together.
            mxlblDozvolaZaRadBroj.Enabled = mxlblDozvolaZaRadDatum.Enabled = mxtsDozvolaZaRad.IsOn;
            mxtbDozvolaZaRadBrojDozvole.Enabled = mxtsDozvolaZaRad.IsOn;
            mxdtpDozvolaZaRadDatumVazenja.Enabled = mxtsDozvolaZaRad.IsOn;
            mxbtnClearDozvolaZaRadDatum.Enabled = mxtsDozvolaZaRad.IsOn;
        }

        #endregion [Toggled]

        #endregion [Event Handlers]

        #region [Other Events]
        private void OnDataUpdatedDjelatnik(KadDjelatnik mKadDjelatnik)
        {
            // Null-conditional invoke, so raising the event with no subscribers does nothing.
            DataUpdatedDjelatnik?.Invoke(this, mKadDjelatnik);

        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The designer's components container exists only when components were added; the null
            // check avoids disposing a container that was never created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
