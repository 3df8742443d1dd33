/*
 * Collects a new city name and postal code, which the caller reads from properties after the form
 * closes. Confirm runs ValidateData, which requires both fields and rejects a postal code already
 * in the list given to the constructor. Only on success are newCity and isRefreshNeeded set before
 * closing, while Cancel closes without setting either.
 */
#region

using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.NXWizard;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;

#endregion

namespace Zalnotec.MainForms.Administration;

public partial class frmAdminCenterAddCompanyCityPopup : DevExpress.XtraEditors.XtraForm
{
    #region Fields

    /// <summary>
    /// Used only for the postal code duplicate check; a null or empty list skips that check.
    /// </summary>
    private readonly List<GradoviMjesta> gradoviMjestas;

    #endregion

    #region Properties

    /// <summary>
    /// Stays false when the form is closed through Cancel, so the caller can tell whether newCity
    /// holds a value.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool isRefreshNeeded { get; set; }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public GradoviMjesta newCity { get; set; }

    #endregion

    #region Constructor

    public frmAdminCenterAddCompanyCityPopup(List<GradoviMjesta> gradoviMjestas)
    {
        InitializeComponent();
        this.gradoviMjestas = gradoviMjestas;
    }
    #endregion
    #region Events
    #region mxbtnCancel Events
    private void mxbtnCancel_Click(object sender, EventArgs e)
    {
        Close();
    }
    #endregion

    #region mxbtnConfirm Events
    /// <summary>
    /// On failed validation the form stays open with the entered text kept for correction.
    /// </summary>
    private void mxbtnConfirm_Click(object sender, EventArgs e)
    {
        if (ValidateData())
        {
            newCity = new GradoviMjesta
            {
                NazivPU = mxtbCity.Text.Trim(),
                BrojPU = mxtbPostalCode.Text.Trim()
            };

            isRefreshNeeded = true;
            Close();
        }
    }
    #endregion
    #region Methods

    public bool ValidateData()
    {
        var builder = new StringBuilder();

        if (mxtbCity.Text.Trim() == string.Empty)
        {
            builder.AppendLine(AppStringValidations.cityNameNeeded);
        }

        if (mxtbPostalCode.Text.Trim() == string.Empty)
        {
            builder.AppendLine(AppStringValidations.cityZipNeeded);
        }

        // Duplicates are judged by postal code alone, trimming the input and uppercasing both
        // sides, so an existing "ab1" matches input " AB1 ".
        if (gradoviMjestas != null && gradoviMjestas.Count > 0 && gradoviMjestas.Count(x => x.BrojPU.ToUpper() == mxtbPostalCode.Text.Trim().ToUpper()) > 0)
        {
            builder.AppendLine(AppStringValidations.cityAlreadyExists);
        }

        // Every failure is gathered first, so one message box lists all problems, one per line.
        if (builder.Length > 0)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, this,
                AppStringValidations.generalFixErrorMessage + "\n\n " + builder.ToString(),
                AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        return true;
    }

    #endregion
    #endregion
}
