namespace Zalnotec.MainForms.Administration
{
    partial class frmAdminCenterUpgradeChannel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdminCenterUpgradeChannel));
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxlblChannel = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueChannels = new Zalnotec.mxControls.mxLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueChannels.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxbtnConfirm
            // 
            this.mxbtnConfirm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mxbtnConfirm.ImageOptions.Image")));
            this.mxbtnConfirm.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.mxbtnConfirm, "mxbtnConfirm");
            this.mxbtnConfirm.mxUID = null;
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.mxbtnCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mxbtnCancel.ImageOptions.Image")));
            this.mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.mxbtnCancel, "mxbtnCancel");
            this.mxbtnCancel.mxUID = null;
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            // 
            // mxlblChannel
            // 
            resources.ApplyResources(this.mxlblChannel, "mxlblChannel");
            this.mxlblChannel.mxUID = null;
            this.mxlblChannel.Name = "mxlblChannel";
            // 
            // mxlueChannels
            // 
            resources.ApplyResources(this.mxlueChannels, "mxlueChannels");
            this.mxlueChannels.mxUID = null;
            this.mxlueChannels.Name = "mxlueChannels";
            this.mxlueChannels.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxlueChannels.Properties.Buttons"))))});
            this.mxlueChannels.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueChannels.Properties.Columns"), resources.GetString("mxlueChannels.Properties.Columns1"), ((int)(resources.GetObject("mxlueChannels.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("mxlueChannels.Properties.Columns3"))), resources.GetString("mxlueChannels.Properties.Columns4"), ((bool)(resources.GetObject("mxlueChannels.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("mxlueChannels.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("mxlueChannels.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("mxlueChannels.Properties.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueChannels.Properties.Columns9"), resources.GetString("mxlueChannels.Properties.Columns10"))});
            this.mxlueChannels.Properties.NullText = resources.GetString("mxlueChannels.Properties.NullText");
            // 
            // frmAdminCenterUpgradeChannel
            // 
            this.AcceptButton = this.mxbtnConfirm;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxlblChannel);
            this.Controls.Add(this.mxlueChannels);
            this.Name = "frmAdminCenterUpgradeChannel";
            this.Load += new System.EventHandler(this.frmAdminCenterUpgradeChannel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mxlueChannels.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxLabelControl mxlblChannel;
        private Zalnotec.mxControls.mxLookUpEdit mxlueChannels;
    }
}
