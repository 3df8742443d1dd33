namespace Zalnotec.Applications.EmployeeRecords
{
    partial class frmKadrovskaDjelatnikPrethodniRadAddEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKadrovskaDjelatnikPrethodniRadAddEdit));
            this.mxbtnCancel = new mxControls.mxSimpleButton();
            this.mxbtnConfirm = new mxControls.mxSimpleButton();
            this.mxLabelControl1 = new mxControls.mxLabelControl();
            this.mxbtnConfirmAndNew = new mxControls.mxSimpleButton();
            this.mxmemoNapomena = new mxControls.mxMemoEdit();
            this.mxLabelControl3 = new mxControls.mxLabelControl();
            this.mxtbNaziv = new mxControls.mxTextEdit();
            this.mxibStazDani = new mxControls.mxIntegerEdit();
            this.mxibStazGodina = new mxControls.mxIntegerEdit();
            this.mxibStazMjeseci = new mxControls.mxIntegerEdit();
            this.mxLabelControl2 = new mxControls.mxLabelControl();
            this.mxLabelControl4 = new mxControls.mxLabelControl();
            this.mxLabelControl5 = new mxControls.mxLabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoNapomena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxibStazDani.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxibStazGodina.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxibStazMjeseci.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxbtnCancel
            // 
            resources.ApplyResources(this.mxbtnCancel, "mxbtnCancel");
            this.mxbtnCancel.Appearance.Options.UseTextOptions = true;
            this.mxbtnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.mxbtnCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnCancel.ImageOptions.SvgImage")));
            this.mxbtnCancel.mxUID = null;
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            // 
            // mxbtnConfirm
            // 
            resources.ApplyResources(this.mxbtnConfirm, "mxbtnConfirm");
            this.mxbtnConfirm.Appearance.Options.UseTextOptions = true;
            this.mxbtnConfirm.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnConfirm.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.mxbtnConfirm.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnConfirm.ImageOptions.SvgImage")));
            this.mxbtnConfirm.mxUID = null;
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // mxLabelControl1
            // 
            resources.ApplyResources(this.mxLabelControl1, "mxLabelControl1");
            this.mxLabelControl1.mxUID = null;
            this.mxLabelControl1.Name = "mxLabelControl1";
            // 
            // mxbtnConfirmAndNew
            // 
            resources.ApplyResources(this.mxbtnConfirmAndNew, "mxbtnConfirmAndNew");
            this.mxbtnConfirmAndNew.Appearance.Options.UseTextOptions = true;
            this.mxbtnConfirmAndNew.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnConfirmAndNew.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.mxbtnConfirmAndNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnConfirmAndNew.ImageOptions.SvgImage")));
            this.mxbtnConfirmAndNew.mxUID = null;
            this.mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            this.mxbtnConfirmAndNew.Click += new System.EventHandler(this.mxbtnConfirmAndNew_Click);
            // 
            // mxmemoNapomena
            // 
            resources.ApplyResources(this.mxmemoNapomena, "mxmemoNapomena");
            this.mxmemoNapomena.mxUID = null;
            this.mxmemoNapomena.Name = "mxmemoNapomena";
            // 
            // mxLabelControl3
            // 
            resources.ApplyResources(this.mxLabelControl3, "mxLabelControl3");
            this.mxLabelControl3.mxUID = null;
            this.mxLabelControl3.Name = "mxLabelControl3";
            // 
            // mxtbNaziv
            // 
            resources.ApplyResources(this.mxtbNaziv, "mxtbNaziv");
            this.mxtbNaziv.mxUID = null;
            this.mxtbNaziv.Name = "mxtbNaziv";
            this.mxtbNaziv.Properties.MaxLength = 200;
            // 
            // mxibStazDani
            // 
            resources.ApplyResources(this.mxibStazDani, "mxibStazDani");
            this.mxibStazDani.mxAllowNegatives = false;
            this.mxibStazDani.mxUID = null;
            this.mxibStazDani.Name = "mxibStazDani";
            this.mxibStazDani.Properties.DisplayFormat.FormatString = "d";
            this.mxibStazDani.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mxibStazDani.Properties.EditFormat.FormatString = "d";
            this.mxibStazDani.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mxibStazDani.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.mxibStazDani.Properties.MaskSettings.Set("mask", "d");
            // 
            // mxibStazGodina
            // 
            resources.ApplyResources(this.mxibStazGodina, "mxibStazGodina");
            this.mxibStazGodina.mxAllowNegatives = false;
            this.mxibStazGodina.mxUID = null;
            this.mxibStazGodina.Name = "mxibStazGodina";
            this.mxibStazGodina.Properties.DisplayFormat.FormatString = "d";
            this.mxibStazGodina.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mxibStazGodina.Properties.EditFormat.FormatString = "d";
            this.mxibStazGodina.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mxibStazGodina.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.mxibStazGodina.Properties.MaskSettings.Set("mask", "d");
            // 
            // mxibStazMjeseci
            // 
            resources.ApplyResources(this.mxibStazMjeseci, "mxibStazMjeseci");
            this.mxibStazMjeseci.mxAllowNegatives = false;
            this.mxibStazMjeseci.mxUID = null;
            this.mxibStazMjeseci.Name = "mxibStazMjeseci";
            this.mxibStazMjeseci.Properties.DisplayFormat.FormatString = "d";
            this.mxibStazMjeseci.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mxibStazMjeseci.Properties.EditFormat.FormatString = "d";
            this.mxibStazMjeseci.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mxibStazMjeseci.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.mxibStazMjeseci.Properties.MaskSettings.Set("mask", "d");
            // 
            // mxLabelControl2
            // 
            resources.ApplyResources(this.mxLabelControl2, "mxLabelControl2");
            this.mxLabelControl2.mxUID = null;
            this.mxLabelControl2.Name = "mxLabelControl2";
            // 
            // mxLabelControl4
            // 
            resources.ApplyResources(this.mxLabelControl4, "mxLabelControl4");
            this.mxLabelControl4.mxUID = null;
            this.mxLabelControl4.Name = "mxLabelControl4";
            // 
            // mxLabelControl5
            // 
            resources.ApplyResources(this.mxLabelControl5, "mxLabelControl5");
            this.mxLabelControl5.mxUID = null;
            this.mxLabelControl5.Name = "mxLabelControl5";
            // 
            // frmKadrovskaDjelatnikPrethodniRadAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.Controls.Add(this.mxLabelControl5);
            this.Controls.Add(this.mxLabelControl4);
            this.Controls.Add(this.mxLabelControl2);
            this.Controls.Add(this.mxibStazMjeseci);
            this.Controls.Add(this.mxibStazGodina);
            this.Controls.Add(this.mxibStazDani);
            this.Controls.Add(this.mxLabelControl3);
            this.Controls.Add(this.mxmemoNapomena);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxLabelControl1);
            this.Controls.Add(this.mxtbNaziv);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmKadrovskaDjelatnikPrethodniRadAddEdit.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.Name = "frmKadrovskaDjelatnikPrethodniRadAddEdit";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmKadrovskaDjelatnikPrethodniRadAddEdit_FormClosed);
            this.Shown += new System.EventHandler(this.frmKadrovskaDjelatnikPrethodniRadAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKadrovskaDjelatnikPrethodniRadAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoNapomena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxibStazDani.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxibStazGodina.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxibStazMjeseci.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private mxControls.mxSimpleButton mxbtnCancel;
        private mxControls.mxSimpleButton mxbtnConfirm;
        private mxControls.mxLabelControl mxLabelControl1;
        private mxControls.mxSimpleButton mxbtnConfirmAndNew;
        private mxControls.mxMemoEdit mxmemoNapomena;
        private mxControls.mxLabelControl mxLabelControl3;
        private mxControls.mxTextEdit mxtbNaziv;
        private mxControls.mxIntegerEdit mxibStazDani;
        private mxControls.mxIntegerEdit mxibStazGodina;
        private mxControls.mxIntegerEdit mxibStazMjeseci;
        private mxControls.mxLabelControl mxLabelControl2;
        private mxControls.mxLabelControl mxLabelControl4;
        private mxControls.mxLabelControl mxLabelControl5;
    }
}
