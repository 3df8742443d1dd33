// Stand-in for DevExpress: Utils, Svg, LookAndFeel and Skins types the project calls (values kept, no drawing engine).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Locations { Default, Top, Bottom, Left, Right }
    public enum ToolTipAnchor { Default, Object, Cursor }
    public enum ToolTipIconType { None, Information, Warning, Error, Question }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            // A FormatString that contains braces is dropped here, so the value gets its plain
            // ToString text, whereas DevExpress treats such a string as a composite format (for
            // example "{0:n2}"); other format strings use the current culture.
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString) && value is IFormattable f)
                return f.ToString(FormatString.Contains("{") ? null : FormatString, null);
            return value.ToString();
        }
    }

    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e) => e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; } = Control.DefaultFont;
        public FontStyle FontStyleDelta { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Size CalcTextSizeInt(Graphics g, string text, int width) => Size.Ceiling(g.MeasureString(text ?? "", Font, width));
        public Size CalcTextSizeInt(Drawing.GraphicsCache cache, string text, int width) => CalcTextSizeInt(cache.Graphics, text, width);
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class ImageOptions
    {
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public Icon Icon { get; set; }
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public string ImageKey { get; set; } = "";
        public XtraEditors.ImageAlignToText ImageToTextAlignment { get; set; }
        public int ImageToTextIndent { get; set; }
        public Image LargeImage { get; set; }
        public int LargeImageIndex { get; set; } = -1;
        public string LargeImageKey { get; set; } = "";
        public XtraEditors.ImageLocation Location { get; set; }
        public Svg.SvgImage SvgImage { get; set; }
        public Svg.SvgImage SvgImageChecked { get; set; }
        public Svg.SvgImage SvgImageGrayed { get; set; }
        public Svg.SvgImage SvgImageUnchecked { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class SuperToolTip
    {
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo() { }
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public object Object { get; set; }
        public string Text { get; set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, Point position) { SelectedControl = control; ControlMousePosition = position; }
        public Control SelectedControl { get; }
        public Point ControlMousePosition { get; }
        public ToolTipControlInfo Info { get; set; }
    }
    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    // Tool tips are kept per control and shown by a WinForms ToolTip.
    public class ToolTipController : Component, ISupportInitialize
    {
        readonly System.Windows.Forms.ToolTip tip = new System.Windows.Forms.ToolTip();
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }
        public int AutoPopDelay { get => tip.AutoPopDelay; set => tip.AutoPopDelay = value; }
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
        public void SetToolTip(Control control, string text) { if (control != null) tip.SetToolTip(control, text); }
        /// <summary>
        /// The control argument is ignored: one title is shared by every control of this
        /// controller, whereas DevExpress keeps a title per control.
        /// </summary>
        public void SetTitle(Control control, string title) { tip.ToolTipTitle = title ?? ""; }
        /// <summary>
        /// Empty body: no icon is ever shown, unlike DevExpress, which draws the chosen icon in the
        /// tip.
        /// </summary>
        public void SetToolTipIconType(Control control, ToolTipIconType type) { }
        /// <summary>
        /// Empty body: tip text is always shown as plain text, and HTML tags in it appear
        /// literally.
        /// </summary>
        public void SetAllowHtmlText(Control control, DefaultBoolean allow) { }
        // The control's tip is what the GetActiveObjectInfo handlers give for the point under the mouse.
        internal void ShowActiveObjectInfo(Control control, Point p)
        {
            var e = new ToolTipControllerGetActiveObjectInfoEventArgs(control, p);
            GetActiveObjectInfo?.Invoke(this, e);
            if (tip.GetToolTip(control) != (e.Info?.Text ?? "")) tip.SetToolTip(control, e.Info?.Text);
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }

    // Svg images are kept by name; the path given is their only content here.
    public class SvgImageCollection : Component, ISupportInitialize
    {
        readonly Dictionary<string, Svg.SvgImage> images = new Dictionary<string, Svg.SvgImage>();
        public SvgImageCollection() { }
        public SvgImageCollection(IContainer container) { container?.Add(this); }
        public Size ImageSize { get; set; }
        public void Add(string name, string uri) { images[name] = new Svg.SvgImage { Uri = uri }; }
        public Svg.SvgImage this[string name] => images.TryGetValue(name, out var i) ? i : null;
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.Utils.Base
{
    public class XtraCollection<T> : System.Collections.ObjectModel.Collection<T>
    {
        public void AddRange(IEnumerable<T> items) { foreach (var i in items) Add(i); }
    }
}

namespace DevExpress.Utils.Drawing
{
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics graphics) { Graphics = graphics; }
        public Graphics Graphics { get; }
        public void Dispose() { }
    }
}

namespace DevExpress.Utils.Svg
{
    // Only the image's source is kept; nothing is drawn from it.
    [Serializable]
    public class SvgImage
    {
        public string Uri { get; set; }
    }

    public static class CommonSvgImages
    {
    }
}

namespace DevExpress.LookAndFeel
{
    public static class DXSkinColors
    {
        /// <summary>
        /// Fixed colors stand in here for every skin; in DevExpress these properties give the
        /// colors of the active skin.
        /// </summary>
        public static class ForeColors
        {
            public static Color ControlText => SystemColors.ControlText;
            public static Color WindowText => SystemColors.WindowText;
            public static Color Critical => Color.Firebrick;
            public static Color Warning => Color.DarkOrange;
            public static Color Information => Color.RoyalBlue;
            public static Color Hyperlink => Color.Blue;
        }
        public static class FillColors
        {
            public static Color Primary => Color.RoyalBlue;
            public static Color Danger => Color.Firebrick;
        }
    }

    public class SkinStyle
    {
        public SkinStyle(string name) { Name = name; }
        public string Name { get; }
        public override string ToString() => Name;
        public static SkinStyle Basic { get; } = new SkinStyle("Basic");
        public static SkinStyle DevExpress { get; } = new SkinStyle("DevExpress Style");
        public static SkinStyle DevExpressDark { get; } = new SkinStyle("DevExpress Dark Style");
        public static SkinStyle HighContrast { get; } = new SkinStyle("High Contrast");
        public static SkinStyle VisualStudio2013Blue { get; } = new SkinStyle("Visual Studio 2013 Blue");
    }

    // Skin names are kept; nothing is painted with them.
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; } = "Basic";
        public event EventHandler StyleChanged;
        public void SetSkinStyle(SkinStyle style) => SetSkinStyle(style?.Name);
        public void SetSkinStyle(string skinName) { SkinName = skinName; StyleChanged?.Invoke(this, EventArgs.Empty); }
    }
}

namespace DevExpress.Skins
{
    public class SkinColors
    {
        /// <summary>
        /// Only the names "Control" and "ControlText" are recognised; any other name gives the
        /// window color, whereas a DevExpress skin looks the color up in its own table.
        /// </summary>
        public Color this[string name] => name == "Control" ? SystemColors.Control : name == "ControlText" ? SystemColors.ControlText : SystemColors.Window;
    }
    public class Skin
    {
        public SkinColors Colors { get; } = new SkinColors();
    }
    public static class CommonSkins
    {
        /// <summary>
        /// The argument is ignored and each call gives a new, empty Skin, unlike DevExpress, which
        /// returns the skin of the given look and feel.
        /// </summary>
        public static Skin GetSkin(object lookAndFeel) => new Skin();
    }
}
