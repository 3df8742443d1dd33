namespace Zalnotec.MainForms.Administration.UserControls;

partial class ucEposlovanjeSettings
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucEposlovanjeSettings));
        this.mxtsActive = new Zalnotec.mxControls.mxToggleSwitch();
        this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
        this.mxtsPermissionFiscalization = new Zalnotec.mxControls.mxToggleSwitch();
        this.mxtsPermissionSend = new Zalnotec.mxControls.mxToggleSwitch();
        this.mxtsPermissionReceive = new Zalnotec.mxControls.mxToggleSwitch();
        this.mxgrpOvlasti = new Zalnotec.mxControls.mxGroupControl();
        this.mxLabelControl6 = new Zalnotec.mxControls.mxLabelControl();
        this.mxtsEnvironment = new Zalnotec.mxControls.mxToggleSwitch();
        this.mxLabelControl8 = new Zalnotec.mxControls.mxLabelControl();
        this.mxtbDemoApiKey = new Zalnotec.mxControls.mxTextEdit();
        this.mxtbDemoUsername = new Zalnotec.mxControls.mxTextEdit();
        this.mxLabelControl4 = new Zalnotec.mxControls.mxLabelControl();
        this.mxLabelControl5 = new Zalnotec.mxControls.mxLabelControl();
        this.mxtbDemoPassword = new Zalnotec.mxControls.mxTextEdit();
        this.mxLabelControl7 = new Zalnotec.mxControls.mxLabelControl();
        this.mxtbApiKey = new Zalnotec.mxControls.mxTextEdit();
        this.mxgrpProduction = new Zalnotec.mxControls.mxGroupControl();
        this.mxbtnGetKey = new Zalnotec.mxControls.mxSimpleButton();
        this.mxtbUsername = new Zalnotec.mxControls.mxTextEdit();
        this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
        this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
        this.mxtbPassword = new Zalnotec.mxControls.mxTextEdit();
        this.mxgrpDemo = new Zalnotec.mxControls.mxGroupControl();
        this.mxbtnGetDemoKey = new Zalnotec.mxControls.mxSimpleButton();
        this.mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
        this.mxSeparatorControl1 = new Zalnotec.mxControls.mxSeparatorControl();
        ((System.ComponentModel.ISupportInitialize)(this.mxtsActive.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxtsPermissionFiscalization.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxtsPermissionSend.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxtsPermissionReceive.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxgrpOvlasti)).BeginInit();
        this.mxgrpOvlasti.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.mxtsEnvironment.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxtbDemoApiKey.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxtbDemoUsername.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxtbDemoPassword.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxtbApiKey.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxgrpProduction)).BeginInit();
        this.mxgrpProduction.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.mxtbUsername.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxtbPassword.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxgrpDemo)).BeginInit();
        this.mxgrpDemo.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.mxSeparatorControl1)).BeginInit();
        this.SuspendLayout();
        // 
        // mxtsActive
        // 
        resources.ApplyResources(this.mxtsActive, "mxtsActive");
        this.mxtsActive.mxUID = null;
        this.mxtsActive.Name = "mxtsActive";
        this.mxtsActive.Properties.Appearance.Options.UseFont = true;
        this.mxtsActive.Properties.OffText = resources.GetString("mxtsActive.Properties.OffText");
        this.mxtsActive.Properties.OnText = resources.GetString("mxtsActive.Properties.OnText");
        // 
        // mxbtnConfirm
        // 
        resources.ApplyResources(this.mxbtnConfirm, "mxbtnConfirm");
        this.mxbtnConfirm.Appearance.Options.UseTextOptions = true;
        this.mxbtnConfirm.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.mxbtnConfirm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mxbtnConfirm.ImageOptions.Image")));
        this.mxbtnConfirm.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
        this.mxbtnConfirm.mxUID = null;
        this.mxbtnConfirm.Name = "mxbtnConfirm";
        this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
        // 
        // mxtsPermissionFiscalization
        // 
        resources.ApplyResources(this.mxtsPermissionFiscalization, "mxtsPermissionFiscalization");
        this.mxtsPermissionFiscalization.mxUID = null;
        this.mxtsPermissionFiscalization.Name = "mxtsPermissionFiscalization";
        this.mxtsPermissionFiscalization.Properties.OffText = resources.GetString("mxtsPermissionFiscalization.Properties.OffText");
        this.mxtsPermissionFiscalization.Properties.OnText = resources.GetString("mxtsPermissionFiscalization.Properties.OnText");
        // 
        // mxtsPermissionSend
        // 
        resources.ApplyResources(this.mxtsPermissionSend, "mxtsPermissionSend");
        this.mxtsPermissionSend.mxUID = null;
        this.mxtsPermissionSend.Name = "mxtsPermissionSend";
        this.mxtsPermissionSend.Properties.OffText = resources.GetString("mxtsPermissionSend.Properties.OffText");
        this.mxtsPermissionSend.Properties.OnText = resources.GetString("mxtsPermissionSend.Properties.OnText");
        // 
        // mxtsPermissionReceive
        // 
        resources.ApplyResources(this.mxtsPermissionReceive, "mxtsPermissionReceive");
        this.mxtsPermissionReceive.mxUID = null;
        this.mxtsPermissionReceive.Name = "mxtsPermissionReceive";
        this.mxtsPermissionReceive.Properties.OffText = resources.GetString("mxtsPermissionReceive.Properties.OffText");
        this.mxtsPermissionReceive.Properties.OnText = resources.GetString("mxtsPermissionReceive.Properties.OnText");
        // 
        // mxgrpOvlasti
        // 
        resources.ApplyResources(this.mxgrpOvlasti, "mxgrpOvlasti");
        this.mxgrpOvlasti.Controls.Add(this.mxtsPermissionFiscalization);
        this.mxgrpOvlasti.Controls.Add(this.mxtsPermissionSend);
        this.mxgrpOvlasti.Controls.Add(this.mxtsPermissionReceive);
        this.mxgrpOvlasti.mxUID = null;
        this.mxgrpOvlasti.Name = "mxgrpOvlasti";
        // 
        // mxLabelControl6
        // 
        resources.ApplyResources(this.mxLabelControl6, "mxLabelControl6");
        this.mxLabelControl6.Appearance.Options.UseFont = true;
        this.mxLabelControl6.Appearance.Options.UseTextOptions = true;
        this.mxLabelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.mxLabelControl6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
        this.mxLabelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.mxLabelControl6.mxUID = null;
        this.mxLabelControl6.Name = "mxLabelControl6";
        // 
        // mxtsEnvironment
        // 
        resources.ApplyResources(this.mxtsEnvironment, "mxtsEnvironment");
        this.mxtsEnvironment.mxUID = null;
        this.mxtsEnvironment.Name = "mxtsEnvironment";
        this.mxtsEnvironment.Properties.Appearance.Options.UseFont = true;
        this.mxtsEnvironment.Properties.OffText = resources.GetString("mxtsEnvironment.Properties.OffText");
        this.mxtsEnvironment.Properties.OnText = resources.GetString("mxtsEnvironment.Properties.OnText");
        // 
        // mxLabelControl8
        // 
        resources.ApplyResources(this.mxLabelControl8, "mxLabelControl8");
        this.mxLabelControl8.mxUID = null;
        this.mxLabelControl8.Name = "mxLabelControl8";
        // 
        // mxtbDemoApiKey
        // 
        resources.ApplyResources(this.mxtbDemoApiKey, "mxtbDemoApiKey");
        this.mxtbDemoApiKey.mxUID = null;
        this.mxtbDemoApiKey.Name = "mxtbDemoApiKey";
        this.mxtbDemoApiKey.Properties.UseSystemPasswordChar = true;
        // 
        // mxtbDemoUsername
        // 
        resources.ApplyResources(this.mxtbDemoUsername, "mxtbDemoUsername");
        this.mxtbDemoUsername.mxUID = null;
        this.mxtbDemoUsername.Name = "mxtbDemoUsername";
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
        // mxtbDemoPassword
        // 
        resources.ApplyResources(this.mxtbDemoPassword, "mxtbDemoPassword");
        this.mxtbDemoPassword.mxUID = null;
        this.mxtbDemoPassword.Name = "mxtbDemoPassword";
        this.mxtbDemoPassword.Properties.UseSystemPasswordChar = true;
        // 
        // mxLabelControl7
        // 
        resources.ApplyResources(this.mxLabelControl7, "mxLabelControl7");
        this.mxLabelControl7.mxUID = null;
        this.mxLabelControl7.Name = "mxLabelControl7";
        // 
        // mxtbApiKey
        // 
        resources.ApplyResources(this.mxtbApiKey, "mxtbApiKey");
        this.mxtbApiKey.mxUID = null;
        this.mxtbApiKey.Name = "mxtbApiKey";
        this.mxtbApiKey.Properties.UseSystemPasswordChar = true;
        // 
        // mxgrpProduction
        // 
        resources.ApplyResources(this.mxgrpProduction, "mxgrpProduction");
        this.mxgrpProduction.Controls.Add(this.mxbtnGetKey);
        this.mxgrpProduction.Controls.Add(this.mxLabelControl7);
        this.mxgrpProduction.Controls.Add(this.mxtbApiKey);
        this.mxgrpProduction.Controls.Add(this.mxtbUsername);
        this.mxgrpProduction.Controls.Add(this.mxLabelControl1);
        this.mxgrpProduction.Controls.Add(this.mxLabelControl2);
        this.mxgrpProduction.Controls.Add(this.mxtbPassword);
        this.mxgrpProduction.mxUID = null;
        this.mxgrpProduction.Name = "mxgrpProduction";
        // 
        // mxbtnGetKey
        // 
        resources.ApplyResources(this.mxbtnGetKey, "mxbtnGetKey");
        this.mxbtnGetKey.Appearance.Options.UseTextOptions = true;
        this.mxbtnGetKey.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.mxbtnGetKey.mxUID = null;
        this.mxbtnGetKey.Name = "mxbtnGetKey";
        this.mxbtnGetKey.Click += new System.EventHandler(this.mxbtnGetKey_Click);
        // 
        // mxtbUsername
        // 
        resources.ApplyResources(this.mxtbUsername, "mxtbUsername");
        this.mxtbUsername.mxUID = null;
        this.mxtbUsername.Name = "mxtbUsername";
        // 
        // mxLabelControl1
        // 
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
        // mxtbPassword
        // 
        resources.ApplyResources(this.mxtbPassword, "mxtbPassword");
        this.mxtbPassword.mxUID = null;
        this.mxtbPassword.Name = "mxtbPassword";
        this.mxtbPassword.Properties.UseSystemPasswordChar = true;
        // 
        // mxgrpDemo
        // 
        resources.ApplyResources(this.mxgrpDemo, "mxgrpDemo");
        this.mxgrpDemo.Controls.Add(this.mxbtnGetDemoKey);
        this.mxgrpDemo.Controls.Add(this.mxLabelControl8);
        this.mxgrpDemo.Controls.Add(this.mxtbDemoApiKey);
        this.mxgrpDemo.Controls.Add(this.mxtbDemoUsername);
        this.mxgrpDemo.Controls.Add(this.mxLabelControl4);
        this.mxgrpDemo.Controls.Add(this.mxLabelControl5);
        this.mxgrpDemo.Controls.Add(this.mxtbDemoPassword);
        this.mxgrpDemo.mxUID = null;
        this.mxgrpDemo.Name = "mxgrpDemo";
        // 
        // mxbtnGetDemoKey
        // 
        resources.ApplyResources(this.mxbtnGetDemoKey, "mxbtnGetDemoKey");
        this.mxbtnGetDemoKey.Appearance.Options.UseTextOptions = true;
        this.mxbtnGetDemoKey.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.mxbtnGetDemoKey.mxUID = null;
        this.mxbtnGetDemoKey.Name = "mxbtnGetDemoKey";
        this.mxbtnGetDemoKey.Click += new System.EventHandler(this.mxbtnGetDemoKey_Click);
        // 
        // mxLabelControl3
        // 
        resources.ApplyResources(this.mxLabelControl3, "mxLabelControl3");
        this.mxLabelControl3.mxUID = null;
        this.mxLabelControl3.Name = "mxLabelControl3";
        // 
        // mxSeparatorControl1
        // 
        resources.ApplyResources(this.mxSeparatorControl1, "mxSeparatorControl1");
        this.mxSeparatorControl1.mxUID = null;
        this.mxSeparatorControl1.Name = "mxSeparatorControl1";
        // 
        // ucEposlovanjeSettings
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.mxtsActive);
        this.Controls.Add(this.mxbtnConfirm);
        this.Controls.Add(this.mxgrpOvlasti);
        this.Controls.Add(this.mxLabelControl6);
        this.Controls.Add(this.mxtsEnvironment);
        this.Controls.Add(this.mxgrpProduction);
        this.Controls.Add(this.mxgrpDemo);
        this.Controls.Add(this.mxLabelControl3);
        this.Controls.Add(this.mxSeparatorControl1);
        this.Name = "ucEposlovanjeSettings";
        this.Load += new System.EventHandler(this.ucEposlovanjeSettings_Load);
        ((System.ComponentModel.ISupportInitialize)(this.mxtsActive.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxtsPermissionFiscalization.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxtsPermissionSend.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxtsPermissionReceive.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxgrpOvlasti)).EndInit();
        this.mxgrpOvlasti.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.mxtsEnvironment.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxtbDemoApiKey.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxtbDemoUsername.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxtbDemoPassword.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxtbApiKey.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxgrpProduction)).EndInit();
        this.mxgrpProduction.ResumeLayout(false);
        this.mxgrpProduction.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.mxtbUsername.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxtbPassword.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxgrpDemo)).EndInit();
        this.mxgrpDemo.ResumeLayout(false);
        this.mxgrpDemo.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.mxSeparatorControl1)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    public Zalnotec.mxControls.mxToggleSwitch mxtsActive;
    private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
    private Zalnotec.mxControls.mxGroupControl mxgrpOvlasti;
    private Zalnotec.mxControls.mxLabelControl mxLabelControl6;
    public Zalnotec.mxControls.mxToggleSwitch mxtsEnvironment;
    private Zalnotec.mxControls.mxLabelControl mxLabelControl8;
    public Zalnotec.mxControls.mxTextEdit mxtbDemoApiKey;
    public Zalnotec.mxControls.mxTextEdit mxtbDemoUsername;
    private Zalnotec.mxControls.mxLabelControl mxLabelControl4;
    private Zalnotec.mxControls.mxLabelControl mxLabelControl5;
    public Zalnotec.mxControls.mxTextEdit mxtbDemoPassword;
    private Zalnotec.mxControls.mxLabelControl mxLabelControl7;
    public Zalnotec.mxControls.mxTextEdit mxtbApiKey;
    private Zalnotec.mxControls.mxGroupControl mxgrpProduction;
    public Zalnotec.mxControls.mxTextEdit mxtbUsername;
    private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
    private Zalnotec.mxControls.mxLabelControl mxLabelControl2;
    public Zalnotec.mxControls.mxTextEdit mxtbPassword;
    private Zalnotec.mxControls.mxGroupControl mxgrpDemo;
    private Zalnotec.mxControls.mxLabelControl mxLabelControl3;
    private Zalnotec.mxControls.mxSeparatorControl mxSeparatorControl1;
    private Zalnotec.mxControls.mxSimpleButton mxbtnGetKey;
    private Zalnotec.mxControls.mxSimpleButton mxbtnGetDemoKey;
    public Zalnotec.mxControls.mxToggleSwitch mxtsPermissionFiscalization;
    public Zalnotec.mxControls.mxToggleSwitch mxtsPermissionSend;
    public Zalnotec.mxControls.mxToggleSwitch mxtsPermissionReceive;
}
