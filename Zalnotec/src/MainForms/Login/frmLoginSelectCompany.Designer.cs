using Zalnotec.mxControls;

namespace Zalnotec.MainForms.Login;

partial class frmLoginSelectCompany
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLoginSelectCompany));
        this.mxLogo = new mxPictureEdit();
        this.mxbtnCancel = new mxSimpleButton();
        this.mxbtnConfirm = new mxSimpleButton();
        this.mxLabelControl1 = new mxLabelControl();
        this.mxlueCompany = new mxLookUpEdit();
        this.mxbtnControlCenter = new mxSimpleButton();
        this.mxlblMessage = new mxLabelControl();
        ((System.ComponentModel.ISupportInitialize)(this.mxLogo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxlueCompany.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // mxLogo
        // 
        resources.ApplyResources(this.mxLogo, "mxLogo");
        this.mxLogo.mxUID = null;
        this.mxLogo.Name = "mxLogo";
        this.mxLogo.Properties.ReadOnly = true;
        this.mxLogo.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
        this.mxLogo.Properties.ShowMenu = false;
        this.mxLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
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
        // mxLabelControl1
        // 
        resources.ApplyResources(this.mxLabelControl1, "mxLabelControl1");
        this.mxLabelControl1.mxUID = null;
        this.mxLabelControl1.Name = "mxLabelControl1";
        // 
        // mxlueCompany
        // 
        resources.ApplyResources(this.mxlueCompany, "mxlueCompany");
        this.mxlueCompany.mxUID = null;
        this.mxlueCompany.Name = "mxlueCompany";
        this.mxlueCompany.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
        this.mxlueCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxlueCompany.Properties.Buttons"))))});
        this.mxlueCompany.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueCompany.Properties.Columns"), resources.GetString("mxlueCompany.Properties.Columns1")),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueCompany.Properties.Columns2"), resources.GetString("mxlueCompany.Properties.Columns3"))});
        this.mxlueCompany.Properties.NullText = resources.GetString("mxlueCompany.Properties.NullText");
        this.mxlueCompany.Properties.UseDropDownRowsAsMaxCount = true;
        // 
        // mxbtnControlCenter
        // 
        this.mxbtnControlCenter.Appearance.Options.UseTextOptions = true;
        this.mxbtnControlCenter.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.mxbtnControlCenter.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnControlCenter.ImageOptions.SvgImage")));
        resources.ApplyResources(this.mxbtnControlCenter, "mxbtnControlCenter");
        this.mxbtnControlCenter.mxUID = null;
        this.mxbtnControlCenter.Name = "mxbtnControlCenter";
        this.mxbtnControlCenter.Click += new System.EventHandler(this.mxbtnControlCenter_Click);
        // 
        // mxlblMessage
        // 
        this.mxlblMessage.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxlblMessage.Appearance.Font")));
        this.mxlblMessage.Appearance.Options.UseFont = true;
        resources.ApplyResources(this.mxlblMessage, "mxlblMessage");
        this.mxlblMessage.mxUID = null;
        this.mxlblMessage.Name = "mxlblMessage";
        // 
        // frmLoginSelectCompany
        // 
        this.AcceptButton = this.mxbtnConfirm;
        this.Appearance.Options.UseFont = true;
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.mxbtnCancel;
        this.Controls.Add(this.mxlblMessage);
        this.Controls.Add(this.mxbtnControlCenter);
        this.Controls.Add(this.mxlueCompany);
        this.Controls.Add(this.mxLabelControl1);
        this.Controls.Add(this.mxbtnConfirm);
        this.Controls.Add(this.mxbtnCancel);
        this.Controls.Add(this.mxLogo);
        this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmLoginSelectCompany.IconOptions.Icon")));
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frmLoginSelectCompany";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLoginSelectCompany_FormClosing);
        this.Load += new System.EventHandler(this.frmLoginSelectCompany_Load);
        ((System.ComponentModel.ISupportInitialize)(this.mxLogo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxlueCompany.Properties)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private mxPictureEdit mxLogo;
    private mxSimpleButton mxbtnCancel;
    private mxSimpleButton mxbtnConfirm;
    private mxLabelControl mxLabelControl1;
    private mxLookUpEdit mxlueCompany;
    private mxSimpleButton mxbtnControlCenter;
    private mxLabelControl mxlblMessage;
}
