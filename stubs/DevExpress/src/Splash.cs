// Stand-in for DevExpress: XtraSplashScreen (splash and wait forms shown on the UI thread; commands go to the open form).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    public enum WaitAnimationType { Default, Line, Ring, Image, Skin }

    public class SplashFormBase : XtraEditors.XtraForm
    {
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }

    public class SplashScreen : SplashFormBase
    {
        public SplashScreen() { FormBorderStyle = FormBorderStyle.None; StartPosition = FormStartPosition.CenterScreen; ShowInTaskbar = false; TopMost = true; }
    }

    public class WaitForm : SplashFormBase
    {
        public WaitForm() { FormBorderStyle = FormBorderStyle.None; StartPosition = FormStartPosition.CenterParent; ShowInTaskbar = false; }
    }

    public interface IOverlaySplashScreenHandle : IDisposable
    {
        void Close();
    }

    public class OverlayWindowOptions
    {
        public OverlayWindowOptions() { }
        public WaitAnimationType AnimationType { get; set; }
        public bool FadeIn { get; set; } = true;
        public bool FadeOut { get; set; } = true;
        public int StartupDelay { get; set; }
        public bool UseDirectX { get; set; }
        public double Opacity { get; set; } = 0.5;
    }

    // An overlay: a borderless half-transparent form over the owner while work runs.
    class OverlayHandle : IOverlaySplashScreenHandle
    {
        readonly Form form;
        public OverlayHandle(Control owner, OverlayWindowOptions options)
        {
            var top = owner?.FindForm();
            form = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, Opacity = options?.Opacity ?? 0.5, BackColor = SystemColors.ControlDark };
            if (owner != null) form.Bounds = owner.RectangleToScreen(owner.ClientRectangle);
            if (top != null) form.Show(top); else form.Show();
        }
        public void Close() { if (!form.IsDisposed) form.Close(); }
        public void Dispose() => Close();
    }

    public class SplashScreenManager : Component
    {
        readonly Form parent;
        readonly Type formType;
        SplashFormBase form;
        public SplashScreenManager() { }
        /// <summary>
        /// The fade flags are dropped, so the form appears and closes at once, whereas DevExpress
        /// can fade the splash in and out.
        /// </summary>
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut) { parent = parentForm; formType = splashFormType; }
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened) : this(parentForm, splashFormType, useFadeIn, useFadeOut) { }
        /// <summary>
        /// parentControl and parentType are ignored and the parent is null, so the wait form is
        /// shown without an owner, unlike DevExpress, which ties it to the control.
        /// </summary>
        public SplashScreenManager(UserControl parentControl, Type splashFormType, bool useFadeIn, bool useFadeOut, Type parentType) : this((Form)null, splashFormType, useFadeIn, useFadeOut) { }

        // The manager of the splash shown now; null when none is open.
        public static SplashScreenManager Default { get; private set; }
        /// <summary>
        /// ClosingDelay is stored but Close never reads it, so the form closes at once.
        /// </summary>
        public int ClosingDelay { get; set; }
        public bool IsSplashFormVisible => form != null && !form.IsDisposed && form.Visible;

        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut) => ShowForm(parentForm, type, useFadeIn, useFadeOut, false);
        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened) => ShowForm(parentForm, type, useFadeIn, useFadeOut, throwExceptionIfAlreadyOpened, false);
        /// <summary>
        /// allowGlowEffect is ignored, and the form is created on the calling thread, whereas
        /// DevExpress runs splash forms on a thread of their own.
        /// </summary>
        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened, bool allowGlowEffect)
        {
            if (Default != null && Default.IsSplashFormVisible)
            {
                if (throwExceptionIfAlreadyOpened) throw new InvalidOperationException("Splash form has already been opened.");
                return;
            }
            var manager = new SplashScreenManager(parentForm, type, useFadeIn, useFadeOut);
            manager.Open();
            Default = manager;
        }

        public static void CloseForm() => CloseForm(false);
        public static void CloseForm(bool throwExceptionIfAlreadyClosed) => CloseForm(throwExceptionIfAlreadyClosed, 0, null);
        /// <summary>
        /// waitForSplashFormClose is ignored.
        /// </summary>
        public static void CloseForm(bool throwExceptionIfAlreadyClosed, bool waitForSplashFormClose) => CloseForm(throwExceptionIfAlreadyClosed, 0, null);
        /// <summary>
        /// closingDelay and parentForm are ignored.
        /// </summary>
        public static void CloseForm(bool throwExceptionIfAlreadyClosed, int closingDelay, Form parentForm)
        {
            var manager = Default;
            Default = null;
            if (manager == null || !manager.IsSplashFormVisible)
            {
                if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("Splash form is not opened.");
                return;
            }
            manager.Close();
        }

        /// <summary>
        /// Only Opacity is read from the options: no wait animation is drawn, and FadeIn, FadeOut,
        /// StartupDelay and UseDirectX have no effect, unlike the DevExpress overlay, which draws
        /// an animated wait indicator.
        /// </summary>
        public static IOverlaySplashScreenHandle ShowOverlayForm(Control owner, OverlayWindowOptions options) => new OverlayHandle(owner, options);
        public static void CloseOverlayForm(IOverlaySplashScreenHandle handle) => handle?.Close();

        public void ShowWaitForm()
        {
            if (IsSplashFormVisible) return;
            Open();
            Default = this;
        }
        public void CloseWaitForm()
        {
            if (Default == this) Default = null;
            Close();
        }

        public void SendCommand(Enum cmd, object arg)
        {
            var f = form;
            if (f == null || f.IsDisposed) return;
            if (f.InvokeRequired) f.BeginInvoke(new Action(() => f.ProcessCommand(cmd, arg)));
            else f.ProcessCommand(cmd, arg);
        }

        void Open()
        {
            if (formType == null) return;
            form = (SplashFormBase)Activator.CreateInstance(formType);
            if (parent != null && !parent.IsDisposed && parent.Visible) form.Show(parent); else form.Show();
            form.Refresh();
        }
        void Close()
        {
            var f = form;
            form = null;
            if (f == null || f.IsDisposed) return;
            if (f.InvokeRequired) f.BeginInvoke(new Action(f.Close)); else f.Close();
        }
    }
}
