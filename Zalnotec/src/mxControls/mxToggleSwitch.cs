/*
 * Subclasses ToggleSwitch, adding a designer-editable string, mxUID, and a component container
 * that is built at construction and freed on disposal.
 */
using DevExpress.XtraEditors;
using System.ComponentModel;

namespace Zalnotec.mxControls
{
    public class mxToggleSwitch : ToggleSwitch
    {
        private string _mxUid;
        private IContainer components;

        /// <summary>
        /// Visible serialization makes the designer save the set value; the value is kept as given,
        /// with no uniqueness check.
        /// </summary>
        [Description("Unique control identifier")]
        [Category("selsaLor Customization")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string mxUID
        {
            get { return _mxUid; }
            set { _mxUid = value; }
        }

        public mxToggleSwitch()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // The container is freed only when disposing is true.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
