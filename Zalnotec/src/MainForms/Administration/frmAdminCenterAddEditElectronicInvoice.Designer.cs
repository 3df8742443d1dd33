namespace Zalnotec.MainForms.Administration
{
    partial class frmAdminCenterAddEditElectronicInvoice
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.mxlblProvider = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueProvider = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxlblProductionEnvironment = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsProductionEnvironment = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxlblUsername = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbUsername = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblPassword = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbPassword = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblApiKey = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbApiKey = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblCertificate = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbCertificate = new Zalnotec.mxControls.mxTextEdit();
            this.mxbtnCertificate = new Zalnotec.mxControls.mxSimpleButton();
            this.mxlblFinaB2G = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsFinaB2G = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxlblAuthorizationReceive = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsAuthorizationReceive = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxlblAuthorizationSend = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsAuthorizationSend = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxlblAuthorizationFiscalization = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsAuthorizationFiscalization = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueProvider.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsProductionEnvironment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbApiKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbCertificate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsFinaB2G.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAuthorizationReceive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAuthorizationSend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAuthorizationFiscalization.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxlblProvider
            // 
            this.mxlblProvider.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxlblProvider.Appearance.Options.UseFont = true;
            this.mxlblProvider.Text = "Posrednik:";
            this.mxlblProvider.Location = new System.Drawing.Point(20, 23);
            this.mxlblProvider.Name = "mxlblProvider";
            this.mxlblProvider.Size = new System.Drawing.Size(140, 13);
            this.mxlblProvider.TabIndex = 0;
            // 
            // mxlueProvider
            // 
            this.mxlueProvider.EditValueChanged += new System.EventHandler(this.mxlueProvider_EditValueChanged);
            this.mxlueProvider.Location = new System.Drawing.Point(165, 20);
            this.mxlueProvider.Name = "mxlueProvider";
            this.mxlueProvider.Size = new System.Drawing.Size(360, 20);
            this.mxlueProvider.TabIndex = 1;
            // 
            // mxlblProductionEnvironment
            // 
            this.mxlblProductionEnvironment.Text = "Produkcijsko okruženje:";
            this.mxlblProductionEnvironment.Location = new System.Drawing.Point(20, 49);
            this.mxlblProductionEnvironment.Name = "mxlblProductionEnvironment";
            this.mxlblProductionEnvironment.Size = new System.Drawing.Size(140, 13);
            this.mxlblProductionEnvironment.TabIndex = 2;
            // 
            // mxtsProductionEnvironment
            // 
            this.mxtsProductionEnvironment.Properties.OffText = "NE";
            this.mxtsProductionEnvironment.Properties.OnText = "DA";
            this.mxtsProductionEnvironment.Location = new System.Drawing.Point(165, 46);
            this.mxtsProductionEnvironment.Name = "mxtsProductionEnvironment";
            this.mxtsProductionEnvironment.Size = new System.Drawing.Size(95, 25);
            this.mxtsProductionEnvironment.TabIndex = 3;
            // 
            // mxlblUsername
            // 
            this.mxlblUsername.Text = "Korisničko ime:";
            this.mxlblUsername.Location = new System.Drawing.Point(20, 79);
            this.mxlblUsername.Name = "mxlblUsername";
            this.mxlblUsername.Size = new System.Drawing.Size(140, 13);
            this.mxlblUsername.TabIndex = 4;
            // 
            // mxtbUsername
            // 
            this.mxtbUsername.Location = new System.Drawing.Point(165, 76);
            this.mxtbUsername.Name = "mxtbUsername";
            this.mxtbUsername.Size = new System.Drawing.Size(360, 20);
            this.mxtbUsername.TabIndex = 5;
            // 
            // mxlblPassword
            // 
            this.mxlblPassword.Text = "Lozinka:";
            this.mxlblPassword.Location = new System.Drawing.Point(20, 105);
            this.mxlblPassword.Name = "mxlblPassword";
            this.mxlblPassword.Size = new System.Drawing.Size(140, 13);
            this.mxlblPassword.TabIndex = 6;
            // 
            // mxtbPassword
            // 
            this.mxtbPassword.Properties.UseSystemPasswordChar = true;
            this.mxtbPassword.Location = new System.Drawing.Point(165, 102);
            this.mxtbPassword.Name = "mxtbPassword";
            this.mxtbPassword.Size = new System.Drawing.Size(360, 20);
            this.mxtbPassword.TabIndex = 7;
            // 
            // mxlblApiKey
            // 
            this.mxlblApiKey.Text = "API ključ:";
            this.mxlblApiKey.Location = new System.Drawing.Point(20, 131);
            this.mxlblApiKey.Name = "mxlblApiKey";
            this.mxlblApiKey.Size = new System.Drawing.Size(140, 13);
            this.mxlblApiKey.TabIndex = 8;
            // 
            // mxtbApiKey
            // 
            this.mxtbApiKey.Location = new System.Drawing.Point(165, 128);
            this.mxtbApiKey.Name = "mxtbApiKey";
            this.mxtbApiKey.Size = new System.Drawing.Size(360, 20);
            this.mxtbApiKey.TabIndex = 9;
            // 
            // mxlblCertificate
            // 
            this.mxlblCertificate.Text = "FINA certifikat:";
            this.mxlblCertificate.Location = new System.Drawing.Point(20, 157);
            this.mxlblCertificate.Name = "mxlblCertificate";
            this.mxlblCertificate.Size = new System.Drawing.Size(140, 13);
            this.mxlblCertificate.TabIndex = 10;
            // 
            // mxtbCertificate
            // 
            this.mxtbCertificate.Properties.ReadOnly = true;
            this.mxtbCertificate.Location = new System.Drawing.Point(165, 154);
            this.mxtbCertificate.Name = "mxtbCertificate";
            this.mxtbCertificate.Size = new System.Drawing.Size(270, 20);
            this.mxtbCertificate.TabIndex = 11;
            // 
            // mxbtnCertificate
            // 
            this.mxbtnCertificate.Text = "Odaberi...";
            this.mxbtnCertificate.Click += new System.EventHandler(this.mxbtnCertificate_Click);
            this.mxbtnCertificate.Location = new System.Drawing.Point(440, 152);
            this.mxbtnCertificate.Name = "mxbtnCertificate";
            this.mxbtnCertificate.Size = new System.Drawing.Size(85, 24);
            this.mxbtnCertificate.TabIndex = 12;
            // 
            // mxlblFinaB2G
            // 
            this.mxlblFinaB2G.Text = "FINA B2G posrednik:";
            this.mxlblFinaB2G.Location = new System.Drawing.Point(20, 183);
            this.mxlblFinaB2G.Name = "mxlblFinaB2G";
            this.mxlblFinaB2G.Size = new System.Drawing.Size(140, 13);
            this.mxlblFinaB2G.TabIndex = 13;
            // 
            // mxtsFinaB2G
            // 
            this.mxtsFinaB2G.Properties.OffText = "NE";
            this.mxtsFinaB2G.Properties.OnText = "DA";
            this.mxtsFinaB2G.Location = new System.Drawing.Point(165, 180);
            this.mxtsFinaB2G.Name = "mxtsFinaB2G";
            this.mxtsFinaB2G.Size = new System.Drawing.Size(95, 25);
            this.mxtsFinaB2G.TabIndex = 14;
            // 
            // mxlblAuthorizationReceive
            // 
            this.mxlblAuthorizationReceive.Text = "Primanje računa:";
            this.mxlblAuthorizationReceive.Location = new System.Drawing.Point(20, 213);
            this.mxlblAuthorizationReceive.Name = "mxlblAuthorizationReceive";
            this.mxlblAuthorizationReceive.Size = new System.Drawing.Size(140, 13);
            this.mxlblAuthorizationReceive.TabIndex = 15;
            // 
            // mxtsAuthorizationReceive
            // 
            this.mxtsAuthorizationReceive.Properties.OffText = "NE";
            this.mxtsAuthorizationReceive.Properties.OnText = "DA";
            this.mxtsAuthorizationReceive.Location = new System.Drawing.Point(165, 210);
            this.mxtsAuthorizationReceive.Name = "mxtsAuthorizationReceive";
            this.mxtsAuthorizationReceive.Size = new System.Drawing.Size(95, 25);
            this.mxtsAuthorizationReceive.TabIndex = 16;
            // 
            // mxlblAuthorizationSend
            // 
            this.mxlblAuthorizationSend.Text = "Slanje računa:";
            this.mxlblAuthorizationSend.Location = new System.Drawing.Point(20, 243);
            this.mxlblAuthorizationSend.Name = "mxlblAuthorizationSend";
            this.mxlblAuthorizationSend.Size = new System.Drawing.Size(140, 13);
            this.mxlblAuthorizationSend.TabIndex = 17;
            // 
            // mxtsAuthorizationSend
            // 
            this.mxtsAuthorizationSend.Properties.OffText = "NE";
            this.mxtsAuthorizationSend.Properties.OnText = "DA";
            this.mxtsAuthorizationSend.Location = new System.Drawing.Point(165, 240);
            this.mxtsAuthorizationSend.Name = "mxtsAuthorizationSend";
            this.mxtsAuthorizationSend.Size = new System.Drawing.Size(95, 25);
            this.mxtsAuthorizationSend.TabIndex = 18;
            // 
            // mxlblAuthorizationFiscalization
            // 
            this.mxlblAuthorizationFiscalization.Text = "Fiskalizacija:";
            this.mxlblAuthorizationFiscalization.Location = new System.Drawing.Point(20, 273);
            this.mxlblAuthorizationFiscalization.Name = "mxlblAuthorizationFiscalization";
            this.mxlblAuthorizationFiscalization.Size = new System.Drawing.Size(140, 13);
            this.mxlblAuthorizationFiscalization.TabIndex = 19;
            // 
            // mxtsAuthorizationFiscalization
            // 
            this.mxtsAuthorizationFiscalization.Properties.OffText = "NE";
            this.mxtsAuthorizationFiscalization.Properties.OnText = "DA";
            this.mxtsAuthorizationFiscalization.Location = new System.Drawing.Point(165, 270);
            this.mxtsAuthorizationFiscalization.Name = "mxtsAuthorizationFiscalization";
            this.mxtsAuthorizationFiscalization.Size = new System.Drawing.Size(95, 25);
            this.mxtsAuthorizationFiscalization.TabIndex = 20;
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mxbtnCancel.Text = "Odustani (ESC)";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            this.mxbtnCancel.Location = new System.Drawing.Point(12, 310);
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 21;
            // 
            // mxbtnConfirm
            // 
            this.mxbtnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirm.Text = "Prihvati (ENTER)";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            this.mxbtnConfirm.Location = new System.Drawing.Point(356, 310);
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 22;
            // 
            // frmAdminCenterAddEditElectronicInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(549, 375);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxtsAuthorizationFiscalization);
            this.Controls.Add(this.mxlblAuthorizationFiscalization);
            this.Controls.Add(this.mxtsAuthorizationSend);
            this.Controls.Add(this.mxlblAuthorizationSend);
            this.Controls.Add(this.mxtsAuthorizationReceive);
            this.Controls.Add(this.mxlblAuthorizationReceive);
            this.Controls.Add(this.mxtsFinaB2G);
            this.Controls.Add(this.mxlblFinaB2G);
            this.Controls.Add(this.mxbtnCertificate);
            this.Controls.Add(this.mxtbCertificate);
            this.Controls.Add(this.mxlblCertificate);
            this.Controls.Add(this.mxtbApiKey);
            this.Controls.Add(this.mxlblApiKey);
            this.Controls.Add(this.mxtbPassword);
            this.Controls.Add(this.mxlblPassword);
            this.Controls.Add(this.mxtbUsername);
            this.Controls.Add(this.mxlblUsername);
            this.Controls.Add(this.mxtsProductionEnvironment);
            this.Controls.Add(this.mxlblProductionEnvironment);
            this.Controls.Add(this.mxlueProvider);
            this.Controls.Add(this.mxlblProvider);
            this.Name = "frmAdminCenterAddEditElectronicInvoice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "e-Račun (dodaj/uredi)";
            this.CancelButton = this.mxbtnCancel;
            ((System.ComponentModel.ISupportInitialize)(this.mxlueProvider.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsProductionEnvironment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbApiKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbCertificate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsFinaB2G.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAuthorizationReceive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAuthorizationSend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAuthorizationFiscalization.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxLabelControl mxlblProvider;
        private Zalnotec.mxControls.mxLookUpEdit mxlueProvider;
        private Zalnotec.mxControls.mxLabelControl mxlblProductionEnvironment;
        private Zalnotec.mxControls.mxToggleSwitch mxtsProductionEnvironment;
        private Zalnotec.mxControls.mxLabelControl mxlblUsername;
        private Zalnotec.mxControls.mxTextEdit mxtbUsername;
        private Zalnotec.mxControls.mxLabelControl mxlblPassword;
        private Zalnotec.mxControls.mxTextEdit mxtbPassword;
        private Zalnotec.mxControls.mxLabelControl mxlblApiKey;
        private Zalnotec.mxControls.mxTextEdit mxtbApiKey;
        private Zalnotec.mxControls.mxLabelControl mxlblCertificate;
        private Zalnotec.mxControls.mxTextEdit mxtbCertificate;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCertificate;
        private Zalnotec.mxControls.mxLabelControl mxlblFinaB2G;
        private Zalnotec.mxControls.mxToggleSwitch mxtsFinaB2G;
        private Zalnotec.mxControls.mxLabelControl mxlblAuthorizationReceive;
        private Zalnotec.mxControls.mxToggleSwitch mxtsAuthorizationReceive;
        private Zalnotec.mxControls.mxLabelControl mxlblAuthorizationSend;
        private Zalnotec.mxControls.mxToggleSwitch mxtsAuthorizationSend;
        private Zalnotec.mxControls.mxLabelControl mxlblAuthorizationFiscalization;
        private Zalnotec.mxControls.mxToggleSwitch mxtsAuthorizationFiscalization;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
    }
}
