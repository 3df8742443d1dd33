namespace Zalnotec.MainForms.Administration;

partial class frmAdminCenterAddCompanyCityPopup
{
    private System.ComponentModel.IContainer components;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdminCenterAddCompanyCityPopup));
        mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
        mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
        mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
        mxtbPostalCode = new Zalnotec.mxControls.mxTextEdit();
        mxtbCity = new Zalnotec.mxControls.mxTextEdit();
        mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
        mxSeparatorControl1 = new Zalnotec.mxControls.mxSeparatorControl();
        mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
        mxlblCountry = new Zalnotec.mxControls.mxLabelControl();
        ((System.ComponentModel.ISupportInitialize)mxtbPostalCode.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)mxtbCity.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)mxSeparatorControl1).BeginInit();
        SuspendLayout();
        // 
        // mxbtnConfirm
        // 
        resources.ApplyResources(mxbtnConfirm, "mxbtnConfirm");
        mxbtnConfirm.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("mxbtnConfirm.ImageOptions.Image");
        mxbtnConfirm.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
        mxbtnConfirm.mxUID = null;
        mxbtnConfirm.Name = "mxbtnConfirm";
        mxbtnConfirm.Click += mxbtnConfirm_Click;
        // 
        // mxbtnCancel
        // 
        resources.ApplyResources(mxbtnCancel, "mxbtnCancel");
        mxbtnCancel.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
        mxbtnCancel.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("mxbtnCancel.ImageOptions.Image");
        mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
        mxbtnCancel.mxUID = null;
        mxbtnCancel.Name = "mxbtnCancel";
        mxbtnCancel.Click += mxbtnCancel_Click;
        // 
        // mxLabelControl2
        // 
        resources.ApplyResources(mxLabelControl2, "mxLabelControl2");
        mxLabelControl2.mxUID = null;
        mxLabelControl2.Name = "mxLabelControl2";
        // 
        // mxtbPostalCode
        // 
        resources.ApplyResources(mxtbPostalCode, "mxtbPostalCode");
        mxtbPostalCode.mxUID = null;
        mxtbPostalCode.Name = "mxtbPostalCode";
        // 
        // mxtbCity
        // 
        resources.ApplyResources(mxtbCity, "mxtbCity");
        mxtbCity.mxUID = null;
        mxtbCity.Name = "mxtbCity";
        // 
        // mxLabelControl1
        // 
        resources.ApplyResources(mxLabelControl1, "mxLabelControl1");
        mxLabelControl1.mxUID = null;
        mxLabelControl1.Name = "mxLabelControl1";
        // 
        // mxSeparatorControl1
        // 
        resources.ApplyResources(mxSeparatorControl1, "mxSeparatorControl1");
        mxSeparatorControl1.mxUID = null;
        mxSeparatorControl1.Name = "mxSeparatorControl1";
        // 
        // mxLabelControl3
        // 
        resources.ApplyResources(mxLabelControl3, "mxLabelControl3");
        mxLabelControl3.mxUID = null;
        mxLabelControl3.Name = "mxLabelControl3";
        // 
        // mxlblCountry
        // 
        resources.ApplyResources(mxlblCountry, "mxlblCountry");
        mxlblCountry.mxUID = null;
        mxlblCountry.Name = "mxlblCountry";
        // 
        // frmAdminCenterAddCompanyCityPopup
        // 
        resources.ApplyResources(this, "$this");
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        Controls.Add(mxlblCountry);
        Controls.Add(mxLabelControl3);
        Controls.Add(mxSeparatorControl1);
        Controls.Add(mxLabelControl2);
        Controls.Add(mxtbPostalCode);
        Controls.Add(mxtbCity);
        Controls.Add(mxLabelControl1);
        Controls.Add(mxbtnConfirm);
        Controls.Add(mxbtnCancel);
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "frmAdminCenterAddEditCompanyCityPopup";
        ((System.ComponentModel.ISupportInitialize)mxtbPostalCode.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)mxtbCity.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)mxSeparatorControl1).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion

    private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
    private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
    private Zalnotec.mxControls.mxLabelControl mxLabelControl2;
    private Zalnotec.mxControls.mxTextEdit mxtbPostalCode;
    private Zalnotec.mxControls.mxTextEdit mxtbCity;
    private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
    private Zalnotec.mxControls.mxSeparatorControl mxSeparatorControl1;
    private Zalnotec.mxControls.mxLabelControl mxLabelControl3;
    private Zalnotec.mxControls.mxLabelControl mxlblCountry;
}
