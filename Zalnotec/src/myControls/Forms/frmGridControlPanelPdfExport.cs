/*
 * Collects PDF export options in a dialog. Three radio groups (RadioGroupIndex 0, 1, 2) map the
 * checked button to paper size, margins and orientation through one handler per group. Confirm
 * re-reads every control plus the borders checkbox, sets DialogResult to OK and closes. Cancel
 * leaves the result at Cancel, and the caller reads the public properties after the dialog
 * returns.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors;
using Zalnotec.Enums.Printing;

namespace Zalnotec.myControls.Forms
{
    public partial class frmGridControlPanelPdfExport : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Has no initializer, so it holds the enum's default value until a margins handler or
        /// Confirm assigns it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MarginsEnum margins { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PaperSizeEnum paperSize { get; set; } = PaperSizeEnum.A4;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public OrientationEnum orientation { get; set; } = OrientationEnum.Landscape;

        /// <summary>
        /// Changes to the borders checkbox are not handled live, so this stays true until Confirm
        /// copies the checkbox state.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool isExportBorders { get; set; } = true;

    #region "Event(s)"
    public frmGridControlPanelPdfExport()
        {
            InitializeComponent();

            // Starts the result at Cancel, so it reads Cancel unless Confirm replaces it with OK.
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion  

    #region "Forms related"
    /// <summary>
    /// Shared by the A4, A3 and A2 buttons. It tests A2, then A3, and falls back to A4, so a switch
    /// from A3 to A2 ends with A2 whichever button's event fires last.
    /// </summary>
    private void mxrbPaperSize_CheckedChanged(object sender, EventArgs e)
        {
            if (this.mxrbA2.Checked)
            {
                paperSize = PaperSizeEnum.A2;
            }
            else if (this.mxrbA3.Checked)
            {
                paperSize = PaperSizeEnum.A3;
            }
            else
            {
                paperSize = PaperSizeEnum.A4;
            }
        }

        /// <summary>
        /// Same pattern as paper size: Wide is tested before Narrow, and anything else, including
        /// no button checked, yields Normal.
        /// </summary>
        private void mxrbMargins_CheckedChanged(object sender, EventArgs e)
        {
            if (this.mxrbWide.Checked)
            {
                margins = MarginsEnum.Wide;
            }
            else if (this.mxrbNarrow.Checked)
            {
                margins = MarginsEnum.Narrow;
            }
            else
            {
                margins = MarginsEnum.Normal;
            }
        }

        /// <summary>
        /// Only Portrait is tested, so an unchecked pair also gives Landscape.
        /// </summary>
        private void mxrbOrientation_CheckedChanged(object sender, EventArgs e)
        {
            if (this.mxrbPortrait.Checked)
            {
                orientation = OrientationEnum.Portrait;
            }
            else
            {
                orientation = OrientationEnum.Landscape;
            }
        }

        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Recomputes every option from the controls instead of trusting the handlers, because a
        /// button left checked as designed never raises CheckedChanged.
        /// </summary>
        private void mxbtnConfirm_Click(object sender, EventArgs e)
        {
            if (this.mxrbA2.Checked)
            {
                paperSize = PaperSizeEnum.A2;
            }
            else if (this.mxrbA3.Checked)
            {
                paperSize = PaperSizeEnum.A3;
            }
            else
            {
                paperSize = PaperSizeEnum.A4;
            }

            if (this.mxrbWide.Checked)
            {
                margins = MarginsEnum.Wide;
            }
            else if (this.mxrbNarrow.Checked)
            {
                margins = MarginsEnum.Narrow;
            }
            else
            {
                margins = MarginsEnum.Normal;
            }

            if (this.mxrbPortrait.Checked)
            {
                orientation = OrientationEnum.Portrait;
            }
            else
            {
                orientation = OrientationEnum.Landscape;
            }

            // The only place isExportBorders is updated from the screen.
            isExportBorders = this.mxchkExportBorders.Checked;

            // Properties are set before the result and Close, so the caller sees final values once
            // the dialog returns OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion  
    }

}
