/*
 * Lays a transparent panel over a parent control, docked to fill it and brought to the front, and
 * later removes and disposes that panel. The static map holds at most one panel per parent. A
 * repeated Block is ignored, Unblock without a prior Block does nothing, and both ignore null.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Zalnotec.myControls.Forms;

namespace Zalnotec.Handlers
{
    public static class UiHandler
    {
        private static readonly Dictionary<Control, myTransparentPanel> Blockers = new();

        public static void Block(Control parent)
        {
            if (parent is null || Blockers.ContainsKey(parent))
                return;

            myTransparentPanel blocker = new myTransparentPanel()
            {
                BackColor = System.Drawing.Color.Transparent,
                Dock = DockStyle.Fill
            };
            parent.Controls.Add(blocker);
            blocker.BringToFront();
            Blockers[parent] = blocker;
        }

        public static void Unblock(Control parent)
        {
            if (parent is null || !Blockers.ContainsKey(parent))
                return;

            myTransparentPanel blocker = Blockers[parent];
            parent.Controls.Remove(blocker);
            blocker.Dispose();
            Blockers.Remove(parent);
        }
    }
}
