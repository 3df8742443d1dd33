using DevExpress.XtraEditors.Filtering.Templates;

namespace Zalnotec.myControls.Forms
{
    partial class frmGridControlPanelPdfExport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGridControlPanelPdfExport));
            this.mxsep1 = new Zalnotec.mxControls.mxSeparatorControl();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            this.mxchkExportBorders = new Zalnotec.mxControls.mxCheckEdit();
            this.mxrbA4 = new Zalnotec.mxControls.mxCheckEdit();
            this.mxrbA3 = new Zalnotec.mxControls.mxCheckEdit();
            this.mxrbA2 = new Zalnotec.mxControls.mxCheckEdit();
            this.mxrbNarrow = new Zalnotec.mxControls.mxCheckEdit();
            this.mxrbWide = new Zalnotec.mxControls.mxCheckEdit();
            this.mxrbNormal = new Zalnotec.mxControls.mxCheckEdit();
            this.mxrbPortrait = new Zalnotec.mxControls.mxCheckEdit();
            this.mxrbLandscape = new Zalnotec.mxControls.mxCheckEdit();
            this.mxlblPaperSize = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblMargins = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblOrientation = new Zalnotec.mxControls.mxLabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mxsep1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxchkExportBorders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxrbA4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxrbA3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxrbA2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxrbNarrow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxrbWide.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxrbNormal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxrbPortrait.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxrbLandscape.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxsep1
            // 
            resources.ApplyResources(this.mxsep1, "mxsep1");
            this.mxsep1.mxUID = null;
            this.mxsep1.Name = "mxsep1";
            // 
            // mxbtnConfirm
            // 
            resources.ApplyResources(this.mxbtnConfirm, "mxbtnConfirm");
            this.mxbtnConfirm.Appearance.Options.UseTextOptions = true;
            this.mxbtnConfirm.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnConfirm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mxbtnConfirm.ImageOptions.Image")));
            this.mxbtnConfirm.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnConfirm.mxUID = null;
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // mxbtnCancel
            // 
            resources.ApplyResources(this.mxbtnCancel, "mxbtnCancel");
            this.mxbtnCancel.Appearance.Options.UseTextOptions = true;
            this.mxbtnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnCancel.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.mxbtnCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mxbtnCancel.ImageOptions.Image")));
            this.mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnCancel.mxUID = null;
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            // 
            // mxLabelControl1
            // 
            this.mxLabelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxLabelControl1.Appearance.Font")));
            this.mxLabelControl1.Appearance.Options.UseFont = true;
            this.mxLabelControl1.Appearance.Options.UseTextOptions = true;
            this.mxLabelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.mxLabelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.mxLabelControl1, "mxLabelControl1");
            this.mxLabelControl1.mxUID = null;
            this.mxLabelControl1.Name = "mxLabelControl1";
            // 
            // mxchkExportBorders
            // 
            resources.ApplyResources(this.mxchkExportBorders, "mxchkExportBorders");
            this.mxchkExportBorders.mxUID = null;
            this.mxchkExportBorders.Name = "mxchkExportBorders";
            this.mxchkExportBorders.Properties.Caption = resources.GetString("mxchkExportBorders.Properties.Caption");
            // 
            // mxrbA4
            // 
            resources.ApplyResources(this.mxrbA4, "mxrbA4");
            this.mxrbA4.mxUID = null;
            this.mxrbA4.Name = "mxrbA4";
            this.mxrbA4.Properties.Caption = resources.GetString("mxchkA4.Properties.Caption");
            this.mxrbA4.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Radio;
            this.mxrbA4.Properties.RadioGroupIndex = 0;
            this.mxrbA4.CheckedChanged += new System.EventHandler(this.mxrbPaperSize_CheckedChanged);
            // 
            // mxrbA3
            // 
            resources.ApplyResources(this.mxrbA3, "mxrbA3");
            this.mxrbA3.mxUID = null;
            this.mxrbA3.Name = "mxrbA3";
            this.mxrbA3.Properties.Caption = resources.GetString("mxchkA3.Properties.Caption");
            this.mxrbA3.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Radio;
            this.mxrbA3.Properties.RadioGroupIndex = 0;
            this.mxrbA3.TabStop = false;
            this.mxrbA3.CheckedChanged += new System.EventHandler(this.mxrbPaperSize_CheckedChanged);
            // 
            // mxrbA2
            // 
            resources.ApplyResources(this.mxrbA2, "mxrbA2");
            this.mxrbA2.mxUID = null;
            this.mxrbA2.Name = "mxrbA2";
            this.mxrbA2.Properties.Caption = resources.GetString("mxchkA2.Properties.Caption");
            this.mxrbA2.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Radio;
            this.mxrbA2.Properties.RadioGroupIndex = 0;
            this.mxrbA2.TabStop = false;
            this.mxrbA2.CheckedChanged += new System.EventHandler(this.mxrbPaperSize_CheckedChanged);
            // 
            // mxrbNarrow
            // 
            resources.ApplyResources(this.mxrbNarrow, "mxrbNarrow");
            this.mxrbNarrow.mxUID = null;
            this.mxrbNarrow.Name = "mxrbNarrow";
            this.mxrbNarrow.Properties.Caption = resources.GetString("mxchkNarrow.Properties.Caption");
            this.mxrbNarrow.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Radio;
            this.mxrbNarrow.Properties.RadioGroupIndex = 1;
            this.mxrbNarrow.TabStop = false;
            this.mxrbNarrow.CheckedChanged += new System.EventHandler(this.mxrbMargins_CheckedChanged);
            // 
            // mxrbWide
            // 
            resources.ApplyResources(this.mxrbWide, "mxrbWide");
            this.mxrbWide.mxUID = null;
            this.mxrbWide.Name = "mxrbWide";
            this.mxrbWide.Properties.Caption = resources.GetString("mxchkWide.Properties.Caption");
            this.mxrbWide.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Radio;
            this.mxrbWide.Properties.RadioGroupIndex = 1;
            this.mxrbWide.TabStop = false;
            this.mxrbWide.CheckedChanged += new System.EventHandler(this.mxrbMargins_CheckedChanged);
            // 
            // mxrbNormal
            // 
            resources.ApplyResources(this.mxrbNormal, "mxrbNormal");
            this.mxrbNormal.mxUID = null;
            this.mxrbNormal.Name = "mxrbNormal";
            this.mxrbNormal.Properties.Caption = resources.GetString("mxchkNormal.Properties.Caption");
            this.mxrbNormal.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Radio;
            this.mxrbNormal.Properties.RadioGroupIndex = 1;
            this.mxrbNormal.CheckedChanged += new System.EventHandler(this.mxrbMargins_CheckedChanged);
            // 
            // mxrbPortrait
            // 
            resources.ApplyResources(this.mxrbPortrait, "mxrbPortrait");
            this.mxrbPortrait.mxUID = null;
            this.mxrbPortrait.Name = "mxrbPortrait";
            this.mxrbPortrait.Properties.Caption = resources.GetString("mxchkPortrait.Properties.Caption");
            this.mxrbPortrait.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Radio;
            this.mxrbPortrait.Properties.RadioGroupIndex = 2;
            this.mxrbPortrait.TabStop = false;
            this.mxrbPortrait.CheckedChanged += new System.EventHandler(this.mxrbOrientation_CheckedChanged);
            // 
            // mxrbLandscape
            // 
            resources.ApplyResources(this.mxrbLandscape, "mxrbLandscape");
            this.mxrbLandscape.mxUID = null;
            this.mxrbLandscape.Name = "mxrbLandscape";
            this.mxrbLandscape.Properties.Caption = resources.GetString("mxchkLandscape.Properties.Caption");
            this.mxrbLandscape.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Radio;
            this.mxrbLandscape.Properties.RadioGroupIndex = 2;
            this.mxrbLandscape.CheckedChanged += new System.EventHandler(this.mxrbOrientation_CheckedChanged);
            // 
            // mxlblPaperSize
            // 
            resources.ApplyResources(this.mxlblPaperSize, "mxlblPaperSize");
            this.mxlblPaperSize.mxUID = null;
            this.mxlblPaperSize.Name = "mxlblPaperSize";
            // 
            // mxlblMargins
            // 
            resources.ApplyResources(this.mxlblMargins, "mxlblMargins");
            this.mxlblMargins.mxUID = null;
            this.mxlblMargins.Name = "mxlblMargins";
            // 
            // mxlblOrientation
            // 
            resources.ApplyResources(this.mxlblOrientation, "mxlblOrientation");
            this.mxlblOrientation.mxUID = null;
            this.mxlblOrientation.Name = "mxlblOrientation";
            // 
            // frmGridControlPanelPdfExport
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mxlblOrientation);
            this.Controls.Add(this.mxlblMargins);
            this.Controls.Add(this.mxlblPaperSize);
            this.Controls.Add(this.mxrbPortrait);
            this.Controls.Add(this.mxrbLandscape);
            this.Controls.Add(this.mxrbNarrow);
            this.Controls.Add(this.mxrbWide);
            this.Controls.Add(this.mxrbNormal);
            this.Controls.Add(this.mxrbA2);
            this.Controls.Add(this.mxrbA3);
            this.Controls.Add(this.mxrbA4);
            this.Controls.Add(this.mxchkExportBorders);
            this.Controls.Add(this.mxsep1);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxLabelControl1);
            this.Name = "frmGridControlPanelPdfExport";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            ((System.ComponentModel.ISupportInitialize)(this.mxsep1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxchkExportBorders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxrbA4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxrbA3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxrbA2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxrbNarrow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxrbWide.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxrbNormal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxrbPortrait.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxrbLandscape.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private mxControls.mxSeparatorControl mxsep1;
        private mxControls.mxSimpleButton mxbtnConfirm;
        private mxControls.mxSimpleButton mxbtnCancel;
        private mxControls.mxLabelControl mxLabelControl1;
        private mxControls.mxCheckEdit mxchkExportBorders;
        private mxControls.mxCheckEdit mxrbA4;
        private mxControls.mxCheckEdit mxrbA3;
        private mxControls.mxCheckEdit mxrbA2;
        private mxControls.mxCheckEdit mxrbNarrow;
        private mxControls.mxCheckEdit mxrbWide;
        private mxControls.mxCheckEdit mxrbNormal;
        private mxControls.mxCheckEdit mxrbPortrait;
        private mxControls.mxCheckEdit mxrbLandscape;
        private mxControls.mxLabelControl mxlblPaperSize;
        private mxControls.mxLabelControl mxlblMargins;
        private mxControls.mxLabelControl mxlblOrientation;
    }
}
