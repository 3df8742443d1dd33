/*
 * Lays out a two-part payment order on an A4 page: a large slip with a receipt stub to its right,
 * both filled from one EvvarenERacunHub3ReportFields object through bracketed field names in
 * expression bindings. InitializeComponent builds every band and control, nests labels inside row
 * panels, nests those panels in the two outer panels, and places everything in the report footer.
 * The slip and stub share row tops, so each stub field prints level with its slip counterpart.
 * Dispose releases the component container that holds the data source.
 */
#region Using Directives

using System;
using System.ComponentModel;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using ElleDor;
using ElleDor.Applications.EvvarenEInvoice.Objects;

#endregion

namespace ElleDor.Applications.ProwisEInvoice {
    /// <summary>
    /// Prints one payment slip with its receipt stub, bound to EvvarenERacunHub3ReportFields. All
    /// controls sit in the report footer, so the slip prints once, after any detail rows.
    /// </summary>
    public class xrHub3Report : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Owns myDataSourceObject, which is created with this container, so Dispose releases it
        /// here.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// Holds no controls, so each data row adds only 14 units, 1.4 mm, of blank height before
        /// the footer prints.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        /// <summary>
        /// Its height of 919 covers both outer panels, whose bottoms sit at 90.93 + 780 ≈ 871.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        /// <summary>
        /// The title's right edge, 688.11 + 767.89 = 1456, lines up with the slip's right edge.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel lblPlatiteljLabel;
        private DevExpress.XtraReports.UI.XRLabel lblPrimateljLabel;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel lblSifraNamjene;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel lblOpis;
        /// <summary>
        /// Its expression joins three fields with NewLine(), so the name and two address lines
        /// print on separate lines; that relies on Multiline being on.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblPrimatelj;
        /// <summary>
        /// Built the same way as lblPrimatelj from the payer fields, but in a box 143.75 tall
        /// instead of 200.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblPlatitelj;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRPanel xrPanel2;
        /// <summary>
        /// Splits into a 430-wide left column and a 1000-wide right column at x=430. The bottom row
        /// of three boxes adds up to the full width: 590 + 418.04 + 421.96 = 1430.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel panUplatnica;
        private DevExpress.XtraReports.UI.XRPanel xrPanel7;
        private DevExpress.XtraReports.UI.XRPanel xrPanel6;
        private DevExpress.XtraReports.UI.XRPanel xrPanel5;
        private DevExpress.XtraReports.UI.XRPanel xrPanel4;
        private DevExpress.XtraReports.UI.XRPanel xrPanel9;
        private DevExpress.XtraReports.UI.XRPanel xrPanel8;
        private DevExpress.XtraReports.UI.XRPanel xrPanel10;
        private DevExpress.XtraReports.UI.XRLabel lblDatumIzvrsenja;
        private DevExpress.XtraReports.UI.XRPanel xrPanel11;
        private DevExpress.XtraReports.UI.XRPanel xrPanel12;
        private DevExpress.XtraReports.UI.XRPanel xrPanel13;
        /// <summary>
        /// Its row tops, 0, 63, 125, 202, 261, 342 and 519, follow the slip's rows. Both outer
        /// panels start at y≈90.93, so moving a row in one panel needs the same move in the other.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel panOdrezak;
        /// <summary>
        /// PDF417 symbol with binary compaction, error correction level 4 and 34 rows. Its Text
        /// expression comes from the resource file rather than from this code.
        /// </summary>
        private DevExpress.XtraReports.UI.XRBarCode barcode;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        /// <summary>
        /// Bound to [Model] alone. The stub shows the same value joined with the reference number
        /// in one label.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblModelPrimatelj;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel lblPozivNaBrojPrimatelj;
        private DevExpress.XtraReports.UI.XRLabel lblIbanPrimatelj;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        /// <summary>
        /// Like lblPozivNaBrojPlatitelj, lblIbanPlatitelj, lblDatumIzvrsenja and chkHitno, it has
        /// no expression binding or Text set in this class.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblModelPlatitelj;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel lblPozivNaBrojPlatitelj;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel lblIbanPlatitelj;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLabel lblValuta;
        private DevExpress.XtraReports.UI.XRCheckBox chkHitno;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        /// <summary>
        /// Both this label and lblIznosOdrezak bind [IznosExp], so renaming that member means
        /// changing both bindings.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblIznos;
        private DevExpress.XtraReports.UI.XRPanel xrPanel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel lblIznosOdrezak;
        private DevExpress.XtraReports.UI.XRPanel xrPanel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel lblPozivNaBrojPlatiteljOdrezak;
        private DevExpress.XtraReports.UI.XRPanel xrPanel16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel lblIbanPlatiteljOdrezak;
        private DevExpress.XtraReports.UI.XRPanel xrPanel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel lblIbanPrimateljOdrezak;
        private DevExpress.XtraReports.UI.XRPanel xrPanel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        /// <summary>
        /// Its expression joins the two fields with one space. For example, Model "AB" and
        /// PozivNaBroj "123" print as "AB 123", right-aligned at the bottom of the box.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblPozivNaBrojPrimateljOdrezak;
        private DevExpress.XtraReports.UI.XRPanel xrPanel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        private DevExpress.XtraReports.UI.XRLabel lblOpisOdrezak;
        private DevExpress.XtraReports.UI.XRPanel xrPanel21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        /// <summary>
        /// Rotated 90 degrees and set 25 wide at x=1, it fills the strip left of the slip, because
        /// 1 + 25 = 26, the slip's left edge. WordWrap is off so the text stays on a single line.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        /// <summary>
        /// Its DataSource is the type EvvarenERacunHub3ReportFields. Every bracketed name in the
        /// expression bindings must match a member of that type.
        /// </summary>
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource myDataSourceObject;

        public xrHub3Report() {
            // Must run first, because every band and control field is null until it returns.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            // The container is released only when disposing is true. On the finalizer path only
            // the base cleanup runs.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Dpi 254 with TenthsOfAMillimeter makes every size and position tenths of a millimetre.
        /// For example, the 2100 by 2970 page is A4, and the 1430-wide slip starting at x=26 ends
        /// at 1456, leaving a gap of 12 before the stub at 1468.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xrHub3Report));
            DevExpress.XtraPrinting.BarCode.PDF417Generator pdf417Generator1 = new DevExpress.XtraPrinting.BarCode.PDF417Generator();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.panOdrezak = new DevExpress.XtraReports.UI.XRPanel();
            this.xrPanel21 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel20 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblOpisOdrezak = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel19 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPozivNaBrojPrimateljOdrezak = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel18 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblIbanPrimateljOdrezak = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel17 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPozivNaBrojPlatiteljOdrezak = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel16 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblIbanPlatiteljOdrezak = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel15 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblIznosOdrezak = new DevExpress.XtraReports.UI.XRLabel();
            this.panUplatnica = new DevExpress.XtraReports.UI.XRPanel();
            this.xrPanel13 = new DevExpress.XtraReports.UI.XRPanel();
            this.lblModelPlatitelj = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPozivNaBrojPlatitelj = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel12 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblIbanPlatitelj = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel11 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblIznos = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblValuta = new DevExpress.XtraReports.UI.XRLabel();
            this.chkHitno = new DevExpress.XtraReports.UI.XRCheckBox();
            this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel10 = new DevExpress.XtraReports.UI.XRPanel();
            this.lblOpis = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel9 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel8 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel7 = new DevExpress.XtraReports.UI.XRPanel();
            this.barcode = new DevExpress.XtraReports.UI.XRBarCode();
            this.xrPanel6 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPrimateljLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPrimatelj = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel5 = new DevExpress.XtraReports.UI.XRPanel();
            this.lblIbanPrimatelj = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel4 = new DevExpress.XtraReports.UI.XRPanel();
            this.lblPlatiteljLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPlatitelj = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel2 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPozivNaBrojPrimatelj = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblModelPrimatelj = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.lblDatumIzvrsenja = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSifraNamjene = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
            this.myDataSourceObject = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.myDataSourceObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 71.81557F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 49.93576F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            this.Detail.Dpi = 254F;
            this.Detail.Expanded = false;
            this.Detail.HeightF = 14.00819F;
            this.Detail.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail.Name = "Detail";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.Expanded = false;
            this.ReportHeader.HeightF = 32.80534F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // panOdrezak
            // 
            this.panOdrezak.BorderColor = System.Drawing.Color.OrangeRed;
            this.panOdrezak.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.panOdrezak.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel21,
            this.xrPanel20,
            this.xrPanel19,
            this.xrPanel18,
            this.xrPanel17,
            this.xrPanel16,
            this.xrPanel15});
            this.panOdrezak.Dpi = 254F;
            this.panOdrezak.LocationFloat = new DevExpress.Utils.PointFloat(1468F, 90.93187F);
            this.panOdrezak.Name = "panOdrezak";
            this.panOdrezak.SizeF = new System.Drawing.SizeF(550.0001F, 780.0002F);
            this.panOdrezak.SnapLinePadding = new DevExpress.XtraPrinting.PaddingInfo(0F, 0F, 0F, 0F, 254F);
            this.panOdrezak.StylePriority.UseBorderColor = false;
            this.panOdrezak.StylePriority.UseBorders = false;
            // 
            // xrPanel21
            // 
            this.xrPanel21.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrPanel21.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel30});
            this.xrPanel21.Dpi = 254F;
            this.xrPanel21.LocationFloat = new DevExpress.Utils.PointFloat(0.0002441406F, 519.0003F);
            this.xrPanel21.Name = "xrPanel21";
            this.xrPanel21.SizeF = new System.Drawing.SizeF(550.0002F, 260.9998F);
            this.xrPanel21.StylePriority.UseBorders = false;
            // 
            // xrLabel30
            // 
            this.xrLabel30.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel30.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel30.Dpi = 254F;
            this.xrLabel30.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel30.ForeColor = System.Drawing.Color.OrangeRed;
            this.xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4.999985F);
            this.xrLabel30.Multiline = true;
            this.xrLabel30.Name = "xrLabel30";
            this.xrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(10F, 0F, 0F, 0F, 254F);
            this.xrLabel30.SizeF = new System.Drawing.SizeF(80.68372F, 27.12018F);
            this.xrLabel30.StylePriority.UseBackColor = false;
            this.xrLabel30.StylePriority.UseBorders = false;
            this.xrLabel30.StylePriority.UseFont = false;
            this.xrLabel30.StylePriority.UseForeColor = false;
            this.xrLabel30.StylePriority.UsePadding = false;
            this.xrLabel30.StylePriority.UseTextAlignment = false;
            this.xrLabel30.Text = "Ovjera";
            this.xrLabel30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPanel20
            // 
            this.xrPanel20.BackColor = System.Drawing.Color.MistyRose;
            this.xrPanel20.BorderColor = System.Drawing.Color.OrangeRed;
            this.xrPanel20.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPanel20.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel28,
            this.lblOpisOdrezak});
            this.xrPanel20.Dpi = 254F;
            this.xrPanel20.LocationFloat = new DevExpress.Utils.PointFloat(0.0002441406F, 342.3672F);
            this.xrPanel20.Name = "xrPanel20";
            this.xrPanel20.SizeF = new System.Drawing.SizeF(550.0002F, 179.6332F);
            this.xrPanel20.StylePriority.UseBackColor = false;
            this.xrPanel20.StylePriority.UseBorderColor = false;
            this.xrPanel20.StylePriority.UseBorders = false;
            // 
            // xrLabel28
            // 
            this.xrLabel28.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel28.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel28.Dpi = 254F;
            this.xrLabel28.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel28.ForeColor = System.Drawing.Color.OrangeRed;
            this.xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(7.866455F, 8.000153F);
            this.xrLabel28.Multiline = true;
            this.xrLabel28.Name = "xrLabel28";
            this.xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(10F, 0F, 0F, 0F, 254F);
            this.xrLabel28.SizeF = new System.Drawing.SizeF(316.5238F, 27.12019F);
            this.xrLabel28.StylePriority.UseBackColor = false;
            this.xrLabel28.StylePriority.UseBorders = false;
            this.xrLabel28.StylePriority.UseFont = false;
            this.xrLabel28.StylePriority.UseForeColor = false;
            this.xrLabel28.StylePriority.UsePadding = false;
            this.xrLabel28.StylePriority.UseTextAlignment = false;
            this.xrLabel28.Text = "Opis plaćanja:";
            this.xrLabel28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblOpisOdrezak
            // 
            this.lblOpisOdrezak.BackColor = System.Drawing.Color.White;
            this.lblOpisOdrezak.BorderColor = System.Drawing.Color.OrangeRed;
            this.lblOpisOdrezak.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.lblOpisOdrezak.Dpi = 254F;
            this.lblOpisOdrezak.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OpisPlacanja]")});
            this.lblOpisOdrezak.Font = new DevExpress.Drawing.DXFont("Courier New", 8F);
            this.lblOpisOdrezak.LocationFloat = new DevExpress.Utils.PointFloat(7.866577F, 8.000031F);
            this.lblOpisOdrezak.Multiline = true;
            this.lblOpisOdrezak.Name = "lblOpisOdrezak";
            this.lblOpisOdrezak.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 0F, 25F, 0F, 254F);
            this.lblOpisOdrezak.SizeF = new System.Drawing.SizeF(535F, 170.6332F);
            this.lblOpisOdrezak.StylePriority.UseBackColor = false;
            this.lblOpisOdrezak.StylePriority.UseBorderColor = false;
            this.lblOpisOdrezak.StylePriority.UseBorders = false;
            this.lblOpisOdrezak.StylePriority.UseFont = false;
            this.lblOpisOdrezak.StylePriority.UsePadding = false;
            this.lblOpisOdrezak.StylePriority.UseTextAlignment = false;
            this.lblOpisOdrezak.Text = "Ovo je opis plaćanja";
            this.lblOpisOdrezak.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPanel19
            // 
            this.xrPanel19.BackColor = System.Drawing.Color.MistyRose;
            this.xrPanel19.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrPanel19.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel26,
            this.lblPozivNaBrojPrimateljOdrezak});
            this.xrPanel19.Dpi = 254F;
            this.xrPanel19.LocationFloat = new DevExpress.Utils.PointFloat(0F, 261.3672F);
            this.xrPanel19.Name = "xrPanel19";
            this.xrPanel19.SizeF = new System.Drawing.SizeF(550F, 81F);
            this.xrPanel19.StylePriority.UseBackColor = false;
            this.xrPanel19.StylePriority.UseBorders = false;
            // 
            // xrLabel26
            // 
            this.xrLabel26.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel26.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel26.Dpi = 254F;
            this.xrLabel26.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel26.ForeColor = System.Drawing.Color.OrangeRed;
            this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(7.866455F, 25.99667F);
            this.xrLabel26.Multiline = true;
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(10F, 0F, 0F, 0F, 254F);
            this.xrLabel26.SizeF = new System.Drawing.SizeF(316.5238F, 27.12018F);
            this.xrLabel26.StylePriority.UseBackColor = false;
            this.xrLabel26.StylePriority.UseBorders = false;
            this.xrLabel26.StylePriority.UseFont = false;
            this.xrLabel26.StylePriority.UseForeColor = false;
            this.xrLabel26.StylePriority.UsePadding = false;
            this.xrLabel26.StylePriority.UseTextAlignment = false;
            this.xrLabel26.Text = "Model i poziv na broj primatelja:";
            this.xrLabel26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblPozivNaBrojPrimateljOdrezak
            // 
            this.lblPozivNaBrojPrimateljOdrezak.BackColor = System.Drawing.Color.White;
            this.lblPozivNaBrojPrimateljOdrezak.BorderColor = System.Drawing.Color.OrangeRed;
            this.lblPozivNaBrojPrimateljOdrezak.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.lblPozivNaBrojPrimateljOdrezak.Dpi = 254F;
            this.lblPozivNaBrojPrimateljOdrezak.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Model] + \' \' + [PozivNaBroj]")});
            this.lblPozivNaBrojPrimateljOdrezak.Font = new DevExpress.Drawing.DXFont("Courier New", 8F);
            this.lblPozivNaBrojPrimateljOdrezak.LocationFloat = new DevExpress.Utils.PointFloat(7.866455F, 24.99665F);
            this.lblPozivNaBrojPrimateljOdrezak.Multiline = true;
            this.lblPozivNaBrojPrimateljOdrezak.Name = "lblPozivNaBrojPrimateljOdrezak";
            this.lblPozivNaBrojPrimateljOdrezak.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 0F, 0F, 0F, 254F);
            this.lblPozivNaBrojPrimateljOdrezak.SizeF = new System.Drawing.SizeF(535F, 54F);
            this.lblPozivNaBrojPrimateljOdrezak.StylePriority.UseBackColor = false;
            this.lblPozivNaBrojPrimateljOdrezak.StylePriority.UseBorderColor = false;
            this.lblPozivNaBrojPrimateljOdrezak.StylePriority.UseBorders = false;
            this.lblPozivNaBrojPrimateljOdrezak.StylePriority.UseFont = false;
            this.lblPozivNaBrojPrimateljOdrezak.StylePriority.UsePadding = false;
            this.lblPozivNaBrojPrimateljOdrezak.StylePriority.UseTextAlignment = false;
            this.lblPozivNaBrojPrimateljOdrezak.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrPanel18
            // 
            this.xrPanel18.BackColor = System.Drawing.Color.MistyRose;
            this.xrPanel18.BorderColor = System.Drawing.Color.OrangeRed;
            this.xrPanel18.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrPanel18.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel21,
            this.lblIbanPrimateljOdrezak});
            this.xrPanel18.Dpi = 254F;
            this.xrPanel18.LocationFloat = new DevExpress.Utils.PointFloat(0F, 202.0003F);
            this.xrPanel18.Name = "xrPanel18";
            this.xrPanel18.SizeF = new System.Drawing.SizeF(550F, 59.99994F);
            this.xrPanel18.StylePriority.UseBackColor = false;
            this.xrPanel18.StylePriority.UseBorderColor = false;
            this.xrPanel18.StylePriority.UseBorders = false;
            // 
            // xrLabel21
            // 
            this.xrLabel21.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel21.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel21.Dpi = 254F;
            this.xrLabel21.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel21.ForeColor = System.Drawing.Color.OrangeRed;
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(7.866455F, 8.000153F);
            this.xrLabel21.Multiline = true;
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(10F, 0F, 0F, 0F, 254F);
            this.xrLabel21.SizeF = new System.Drawing.SizeF(316.5238F, 27.12019F);
            this.xrLabel21.StylePriority.UseBackColor = false;
            this.xrLabel21.StylePriority.UseBorders = false;
            this.xrLabel21.StylePriority.UseFont = false;
            this.xrLabel21.StylePriority.UseForeColor = false;
            this.xrLabel21.StylePriority.UsePadding = false;
            this.xrLabel21.StylePriority.UseTextAlignment = false;
            this.xrLabel21.Text = "IBAN (račun) primatelja:";
            this.xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblIbanPrimateljOdrezak
            // 
            this.lblIbanPrimateljOdrezak.BackColor = System.Drawing.Color.White;
            this.lblIbanPrimateljOdrezak.BorderColor = System.Drawing.Color.OrangeRed;
            this.lblIbanPrimateljOdrezak.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.lblIbanPrimateljOdrezak.Dpi = 254F;
            this.lblIbanPrimateljOdrezak.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[IBANPrimatelja]")});
            this.lblIbanPrimateljOdrezak.Font = new DevExpress.Drawing.DXFont("Courier New", 8F);
            this.lblIbanPrimateljOdrezak.LocationFloat = new DevExpress.Utils.PointFloat(7.866455F, 8.000137F);
            this.lblIbanPrimateljOdrezak.Multiline = true;
            this.lblIbanPrimateljOdrezak.Name = "lblIbanPrimateljOdrezak";
            this.lblIbanPrimateljOdrezak.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 0F, 0F, 0F, 254F);
            this.lblIbanPrimateljOdrezak.SizeF = new System.Drawing.SizeF(535F, 54F);
            this.lblIbanPrimateljOdrezak.StylePriority.UseBackColor = false;
            this.lblIbanPrimateljOdrezak.StylePriority.UseBorderColor = false;
            this.lblIbanPrimateljOdrezak.StylePriority.UseBorders = false;
            this.lblIbanPrimateljOdrezak.StylePriority.UseFont = false;
            this.lblIbanPrimateljOdrezak.StylePriority.UsePadding = false;
            this.lblIbanPrimateljOdrezak.StylePriority.UseTextAlignment = false;
            this.lblIbanPrimateljOdrezak.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrPanel17
            // 
            this.xrPanel17.BackColor = System.Drawing.Color.MistyRose;
            this.xrPanel17.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPanel17.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel16,
            this.lblPozivNaBrojPlatiteljOdrezak});
            this.xrPanel17.Dpi = 254F;
            this.xrPanel17.LocationFloat = new DevExpress.Utils.PointFloat(0F, 125.0003F);
            this.xrPanel17.Name = "xrPanel17";
            this.xrPanel17.SizeF = new System.Drawing.SizeF(550F, 77F);
            this.xrPanel17.StylePriority.UseBackColor = false;
            this.xrPanel17.StylePriority.UseBorders = false;
            // 
            // xrLabel16
            // 
            this.xrLabel16.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel16.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel16.Dpi = 254F;
            this.xrLabel16.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel16.ForeColor = System.Drawing.Color.OrangeRed;
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(7.866455F, 25.99666F);
            this.xrLabel16.Multiline = true;
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(10F, 0F, 0F, 0F, 254F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(299.3259F, 27.12018F);
            this.xrLabel16.StylePriority.UseBackColor = false;
            this.xrLabel16.StylePriority.UseBorders = false;
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UseForeColor = false;
            this.xrLabel16.StylePriority.UsePadding = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "Model i poziv na broj platitelja:";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblPozivNaBrojPlatiteljOdrezak
            // 
            this.lblPozivNaBrojPlatiteljOdrezak.BackColor = System.Drawing.Color.White;
            this.lblPozivNaBrojPlatiteljOdrezak.BorderColor = System.Drawing.Color.OrangeRed;
            this.lblPozivNaBrojPlatiteljOdrezak.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.lblPozivNaBrojPlatiteljOdrezak.Dpi = 254F;
            this.lblPozivNaBrojPlatiteljOdrezak.Font = new DevExpress.Drawing.DXFont("Courier New", 8F);
            this.lblPozivNaBrojPlatiteljOdrezak.LocationFloat = new DevExpress.Utils.PointFloat(7.866455F, 23.99665F);
            this.lblPozivNaBrojPlatiteljOdrezak.Multiline = true;
            this.lblPozivNaBrojPlatiteljOdrezak.Name = "lblPozivNaBrojPlatiteljOdrezak";
            this.lblPozivNaBrojPlatiteljOdrezak.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 0F, 0F, 0F, 254F);
            this.lblPozivNaBrojPlatiteljOdrezak.SizeF = new System.Drawing.SizeF(535F, 54F);
            this.lblPozivNaBrojPlatiteljOdrezak.StylePriority.UseBackColor = false;
            this.lblPozivNaBrojPlatiteljOdrezak.StylePriority.UseBorderColor = false;
            this.lblPozivNaBrojPlatiteljOdrezak.StylePriority.UseBorders = false;
            this.lblPozivNaBrojPlatiteljOdrezak.StylePriority.UseFont = false;
            this.lblPozivNaBrojPlatiteljOdrezak.StylePriority.UsePadding = false;
            this.lblPozivNaBrojPlatiteljOdrezak.StylePriority.UseTextAlignment = false;
            this.lblPozivNaBrojPlatiteljOdrezak.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrPanel16
            // 
            this.xrPanel16.BackColor = System.Drawing.Color.MistyRose;
            this.xrPanel16.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrPanel16.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel12,
            this.lblIbanPlatiteljOdrezak});
            this.xrPanel16.Dpi = 254F;
            this.xrPanel16.LocationFloat = new DevExpress.Utils.PointFloat(0F, 63.00014F);
            this.xrPanel16.Name = "xrPanel16";
            this.xrPanel16.SizeF = new System.Drawing.SizeF(550F, 63F);
            this.xrPanel16.StylePriority.UseBackColor = false;
            this.xrPanel16.StylePriority.UseBorders = false;
            // 
            // xrLabel12
            // 
            this.xrLabel12.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel12.Dpi = 254F;
            this.xrLabel12.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel12.ForeColor = System.Drawing.Color.OrangeRed;
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(7.866455F, 8.000153F);
            this.xrLabel12.Multiline = true;
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(10F, 0F, 0F, 0F, 254F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(316.5238F, 27.12019F);
            this.xrLabel12.StylePriority.UseBackColor = false;
            this.xrLabel12.StylePriority.UseBorders = false;
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseForeColor = false;
            this.xrLabel12.StylePriority.UsePadding = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "IBAN (račun) platitelja ili Platitelj:";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblIbanPlatiteljOdrezak
            // 
            this.lblIbanPlatiteljOdrezak.BackColor = System.Drawing.Color.White;
            this.lblIbanPlatiteljOdrezak.BorderColor = System.Drawing.Color.OrangeRed;
            this.lblIbanPlatiteljOdrezak.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.lblIbanPlatiteljOdrezak.Dpi = 254F;
            this.lblIbanPlatiteljOdrezak.Font = new DevExpress.Drawing.DXFont("Courier New", 8F);
            this.lblIbanPlatiteljOdrezak.LocationFloat = new DevExpress.Utils.PointFloat(7.866455F, 8.000137F);
            this.lblIbanPlatiteljOdrezak.Multiline = true;
            this.lblIbanPlatiteljOdrezak.Name = "lblIbanPlatiteljOdrezak";
            this.lblIbanPlatiteljOdrezak.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 0F, 0F, 0F, 254F);
            this.lblIbanPlatiteljOdrezak.SizeF = new System.Drawing.SizeF(535F, 54F);
            this.lblIbanPlatiteljOdrezak.StylePriority.UseBackColor = false;
            this.lblIbanPlatiteljOdrezak.StylePriority.UseBorderColor = false;
            this.lblIbanPlatiteljOdrezak.StylePriority.UseBorders = false;
            this.lblIbanPlatiteljOdrezak.StylePriority.UseFont = false;
            this.lblIbanPlatiteljOdrezak.StylePriority.UsePadding = false;
            this.lblIbanPlatiteljOdrezak.StylePriority.UseTextAlignment = false;
            this.lblIbanPlatiteljOdrezak.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrPanel15
            // 
            this.xrPanel15.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.xrPanel15.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPanel15.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel8,
            this.lblIznosOdrezak});
            this.xrPanel15.Dpi = 254F;
            this.xrPanel15.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPanel15.Name = "xrPanel15";
            this.xrPanel15.SizeF = new System.Drawing.SizeF(550F, 63F);
            this.xrPanel15.StylePriority.UseBackColor = false;
            this.xrPanel15.StylePriority.UseBorders = false;
            // 
            // xrLabel8
            // 
            this.xrLabel8.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel8.Dpi = 254F;
            this.xrLabel8.Font = new DevExpress.Drawing.DXFont("Arial", 6F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel8.ForeColor = System.Drawing.Color.OrangeRed;
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(7.866455F, 8.000122F);
            this.xrLabel8.Multiline = true;
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(10F, 0F, 0F, 0F, 254F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(152.1215F, 27.12019F);
            this.xrLabel8.StylePriority.UseBackColor = false;
            this.xrLabel8.StylePriority.UseBorders = false;
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseForeColor = false;
            this.xrLabel8.StylePriority.UsePadding = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "Valuta i iznos:";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblIznosOdrezak
            // 
            this.lblIznosOdrezak.BackColor = System.Drawing.Color.White;
            this.lblIznosOdrezak.BorderColor = System.Drawing.Color.OrangeRed;
            this.lblIznosOdrezak.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.lblIznosOdrezak.Dpi = 254F;
            this.lblIznosOdrezak.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[IznosExp]")});
            this.lblIznosOdrezak.Font = new DevExpress.Drawing.DXFont("Courier New", 8F);
            this.lblIznosOdrezak.LocationFloat = new DevExpress.Utils.PointFloat(7.866455F, 8.000137F);
            this.lblIznosOdrezak.Multiline = true;
            this.lblIznosOdrezak.Name = "lblIznosOdrezak";
            this.lblIznosOdrezak.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 0F, 0F, 0F, 254F);
            this.lblIznosOdrezak.SizeF = new System.Drawing.SizeF(535F, 54F);
            this.lblIznosOdrezak.StylePriority.UseBackColor = false;
            this.lblIznosOdrezak.StylePriority.UseBorderColor = false;
            this.lblIznosOdrezak.StylePriority.UseBorders = false;
            this.lblIznosOdrezak.StylePriority.UseFont = false;
            this.lblIznosOdrezak.StylePriority.UsePadding = false;
            this.lblIznosOdrezak.StylePriority.UseTextAlignment = false;
            this.lblIznosOdrezak.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // panUplatnica
            // 
            this.panUplatnica.BorderColor = System.Drawing.Color.OrangeRed;
            this.panUplatnica.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.panUplatnica.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel13,
            this.xrPanel12,
            this.xrPanel11,
            this.xrPanel10,
            this.xrPanel9,
            this.xrPanel8,
            this.xrPanel7,
            this.xrPanel6,
            this.xrPanel5,
            this.xrPanel4,
            this.xrPanel2,
            this.xrPanel1});
            this.panUplatnica.Dpi = 254F;
            this.panUplatnica.LocationFloat = new DevExpress.Utils.PointFloat(26F, 90.93204F);
            this.panUplatnica.Name = "panUplatnica";
            this.panUplatnica.SizeF = new System.Drawing.SizeF(1430F, 780F);
            this.panUplatnica.SnapLinePadding = new DevExpress.XtraPrinting.PaddingInfo(0F, 0F, 0F, 0F, 254F);
            this.panUplatnica.StylePriority.UseBorderColor = false;
            this.panUplatnica.StylePriority.UseBorders = false;
            // 
            // xrPanel13
            // 
            this.xrPanel13.BackColor = System.Drawing.Color.MistyRose;
            this.xrPanel13.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPanel13.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblModelPlatitelj,
            this.xrLabel17,
            this.xrLabel18,
            this.lblPozivNaBrojPlatitelj});
            this.xrPanel13.Dpi = 254F;
            this.xrPanel13.LocationFloat = new DevExpress.Utils.PointFloat(430F, 126F);
            this.xrPanel13.Name = "xrPanel13";
            this.xrPanel13.SizeF = new System.Drawing.SizeF(1000F, 76.99998F);
            this.xrPanel13.StylePriority.UseBackColor = false;
            this.xrPanel13.StylePriority.UseBorders = false;
            // 
            // lblModelPlatitelj
            // 
            this.lblModelPlatitelj.BackColor = System.Drawing.Color.White;
            this.lblModelPlatitelj.BorderColor = System.Drawing.Color.OrangeRed;
            this.lblModelPlatitelj.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.lblModelPlatitelj.Dpi = 254F;
            this.lblModelPlatitelj.Font = new DevExpress.Drawing.DXFont("Courier New", 8F);
            this.lblModelPlatitelj.LocationFloat = new DevExpress.Utils.PointFloat(25.67514F, 36.99681F);
            this.lblModelPlatitelj.Multiline = true;
            this.lblModelPlatitelj.Name = "lblModelPlatitelj";
            this.lblModelPlatitelj.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 0F, 0F, 0F, 254F);
            this.lblModelPlatitelj.SizeF = new System.Drawing.SizeF(134.9996F, 40F);
            this.lblModelPlatitelj.StylePriority.UseBackColor = false;
            this.lblModelPlatitelj.StylePriority.UseBorderColor = false;
            this.lblModelPlatitelj.StylePriority.UseBorders = false;
            this.lblModelPlatitelj.StylePriority.UseFont = false;
            this.lblModelPlatitelj.StylePriority.UsePadding = false;
            this.lblModelPlatitelj.StylePriority.UseTextAlignment = false;
            this.lblModelPlatitelj.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel17
            // 
            this.xrLabel17.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel17.Dpi = 254F;
            this.xrLabel17.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel17.ForeColor = System.Drawing.Color.OrangeRed;
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(25.67514F, 2.629932F);
            this.xrLabel17.Multiline = true;
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(0F, 0F, 0F, 0F, 254F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(147.0464F, 34.36688F);
            this.xrLabel17.StylePriority.UseBorders = false;
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.StylePriority.UseForeColor = false;
            this.xrLabel17.StylePriority.UsePadding = false;
            this.xrLabel17.StylePriority.UseTextAlignment = false;
            this.xrLabel17.Text = "Model:";
            this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel18
            // 
            this.xrLabel18.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel18.Dpi = 254F;
            this.xrLabel18.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel18.ForeColor = System.Drawing.Color.OrangeRed;
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(240F, 2.629929F);
            this.xrLabel18.Multiline = true;
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(0F, 0F, 0F, 0F, 254F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(448.2046F, 34.36688F);
            this.xrLabel18.StylePriority.UseBorders = false;
            this.xrLabel18.StylePriority.UseFont = false;
            this.xrLabel18.StylePriority.UseForeColor = false;
            this.xrLabel18.StylePriority.UsePadding = false;
            this.xrLabel18.StylePriority.UseTextAlignment = false;
            this.xrLabel18.Text = "Poziv na broj platitelja:";
            this.xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblPozivNaBrojPlatitelj
            // 
            this.lblPozivNaBrojPlatitelj.BackColor = System.Drawing.Color.White;
            this.lblPozivNaBrojPlatitelj.BorderColor = System.Drawing.Color.OrangeRed;
            this.lblPozivNaBrojPlatitelj.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.lblPozivNaBrojPlatitelj.Dpi = 254F;
            this.lblPozivNaBrojPlatitelj.Font = new DevExpress.Drawing.DXFont("Courier New", 8F);
            this.lblPozivNaBrojPlatitelj.LocationFloat = new DevExpress.Utils.PointFloat(240F, 36.99994F);
            this.lblPozivNaBrojPlatitelj.Multiline = true;
            this.lblPozivNaBrojPlatitelj.Name = "lblPozivNaBrojPlatitelj";
            this.lblPozivNaBrojPlatitelj.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 0F, 0F, 0F, 254F);
            this.lblPozivNaBrojPlatitelj.SizeF = new System.Drawing.SizeF(749.9597F, 40F);
            this.lblPozivNaBrojPlatitelj.StylePriority.UseBackColor = false;
            this.lblPozivNaBrojPlatitelj.StylePriority.UseBorderColor = false;
            this.lblPozivNaBrojPlatitelj.StylePriority.UseBorders = false;
            this.lblPozivNaBrojPlatitelj.StylePriority.UseFont = false;
            this.lblPozivNaBrojPlatitelj.StylePriority.UsePadding = false;
            this.lblPozivNaBrojPlatitelj.StylePriority.UseTextAlignment = false;
            this.lblPozivNaBrojPlatitelj.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPanel12
            // 
            this.xrPanel12.BackColor = System.Drawing.Color.MistyRose;
            this.xrPanel12.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrPanel12.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel20,
            this.lblIbanPlatitelj});
            this.xrPanel12.Dpi = 254F;
            this.xrPanel12.LocationFloat = new DevExpress.Utils.PointFloat(430F, 63F);
            this.xrPanel12.Name = "xrPanel12";
            this.xrPanel12.SizeF = new System.Drawing.SizeF(1000F, 63.00002F);
            this.xrPanel12.StylePriority.UseBackColor = false;
            this.xrPanel12.StylePriority.UseBorders = false;
            // 
            // xrLabel20
            // 
            this.xrLabel20.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel20.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel20.Dpi = 254F;
            this.xrLabel20.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel20.ForeColor = System.Drawing.Color.OrangeRed;
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(25.67517F, 7.000099F);
            this.xrLabel20.Multiline = true;
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(0F, 0F, 0F, 0F, 254F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(190F, 49F);
            this.xrLabel20.StylePriority.UseBackColor = false;
            this.xrLabel20.StylePriority.UseBorders = false;
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.StylePriority.UseForeColor = false;
            this.xrLabel20.StylePriority.UsePadding = false;
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            this.xrLabel20.Text = "IBAN ili broj računa platitelja:";
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblIbanPlatitelj
            // 
            this.lblIbanPlatitelj.BackColor = System.Drawing.Color.White;
            this.lblIbanPlatitelj.BorderColor = System.Drawing.Color.OrangeRed;
            this.lblIbanPlatitelj.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.lblIbanPlatitelj.Dpi = 254F;
            this.lblIbanPlatitelj.Font = new DevExpress.Drawing.DXFont("Courier New", 8F);
            this.lblIbanPlatitelj.LocationFloat = new DevExpress.Utils.PointFloat(269.9597F, 8.000114F);
            this.lblIbanPlatitelj.Multiline = true;
            this.lblIbanPlatitelj.Name = "lblIbanPlatitelj";
            this.lblIbanPlatitelj.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 0F, 0F, 0F, 254F);
            this.lblIbanPlatitelj.SizeF = new System.Drawing.SizeF(720F, 52F);
            this.lblIbanPlatitelj.StylePriority.UseBackColor = false;
            this.lblIbanPlatitelj.StylePriority.UseBorderColor = false;
            this.lblIbanPlatitelj.StylePriority.UseBorders = false;
            this.lblIbanPlatitelj.StylePriority.UseFont = false;
            this.lblIbanPlatitelj.StylePriority.UsePadding = false;
            this.lblIbanPlatitelj.StylePriority.UseTextAlignment = false;
            this.lblIbanPlatitelj.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPanel11
            // 
            this.xrPanel11.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.xrPanel11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPanel11.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel25,
            this.lblIznos,
            this.xrLabel23,
            this.lblValuta,
            this.chkHitno,
            this.xrLabel22});
            this.xrPanel11.Dpi = 254F;
            this.xrPanel11.LocationFloat = new DevExpress.Utils.PointFloat(430F, 0F);
            this.xrPanel11.Name = "xrPanel11";
            this.xrPanel11.SizeF = new System.Drawing.SizeF(1000F, 63.00001F);
            this.xrPanel11.StylePriority.UseBackColor = false;
            this.xrPanel11.StylePriority.UseBorders = false;
            // 
            // xrLabel25
            // 
            this.xrLabel25.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel25.Dpi = 254F;
            this.xrLabel25.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel25.ForeColor = System.Drawing.Color.OrangeRed;
            this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(439.6748F, 4F);
            this.xrLabel25.Multiline = true;
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(0F, 0F, 0F, 0F, 254F);
            this.xrLabel25.SizeF = new System.Drawing.SizeF(86.99341F, 58.42005F);
            this.xrLabel25.StylePriority.UseBorders = false;
            this.xrLabel25.StylePriority.UseFont = false;
            this.xrLabel25.StylePriority.UseForeColor = false;
            this.xrLabel25.StylePriority.UsePadding = false;
            this.xrLabel25.StylePriority.UseTextAlignment = false;
            this.xrLabel25.Text = "Valuta plaćanja:";
            this.xrLabel25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblIznos
            // 
            this.lblIznos.BackColor = System.Drawing.Color.White;
            this.lblIznos.BorderColor = System.Drawing.Color.OrangeRed;
            this.lblIznos.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.lblIznos.Dpi = 254F;
            this.lblIznos.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[IznosExp]")});
            this.lblIznos.Font = new DevExpress.Drawing.DXFont("Courier New", 8F);
            this.lblIznos.LocationFloat = new DevExpress.Utils.PointFloat(531.3682F, 9.000031F);
            this.lblIznos.Multiline = true;
            this.lblIznos.Name = "lblIznos";
            this.lblIznos.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 0F, 0F, 0F, 254F);
            this.lblIznos.SizeF = new System.Drawing.SizeF(458.5917F, 54.00002F);
            this.lblIznos.StylePriority.UseBackColor = false;
            this.lblIznos.StylePriority.UseBorderColor = false;
            this.lblIznos.StylePriority.UseBorders = false;
            this.lblIznos.StylePriority.UseFont = false;
            this.lblIznos.StylePriority.UsePadding = false;
            this.lblIznos.StylePriority.UseTextAlignment = false;
            this.lblIznos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel23
            // 
            this.xrLabel23.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel23.Dpi = 254F;
            this.xrLabel23.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel23.ForeColor = System.Drawing.Color.OrangeRed;
            this.xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(178.2663F, 3.579933F);
            this.xrLabel23.Multiline = true;
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(0F, 0F, 0F, 0F, 254F);
            this.xrLabel23.SizeF = new System.Drawing.SizeF(86.99341F, 58.42005F);
            this.xrLabel23.StylePriority.UseBorders = false;
            this.xrLabel23.StylePriority.UseFont = false;
            this.xrLabel23.StylePriority.UseForeColor = false;
            this.xrLabel23.StylePriority.UsePadding = false;
            this.xrLabel23.StylePriority.UseTextAlignment = false;
            this.xrLabel23.Text = "Valuta plaćanja:";
            this.xrLabel23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblValuta
            // 
            this.lblValuta.BackColor = System.Drawing.Color.White;
            this.lblValuta.BorderColor = System.Drawing.Color.OrangeRed;
            this.lblValuta.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.lblValuta.Dpi = 254F;
            this.lblValuta.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OznakaValute]")});
            this.lblValuta.Font = new DevExpress.Drawing.DXFont("Courier New", 8F);
            this.lblValuta.LocationFloat = new DevExpress.Utils.PointFloat(269.9597F, 9.000023F);
            this.lblValuta.Multiline = true;
            this.lblValuta.Name = "lblValuta";
            this.lblValuta.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 0F, 0F, 0F, 254F);
            this.lblValuta.SizeF = new System.Drawing.SizeF(135F, 54F);
            this.lblValuta.StylePriority.UseBackColor = false;
            this.lblValuta.StylePriority.UseBorderColor = false;
            this.lblValuta.StylePriority.UseBorders = false;
            this.lblValuta.StylePriority.UseFont = false;
            this.lblValuta.StylePriority.UsePadding = false;
            this.lblValuta.StylePriority.UseTextAlignment = false;
            this.lblValuta.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // chkHitno
            // 
            this.chkHitno.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.chkHitno.Dpi = 254F;
            this.chkHitno.LocationFloat = new DevExpress.Utils.PointFloat(87.04688F, 3.580009F);
            this.chkHitno.Name = "chkHitno";
            this.chkHitno.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.chkHitno.SizeF = new System.Drawing.SizeF(44.85303F, 58.41999F);
            this.chkHitno.StylePriority.UseBorders = false;
            // 
            // xrLabel22
            // 
            this.xrLabel22.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel22.Dpi = 254F;
            this.xrLabel22.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel22.ForeColor = System.Drawing.Color.OrangeRed;
            this.xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(25.67517F, 14.99998F);
            this.xrLabel22.Multiline = true;
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(0F, 0F, 0F, 0F, 254F);
            this.xrLabel22.SizeF = new System.Drawing.SizeF(61.3717F, 34.36687F);
            this.xrLabel22.StylePriority.UseBorders = false;
            this.xrLabel22.StylePriority.UseFont = false;
            this.xrLabel22.StylePriority.UseForeColor = false;
            this.xrLabel22.StylePriority.UsePadding = false;
            this.xrLabel22.StylePriority.UseTextAlignment = false;
            this.xrLabel22.Text = "Hitno:";
            this.xrLabel22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPanel10
            // 
            this.xrPanel10.BackColor = System.Drawing.Color.MistyRose;
            this.xrPanel10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPanel10.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblOpis});
            this.xrPanel10.Dpi = 254F;
            this.xrPanel10.LocationFloat = new DevExpress.Utils.PointFloat(766.0001F, 343F);
            this.xrPanel10.Name = "xrPanel10";
            this.xrPanel10.SizeF = new System.Drawing.SizeF(663.9999F, 176F);
            this.xrPanel10.SnapLinePadding = new DevExpress.XtraPrinting.PaddingInfo(0F, 0F, 0F, 0F, 254F);
            this.xrPanel10.StylePriority.UseBackColor = false;
            this.xrPanel10.StylePriority.UseBorders = false;
            // 
            // lblOpis
            // 
            this.lblOpis.BackColor = System.Drawing.Color.White;
            this.lblOpis.BorderColor = System.Drawing.Color.OrangeRed;
            this.lblOpis.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.lblOpis.Dpi = 254F;
            this.lblOpis.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OpisPlacanja]")});
            this.lblOpis.Font = new DevExpress.Drawing.DXFont("Courier New", 8F);
            this.lblOpis.LocationFloat = new DevExpress.Utils.PointFloat(4.353577F, 11.26611F);
            this.lblOpis.Multiline = true;
            this.lblOpis.Name = "lblOpis";
            this.lblOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.lblOpis.SizeF = new System.Drawing.SizeF(649.6055F, 165.7339F);
            this.lblOpis.StylePriority.UseBackColor = false;
            this.lblOpis.StylePriority.UseBorderColor = false;
            this.lblOpis.StylePriority.UseBorders = false;
            this.lblOpis.StylePriority.UseFont = false;
            this.lblOpis.StylePriority.UseTextAlignment = false;
            this.lblOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPanel9
            // 
            this.xrPanel9.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrPanel9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel5});
            this.xrPanel9.Dpi = 254F;
            this.xrPanel9.LocationFloat = new DevExpress.Utils.PointFloat(1008.041F, 519.0001F);
            this.xrPanel9.Name = "xrPanel9";
            this.xrPanel9.SizeF = new System.Drawing.SizeF(421.9587F, 260.9999F);
            this.xrPanel9.SnapLinePadding = new DevExpress.XtraPrinting.PaddingInfo(0F, 0F, 0F, 0F, 254F);
            this.xrPanel9.StylePriority.UseBorders = false;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel5.Dpi = 254F;
            this.xrLabel5.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel5.ForeColor = System.Drawing.Color.OrangeRed;
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(5.284027F, 5.000103F);
            this.xrLabel5.Multiline = true;
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 0F, 0F, 0F, 254F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(396.8567F, 34.36694F);
            this.xrLabel5.StylePriority.UseBorders = false;
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseForeColor = false;
            this.xrLabel5.StylePriority.UsePadding = false;
            this.xrLabel5.Text = "Potpis korisnika PU";
            // 
            // xrPanel8
            // 
            this.xrPanel8.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrPanel8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel2});
            this.xrPanel8.Dpi = 254F;
            this.xrPanel8.LocationFloat = new DevExpress.Utils.PointFloat(590.0001F, 519.0001F);
            this.xrPanel8.Name = "xrPanel8";
            this.xrPanel8.SizeF = new System.Drawing.SizeF(418.0411F, 260.9999F);
            this.xrPanel8.SnapLinePadding = new DevExpress.XtraPrinting.PaddingInfo(0F, 0F, 0F, 0F, 254F);
            this.xrPanel8.StylePriority.UseBorders = false;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel2.Dpi = 254F;
            this.xrLabel2.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel2.ForeColor = System.Drawing.Color.OrangeRed;
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(3F, 5F);
            this.xrLabel2.Multiline = true;
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 0F, 0F, 0F, 254F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(409.8637F, 34.36694F);
            this.xrLabel2.StylePriority.UseBorders = false;
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseForeColor = false;
            this.xrLabel2.StylePriority.UsePadding = false;
            this.xrLabel2.Text = "Pečat korisnika PU";
            // 
            // xrPanel7
            // 
            this.xrPanel7.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrPanel7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.barcode});
            this.xrPanel7.Dpi = 254F;
            this.xrPanel7.LocationFloat = new DevExpress.Utils.PointFloat(3.051758E-05F, 519F);
            this.xrPanel7.Name = "xrPanel7";
            this.xrPanel7.SizeF = new System.Drawing.SizeF(590F, 261F);
            this.xrPanel7.SnapLinePadding = new DevExpress.XtraPrinting.PaddingInfo(0F, 0F, 0F, 0F, 254F);
            this.xrPanel7.StylePriority.UseBorders = false;
            // 
            // barcode
            // 
            this.barcode.AutoModule = true;
            this.barcode.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.barcode.Dpi = 254F;
            this.barcode.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", resources.GetString("barcode.ExpressionBindings"))});
            this.barcode.LocationFloat = new DevExpress.Utils.PointFloat(17.00006F, 15.3465F);
            this.barcode.Module = 5.08F;
            this.barcode.Name = "barcode";
            this.barcode.Padding = new DevExpress.XtraPrinting.PaddingInfo(26F, 26F, 0F, 0F, 254F);
            this.barcode.ShowText = false;
            this.barcode.SizeF = new System.Drawing.SizeF(550F, 230F);
            this.barcode.StylePriority.UseBorders = false;
            this.barcode.StylePriority.UseTextAlignment = false;
            pdf417Generator1.CompactionMode = DevExpress.XtraPrinting.BarCode.PDF417CompactionMode.Binary;
            pdf417Generator1.ErrorCorrectionLevel = DevExpress.XtraPrinting.BarCode.ErrorCorrectionLevel.Level4;
            pdf417Generator1.Rows = 34;
            this.barcode.Symbology = pdf417Generator1;
            // 
            // xrPanel6
            // 
            this.xrPanel6.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrPanel6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel4,
            this.lblPrimateljLabel,
            this.lblPrimatelj});
            this.xrPanel6.Dpi = 254F;
            this.xrPanel6.LocationFloat = new DevExpress.Utils.PointFloat(3.051758E-05F, 263F);
            this.xrPanel6.Name = "xrPanel6";
            this.xrPanel6.SizeF = new System.Drawing.SizeF(430F, 256F);
            this.xrPanel6.SnapLinePadding = new DevExpress.XtraPrinting.PaddingInfo(0F, 0F, 0F, 0F, 254F);
            this.xrPanel6.StylePriority.UseBorders = false;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel4.Dpi = 254F;
            this.xrLabel4.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel4.ForeColor = System.Drawing.Color.OrangeRed;
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(141F, 9.425079F);
            this.xrLabel4.Multiline = true;
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(254F, 34.36693F);
            this.xrLabel4.StylePriority.UseBorders = false;
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseForeColor = false;
            this.xrLabel4.Text = " (naziv/ime i adresa)";
            // 
            // lblPrimateljLabel
            // 
            this.lblPrimateljLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblPrimateljLabel.Dpi = 254F;
            this.lblPrimateljLabel.Font = new DevExpress.Drawing.DXFont("Arial", 6F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblPrimateljLabel.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblPrimateljLabel.LocationFloat = new DevExpress.Utils.PointFloat(9.000029F, 9.422058F);
            this.lblPrimateljLabel.Multiline = true;
            this.lblPrimateljLabel.Name = "lblPrimateljLabel";
            this.lblPrimateljLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.lblPrimateljLabel.SizeF = new System.Drawing.SizeF(132F, 34.37F);
            this.lblPrimateljLabel.StylePriority.UseBorders = false;
            this.lblPrimateljLabel.StylePriority.UseFont = false;
            this.lblPrimateljLabel.StylePriority.UseForeColor = false;
            this.lblPrimateljLabel.StylePriority.UseTextAlignment = false;
            this.lblPrimateljLabel.Text = "PRIMATELJ";
            this.lblPrimateljLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblPrimatelj
            // 
            this.lblPrimatelj.BackColor = System.Drawing.Color.White;
            this.lblPrimatelj.BorderColor = System.Drawing.Color.OrangeRed;
            this.lblPrimatelj.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblPrimatelj.Dpi = 254F;
            this.lblPrimatelj.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NazivPrimatelja] \n+ NewLine() + \n[AdresaPrimatelja1]\n+ NewLine() + \n[AdresaPrimatelja2]\n")});
            this.lblPrimatelj.Font = new DevExpress.Drawing.DXFont("Courier New", 8F);
            this.lblPrimatelj.LocationFloat = new DevExpress.Utils.PointFloat(13.00006F, 49.62909F);
            this.lblPrimatelj.Multiline = true;
            this.lblPrimatelj.Name = "lblPrimatelj";
            this.lblPrimatelj.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.lblPrimatelj.SizeF = new System.Drawing.SizeF(410.48F, 200F);
            this.lblPrimatelj.StylePriority.UseBackColor = false;
            this.lblPrimatelj.StylePriority.UseBorderColor = false;
            this.lblPrimatelj.StylePriority.UseBorders = false;
            this.lblPrimatelj.StylePriority.UseFont = false;
            this.lblPrimatelj.StylePriority.UseTextAlignment = false;
            this.lblPrimatelj.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPanel5
            // 
            this.xrPanel5.BackColor = System.Drawing.Color.MistyRose;
            this.xrPanel5.BorderColor = System.Drawing.Color.OrangeRed;
            this.xrPanel5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrPanel5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblIbanPrimatelj,
            this.xrLabel15});
            this.xrPanel5.Dpi = 254F;
            this.xrPanel5.LocationFloat = new DevExpress.Utils.PointFloat(3.051758E-05F, 203F);
            this.xrPanel5.Name = "xrPanel5";
            this.xrPanel5.SizeF = new System.Drawing.SizeF(1430F, 60F);
            this.xrPanel5.SnapLinePadding = new DevExpress.XtraPrinting.PaddingInfo(0F, 0F, 0F, 0F, 254F);
            this.xrPanel5.StylePriority.UseBackColor = false;
            this.xrPanel5.StylePriority.UseBorderColor = false;
            this.xrPanel5.StylePriority.UseBorders = false;
            // 
            // lblIbanPrimatelj
            // 
            this.lblIbanPrimatelj.BackColor = System.Drawing.Color.White;
            this.lblIbanPrimatelj.BorderColor = System.Drawing.Color.OrangeRed;
            this.lblIbanPrimatelj.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.lblIbanPrimatelj.Dpi = 254F;
            this.lblIbanPrimatelj.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[IBANPrimatelja]")});
            this.lblIbanPrimatelj.Font = new DevExpress.Drawing.DXFont("Courier New", 8F);
            this.lblIbanPrimatelj.LocationFloat = new DevExpress.Utils.PointFloat(699.9597F, 7.999992F);
            this.lblIbanPrimatelj.Multiline = true;
            this.lblIbanPrimatelj.Name = "lblIbanPrimatelj";
            this.lblIbanPrimatelj.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 0F, 0F, 0F, 254F);
            this.lblIbanPrimatelj.SizeF = new System.Drawing.SizeF(720F, 50F);
            this.lblIbanPrimatelj.StylePriority.UseBackColor = false;
            this.lblIbanPrimatelj.StylePriority.UseBorderColor = false;
            this.lblIbanPrimatelj.StylePriority.UseBorders = false;
            this.lblIbanPrimatelj.StylePriority.UseFont = false;
            this.lblIbanPrimatelj.StylePriority.UsePadding = false;
            this.lblIbanPrimatelj.StylePriority.UseTextAlignment = false;
            this.lblIbanPrimatelj.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel15
            // 
            this.xrLabel15.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel15.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel15.Dpi = 254F;
            this.xrLabel15.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel15.ForeColor = System.Drawing.Color.OrangeRed;
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(455.6751F, 5F);
            this.xrLabel15.Multiline = true;
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(0F, 0F, 0F, 0F, 254F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(190F, 49F);
            this.xrLabel15.StylePriority.UseBackColor = false;
            this.xrLabel15.StylePriority.UseBorders = false;
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.StylePriority.UseForeColor = false;
            this.xrLabel15.StylePriority.UsePadding = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = "IBAN ili broj računa primatelja:";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPanel4
            // 
            this.xrPanel4.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrPanel4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblPlatiteljLabel,
            this.lblPlatitelj,
            this.xrLabel3});
            this.xrPanel4.Dpi = 254F;
            this.xrPanel4.LocationFloat = new DevExpress.Utils.PointFloat(3.051758E-05F, 0F);
            this.xrPanel4.Name = "xrPanel4";
            this.xrPanel4.SizeF = new System.Drawing.SizeF(430F, 203F);
            this.xrPanel4.SnapLinePadding = new DevExpress.XtraPrinting.PaddingInfo(0F, 0F, 0F, 0F, 254F);
            this.xrPanel4.StylePriority.UseBorders = false;
            // 
            // lblPlatiteljLabel
            // 
            this.lblPlatiteljLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblPlatiteljLabel.Dpi = 254F;
            this.lblPlatiteljLabel.Font = new DevExpress.Drawing.DXFont("Arial", 6F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblPlatiteljLabel.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblPlatiteljLabel.LocationFloat = new DevExpress.Utils.PointFloat(8.999994F, 7.99691F);
            this.lblPlatiteljLabel.Multiline = true;
            this.lblPlatiteljLabel.Name = "lblPlatiteljLabel";
            this.lblPlatiteljLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 0F, 0F, 0F, 254F);
            this.lblPlatiteljLabel.SizeF = new System.Drawing.SizeF(132F, 34.37F);
            this.lblPlatiteljLabel.StylePriority.UseBorders = false;
            this.lblPlatiteljLabel.StylePriority.UseFont = false;
            this.lblPlatiteljLabel.StylePriority.UseForeColor = false;
            this.lblPlatiteljLabel.StylePriority.UsePadding = false;
            this.lblPlatiteljLabel.Text = "PLATITELJ";
            // 
            // lblPlatitelj
            // 
            this.lblPlatitelj.BackColor = System.Drawing.Color.White;
            this.lblPlatitelj.BorderColor = System.Drawing.Color.OrangeRed;
            this.lblPlatitelj.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblPlatitelj.Dpi = 254F;
            this.lblPlatitelj.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NazivPlatitelja] \n+ NewLine() + \n[AdresaPlatitelja1]\n+ NewLine() + \n[AdresaPlatitelja2]")});
            this.lblPlatitelj.Font = new DevExpress.Drawing.DXFont("Courier New", 8F);
            this.lblPlatitelj.LocationFloat = new DevExpress.Utils.PointFloat(9.000017F, 46.37F);
            this.lblPlatitelj.Multiline = true;
            this.lblPlatitelj.Name = "lblPlatitelj";
            this.lblPlatitelj.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.lblPlatitelj.SizeF = new System.Drawing.SizeF(410.48F, 143.75F);
            this.lblPlatitelj.StylePriority.UseBackColor = false;
            this.lblPlatitelj.StylePriority.UseBorderColor = false;
            this.lblPlatitelj.StylePriority.UseBorders = false;
            this.lblPlatitelj.StylePriority.UseFont = false;
            this.lblPlatitelj.StylePriority.UseTextAlignment = false;
            this.lblPlatitelj.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel3.Dpi = 254F;
            this.xrLabel3.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel3.ForeColor = System.Drawing.Color.OrangeRed;
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(141F, 8F);
            this.xrLabel3.Multiline = true;
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 0F, 0F, 0F, 254F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(254F, 34.36693F);
            this.xrLabel3.StylePriority.UseBorders = false;
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseForeColor = false;
            this.xrLabel3.StylePriority.UsePadding = false;
            this.xrLabel3.Text = " (naziv/ime i adresa)";
            // 
            // xrPanel2
            // 
            this.xrPanel2.BackColor = System.Drawing.Color.MistyRose;
            this.xrPanel2.BorderColor = System.Drawing.Color.OrangeRed;
            this.xrPanel2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrPanel2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel13,
            this.lblPozivNaBrojPrimatelj,
            this.xrLabel11,
            this.lblModelPrimatelj});
            this.xrPanel2.Dpi = 254F;
            this.xrPanel2.LocationFloat = new DevExpress.Utils.PointFloat(430F, 262F);
            this.xrPanel2.Name = "xrPanel2";
            this.xrPanel2.SizeF = new System.Drawing.SizeF(1003F, 81F);
            this.xrPanel2.SnapLinePadding = new DevExpress.XtraPrinting.PaddingInfo(0F, 0F, 0F, 0F, 254F);
            this.xrPanel2.StylePriority.UseBackColor = false;
            this.xrPanel2.StylePriority.UseBorderColor = false;
            this.xrPanel2.StylePriority.UseBorders = false;
            // 
            // xrLabel13
            // 
            this.xrLabel13.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel13.Dpi = 254F;
            this.xrLabel13.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel13.ForeColor = System.Drawing.Color.OrangeRed;
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(239.9999F, 3F);
            this.xrLabel13.Multiline = true;
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(0F, 0F, 0F, 0F, 254F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(448.2046F, 34.36688F);
            this.xrLabel13.StylePriority.UseBorders = false;
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.StylePriority.UseForeColor = false;
            this.xrLabel13.StylePriority.UsePadding = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "Poziv na broj primatelja:";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblPozivNaBrojPrimatelj
            // 
            this.lblPozivNaBrojPrimatelj.BackColor = System.Drawing.Color.White;
            this.lblPozivNaBrojPrimatelj.BorderColor = System.Drawing.Color.OrangeRed;
            this.lblPozivNaBrojPrimatelj.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.lblPozivNaBrojPrimatelj.Dpi = 254F;
            this.lblPozivNaBrojPrimatelj.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PozivNaBroj]")});
            this.lblPozivNaBrojPrimatelj.Font = new DevExpress.Drawing.DXFont("Courier New", 8F);
            this.lblPozivNaBrojPrimatelj.LocationFloat = new DevExpress.Utils.PointFloat(240F, 38.36996F);
            this.lblPozivNaBrojPrimatelj.Multiline = true;
            this.lblPozivNaBrojPrimatelj.Name = "lblPozivNaBrojPrimatelj";
            this.lblPozivNaBrojPrimatelj.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 0F, 0F, 0F, 254F);
            this.lblPozivNaBrojPrimatelj.SizeF = new System.Drawing.SizeF(749.9593F, 40.00006F);
            this.lblPozivNaBrojPrimatelj.StylePriority.UseBackColor = false;
            this.lblPozivNaBrojPrimatelj.StylePriority.UseBorderColor = false;
            this.lblPozivNaBrojPrimatelj.StylePriority.UseBorders = false;
            this.lblPozivNaBrojPrimatelj.StylePriority.UseFont = false;
            this.lblPozivNaBrojPrimatelj.StylePriority.UsePadding = false;
            this.lblPozivNaBrojPrimatelj.StylePriority.UseTextAlignment = false;
            this.lblPozivNaBrojPrimatelj.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel11
            // 
            this.xrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel11.Dpi = 254F;
            this.xrLabel11.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel11.ForeColor = System.Drawing.Color.OrangeRed;
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(25.67514F, 3.000004F);
            this.xrLabel11.Multiline = true;
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(0F, 0F, 0F, 0F, 254F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(147.0464F, 34.36688F);
            this.xrLabel11.StylePriority.UseBorders = false;
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseForeColor = false;
            this.xrLabel11.StylePriority.UsePadding = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "Model:";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblModelPrimatelj
            // 
            this.lblModelPrimatelj.BackColor = System.Drawing.Color.White;
            this.lblModelPrimatelj.BorderColor = System.Drawing.Color.OrangeRed;
            this.lblModelPrimatelj.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.lblModelPrimatelj.Dpi = 254F;
            this.lblModelPrimatelj.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Model]")});
            this.lblModelPrimatelj.Font = new DevExpress.Drawing.DXFont("Courier New", 8F);
            this.lblModelPrimatelj.LocationFloat = new DevExpress.Utils.PointFloat(25.67514F, 38.37002F);
            this.lblModelPrimatelj.Multiline = true;
            this.lblModelPrimatelj.Name = "lblModelPrimatelj";
            this.lblModelPrimatelj.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 0F, 0F, 0F, 254F);
            this.lblModelPrimatelj.SizeF = new System.Drawing.SizeF(134.9996F, 40F);
            this.lblModelPrimatelj.StylePriority.UseBackColor = false;
            this.lblModelPrimatelj.StylePriority.UseBorderColor = false;
            this.lblModelPrimatelj.StylePriority.UseBorders = false;
            this.lblModelPrimatelj.StylePriority.UseFont = false;
            this.lblModelPrimatelj.StylePriority.UsePadding = false;
            this.lblModelPrimatelj.StylePriority.UseTextAlignment = false;
            this.lblModelPrimatelj.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPanel1
            // 
            this.xrPanel1.BackColor = System.Drawing.Color.MistyRose;
            this.xrPanel1.BorderColor = System.Drawing.Color.OrangeRed;
            this.xrPanel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblDatumIzvrsenja,
            this.xrLabel9,
            this.xrLabel7,
            this.lblSifraNamjene,
            this.xrLabel6});
            this.xrPanel1.Dpi = 254F;
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(430F, 343F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(336F, 177F);
            this.xrPanel1.SnapLinePadding = new DevExpress.XtraPrinting.PaddingInfo(0F, 0F, 0F, 0F, 254F);
            this.xrPanel1.StylePriority.UseBackColor = false;
            this.xrPanel1.StylePriority.UseBorderColor = false;
            this.xrPanel1.StylePriority.UseBorders = false;
            // 
            // lblDatumIzvrsenja
            // 
            this.lblDatumIzvrsenja.BackColor = System.Drawing.Color.White;
            this.lblDatumIzvrsenja.BorderColor = System.Drawing.Color.OrangeRed;
            this.lblDatumIzvrsenja.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.lblDatumIzvrsenja.Dpi = 254F;
            this.lblDatumIzvrsenja.Font = new DevExpress.Drawing.DXFont("Courier New", 8F);
            this.lblDatumIzvrsenja.LocationFloat = new DevExpress.Utils.PointFloat(25.67474F, 135.9998F);
            this.lblDatumIzvrsenja.Multiline = true;
            this.lblDatumIzvrsenja.Name = "lblDatumIzvrsenja";
            this.lblDatumIzvrsenja.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 0F, 0F, 0F, 254F);
            this.lblDatumIzvrsenja.SizeF = new System.Drawing.SizeF(270F, 40F);
            this.lblDatumIzvrsenja.StylePriority.UseBackColor = false;
            this.lblDatumIzvrsenja.StylePriority.UseBorderColor = false;
            this.lblDatumIzvrsenja.StylePriority.UseBorders = false;
            this.lblDatumIzvrsenja.StylePriority.UseFont = false;
            this.lblDatumIzvrsenja.StylePriority.UsePadding = false;
            this.lblDatumIzvrsenja.StylePriority.UseTextAlignment = false;
            this.lblDatumIzvrsenja.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel9.Dpi = 254F;
            this.xrLabel9.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel9.ForeColor = System.Drawing.Color.OrangeRed;
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(236.3136F, 51.63313F);
            this.xrLabel9.Multiline = true;
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 0F, 0F, 0F, 254F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(95.6864F, 66.28162F);
            this.xrLabel9.StylePriority.UseBorders = false;
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseForeColor = false;
            this.xrLabel9.StylePriority.UsePadding = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "Opis plaćanja:";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel7.Dpi = 254F;
            this.xrLabel7.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel7.ForeColor = System.Drawing.Color.OrangeRed;
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(25.67514F, 10.26617F);
            this.xrLabel7.Multiline = true;
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0F, 0F, 0F, 0F, 254F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(147.0464F, 34.36688F);
            this.xrLabel7.StylePriority.UseBorders = false;
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseForeColor = false;
            this.xrLabel7.StylePriority.UsePadding = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "Šifra namjene:";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblSifraNamjene
            // 
            this.lblSifraNamjene.BackColor = System.Drawing.Color.White;
            this.lblSifraNamjene.BorderColor = System.Drawing.Color.OrangeRed;
            this.lblSifraNamjene.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblSifraNamjene.Dpi = 254F;
            this.lblSifraNamjene.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[SifraNamjene]")});
            this.lblSifraNamjene.Font = new DevExpress.Drawing.DXFont("Courier New", 8F);
            this.lblSifraNamjene.LocationFloat = new DevExpress.Utils.PointFloat(25.67477F, 44.63312F);
            this.lblSifraNamjene.Multiline = true;
            this.lblSifraNamjene.Name = "lblSifraNamjene";
            this.lblSifraNamjene.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 0F, 0F, 0F, 254F);
            this.lblSifraNamjene.SizeF = new System.Drawing.SizeF(135F, 40F);
            this.lblSifraNamjene.StylePriority.UseBackColor = false;
            this.lblSifraNamjene.StylePriority.UseBorderColor = false;
            this.lblSifraNamjene.StylePriority.UseBorders = false;
            this.lblSifraNamjene.StylePriority.UseFont = false;
            this.lblSifraNamjene.StylePriority.UsePadding = false;
            this.lblSifraNamjene.StylePriority.UseTextAlignment = false;
            this.lblSifraNamjene.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel6.Dpi = 254F;
            this.xrLabel6.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel6.ForeColor = System.Drawing.Color.OrangeRed;
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(25.67484F, 101.6329F);
            this.xrLabel6.Multiline = true;
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0F, 0F, 0F, 0F, 254F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(175.0611F, 34.36694F);
            this.xrLabel6.StylePriority.UseBorders = false;
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseForeColor = false;
            this.xrLabel6.StylePriority.UsePadding = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "Datum izvršenja:";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Dpi = 254F;
            this.xrLabel1.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel1.ForeColor = System.Drawing.Color.OrangeRed;
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(688.1087F, 32.51201F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(767.8914F, 58.42F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseForeColor = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "NALOG ZA NACIONALNA PLAĆANJA";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel31,
            this.panOdrezak,
            this.xrLabel1,
            this.panUplatnica});
            this.ReportFooter.Dpi = 254F;
            this.ReportFooter.HeightF = 919.0218F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLabel31
            // 
            this.xrLabel31.Angle = 90F;
            this.xrLabel31.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel31.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel31.Dpi = 254F;
            this.xrLabel31.Font = new DevExpress.Drawing.DXFont("Arial", 4F);
            this.xrLabel31.ForeColor = System.Drawing.Color.OrangeRed;
            this.xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(1.00002F, 90.93203F);
            this.xrLabel31.Multiline = true;
            this.xrLabel31.Name = "xrLabel31";
            this.xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 0F, 0F, 0F, 254F);
            this.xrLabel31.SizeF = new System.Drawing.SizeF(25.00002F, 780F);
            this.xrLabel31.StylePriority.UseBackColor = false;
            this.xrLabel31.StylePriority.UseBorders = false;
            this.xrLabel31.StylePriority.UseFont = false;
            this.xrLabel31.StylePriority.UseForeColor = false;
            this.xrLabel31.StylePriority.UsePadding = false;
            this.xrLabel31.StylePriority.UseTextAlignment = false;
            this.xrLabel31.Text = "Obr. HUB 3A - Primjer Tisak d.o.o.";
            this.xrLabel31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrLabel31.WordWrap = false;
            // 
            // myDataSourceObject
            // 
            this.myDataSourceObject.DataSource = typeof(EvvarenERacunHub3ReportFields);
            this.myDataSourceObject.Name = "myDataSourceObject";
            // 
            // xrHub3Report
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail,
            this.ReportHeader,
            this.ReportFooter});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.myDataSourceObject});
            this.Dpi = 254F;
            this.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            this.Margins = new DevExpress.Drawing.DXMargins(29F, 34F, 71.81557F, 49.93576F);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.Scripts.OnBeforePrint = "xrHub3Report_BeforePrint";
            this.SnapGridSize = 25F;
            this.Version = "24.2";
            ((System.ComponentModel.ISupportInitialize)(this.myDataSourceObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
