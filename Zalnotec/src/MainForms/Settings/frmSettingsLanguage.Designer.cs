namespace Zalnotec.MainForms.Settings
{
    partial class frmSettingsLanguage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSettingsLanguage));
            this.mxlblSkins = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueLanguages = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxlblNotice = new Zalnotec.mxControls.mxLabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueLanguages.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxlblSkins
            // 
            resources.ApplyResources(this.mxlblSkins, "mxlblSkins");
            this.mxlblSkins.mxUID = null;
            this.mxlblSkins.Name = "mxlblSkins";
            // 
            // mxlueLanguages
            // 
            resources.ApplyResources(this.mxlueLanguages, "mxlueLanguages");
            this.mxlueLanguages.mxUID = null;
            this.mxlueLanguages.Name = "mxlueLanguages";
            this.mxlueLanguages.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.mxlueLanguages.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxlueLanguages.Properties.Buttons"))))});
            this.mxlueLanguages.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueLanguages.Properties.Columns"), resources.GetString("mxlueLanguages.Properties.Columns1"), ((int)(resources.GetObject("mxlueLanguages.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("mxlueLanguages.Properties.Columns3"))), resources.GetString("mxlueLanguages.Properties.Columns4"), ((bool)(resources.GetObject("mxlueLanguages.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("mxlueLanguages.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("mxlueLanguages.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("mxlueLanguages.Properties.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueLanguages.Properties.Columns9"), resources.GetString("mxlueLanguages.Properties.Columns10"))});
            this.mxlueLanguages.Properties.NullText = resources.GetString("mxlueLanguages.Properties.NullText");
            this.mxlueLanguages.Properties.UseDropDownRowsAsMaxCount = true;
            // 
            // mxbtnConfirm
            // 
            this.mxbtnConfirm.Appearance.Options.UseTextOptions = true;
            this.mxbtnConfirm.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnConfirm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mxbtnConfirm.ImageOptions.Image")));
            this.mxbtnConfirm.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.mxbtnConfirm, "mxbtnConfirm");
            this.mxbtnConfirm.mxUID = null;
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Appearance.Options.UseTextOptions = true;
            this.mxbtnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnCancel.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.mxbtnCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mxbtnCancel.ImageOptions.Image")));
            this.mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.mxbtnCancel, "mxbtnCancel");
            this.mxbtnCancel.mxUID = null;
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            // 
            // mxlblNotice
            // 
            resources.ApplyResources(this.mxlblNotice, "mxlblNotice");
            this.mxlblNotice.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxlblNotice.Appearance.Font")));
            this.mxlblNotice.Appearance.Options.UseFont = true;
            this.mxlblNotice.Appearance.Options.UseTextOptions = true;
            this.mxlblNotice.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.mxlblNotice.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.mxlblNotice.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxlblNotice.AutoEllipsis = true;
            this.mxlblNotice.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.mxlblNotice.mxUID = null;
            this.mxlblNotice.Name = "mxlblNotice";
            // 
            // frmSettingsLanguage
            // 
            this.AcceptButton = this.mxbtnConfirm;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.Controls.Add(this.mxlblNotice);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxlblSkins);
            this.Controls.Add(this.mxlueLanguages);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmSettingsLanguage.IconOptions.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSettingsLanguage";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.frmSettingsLanguage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mxlueLanguages.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Zalnotec.mxControls.mxLabelControl mxlblSkins;
        private Zalnotec.mxControls.mxLookUpEdit mxlueLanguages;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxLabelControl mxlblNotice;
    }
}
