/*
 * An entry box for an 11-digit OIB. On creation it caps input at 11 characters and installs a
 * regular-expression mask of exactly 11 digits that still permits an empty field. Checking happens
 * in OnValidating, which rejects non-empty text that is not 11 characters long or, when
 * mxOibMathCheck is on, text that ValidationHandler.CheckOib rejects. On rejection it sets
 * ErrorText, raises the InvalidValue event through RaiseInvalidValueException and cancels
 * validation. Any text change clears ErrorText, so a reported error disappears as soon as the user
 * edits.
 */
using DevExpress.Data.Mask.Internal;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using System.ComponentModel;
using System.Windows.Forms;
using Zalnotec.Handlers;

namespace Zalnotec.mxControls
{
    [ToolboxItem(true)]
    public class mxOibEdit : TextEdit
    {
        private string _mxUid;  // private field that need to be set via proerty 
        private IContainer components;

        [Description("Unique control identifier")]
        [Category("selsaLor Customization")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string mxUID
        {
            get { return _mxUid; }
            set { _mxUid = value; }
        }

        [Description("Check if OIB is mathematically correct")]
        [Category("selsaLor Customization")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool mxOibMathCheck
        {
            get { return _mxCheckOibMathValidity; }
            set { _mxCheckOibMathValidity = value; }
        }

        /// <summary>
        /// Defaults to true, so the CheckOib test runs unless it is switched off. The length test
        /// runs whatever this holds.
        /// </summary>
        private bool _mxCheckOibMathValidity = true;

        public mxOibEdit()
        {
        }

        protected override void OnCreateControl()
        {
            Properties.MaxLength = 11;
            Properties.MaskSettings.Configure<MaskSettings<MaskType>.RegExp>(settings =>
            {
                settings.MaskExpression = @"[0-9]{11}";
                settings.ShowPlaceholders = false;
                settings.Placeholder = '0';
                settings.AllowBlankInput = true;
            });
            base.OnCreateControl();
        }

        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
            base.OnValidating(e);
            // Empty text skips every check, so leaving the field blank is accepted.
            if (this.Text.Length > 0)
            {
                // Catches text such as "12345". Setting e.Cancel stops validation from completing,
                // so focus stays in the editor until the text is fixed or cleared.
                if (this.Text.Length != 11)
                {
                    ErrorText = Localization.Validations.AppStringValidations.mxTbOibInvalidLenght;
                    ErrorIconAlignment = ErrorIconAlignment.MiddleLeft;
                    RaiseInvalidValueException(Localization.Validations.AppStringValidations.mxTbOibInvalidLenght);
                    e.Cancel = true;
                    return;
                }
                if (_mxCheckOibMathValidity)
                {
                    // if control property was set to check for
                    // mathematical validity of the OIB, perform control
                    if (!ValidationHandler.CheckOib(this.Text))
                    {
                        ErrorText = Localization.Validations.AppStringValidations.oibWrongValidation;
                        ErrorIconAlignment = ErrorIconAlignment.MiddleLeft;
                        RaiseInvalidValueException(Localization.Validations.AppStringValidations.oibWrongValidation);
                        e.Cancel = true;
                        return;
                    }
                    ClearErrorText();
                    return;
                }
                // Reached when the math check is off and the length is exactly 11.
                ClearErrorText();
            }
        }

        /// <summary>
        /// The base implementation is called, so TextChanged subscribers are notified; each
        /// keystroke also clears the error text.
        /// </summary>
        protected override void OnTextChanged(System.EventArgs e)
        {
            // basically, to clear error messages when user is typing
            ClearErrorText();
            base.OnTextChanged(e);
        }

        /// <summary>
        /// Only forwards to the base class. InvalidValue handlers receive the args built in
        /// RaiseInvalidValueException.
        /// </summary>
        protected override void RaiseInvalidValue(InvalidValueExceptionEventArgs e)
        {
            base.RaiseInvalidValue(e);
        }

        private void RaiseInvalidValueException(string message)
        {
            // The message is passed both to the constructor and to ErrorText, with null for the
            // two remaining arguments.
            InvalidValueExceptionEventArgs args = new InvalidValueExceptionEventArgs(message, null, null);
            args.ErrorText = message;
            RaiseInvalidValue(args);
        }

        private void ClearErrorText()
        {
            ErrorText = null;
        }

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
