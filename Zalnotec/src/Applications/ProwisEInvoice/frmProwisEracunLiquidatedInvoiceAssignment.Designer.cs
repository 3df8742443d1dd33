namespace Zalnotec.Applications.ProwisEInvoice
{
    partial class frmProwisEracunLiquidatedInvoiceAssignment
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProwisEracunLiquidatedInvoiceAssignment));
            mxbtnClearMjestoTroska = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnMjestoTroskas = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnAddMjestoTroska = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnClearOrganizacijskaJedinica = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnOrganizacijskaJedinicas = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnAddOrganizacijskaJedinica = new Zalnotec.mxControls.mxSimpleButton();
            mxlueMjestoTroskaRada = new Zalnotec.mxControls.mxLookUpEdit();
            mxlueOrganizacijskaJedinica = new Zalnotec.mxControls.mxLookUpEdit();
            mxlblMjestoTroskaRada = new Zalnotec.mxControls.mxLabelControl();
            mxLabelControl19 = new Zalnotec.mxControls.mxLabelControl();
            mxmemoNapomena = new Zalnotec.mxControls.mxMemoEdit();
            mxLabelControl18 = new Zalnotec.mxControls.mxLabelControl();
            mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)mxlueMjestoTroskaRada.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxlueOrganizacijskaJedinica.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxmemoNapomena.Properties).BeginInit();
            SuspendLayout();
            // 
            // mxbtnClearMjestoTroska
            // 
            resources.ApplyResources(mxbtnClearMjestoTroska, "mxbtnClearMjestoTroska");
            mxbtnClearMjestoTroska.Appearance.Options.UseTextOptions = true;
            mxbtnClearMjestoTroska.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnClearMjestoTroska.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            mxbtnClearMjestoTroska.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnClearMjestoTroska.ImageOptions.SvgImage");
            mxbtnClearMjestoTroska.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            mxbtnClearMjestoTroska.Name = "mxbtnClearMjestoTroska";
            mxbtnClearMjestoTroska.mxUID = null;
            mxbtnClearMjestoTroska.TabStop = false;
            mxbtnClearMjestoTroska.Click += mxbtnClearMjestoTroska_Click;
            // 
            // mxbtnMjestoTroskas
            // 
            resources.ApplyResources(mxbtnMjestoTroskas, "mxbtnMjestoTroskas");
            mxbtnMjestoTroskas.Appearance.Options.UseTextOptions = true;
            mxbtnMjestoTroskas.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnMjestoTroskas.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            mxbtnMjestoTroskas.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnMjestoTroskas.ImageOptions.SvgImage");
            mxbtnMjestoTroskas.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            mxbtnMjestoTroskas.Name = "mxbtnMjestoTroskas";
            mxbtnMjestoTroskas.mxUID = null;
            mxbtnMjestoTroskas.TabStop = false;
            mxbtnMjestoTroskas.Click += mxbtnMjestoTroskas_Click;
            // 
            // mxbtnAddMjestoTroska
            // 
            resources.ApplyResources(mxbtnAddMjestoTroska, "mxbtnAddMjestoTroska");
            mxbtnAddMjestoTroska.Appearance.Options.UseTextOptions = true;
            mxbtnAddMjestoTroska.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnAddMjestoTroska.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            mxbtnAddMjestoTroska.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnAddMjestoTroska.ImageOptions.SvgImage");
            mxbtnAddMjestoTroska.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            mxbtnAddMjestoTroska.Name = "mxbtnAddMjestoTroska";
            mxbtnAddMjestoTroska.mxUID = null;
            mxbtnAddMjestoTroska.TabStop = false;
            mxbtnAddMjestoTroska.Click += mxbtnAddMjestoTroska_Click;
            // 
            // mxbtnClearOrganizacijskaJedinica
            // 
            resources.ApplyResources(mxbtnClearOrganizacijskaJedinica, "mxbtnClearOrganizacijskaJedinica");
            mxbtnClearOrganizacijskaJedinica.Appearance.Options.UseTextOptions = true;
            mxbtnClearOrganizacijskaJedinica.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnClearOrganizacijskaJedinica.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            mxbtnClearOrganizacijskaJedinica.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnClearOrganizacijskaJedinica.ImageOptions.SvgImage");
            mxbtnClearOrganizacijskaJedinica.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            mxbtnClearOrganizacijskaJedinica.Name = "mxbtnClearOrganizacijskaJedinica";
            mxbtnClearOrganizacijskaJedinica.mxUID = null;
            mxbtnClearOrganizacijskaJedinica.TabStop = false;
            mxbtnClearOrganizacijskaJedinica.Click += mxbtnClearOrganizacijskaJedinica_Click;
            // 
            // mxbtnOrganizacijskaJedinicas
            // 
            resources.ApplyResources(mxbtnOrganizacijskaJedinicas, "mxbtnOrganizacijskaJedinicas");
            mxbtnOrganizacijskaJedinicas.Appearance.Options.UseTextOptions = true;
            mxbtnOrganizacijskaJedinicas.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnOrganizacijskaJedinicas.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            mxbtnOrganizacijskaJedinicas.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnOrganizacijskaJedinicas.ImageOptions.SvgImage");
            mxbtnOrganizacijskaJedinicas.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            mxbtnOrganizacijskaJedinicas.Name = "mxbtnOrganizacijskaJedinicas";
            mxbtnOrganizacijskaJedinicas.mxUID = null;
            mxbtnOrganizacijskaJedinicas.TabStop = false;
            mxbtnOrganizacijskaJedinicas.Click += mxbtnOrganizacijskaJedinicas_Click;
            // 
            // mxbtnAddOrganizacijskaJedinica
            // 
            resources.ApplyResources(mxbtnAddOrganizacijskaJedinica, "mxbtnAddOrganizacijskaJedinica");
            mxbtnAddOrganizacijskaJedinica.Appearance.Options.UseTextOptions = true;
            mxbtnAddOrganizacijskaJedinica.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnAddOrganizacijskaJedinica.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            mxbtnAddOrganizacijskaJedinica.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnAddOrganizacijskaJedinica.ImageOptions.SvgImage");
            mxbtnAddOrganizacijskaJedinica.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            mxbtnAddOrganizacijskaJedinica.Name = "mxbtnAddOrganizacijskaJedinica";
            mxbtnAddOrganizacijskaJedinica.mxUID = null;
            mxbtnAddOrganizacijskaJedinica.TabStop = false;
            mxbtnAddOrganizacijskaJedinica.Click += mxbtnAddOrganizacijskaJedinica_Click;
            // 
            // mxlueMjestoTroskaRada
            // 
            resources.ApplyResources(mxlueMjestoTroskaRada, "mxlueMjestoTroskaRada");
            mxlueMjestoTroskaRada.mxUID = null;
            mxlueMjestoTroskaRada.Name = "mxlueMjestoTroskaRada";
            mxlueMjestoTroskaRada.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            mxlueMjestoTroskaRada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("mxlueMjestoTroskaRada.Properties.Buttons")) });
            mxlueMjestoTroskaRada.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueMjestoTroskaRada.Properties.Columns"), resources.GetString("mxlueMjestoTroskaRada.Properties.Columns1")) });
            mxlueMjestoTroskaRada.Properties.NullText = resources.GetString("mxlueMjestoTroskaRada.Properties.NullText");
            mxlueMjestoTroskaRada.Properties.UseDropDownRowsAsMaxCount = true;
            // 
            // mxlueOrganizacijskaJedinica
            // 
            resources.ApplyResources(mxlueOrganizacijskaJedinica, "mxlueOrganizacijskaJedinica");
            mxlueOrganizacijskaJedinica.mxUID = null;
            mxlueOrganizacijskaJedinica.Name = "mxlueOrganizacijskaJedinica";
            mxlueOrganizacijskaJedinica.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            mxlueOrganizacijskaJedinica.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("mxlueOrganizacijskaJedinica.Properties.Buttons")) });
            mxlueOrganizacijskaJedinica.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueOrganizacijskaJedinica.Properties.Columns"), resources.GetString("mxlueOrganizacijskaJedinica.Properties.Columns1")), new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueOrganizacijskaJedinica.Properties.Columns2"), resources.GetString("mxlueOrganizacijskaJedinica.Properties.Columns3")) });
            mxlueOrganizacijskaJedinica.Properties.NullText = resources.GetString("mxlueOrganizacijskaJedinica.Properties.NullText");
            mxlueOrganizacijskaJedinica.Properties.UseDropDownRowsAsMaxCount = true;
            mxlueOrganizacijskaJedinica.EditValueChanged += mxlueOrganizacijskaJedinica_EditValueChanged;
            // 
            // mxlblMjestoTroskaRada
            // 
            resources.ApplyResources(mxlblMjestoTroskaRada, "mxlblMjestoTroskaRada");
            mxlblMjestoTroskaRada.mxUID = null;
            mxlblMjestoTroskaRada.Name = "mxlblMjestoTroskaRada";
            // 
            // mxLabelControl19
            // 
            resources.ApplyResources(mxLabelControl19, "mxLabelControl19");
            mxLabelControl19.mxUID = null;
            mxLabelControl19.Name = "mxLabelControl19";
            // 
            // mxmemoNapomena
            // 
            resources.ApplyResources(mxmemoNapomena, "mxmemoNapomena");
            mxmemoNapomena.mxUID = null;
            mxmemoNapomena.Name = "mxmemoNapomena";
            // 
            // mxLabelControl18
            // 
            resources.ApplyResources(mxLabelControl18, "mxLabelControl18");
            mxLabelControl18.mxUID = null;
            mxLabelControl18.Name = "mxLabelControl18";
            // 
            // mxbtnConfirm
            // 
            resources.ApplyResources(mxbtnConfirm, "mxbtnConfirm");
            mxbtnConfirm.Appearance.Options.UseTextOptions = true;
            mxbtnConfirm.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnConfirm.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnConfirm.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnConfirm.ImageOptions.SvgImage");
            mxbtnConfirm.Name = "mxbtnConfirm";
            mxbtnConfirm.mxUID = null;
            mxbtnConfirm.Click += mxbtnConfirm_Click;
            // 
            // mxbtnCancel
            // 
            resources.ApplyResources(mxbtnCancel, "mxbtnCancel");
            mxbtnCancel.Appearance.Options.UseTextOptions = true;
            mxbtnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnCancel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnCancel.ImageOptions.SvgImage");
            mxbtnCancel.Name = "mxbtnCancel";
            mxbtnCancel.mxUID = null;
            mxbtnCancel.Click += mxbtnCancel_Click;
            // 
            // frmProwisEracunLiquidatedInvoiceAssignment
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(mxbtnCancel);
            Controls.Add(mxbtnConfirm);
            Controls.Add(mxmemoNapomena);
            Controls.Add(mxLabelControl18);
            Controls.Add(mxbtnClearMjestoTroska);
            Controls.Add(mxbtnMjestoTroskas);
            Controls.Add(mxbtnAddMjestoTroska);
            Controls.Add(mxbtnClearOrganizacijskaJedinica);
            Controls.Add(mxbtnOrganizacijskaJedinicas);
            Controls.Add(mxbtnAddOrganizacijskaJedinica);
            Controls.Add(mxlueMjestoTroskaRada);
            Controls.Add(mxlueOrganizacijskaJedinica);
            Controls.Add(mxlblMjestoTroskaRada);
            Controls.Add(mxLabelControl19);
            IconOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("frmProwisEracunLiquidatedInvoiceAssignment.IconOptions.SvgImage");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmProwisEracunLiquidatedInvoiceAssignment";
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            Shown += frmProwisEracunLiquidatedInvoiceAssignment_Shown;
            ((System.ComponentModel.ISupportInitialize)mxlueMjestoTroskaRada.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxlueOrganizacijskaJedinica.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxmemoNapomena.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private Zalnotec.mxControls.mxSimpleButton mxbtnClearMjestoTroska;
        private Zalnotec.mxControls.mxSimpleButton mxbtnMjestoTroskas;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAddMjestoTroska;
        private Zalnotec.mxControls.mxSimpleButton mxbtnClearOrganizacijskaJedinica;
        private Zalnotec.mxControls.mxSimpleButton mxbtnOrganizacijskaJedinicas;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAddOrganizacijskaJedinica;
        private Zalnotec.mxControls.mxLookUpEdit mxlueMjestoTroskaRada;
        private Zalnotec.mxControls.mxLookUpEdit mxlueOrganizacijskaJedinica;
        private Zalnotec.mxControls.mxLabelControl mxlblMjestoTroskaRada;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl19;
        private Zalnotec.mxControls.mxMemoEdit mxmemoNapomena;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl18;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
    }
}
