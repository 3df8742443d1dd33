/*
 * Status-picking dialog. It lists every distinct value of UblProcessStatusEnum in a lookup, each
 * with a readable caption, and preselects the current status. After the form closes, the caller
 * reads IsStatusChanged and newDocumentStatus.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DevExpress.XtraEditors;
using ObraRix.Providers.Common;

namespace Zalnotec.Applications.ProwisEInvoice
{
    /// <summary>
    /// Picks a new business status for a received document. IsStatusChanged is set only when the
    /// chosen status differs from the current one.
    /// </summary>
    public partial class frmProwisEracunChangeDocumentStatus : XtraForm
    {
        /// <summary>
        /// Kept only to compare with the chosen status on Confirm.
        /// </summary>
        private readonly UblProcessStatusEnum currentStatus;

        public bool IsStatusChanged { get; private set; }
        public UblProcessStatusEnum newDocumentStatus { get; private set; }

        public frmProwisEracunChangeDocumentStatus(UblProcessStatusEnum currentStatus)
        {
            InitializeComponent();
            this.currentStatus = currentStatus;
            // Starts equal to the current status, so cancelling or confirming without a usable
            // choice reports the unchanged status.
            newDocumentStatus = currentStatus;
            // GetValues lists one entry per name, so names sharing a value would repeat; Distinct
            // keeps one row per value. Status is the bound value and Naziv the shown text.
            var statuses = Enum.GetValues(typeof(UblProcessStatusEnum)).Cast<UblProcessStatusEnum>().Distinct()
                .Select(x => new { Status = x, Naziv = Caption(x) }).ToList();
            mxlueNew.Properties.DataSource = statuses;
            mxlueNew.Properties.ValueMember = "Status";
            mxlueNew.Properties.DisplayMember = "Naziv";
            mxlueNew.EditValue = currentStatus;
            mxtbCurrent.Text = Caption(currentStatus);
        }

        /// <summary>
        /// The description of the status, taken from the first of its names that has one.
        /// </summary>
        private static string Caption(UblProcessStatusEnum status)
        {
            foreach (FieldInfo field in typeof(UblProcessStatusEnum).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                // Matching compares the field's boxed enum value with status. The loop moves on
                // past names without a Description, and ToString is used when no name has one.
                if (!field.GetValue(null).Equals(status)) continue;
                DescriptionAttribute description = field.GetCustomAttribute<DescriptionAttribute>();
                if (description != null) return description.Description;
            }
            return status.ToString();
        }

        private void mxbtnConfirm_Click(object sender, EventArgs e)
        {
            // If the lookup holds no enum value, for example when cleared, neither property
            // changes, so IsStatusChanged stays false.
            if (mxlueNew.EditValue is UblProcessStatusEnum chosen)
            {
                newDocumentStatus = chosen;
                IsStatusChanged = chosen != currentStatus;
            }
            Close();
        }

        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            IsStatusChanged = false;
            Close();
        }
    }
}
