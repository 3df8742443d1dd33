/*
 * Fills the radio group with one of two code sets, chosen by the constructor flag, and preselects
 * the first code. The choice goes back to the caller through SelectedOption and DialogResult. A
 * caller shows the form modally and reads SelectedOption only when the result is OK; on Cancel it
 * stays null.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Zalnotec.Applications.ProwisEInvoice
{
    /// <summary>
    /// Picks the folder layout of an export. The signed XML export knows layouts X1-X5, the attachment
    /// export P1-P7; SelectedOption carries the chosen code to the caller.
    /// </summary>
    public partial class frmProwisEracunExportOptions : XtraForm
    {
        /// <summary>
        /// Set only by the confirm handler, so it is null until then and after a cancel.
        /// </summary>
        public string SelectedOption { get; private set; }

        public frmProwisEracunExportOptions(bool isXmlExport)
        {
            InitializeComponent();
            if (isXmlExport)
            {
                mxrgOptions.Properties.Items.AddRange(new RadioGroupItem[] {
                    new RadioGroupItem("X1", "X1: datum izvoza \\ OIB partnera \\ dokument"),
                    new RadioGroupItem("X2", "X2: datum izvoza \\ partner \\ dokument"),
                    new RadioGroupItem("X3", "X3: OIB partnera \\ datum izvoza \\ dokument"),
                    new RadioGroupItem("X4", "X4: naziv partnera \\ datum izvoza \\ dokument"),
                    new RadioGroupItem("X5", "X5: datum izvoza \\ dokument") });
            }
            else
            {
                mxrgOptions.Properties.Items.AddRange(new RadioGroupItem[] {
                    new RadioGroupItem("P1", "P1: datum izvoza \\ OIB partnera \\ prilog"),
                    new RadioGroupItem("P2", "P2: datum izvoza \\ partner \\ prilog"),
                    new RadioGroupItem("P3", "P3: OIB partnera \\ datum izvoza \\ prilog"),
                    new RadioGroupItem("P4", "P4: partner \\ datum izvoza \\ prilog"),
                    new RadioGroupItem("P5", "P5: datum izvoza \\ prilog"),
                    new RadioGroupItem("P6", "P6: datum izvoza \\ OIB partnera \\ broj dokumenta \\ prilog"),
                    new RadioGroupItem("P7", "P7: datum izvoza \\ partner \\ broj dokumenta \\ prilog") });
            }
            // Because of this preselection, confirming without touching the group yields X1 or P1,
            // never null.
            mxrgOptions.EditValue = isXmlExport ? "X1" : "P1";
        }

        private void mxbtnConfirm_Click(object sender, EventArgs e)
        {
            // An EditValue that is not a string, or that was cleared, becomes null here.
            SelectedOption = mxrgOptions.EditValue as string;
            // A null value turns the confirm into Cancel, so an OK result always comes with a
            // code.
            DialogResult = SelectedOption == null ? DialogResult.Cancel : DialogResult.OK;
            Close();
        }

        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            // Set explicitly so that both a Cancel click and the ESC key report Cancel.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
