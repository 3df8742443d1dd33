using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors.Drawing;





namespace Zalnotec.myControls.Forms
{
    /// <summary>
    /// A panel that paints no background, letting whatever lies beneath show through.
    /// </summary>
    public class myTransparentPanel : Panel
    {

        /// <summary>
        /// Marking the panel Opaque stops Windows Forms from filling its background; the near-zero
        /// alpha BackColor only gives some transparency.
        /// </summary>
        public myTransparentPanel()
        {
            // Das Panel wird als undurchsichtig markiert, der Hintergrund wird nicht gezeichnet.
            SetStyle(ControlStyles.Opaque, true);
            // Panel1's BackColor gesetzt, um einige Transparenzen zu haben.
            this.BackColor = Color.FromArgb(1, 0, 0, 0);
        }

        // Never mind to draw with the graphics object
        // passed in the e object.
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // Do nothing
        }
    }
}
