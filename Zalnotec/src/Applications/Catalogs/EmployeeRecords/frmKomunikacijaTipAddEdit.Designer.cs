using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Settings.Global;



namespace Zalnotec.Applications.Catalogs.EmployeeRecords
{
    partial class frmKomunikacijaTipAddEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        ////
        //// Summary:
        ////     Clean up any resources being used.
        ////
        //// Parameters:
        ////   disposing:
        ////     true if managed resources should be disposed; otherwise, false.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private mxControls.mxSimpleButton mxbtnConfirmAndNew;
        private mxControls.mxSimpleButton mxbtnCancel;
        private mxControls.mxSimpleButton mxbtnConfirm;

        private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl2;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl3;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl4;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl5;
        private Zalnotec.mxControls.mxToggleSwitch mxtsIsMail;
        private Zalnotec.mxControls.mxToggleSwitch mxtsAktivan;
        private Zalnotec.mxControls.mxTextEdit mxtbNaziv;
        private Zalnotec.mxControls.mxMemoEdit mxmemoNapomena;
        private Zalnotec.mxControls.mxMemoEdit mxmemoOpis;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKomunikacijaTipAddEdit));
            this.mxbtnConfirmAndNew = new mxControls.mxSimpleButton();
            this.mxbtnCancel = new mxControls.mxSimpleButton();
            this.mxbtnConfirm = new mxControls.mxSimpleButton();
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl4 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl5 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbNaziv = new Zalnotec.mxControls.mxTextEdit();
            this.mxmemoNapomena = new Zalnotec.mxControls.mxMemoEdit();
            this.mxmemoOpis = new Zalnotec.mxControls.mxMemoEdit();
            this.mxtsIsMail = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxtsAktivan = new Zalnotec.mxControls.mxToggleSwitch();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoNapomena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoOpis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsIsMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivan.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxbtnConfirmAndNew
            // 
            resources.ApplyResources(this.mxbtnConfirmAndNew, "mxbtnConfirmAndNew");
            this.mxbtnConfirmAndNew.Appearance.Options.UseTextOptions = true;
            this.mxbtnConfirmAndNew.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnConfirmAndNew.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnConfirmAndNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnConfirmAndNew.ImageOptions.SvgImage")));
            this.mxbtnConfirmAndNew.mxUID = null;
            this.mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            this.mxbtnConfirmAndNew.Click += new System.EventHandler(this.mxbtnConfirmAndNew_Click);
            // 
            // mxbtnCancel
            // 
            resources.ApplyResources(this.mxbtnCancel, "mxbtnCancel");
            this.mxbtnCancel.Appearance.Options.UseTextOptions = true;
            this.mxbtnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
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
            this.mxbtnConfirm.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnConfirm.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnConfirm.ImageOptions.SvgImage")));
            this.mxbtnConfirm.mxUID = null;
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // mxLabelControl1
            // 
            this.mxLabelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxLabelControl1.Appearance.Font")));
            this.mxLabelControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.mxLabelControl1, "mxLabelControl1");
            this.mxLabelControl1.mxUID = null;
            this.mxLabelControl1.Name = "mxLabelControl1";
            // 
            // mxLabelControl2
            // 
            resources.ApplyResources(this.mxLabelControl2, "mxLabelControl2");
            this.mxLabelControl2.mxUID = null;
            this.mxLabelControl2.Name = "mxLabelControl2";
            // 
            // mxLabelControl3
            // 
            resources.ApplyResources(this.mxLabelControl3, "mxLabelControl3");
            this.mxLabelControl3.mxUID = null;
            this.mxLabelControl3.Name = "mxLabelControl3";
            // 
            // mxLabelControl4
            // 
            this.mxLabelControl4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxLabelControl4.Appearance.Font")));
            this.mxLabelControl4.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.mxLabelControl4, "mxLabelControl4");
            this.mxLabelControl4.mxUID = null;
            this.mxLabelControl4.Name = "mxLabelControl4";
            // 
            // mxLabelControl5
            // 
            this.mxLabelControl5.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxLabelControl5.Appearance.Font")));
            this.mxLabelControl5.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.mxLabelControl5, "mxLabelControl5");
            this.mxLabelControl5.mxUID = null;
            this.mxLabelControl5.Name = "mxLabelControl5";
            // 
            // mxtbNaziv
            // 
            resources.ApplyResources(this.mxtbNaziv, "mxtbNaziv");
            this.mxtbNaziv.mxUID = null;
            this.mxtbNaziv.Name = "mxtbNaziv";
            // 
            // mxmemoNapomena
            // 
            resources.ApplyResources(this.mxmemoNapomena, "mxmemoNapomena");
            this.mxmemoNapomena.mxUID = null;
            this.mxmemoNapomena.Name = "mxmemoNapomena";
            // 
            // mxmemoOpis
            // 
            resources.ApplyResources(this.mxmemoOpis, "mxmemoOpis");
            this.mxmemoOpis.mxUID = null;
            this.mxmemoOpis.Name = "mxmemoOpis";
            // 
            // mxtsIsMail
            // 
            resources.ApplyResources(this.mxtsIsMail, "mxtsIsMail");
            this.mxtsIsMail.mxUID = null;
            this.mxtsIsMail.Name = "mxtsIsMail";
            this.mxtsIsMail.Properties.OffText = resources.GetString("mxtsIsMail.Properties.OffText");
            this.mxtsIsMail.Properties.OnText = resources.GetString("mxtsIsMail.Properties.OnText");
            // 
            // mxtsAktivan
            // 
            resources.ApplyResources(this.mxtsAktivan, "mxtsAktivan");
            this.mxtsAktivan.mxUID = null;
            this.mxtsAktivan.Name = "mxtsAktivan";
            this.mxtsAktivan.Properties.OffText = resources.GetString("mxtsAktivan.Properties.OffText");
            this.mxtsAktivan.Properties.OnText = resources.GetString("mxtsAktivan.Properties.OnText");
            // 
            // frmKomunikacijaTipAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.Controls.Add(this.mxmemoOpis);
            this.Controls.Add(this.mxmemoNapomena);
            this.Controls.Add(this.mxtbNaziv);
            this.Controls.Add(this.mxtsAktivan);
            this.Controls.Add(this.mxtsIsMail);
            this.Controls.Add(this.mxLabelControl5);
            this.Controls.Add(this.mxLabelControl4);
            this.Controls.Add(this.mxLabelControl3);
            this.Controls.Add(this.mxLabelControl2);
            this.Controls.Add(this.mxLabelControl1);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxbtnConfirm);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmKomunikacijaTipAddEdit.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.Name = "frmKomunikacijaTipAddEdit";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Shown += new System.EventHandler(this.frmKomunikacijaTipAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKomunikacijaTipAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoNapomena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoOpis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsIsMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivan.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
