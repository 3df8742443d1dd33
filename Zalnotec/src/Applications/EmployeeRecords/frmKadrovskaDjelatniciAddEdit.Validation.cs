/*
 * Collects every validation error of the employee add/edit form into one message: required name
 * and surname, an optional OIB checked for format and then for uniqueness in the database, and
 * seven required lookup selections. An empty result means the data passed, while any failure
 * yields a general header followed by one line per failed check.
 */
using System;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraEditors;
using Microsoft.EntityFrameworkCore;
using Zalnotec.Handlers;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.ZalnotecData;
using System.Drawing.Printing;
using Zalnotec.mxControls;

namespace Zalnotec.Applications.EmployeeRecords
{
    public partial class frmKadrovskaDjelatniciAddEdit : XtraForm
    {
        /// <summary>
        /// Errors accumulate in the builder, so all failures are reported together instead of only
        /// the first.
        /// </summary>
        private string ValidateData()
        {
            var sb = new System.Text.StringBuilder();

            if (string.IsNullOrEmpty(mxtbIme.Text.Trim()))
            {
                sb.AppendLine(AppStringValidations.nameNeeded);
            }

            if (string.IsNullOrEmpty(mxtbPrezime.Text.Trim()))
            {
                sb.AppendLine(AppStringValidations.surnameNeeded);
            }

            // The OIB is optional; an empty or whitespace-only value skips both the format and the
            // duplicate check.
            if (!string.IsNullOrEmpty(mxtbOib.Text.Trim()))
            {
                bool isValidOib = ValidationHandler.CheckOib(mxtbOib.Text.Trim());
                if (!isValidOib)
                {
                    sb.AppendLine(AppStringValidations.oibWrong);
                }

                // The database is queried only when no error has been recorded so far, so a
                // missing name or surname or a malformed OIB skips the lookup.
                if (sb.ToString().Length <= 0)
                {
                    using (var ctx = new ZalnotecDataContext())
                    {
                        bool oibExists = false;

                        // When editing, rows with the record's own OIB are excluded and only rows
                        // with a null PovijestDatumDo count; when adding, any row whose trimmed,
                        // upper-cased OIB matches is a duplicate.
                        if (isEdit)
                        {
                            oibExists = ctx.KadDjelatnikOsnovno.Any(x => x.Oib.ToUpper().Trim() == mxtbOib.Text.ToUpper().Trim() && x.Oib != selKadDjelatnikOsnovno.Oib && x.PovijestDatumDo == null);
                        }
                        else
                        {
                            oibExists = ctx.KadDjelatnikOsnovno.Any(x => x.Oib.ToUpper().Trim() == mxtbOib.Text.ToUpper().Trim());
                        }

                        if (oibExists)
                        {
                            sb.AppendLine(AppStringValidations.djelatnikDuplicateOib);
                        }
                    }
                }
            }

            if (mxlueVrstaDjelatnika.EditValue == null)
            {
                sb.AppendLine(AppStringValidations.djelatnikTipNeeded);
            }

            if (mxlueMirovinskoSpol.EditValue == null)
            {
                sb.AppendLine(AppStringValidations.sexNeeded);
            }

            if (mxlueMirovinskoKorisnikMirovine.EditValue == null)
            {
                sb.AppendLine(AppStringValidations.pensionUserNeeded);
            }

            if (mxlueMirovinskoStatusOsobeSaInvaliditetom.EditValue == null)
            {
                sb.AppendLine(AppStringValidations.personDisabilityStatusNeeded);
            }

            if (mxlueMirovinskoOsnovaOsiguranja.EditValue == null)
            {
                sb.AppendLine(AppStringValidations.pensionInsuranceBasisNeeded);
            }

            if (mxlueMirovinskoKategorijaOsiguranja.EditValue == null)
            {
                sb.AppendLine(AppStringValidations.pensionCategoryNeeded);
            }

            if (mxlueMirovinskoStazInvalidaSaPovecanimTrajanjem.EditValue == null)
            {
                sb.AppendLine(AppStringValidations.personDisabilityInternshipWitBenefitsNeeded);
            }

            // For example, a missing surname and sex gives the header, a newline, then those two
            // messages, each on its own line.
            if (sb.ToString().Length > 0)
            {
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + sb.ToString();
            }

            return string.Empty;
        }
    }
}
