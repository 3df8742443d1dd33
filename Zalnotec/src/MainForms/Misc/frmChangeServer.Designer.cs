using Zalnotec.mxControls;


#nullable disable
namespace Zalnotec.MainForms.Misc;

public partial class frmChangeServer : DevExpress.XtraEditors.XtraForm
{
    private System.ComponentModel.IContainer components;
    private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
    private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
    private Zalnotec.mxControls.mxLabelControl mxLabelControl2;
    private Zalnotec.mxControls.mxTextEdit mxtbUsername;
    private Zalnotec.mxControls.mxTextEdit mxtbServer;
    private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
    private Zalnotec.mxControls.mxLabelControl mxLabelControl3;
    private Zalnotec.mxControls.mxTextEdit mxtbPassword;
    private Zalnotec.mxControls.mxLabelControl mxLabelControl4;
    private Zalnotec.mxControls.mxCheckEdit mxchkSqlConnectionEncrypted;
    private Zalnotec.mxControls.mxLabelControl mxlblMessage;
    private Zalnotec.mxControls.mxLabelControl mxlblPleaseWait;
    private Zalnotec.mxControls.mxNumericEdit mxtbPort;
    private mxControls.mxToggleSwitch mxtsFirstRunWizard;
    private mxControls.mxLabelControl mxLabelControl5;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChangeServer));
        this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
        this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
        this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
        this.mxtbUsername = new Zalnotec.mxControls.mxTextEdit();
        this.mxtbServer = new Zalnotec.mxControls.mxTextEdit();
        this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
        this.mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
        this.mxtbPassword = new Zalnotec.mxControls.mxTextEdit();
        this.mxLabelControl4 = new Zalnotec.mxControls.mxLabelControl();
        this.mxchkSqlConnectionEncrypted = new Zalnotec.mxControls.mxCheckEdit();
        this.mxlblMessage = new Zalnotec.mxControls.mxLabelControl();
        this.mxlblPleaseWait = new Zalnotec.mxControls.mxLabelControl();
        this.mxtbPort = new Zalnotec.mxControls.mxNumericEdit();
        this.mxtsFirstRunWizard = new Zalnotec.mxControls.mxToggleSwitch();
        this.mxLabelControl5 = new Zalnotec.mxControls.mxLabelControl();
        ((System.ComponentModel.ISupportInitialize)(this.mxtbUsername.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxtbServer.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxtbPassword.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxchkSqlConnectionEncrypted.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxtbPort.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxtsFirstRunWizard.Properties)).BeginInit();
        this.SuspendLayout();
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
        this.mxbtnCancel.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
        this.mxbtnCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mxbtnCancel.ImageOptions.Image")));
        this.mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
        this.mxbtnCancel.mxUID = null;
        this.mxbtnCancel.Name = "mxbtnCancel";
        this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
        // 
        // mxLabelControl2
        // 
        resources.ApplyResources(this.mxLabelControl2, "mxLabelControl2");
        this.mxLabelControl2.mxUID = null;
        this.mxLabelControl2.Name = "mxLabelControl2";
        // 
        // mxtbUsername
        // 
        resources.ApplyResources(this.mxtbUsername, "mxtbUsername");
        this.mxtbUsername.mxUID = null;
        this.mxtbUsername.Name = "mxtbUsername";
        // 
        // mxtbServer
        // 
        resources.ApplyResources(this.mxtbServer, "mxtbServer");
        this.mxtbServer.mxUID = null;
        this.mxtbServer.Name = "mxtbServer";
        // 
        // mxLabelControl1
        // 
        resources.ApplyResources(this.mxLabelControl1, "mxLabelControl1");
        this.mxLabelControl1.mxUID = null;
        this.mxLabelControl1.Name = "mxLabelControl1";
        // 
        // mxLabelControl3
        // 
        resources.ApplyResources(this.mxLabelControl3, "mxLabelControl3");
        this.mxLabelControl3.mxUID = null;
        this.mxLabelControl3.Name = "mxLabelControl3";
        // 
        // mxtbPassword
        // 
        resources.ApplyResources(this.mxtbPassword, "mxtbPassword");
        this.mxtbPassword.mxUID = null;
        this.mxtbPassword.Name = "mxtbPassword";
        this.mxtbPassword.Properties.UseSystemPasswordChar = true;
        // 
        // mxLabelControl4
        // 
        resources.ApplyResources(this.mxLabelControl4, "mxLabelControl4");
        this.mxLabelControl4.mxUID = null;
        this.mxLabelControl4.Name = "mxLabelControl4";
        // 
        // mxchkSqlConnectionEncrypted
        // 
        resources.ApplyResources(this.mxchkSqlConnectionEncrypted, "mxchkSqlConnectionEncrypted");
        this.mxchkSqlConnectionEncrypted.mxUID = null;
        this.mxchkSqlConnectionEncrypted.Name = "mxchkSqlConnectionEncrypted";
        this.mxchkSqlConnectionEncrypted.Properties.Caption = resources.GetString("mxchkSqlConnectionEncrypted.Properties.Caption");
        // 
        // mxlblMessage
        // 
        resources.ApplyResources(this.mxlblMessage, "mxlblMessage");
        this.mxlblMessage.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxlblMessage.Appearance.Font")));
        this.mxlblMessage.Appearance.Options.UseFont = true;
        this.mxlblMessage.Appearance.Options.UseTextOptions = true;
        this.mxlblMessage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.mxlblMessage.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
        this.mxlblMessage.mxUID = null;
        this.mxlblMessage.Name = "mxlblMessage";
        // 
        // mxlblPleaseWait
        // 
        resources.ApplyResources(this.mxlblPleaseWait, "mxlblPleaseWait");
        this.mxlblPleaseWait.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxlblPleaseWait.Appearance.Font")));
        this.mxlblPleaseWait.Appearance.Options.UseFont = true;
        this.mxlblPleaseWait.Appearance.Options.UseTextOptions = true;
        this.mxlblPleaseWait.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.mxlblPleaseWait.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
        this.mxlblPleaseWait.mxUID = null;
        this.mxlblPleaseWait.Name = "mxlblPleaseWait";
        // 
        // mxtbPort
        // 
        resources.ApplyResources(this.mxtbPort, "mxtbPort");
        this.mxtbPort.mxAllowNegatives = true;
        this.mxtbPort.mxUID = null;
        this.mxtbPort.Name = "mxtbPort";
        this.mxtbPort.Properties.DisplayFormat.FormatString = "d";
        this.mxtbPort.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.mxtbPort.Properties.EditFormat.FormatString = "d";
        this.mxtbPort.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.mxtbPort.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
        this.mxtbPort.Properties.MaskSettings.Set("allowBlankInput", true);
        this.mxtbPort.Properties.MaskSettings.Set("mask", "\\d+");
        this.mxtbPort.Properties.MaxLength = 8;
        // 
        // mxtsFirstRunWizard
        // 
        resources.ApplyResources(this.mxtsFirstRunWizard, "mxtsFirstRunWizard");
        this.mxtsFirstRunWizard.mxUID = null;
        this.mxtsFirstRunWizard.Name = "mxtsFirstRunWizard";
        this.mxtsFirstRunWizard.Properties.OffText = resources.GetString("mxtsFirstRunWizard.Properties.OffText");
        this.mxtsFirstRunWizard.Properties.OnText = resources.GetString("mxtsFirstRunWizard.Properties.OnText");
        this.mxtsFirstRunWizard.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.mxtsFirstRunWizard_EditValueChanging);
        // 
        // mxLabelControl5
        // 
        resources.ApplyResources(this.mxLabelControl5, "mxLabelControl5");
        this.mxLabelControl5.mxUID = null;
        this.mxLabelControl5.Name = "mxLabelControl5";
        // 
        // frmChangeServer
        // 
        this.AcceptButton = this.mxbtnConfirm;
        this.Appearance.Options.UseFont = true;
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.mxbtnCancel;
        this.Controls.Add(this.mxLabelControl5);
        this.Controls.Add(this.mxtsFirstRunWizard);
        this.Controls.Add(this.mxtbPort);
        this.Controls.Add(this.mxlblPleaseWait);
        this.Controls.Add(this.mxlblMessage);
        this.Controls.Add(this.mxchkSqlConnectionEncrypted);
        this.Controls.Add(this.mxLabelControl4);
        this.Controls.Add(this.mxtbPassword);
        this.Controls.Add(this.mxLabelControl3);
        this.Controls.Add(this.mxLabelControl2);
        this.Controls.Add(this.mxtbUsername);
        this.Controls.Add(this.mxtbServer);
        this.Controls.Add(this.mxLabelControl1);
        this.Controls.Add(this.mxbtnConfirm);
        this.Controls.Add(this.mxbtnCancel);
        this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmChangeServer.IconOptions.SvgImage")));
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frmChangeServer";
        this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
        ((System.ComponentModel.ISupportInitialize)(this.mxtbUsername.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxtbServer.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxtbPassword.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxchkSqlConnectionEncrypted.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxtbPort.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mxtsFirstRunWizard.Properties)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion
}
