namespace Zalnotec.MainForms.Settings
{
    partial class frmSettingsTheme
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSettingsTheme));
            this.mxlblSkins = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueSkins = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueSkins.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxlblSkins
            // 
            resources.ApplyResources(this.mxlblSkins, "mxlblSkins");
            this.mxlblSkins.mxUID = null;
            this.mxlblSkins.Name = "mxlblSkins";
            // 
            // mxlueSkins
            // 
            resources.ApplyResources(this.mxlueSkins, "mxlueSkins");
            this.mxlueSkins.mxUID = null;
            this.mxlueSkins.Name = "mxlueSkins";
            this.mxlueSkins.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxlueSkins.Properties.Buttons"))))});
            this.mxlueSkins.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueSkins.Properties.Columns"), resources.GetString("mxlueSkins.Properties.Columns1"), ((int)(resources.GetObject("mxlueSkins.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("mxlueSkins.Properties.Columns3"))), resources.GetString("mxlueSkins.Properties.Columns4"), ((bool)(resources.GetObject("mxlueSkins.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("mxlueSkins.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("mxlueSkins.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("mxlueSkins.Properties.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueSkins.Properties.Columns9"), resources.GetString("mxlueSkins.Properties.Columns10"), ((int)(resources.GetObject("mxlueSkins.Properties.Columns11"))), ((DevExpress.Utils.FormatType)(resources.GetObject("mxlueSkins.Properties.Columns12"))), resources.GetString("mxlueSkins.Properties.Columns13"), ((bool)(resources.GetObject("mxlueSkins.Properties.Columns14"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("mxlueSkins.Properties.Columns15"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("mxlueSkins.Properties.Columns16"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("mxlueSkins.Properties.Columns17"))))});
            this.mxlueSkins.Properties.NullText = resources.GetString("mxlueSkins.Properties.NullText");
            // 
            // mxbtnConfirm
            // 
            resources.ApplyResources(this.mxbtnConfirm, "mxbtnConfirm");
            this.mxbtnConfirm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mxbtnConfirm.ImageOptions.Image")));
            this.mxbtnConfirm.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnConfirm.mxUID = null;
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // mxbtnCancel
            // 
            resources.ApplyResources(this.mxbtnCancel, "mxbtnCancel");
            this.mxbtnCancel.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.mxbtnCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mxbtnCancel.ImageOptions.Image")));
            this.mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnCancel.mxUID = null;
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            // 
            // frmSettingsTheme
            // 
            this.AcceptButton = this.mxbtnConfirm;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxlblSkins);
            this.Controls.Add(this.mxlueSkins);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSettingsTheme";
            this.Load += new System.EventHandler(this.frmSettingsTheme_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mxlueSkins.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Zalnotec.mxControls.mxLabelControl mxlblSkins;
        private Zalnotec.mxControls.mxLookUpEdit mxlueSkins;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
    }
}
