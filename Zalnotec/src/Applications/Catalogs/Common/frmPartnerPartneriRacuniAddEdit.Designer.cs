namespace Zalnotec.Applications.Catalogs.Common
{
    partial class frmPartnerPartneriRacuniAddEdit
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
            this.mxlblNaziv = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbNaziv = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblBanka_Id = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueBanka_Id = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxlblIBAN = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbIBAN = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblOsnovni = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsOsnovni = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxlblAktivan = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsAktivan = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueBanka_Id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbIBAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsOsnovni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivan.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxlblNaziv
            // 
            this.mxlblNaziv.Location = new System.Drawing.Point(12, 23);
            this.mxlblNaziv.Name = "mxlblNaziv";
            this.mxlblNaziv.Text = "Naziv:";
            // 
            // mxtbNaziv
            // 
            this.mxtbNaziv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbNaziv.Location = new System.Drawing.Point(165, 20);
            this.mxtbNaziv.Name = "mxtbNaziv";
            this.mxtbNaziv.Size = new System.Drawing.Size(405, 20);
            this.mxtbNaziv.TabIndex = 0;
            // 
            // mxlblBanka_Id
            // 
            this.mxlblBanka_Id.Location = new System.Drawing.Point(12, 49);
            this.mxlblBanka_Id.Name = "mxlblBanka_Id";
            this.mxlblBanka_Id.Text = "Banka:";
            // 
            // mxlueBanka_Id
            // 
            this.mxlueBanka_Id.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxlueBanka_Id.Location = new System.Drawing.Point(165, 46);
            this.mxlueBanka_Id.Name = "mxlueBanka_Id";
            this.mxlueBanka_Id.Size = new System.Drawing.Size(405, 20);
            this.mxlueBanka_Id.TabIndex = 1;
            // 
            // mxlblIBAN
            // 
            this.mxlblIBAN.Location = new System.Drawing.Point(12, 75);
            this.mxlblIBAN.Name = "mxlblIBAN";
            this.mxlblIBAN.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxlblIBAN.Appearance.Options.UseFont = true;
            this.mxlblIBAN.Text = "IBAN:";
            // 
            // mxtbIBAN
            // 
            this.mxtbIBAN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbIBAN.Location = new System.Drawing.Point(165, 72);
            this.mxtbIBAN.Name = "mxtbIBAN";
            this.mxtbIBAN.Size = new System.Drawing.Size(405, 20);
            this.mxtbIBAN.TabIndex = 2;
            // 
            // mxlblOsnovni
            // 
            this.mxlblOsnovni.Location = new System.Drawing.Point(12, 101);
            this.mxlblOsnovni.Name = "mxlblOsnovni";
            this.mxlblOsnovni.Text = "Osnovni:";
            // 
            // mxtsOsnovni
            // 
            this.mxtsOsnovni.Location = new System.Drawing.Point(165, 98);
            this.mxtsOsnovni.Name = "mxtsOsnovni";
            this.mxtsOsnovni.Properties.OffText = "NE";
            this.mxtsOsnovni.Properties.OnText = "DA";
            this.mxtsOsnovni.Size = new System.Drawing.Size(95, 25);
            this.mxtsOsnovni.TabIndex = 3;
            // 
            // mxlblAktivan
            // 
            this.mxlblAktivan.Location = new System.Drawing.Point(12, 131);
            this.mxlblAktivan.Name = "mxlblAktivan";
            this.mxlblAktivan.Text = "Aktivan:";
            // 
            // mxtsAktivan
            // 
            this.mxtsAktivan.Location = new System.Drawing.Point(165, 128);
            this.mxtsAktivan.Name = "mxtsAktivan";
            this.mxtsAktivan.Properties.OffText = "NE";
            this.mxtsAktivan.Properties.OnText = "DA";
            this.mxtsAktivan.Size = new System.Drawing.Size(95, 25);
            this.mxtsAktivan.TabIndex = 4;
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mxbtnCancel.Location = new System.Drawing.Point(12, 172);
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 5;
            this.mxbtnCancel.Text = "Odustani (ESC)";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            // 
            // mxbtnConfirmAndNew
            // 
            this.mxbtnConfirmAndNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirmAndNew.Location = new System.Drawing.Point(201, 172);
            this.mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            this.mxbtnConfirmAndNew.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirmAndNew.TabIndex = 6;
            this.mxbtnConfirmAndNew.Text = "Prihvati i novi\r\n(CTRL + ENTER)";
            this.mxbtnConfirmAndNew.Click += new System.EventHandler(this.mxbtnConfirmAndNew_Click);
            // 
            // mxbtnConfirm
            // 
            this.mxbtnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirm.Location = new System.Drawing.Point(389, 172);
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 7;
            this.mxbtnConfirm.Text = "Prihvati (ENTER)";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // frmPartnerPartneriRacuniAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.ClientSize = new System.Drawing.Size(582, 237);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxtsAktivan);
            this.Controls.Add(this.mxlblAktivan);
            this.Controls.Add(this.mxtsOsnovni);
            this.Controls.Add(this.mxlblOsnovni);
            this.Controls.Add(this.mxtbIBAN);
            this.Controls.Add(this.mxlblIBAN);
            this.Controls.Add(this.mxlueBanka_Id);
            this.Controls.Add(this.mxlblBanka_Id);
            this.Controls.Add(this.mxtbNaziv);
            this.Controls.Add(this.mxlblNaziv);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPartnerPartneriRacuniAddEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Račun partnera (dodaj/uredi)";
            this.Shown += new System.EventHandler(this.frmPartnerPartneriRacuniAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPartnerPartneriRacuniAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueBanka_Id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbIBAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsOsnovni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivan.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxLabelControl mxlblNaziv;
        private Zalnotec.mxControls.mxTextEdit mxtbNaziv;
        private Zalnotec.mxControls.mxLabelControl mxlblBanka_Id;
        private Zalnotec.mxControls.mxLookUpEdit mxlueBanka_Id;
        private Zalnotec.mxControls.mxLabelControl mxlblIBAN;
        private Zalnotec.mxControls.mxTextEdit mxtbIBAN;
        private Zalnotec.mxControls.mxLabelControl mxlblOsnovni;
        private Zalnotec.mxControls.mxToggleSwitch mxtsOsnovni;
        private Zalnotec.mxControls.mxLabelControl mxlblAktivan;
        private Zalnotec.mxControls.mxToggleSwitch mxtsAktivan;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
    }
}
