// Stand-in for DevExpress: XtraReports (report, bands, controls, parameters, expression bindings), Drawing and DataAccess types; layouts are plain XML of the report's controls, no print engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.Drawing
{
    [Flags] public enum DXFontStyle { Regular = 0, Bold = 1, Italic = 2, Underline = 4, Strikeout = 8 }

    public class DXFont
    {
        public DXFont(string name, float size) : this(name, size, DXFontStyle.Regular) { }
        public DXFont(string name, float size, DXFontStyle style) { Name = name; Size = size; Style = style; }
        public string Name { get; }
        public float Size { get; }
        public DXFontStyle Style { get; }
        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "{0};{1};{2}", Name, Size, Style);
        public static DXFont Parse(string s) { var p = s.Split(';'); return new DXFont(p[0], float.Parse(p[1], CultureInfo.InvariantCulture), (DXFontStyle)Enum.Parse(typeof(DXFontStyle), p[2])); }
    }

    public class DXMargins
    {
        public DXMargins() { }
        public DXMargins(float left, float right, float top, float bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public float Left { get; set; }
        public float Right { get; set; }
        public float Top { get; set; }
        public float Bottom { get; set; }
    }
}

namespace DevExpress.Drawing.Printing
{
    public enum DXPaperKind { Custom = 0, Letter = 1, A3 = 8, A4 = 9, A5 = 11, A2 = 66 }
}

namespace DevExpress.DataAccess.ConnectionParameters
{
    public enum MsSqlAuthorizationType { Windows, SqlServer }

    public class MsSqlConnectionParameters
    {
        public MsSqlConnectionParameters() { }
        public string ServerName { get; set; }
        public string DatabaseName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public MsSqlAuthorizationType AuthorizationType { get; set; }
        public string ConnectionString => AuthorizationType == MsSqlAuthorizationType.Windows
            ? $"Data Source={ServerName};Initial Catalog={DatabaseName};Integrated Security=True"
            : $"Data Source={ServerName};Initial Catalog={DatabaseName};User ID={UserName};Password={Password}";
    }
}

namespace DevExpress.DataAccess.Sql
{
    public class SqlQuery
    {
        public string Name { get; set; }
    }

    public class CustomSqlQuery : SqlQuery
    {
        public CustomSqlQuery() { }
        public string Sql { get; set; }
    }

    public class SqlQueryCollection : List<SqlQuery>
    {
        public SqlQuery this[string name] => this.FirstOrDefault(q => q.Name == name);
    }

    public class SqlDataConnection
    {
        internal ConnectionParameters.MsSqlConnectionParameters Parameters;
        string connectionString;
        public string ConnectionString { get => connectionString ?? Parameters?.ConnectionString; set => connectionString = value; }
    }

    public class SqlDataSource : Component
    {
        public SqlDataSource() { }
        public SqlDataSource(ConnectionParameters.MsSqlConnectionParameters parameters) { Connection.Parameters = parameters; }
        public static bool DisableCustomQueryValidation { get; set; }
        public SqlDataConnection Connection { get; } = new SqlDataConnection();
        public SqlQueryCollection Queries { get; } = new SqlQueryCollection();
    }
}

namespace DevExpress.DataAccess.ObjectBinding
{
    public class ObjectDataSource : Component, ISupportInitialize
    {
        public ObjectDataSource() { }
        public ObjectDataSource(IContainer container) { container?.Add(this); }
        public string Name { get; set; }
        public object DataSource { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraReports.Security
{
    public enum ExecutionMode { Unrestricted, Deny }

    public class ScriptPermissionManager
    {
        public ScriptPermissionManager(ExecutionMode mode) { Mode = mode; }
        public ExecutionMode Mode { get; }
        public static ScriptPermissionManager GlobalInstance { get; set; }
    }
}

namespace DevExpress.XtraReports.Parameters
{
    public class LookUpSettings { }

    public class DynamicListLookUpSettings : LookUpSettings
    {
        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";
        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";
    }

    public class LookUpValue
    {
        public LookUpValue() { }
        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class LookUpValueCollection : List<LookUpValue> { }

    public class StaticListLookUpSettings : LookUpSettings
    {
        public LookUpValueCollection LookUpValues { get; } = new LookUpValueCollection();
    }

    public class Parameter : Component
    {
        public Parameter() { }
        public string Name { get; set; }
        public string Description { get; set; } = "";
        public Type Type { get; set; } = typeof(string);
        public object Value { get; set; }
        public bool Visible { get; set; } = true;
        public bool MultiValue { get; set; }
        public LookUpSettings LookUpSettings { get; set; }
        public UI.BasicExpressionBindingCollection ExpressionBindings { get; } = new UI.BasicExpressionBindingCollection();
    }

    public class ParameterCollection : List<Parameter>
    {
        public Parameter this[string name] => this.FirstOrDefault(p => p.Name == name);
    }
}

namespace DevExpress.XtraReports.UI
{
    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter, Pixels }

    public class BasicExpressionBinding
    {
        public BasicExpressionBinding() { }
        public BasicExpressionBinding(string propertyName, string expression) { PropertyName = propertyName; Expression = expression; }
        public string PropertyName { get; set; }
        public string Expression { get; set; }
    }

    public class ExpressionBinding : BasicExpressionBinding
    {
        public ExpressionBinding() { }
        public ExpressionBinding(string eventName, string propertyName, string expression) : base(propertyName, expression) { EventName = eventName; }
        public string EventName { get; set; }
    }

    public class BasicExpressionBindingCollection : List<BasicExpressionBinding> { }

    public class ExpressionBindingCollection : List<ExpressionBinding>
    {
        public void AddRange(ExpressionBinding[] bindings) => base.AddRange(bindings);
    }

    public class StylePriority
    {
        public bool UseBackColor { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    public class XRControlCollection : List<XRControl>
    {
        public void AddRange(XRControl[] controls) => base.AddRange(controls);
    }

    public class XRControl : Component
    {
        public string Name { get; set; }
        public string Text { get; set; } = "";
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; }
        public BorderSide Borders { get; set; }
        public float Dpi { get; set; } = 100f;
        public Drawing.DXFont Font { get; set; }
        public PaddingInfo Padding { get; set; }
        public PaddingInfo SnapLinePadding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public bool WordWrap { get; set; } = true;
        public bool Multiline { get; set; }
        public float Angle { get; set; }
        public bool Visible { get; set; } = true;
        public StylePriority StylePriority { get; } = new StylePriority();
        public ExpressionBindingCollection ExpressionBindings { get; } = new ExpressionBindingCollection();
        public XRControlCollection Controls { get; } = new XRControlCollection();
        public event EventHandler BeforePrint;
        internal void RaiseBeforePrint() => BeforePrint?.Invoke(this, EventArgs.Empty);
    }

    public class XRLabel : XRControl { }

    public class XRPanel : XRControl { }

    public class XRCheckBox : XRControl
    {
    }

    public class XRBarCode : XRControl
    {
        public bool AutoModule { get; set; }
        public float Module { get; set; } = 2f;
        public bool ShowText { get; set; } = true;
        public XtraPrinting.BarCode.BarCodeGeneratorBase Symbology { get; set; }
    }

    public class XRSubreport : XRControl
    {
        public string ReportSourceUrl { get; set; }
    }

    public class HierarchyPrintOptions
    {
        public float Indent { get; set; }
    }

    public class Band : XRControl
    {
        public float HeightF { get; set; }
        public bool Expanded { get; set; } = true;
    }

    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { }
    public class DetailBand : Band
    {
        public HierarchyPrintOptions HierarchyPrintOptions { get; } = new HierarchyPrintOptions();
    }

    public class BandCollection : List<Band>
    {
        public void AddRange(Band[] bands) => base.AddRange(bands);
    }

    public class ComponentStorage : List<IComponent>
    {
        public void AddRange(IComponent[] components) => base.AddRange(components);
    }

    public class ReportScripts
    {
        public string OnBeforePrint { get; set; }
    }

    public class EmailOptions
    {
        public string RecipientAddress { get; set; }
        public string Subject { get; set; }
    }

    public class ExportOptions
    {
        public EmailOptions Email { get; } = new EmailOptions();
    }

    public class XtraReport : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public BandCollection Bands { get; } = new BandCollection();
        public ComponentStorage ComponentStorage { get; } = new ComponentStorage();
        public Parameters.ParameterCollection Parameters { get; } = new Parameters.ParameterCollection();
        public ExportOptions ExportOptions { get; } = new ExportOptions();
        public ReportScripts Scripts { get; } = new ReportScripts();
        public float Dpi { get; set; } = 100f;
        public Drawing.DXFont Font { get; set; }
        public Drawing.DXMargins Margins { get; set; } = new Drawing.DXMargins(100, 100, 100, 100);
        public int PageHeight { get; set; } = 1100;
        public int PageWidth { get; set; } = 850;
        public Drawing.Printing.DXPaperKind PaperKind { get; set; } = Drawing.Printing.DXPaperKind.Letter;
        public ReportUnit ReportUnit { get; set; }
        public float SnapGridSize { get; set; }
        public string Version { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public PrintingSystem PrintingSystem { get; } = new PrintingSystem();
        public void BeginInit() { }
        public void EndInit() { }

        public IEnumerable<T> AllControls<T>() where T : XRControl
        {
            IEnumerable<XRControl> Walk(IEnumerable<XRControl> list) => list.SelectMany(c => new[] { c }.Concat(Walk(c.Controls)));
            return Walk(Bands).OfType<T>().ToList();
        }

        // Layout: plain XML of the report's settings, bands, controls and parameters.
        public void SaveLayoutToXml(string fileName)
        {
            using (var s = File.Create(fileName)) SaveLayoutToXml(s);
        }
        public void SaveLayoutToXml(Stream stream)
        {
            var root = Layout.Write(this, "XtraReport");
            foreach (var b in Bands) root.Add(Layout.WriteControl(b));
            foreach (var p in Parameters)
                root.Add(new XElement("Parameter", new XAttribute("Name", p.Name ?? ""), new XAttribute("Description", p.Description ?? ""), new XAttribute("Type", p.Type?.FullName ?? "System.String"),
                    new XAttribute("Value", Convert.ToString(p.Value, CultureInfo.InvariantCulture) ?? ""), new XAttribute("Visible", p.Visible), new XAttribute("MultiValue", p.MultiValue)));
            new XDocument(root).Save(stream);
        }

        public static XtraReport FromFile(string path, bool loadState)
        {
            var report = new XtraReport();
            report.LoadLayoutFromXml(path);
            return report;
        }
        public void LoadLayoutFromXml(string fileName)
        {
            using (var s = File.OpenRead(fileName)) LoadLayoutFromXml(s);
        }
        public void LoadLayoutFromXml(Stream stream)
        {
            var root = XDocument.Load(stream).Root;
            if (root == null || root.Name != "XtraReport") throw new InvalidDataException("Not a report layout.");
            Layout.Read(this, root);
            Bands.Clear();
            Bands.AddRange(root.Elements().Where(e => e.Name != "Parameter").Select(Layout.ReadControl).OfType<Band>());
            Parameters.Clear();
            foreach (var e in root.Elements("Parameter"))
            {
                var type = Type.GetType((string)e.Attribute("Type")) ?? typeof(string);
                var text = (string)e.Attribute("Value");
                Parameters.Add(new Parameters.Parameter
                {
                    Name = (string)e.Attribute("Name"), Description = (string)e.Attribute("Description"), Type = type, Visible = (bool)e.Attribute("Visible"), MultiValue = (bool)e.Attribute("MultiValue"),
                    Value = string.IsNullOrEmpty(text) ? null : type == typeof(DateTime) ? DateTime.Parse(text, CultureInfo.InvariantCulture) : Convert.ChangeType(text, type, CultureInfo.InvariantCulture)
                });
            }
        }

        // The document: each control's BeforePrint bindings evaluated against the first data row, then laid out on one page.
        public void CreateDocument()
        {
            var row = ReportData.FirstRow(DataSource, DataMember);
            foreach (var c in AllControls<XRControl>())
            {
                foreach (var b in c.ExpressionBindings.Where(b => b.EventName == "BeforePrint"))
                {
                    var value = ReportData.Evaluate(b.Expression, row, Parameters);
                    var prop = c.GetType().GetProperty(b.PropertyName);
                    if (prop != null && prop.CanWrite) prop.SetValue(c, prop.PropertyType == typeof(string) ? Convert.ToString(value, CultureInfo.CurrentCulture) : value);
                }
                c.RaiseBeforePrint();
            }
            float toPoints = ReportUnit == ReportUnit.TenthsOfAMillimeter ? 72f / 254f : ReportUnit == ReportUnit.Pixels ? 72f / 96f : 0.72f;
            var page = new PdfPage { Width = PageWidth * toPoints, Height = PageHeight * toPoints };
            float y = 0;
            foreach (var band in Bands.OrderBy(b => b is TopMarginBand ? 0 : b is ReportHeaderBand ? 1 : b is DetailBand ? 2 : b is ReportFooterBand ? 3 : 4))
            {
                Place(page, band.Controls, Margins.Left, y, toPoints);
                y += band.HeightF;
            }
            PrintingSystem.Pages.Clear();
            PrintingSystem.Pages.Add(page);
        }
        void Place(PdfPage page, IEnumerable<XRControl> controls, float x0, float y0, float k)
        {
            foreach (var c in controls.Where(c => c.Visible))
            {
                float x = x0 + c.LocationFloat.X, y = y0 + c.LocationFloat.Y;
                if (c.Borders != BorderSide.None || c is XRBarCode || c is XRCheckBox) page.Rects.Add(new RectangleF(x * k, y * k, c.SizeF.Width * k, c.SizeF.Height * k));
                if (!(c is XRBarCode) && !string.IsNullOrEmpty(c.Text))
                {
                    float size = (c.Font ?? Font)?.Size ?? 9f;
                    var lines = c.Text.Replace("\r", "").Split('\n');
                    for (int i = 0; i < lines.Length; i++) page.Texts.Add(new PdfText { X = x * k + 2, Y = y * k + size * (i + 1), Size = size, Text = lines[i] });
                }
                Place(page, c.Controls, x, y, k);
            }
        }

        public void ExportToPdf(string path) => ExportToPdf(path, null);
        public void ExportToPdf(string path, PdfExportOptions options)
        {
            using (var s = File.Create(path)) ExportToPdf(s, options);
        }
        public void ExportToPdf(Stream stream) => ExportToPdf(stream, null);
        public void ExportToPdf(Stream stream, PdfExportOptions options)
        {
            CreateDocument();
            PrintingSystem.ExportToPdf(stream, options);
        }
    }

    // Printing has no device here: the document is made and nothing is sent.
    public class ReportPrintTool : IDisposable
    {
        public ReportPrintTool(XtraReport report) { Report = report; }
        public XtraReport Report { get; }
        public void Print() => Report.CreateDocument();
        public void Print(string printerName) => Report.CreateDocument();
        public bool? PrintDialog() { Report.CreateDocument(); return false; }
        public void Dispose() { }
    }

    static class ReportData
    {
        public static object FirstRow(object dataSource, string dataMember)
        {
            if (dataSource == null || dataSource is Type) return null;
            if (dataSource is string || !(dataSource is IEnumerable || dataSource is IListSource)) return dataSource;
            var rows = XtraEditors.ListsAccess.Rows(dataSource);
            return rows.Count > 0 ? rows[0] : null;
        }

        // Expressions: [Field] or [Parameters.Name], 'text', NewLine(), joined with +.
        public static object Evaluate(string expression, object row, Parameters.ParameterCollection parameters)
        {
            if (string.IsNullOrWhiteSpace(expression)) return null;
            var parts = new List<object>();
            int i = 0;
            while (i < expression.Length)
            {
                char ch = expression[i];
                if (char.IsWhiteSpace(ch) || ch == '+') { i++; continue; }
                if (ch == '[')
                {
                    int end = expression.IndexOf(']', i);
                    var name = expression.Substring(i + 1, end - i - 1);
                    parts.Add(name.StartsWith("Parameters.") ? parameters[name.Substring(11)]?.Value : row == null ? null : XtraEditors.ListsAccess.Value(row, name));
                    i = end + 1;
                }
                else if (ch == '\'')
                {
                    var sb = new StringBuilder();
                    i++;
                    while (i < expression.Length && !(expression[i] == '\'' && (i + 1 >= expression.Length || expression[i + 1] != '\''))) { if (expression[i] == '\'') i++; sb.Append(expression[i]); i++; }
                    parts.Add(sb.ToString());
                    i++;
                }
                else if (string.Compare(expression, i, "NewLine()", 0, 9, StringComparison.OrdinalIgnoreCase) == 0) { parts.Add(Environment.NewLine); i += 9; }
                else throw new FormatException("Unsupported expression: " + expression);
            }
            return parts.Count == 1 ? parts[0] : string.Concat(parts.Select(p => Convert.ToString(p, CultureInfo.CurrentCulture)));
        }
    }

    // Reads and writes the simple-valued properties of a control by reflection.
    static class Layout
    {
        static readonly string[] Skip = { "Site", "Container" };
        static IEnumerable<PropertyInfo> Props(object o) => o.GetType().GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && !Skip.Contains(p.Name) && Format(p.PropertyType) != null);
        static Func<object, string> Format(Type t)
        {
            if (t == typeof(string)) return v => (string)v;
            if (t.IsEnum || t.IsPrimitive) return v => Convert.ToString(v, CultureInfo.InvariantCulture);
            if (t == typeof(Color)) return v => ColorTranslator.ToHtml((Color)v);
            if (t == typeof(PointFloat)) return v => Inv("{0},{1}", ((PointFloat)v).X, ((PointFloat)v).Y);
            if (t == typeof(SizeF)) return v => Inv("{0},{1}", ((SizeF)v).Width, ((SizeF)v).Height);
            if (t == typeof(PaddingInfo)) return v => { var p = (PaddingInfo)v; return Inv("{0},{1},{2},{3},{4}", p.Left, p.Right, p.Top, p.Bottom, p.Dpi); };
            if (t == typeof(Drawing.DXFont)) return v => v?.ToString();
            if (t == typeof(Drawing.DXMargins)) return v => { var m = (Drawing.DXMargins)v; return m == null ? null : Inv("{0},{1},{2},{3}", m.Left, m.Right, m.Top, m.Bottom); };
            return null;
        }
        static string Inv(string f, params object[] a) => string.Format(CultureInfo.InvariantCulture, f, a);
        static float[] Floats(string s) => s.Split(',').Select(x => float.Parse(x, CultureInfo.InvariantCulture)).ToArray();
        static object Parse(Type t, string s)
        {
            if (t == typeof(string)) return s;
            if (t.IsEnum) return Enum.Parse(t, s);
            if (t.IsPrimitive) return Convert.ChangeType(s, t, CultureInfo.InvariantCulture);
            if (t == typeof(Color)) return ColorTranslator.FromHtml(s);
            if (t == typeof(Drawing.DXFont)) return Drawing.DXFont.Parse(s);
            var f = Floats(s);
            if (t == typeof(PointFloat)) return new PointFloat(f[0], f[1]);
            if (t == typeof(SizeF)) return new SizeF(f[0], f[1]);
            if (t == typeof(PaddingInfo)) return new PaddingInfo(f[0], f[1], f[2], f[3], f[4]);
            return new Drawing.DXMargins(f[0], f[1], f[2], f[3]);
        }
        public static XElement Write(object o, string name)
        {
            var e = new XElement(name);
            foreach (var p in Props(o)) { var v = p.GetValue(o); var s = v == null ? null : Format(p.PropertyType)(v); if (s != null) e.SetAttributeValue(p.Name, s); }
            return e;
        }
        public static void Read(object o, XElement e)
        {
            foreach (var p in Props(o)) { var a = e.Attribute(p.Name); if (a != null) p.SetValue(o, Parse(p.PropertyType, a.Value)); }
        }
        public static XElement WriteControl(XRControl c)
        {
            var e = Write(c, c.GetType().Name);
            foreach (var b in c.ExpressionBindings) e.Add(new XElement("ExpressionBinding", new XAttribute("EventName", b.EventName ?? ""), new XAttribute("PropertyName", b.PropertyName ?? ""), new XAttribute("Expression", b.Expression ?? "")));
            if (c is XRBarCode bc && bc.Symbology != null) e.Add(Write(bc.Symbology, bc.Symbology.GetType().Name));
            foreach (var child in c.Controls) e.Add(WriteControl(child));
            return e;
        }
        public static XRControl ReadControl(XElement e)
        {
            var type = typeof(XRControl).Assembly.GetType("DevExpress.XtraReports.UI." + e.Name.LocalName);
            if (type == null || !typeof(XRControl).IsAssignableFrom(type)) throw new InvalidDataException("Unknown report control: " + e.Name);
            var c = (XRControl)Activator.CreateInstance(type);
            Read(c, e);
            foreach (var child in e.Elements())
            {
                if (child.Name == "ExpressionBinding") c.ExpressionBindings.Add(new ExpressionBinding((string)child.Attribute("EventName"), (string)child.Attribute("PropertyName"), (string)child.Attribute("Expression")));
                else if (c is XRBarCode bc && typeof(XRControl).Assembly.GetType("DevExpress.XtraPrinting.BarCode." + child.Name.LocalName) is Type g) { var s = Activator.CreateInstance(g); Read(s, child); bc.Symbology = (XtraPrinting.BarCode.BarCodeGeneratorBase)s; }
                else c.Controls.Add(ReadControl(child));
            }
            return c;
        }
    }
}
