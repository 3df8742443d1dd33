/*
 * A button that turns off word wrapping of its caption when its control is created, so long
 * captions stay on one line. mxUID is a designer-visible identifier string that it only stores.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.ComponentModel;

namespace Zalnotec.mxControls
{
    [ToolboxItem(true)]
    public class mxSimpleButton : SimpleButton
    {
        private string _mxUid;
        private IContainer components;

        [Description("Unique control identifier")]
        [Category("selsaLor Customization")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
       
        public string mxUID
        {
            get { return _mxUid; }
            set { _mxUid = value; }
        }

        protected override void OnCreateControl()
        {
            // disable text wrapping
            Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            base.OnCreateControl();
        }

        /// <summary>
        /// components is disposed only when it is non-null, and only InitializeComponent assigns
        /// it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
