using Zalnotec.mxControls;

namespace Zalnotec.MainForms.Administration
{
    partial class frmAdminCenterFileManagementDetails
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdminCenterFileManagementDetails));
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl4 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl5 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl6 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl7 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl8 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl9 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl10 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl11 = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblDataLocation = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblEnvironment = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblHttps = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblSqServer = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblSqDatabase = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblSqUsername = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblSqPassword = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblSqPort = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblSqEncryption = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblSqTrustedConnection = new Zalnotec.mxControls.mxLabelControl();
            this.mxbtnShowPassword = new Zalnotec.mxControls.mxSimpleButton();
            this.SuspendLayout();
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
            // mxLabelControl3
            // 
            resources.ApplyResources(this.mxLabelControl3, "mxLabelControl3");
            this.mxLabelControl3.mxUID = null;
            this.mxLabelControl3.Name = "mxLabelControl3";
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
            // mxLabelControl6
            // 
            resources.ApplyResources(this.mxLabelControl6, "mxLabelControl6");
            this.mxLabelControl6.mxUID = null;
            this.mxLabelControl6.Name = "mxLabelControl6";
            // 
            // mxLabelControl7
            // 
            resources.ApplyResources(this.mxLabelControl7, "mxLabelControl7");
            this.mxLabelControl7.mxUID = null;
            this.mxLabelControl7.Name = "mxLabelControl7";
            // 
            // mxLabelControl8
            // 
            resources.ApplyResources(this.mxLabelControl8, "mxLabelControl8");
            this.mxLabelControl8.mxUID = null;
            this.mxLabelControl8.Name = "mxLabelControl8";
            // 
            // mxLabelControl9
            // 
            resources.ApplyResources(this.mxLabelControl9, "mxLabelControl9");
            this.mxLabelControl9.mxUID = null;
            this.mxLabelControl9.Name = "mxLabelControl9";
            // 
            // mxLabelControl10
            // 
            resources.ApplyResources(this.mxLabelControl10, "mxLabelControl10");
            this.mxLabelControl10.mxUID = null;
            this.mxLabelControl10.Name = "mxLabelControl10";
            // 
            // mxLabelControl11
            // 
            resources.ApplyResources(this.mxLabelControl11, "mxLabelControl11");
            this.mxLabelControl11.mxUID = null;
            this.mxLabelControl11.Name = "mxLabelControl11";
            // 
            // mxlblDataLocation
            // 
            resources.ApplyResources(this.mxlblDataLocation, "mxlblDataLocation");
            this.mxlblDataLocation.mxUID = null;
            this.mxlblDataLocation.Name = "mxlblDataLocation";
            // 
            // mxlblEnvironment
            // 
            resources.ApplyResources(this.mxlblEnvironment, "mxlblEnvironment");
            this.mxlblEnvironment.mxUID = null;
            this.mxlblEnvironment.Name = "mxlblEnvironment";
            // 
            // mxlblHttps
            // 
            resources.ApplyResources(this.mxlblHttps, "mxlblHttps");
            this.mxlblHttps.mxUID = null;
            this.mxlblHttps.Name = "mxlblHttps";
            // 
            // mxlblSqServer
            // 
            resources.ApplyResources(this.mxlblSqServer, "mxlblSqServer");
            this.mxlblSqServer.mxUID = null;
            this.mxlblSqServer.Name = "mxlblSqServer";
            // 
            // mxlblSqDatabase
            // 
            resources.ApplyResources(this.mxlblSqDatabase, "mxlblSqDatabase");
            this.mxlblSqDatabase.mxUID = null;
            this.mxlblSqDatabase.Name = "mxlblSqDatabase";
            // 
            // mxlblSqUsername
            // 
            resources.ApplyResources(this.mxlblSqUsername, "mxlblSqUsername");
            this.mxlblSqUsername.mxUID = null;
            this.mxlblSqUsername.Name = "mxlblSqUsername";
            // 
            // mxlblSqPassword
            // 
            resources.ApplyResources(this.mxlblSqPassword, "mxlblSqPassword");
            this.mxlblSqPassword.mxUID = null;
            this.mxlblSqPassword.Name = "mxlblSqPassword";
            // 
            // mxlblSqPort
            // 
            resources.ApplyResources(this.mxlblSqPort, "mxlblSqPort");
            this.mxlblSqPort.mxUID = null;
            this.mxlblSqPort.Name = "mxlblSqPort";
            // 
            // mxlblSqEncryption
            // 
            resources.ApplyResources(this.mxlblSqEncryption, "mxlblSqEncryption");
            this.mxlblSqEncryption.mxUID = null;
            this.mxlblSqEncryption.Name = "mxlblSqEncryption";
            // 
            // mxlblSqTrustedConnection
            // 
            resources.ApplyResources(this.mxlblSqTrustedConnection, "mxlblSqTrustedConnection");
            this.mxlblSqTrustedConnection.mxUID = null;
            this.mxlblSqTrustedConnection.Name = "mxlblSqTrustedConnection";
            // 
            // mxbtnShowPassword
            // 
            this.mxbtnShowPassword.Appearance.Options.UseTextOptions = true;
            this.mxbtnShowPassword.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnShowPassword.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.mxbtnShowPassword.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnShowPassword.ImageOptions.SvgImage")));
            this.mxbtnShowPassword.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            resources.ApplyResources(this.mxbtnShowPassword, "mxbtnShowPassword");
            this.mxbtnShowPassword.mxUID = null;
            this.mxbtnShowPassword.Name = "mxbtnShowPassword";
            this.mxbtnShowPassword.Click += new System.EventHandler(this.mxbtnShowPassword_Click);
            // 
            // frmAdminCenterFileManagementDetails
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mxbtnShowPassword);
            this.Controls.Add(this.mxlblSqTrustedConnection);
            this.Controls.Add(this.mxlblSqEncryption);
            this.Controls.Add(this.mxlblSqPort);
            this.Controls.Add(this.mxlblSqPassword);
            this.Controls.Add(this.mxlblSqUsername);
            this.Controls.Add(this.mxlblSqDatabase);
            this.Controls.Add(this.mxlblSqServer);
            this.Controls.Add(this.mxlblHttps);
            this.Controls.Add(this.mxlblEnvironment);
            this.Controls.Add(this.mxlblDataLocation);
            this.Controls.Add(this.mxLabelControl11);
            this.Controls.Add(this.mxLabelControl10);
            this.Controls.Add(this.mxLabelControl9);
            this.Controls.Add(this.mxLabelControl8);
            this.Controls.Add(this.mxLabelControl7);
            this.Controls.Add(this.mxLabelControl6);
            this.Controls.Add(this.mxLabelControl5);
            this.Controls.Add(this.mxLabelControl4);
            this.Controls.Add(this.mxLabelControl3);
            this.Controls.Add(this.mxLabelControl2);
            this.Controls.Add(this.mxLabelControl1);
            this.Name = "frmAdminCenterFileManagementDetails";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private mxLabelControl mxLabelControl1;
        private mxLabelControl mxLabelControl2;
        private mxLabelControl mxLabelControl3;
        private mxLabelControl mxLabelControl4;
        private mxLabelControl mxLabelControl5;
        private mxLabelControl mxLabelControl6;
        private mxLabelControl mxLabelControl7;
        private mxLabelControl mxLabelControl8;
        private mxLabelControl mxLabelControl9;
        private mxLabelControl mxLabelControl10;
        private mxLabelControl mxLabelControl11;
        private mxLabelControl mxlblDataLocation;
        private mxLabelControl mxlblEnvironment;
        private mxLabelControl mxlblHttps;
        private mxLabelControl mxlblSqServer;
        private mxLabelControl mxlblSqDatabase;
        private mxLabelControl mxlblSqUsername;
        private mxLabelControl mxlblSqPassword;
        private mxLabelControl mxlblSqPort;
        private mxLabelControl mxlblSqEncryption;
        private mxLabelControl mxlblSqTrustedConnection;
        private mxSimpleButton mxbtnShowPassword;
    }
}
