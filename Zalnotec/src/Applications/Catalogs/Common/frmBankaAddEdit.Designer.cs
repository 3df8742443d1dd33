namespace Zalnotec.Applications.Catalogs.Common
{
    partial class frmBankaAddEdit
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
            this.mxlblVodeciBroj = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbVodeciBroj = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblSWIFT = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbSWIFT = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblOIB = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbOIB = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblAdresa = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbAdresa = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblMjesto_Id = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueMjesto_Id = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxlblAktivan = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsAktivan = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbVodeciBroj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbSWIFT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbOIB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbAdresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueMjesto_Id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivan.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxlblNaziv
            // 
            this.mxlblNaziv.Location = new System.Drawing.Point(12, 23);
            this.mxlblNaziv.Name = "mxlblNaziv";
            this.mxlblNaziv.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxlblNaziv.Appearance.Options.UseFont = true;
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
            // mxlblVodeciBroj
            // 
            this.mxlblVodeciBroj.Location = new System.Drawing.Point(12, 49);
            this.mxlblVodeciBroj.Name = "mxlblVodeciBroj";
            this.mxlblVodeciBroj.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxlblVodeciBroj.Appearance.Options.UseFont = true;
            this.mxlblVodeciBroj.Text = "Vodeći broj:";
            // 
            // mxtbVodeciBroj
            // 
            this.mxtbVodeciBroj.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbVodeciBroj.Location = new System.Drawing.Point(165, 46);
            this.mxtbVodeciBroj.Name = "mxtbVodeciBroj";
            this.mxtbVodeciBroj.Size = new System.Drawing.Size(405, 20);
            this.mxtbVodeciBroj.TabIndex = 1;
            // 
            // mxlblSWIFT
            // 
            this.mxlblSWIFT.Location = new System.Drawing.Point(12, 75);
            this.mxlblSWIFT.Name = "mxlblSWIFT";
            this.mxlblSWIFT.Text = "SWIFT:";
            // 
            // mxtbSWIFT
            // 
            this.mxtbSWIFT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbSWIFT.Location = new System.Drawing.Point(165, 72);
            this.mxtbSWIFT.Name = "mxtbSWIFT";
            this.mxtbSWIFT.Size = new System.Drawing.Size(405, 20);
            this.mxtbSWIFT.TabIndex = 2;
            // 
            // mxlblOIB
            // 
            this.mxlblOIB.Location = new System.Drawing.Point(12, 101);
            this.mxlblOIB.Name = "mxlblOIB";
            this.mxlblOIB.Text = "OIB:";
            // 
            // mxtbOIB
            // 
            this.mxtbOIB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbOIB.Location = new System.Drawing.Point(165, 98);
            this.mxtbOIB.Name = "mxtbOIB";
            this.mxtbOIB.Size = new System.Drawing.Size(405, 20);
            this.mxtbOIB.TabIndex = 3;
            // 
            // mxlblAdresa
            // 
            this.mxlblAdresa.Location = new System.Drawing.Point(12, 127);
            this.mxlblAdresa.Name = "mxlblAdresa";
            this.mxlblAdresa.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxlblAdresa.Appearance.Options.UseFont = true;
            this.mxlblAdresa.Text = "Adresa:";
            // 
            // mxtbAdresa
            // 
            this.mxtbAdresa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbAdresa.Location = new System.Drawing.Point(165, 124);
            this.mxtbAdresa.Name = "mxtbAdresa";
            this.mxtbAdresa.Size = new System.Drawing.Size(405, 20);
            this.mxtbAdresa.TabIndex = 4;
            // 
            // mxlblMjesto_Id
            // 
            this.mxlblMjesto_Id.Location = new System.Drawing.Point(12, 153);
            this.mxlblMjesto_Id.Name = "mxlblMjesto_Id";
            this.mxlblMjesto_Id.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxlblMjesto_Id.Appearance.Options.UseFont = true;
            this.mxlblMjesto_Id.Text = "Mjesto:";
            // 
            // mxlueMjesto_Id
            // 
            this.mxlueMjesto_Id.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxlueMjesto_Id.Location = new System.Drawing.Point(165, 150);
            this.mxlueMjesto_Id.Name = "mxlueMjesto_Id";
            this.mxlueMjesto_Id.Size = new System.Drawing.Size(405, 20);
            this.mxlueMjesto_Id.TabIndex = 5;
            // 
            // mxlblAktivan
            // 
            this.mxlblAktivan.Location = new System.Drawing.Point(12, 179);
            this.mxlblAktivan.Name = "mxlblAktivan";
            this.mxlblAktivan.Text = "Aktivan:";
            // 
            // mxtsAktivan
            // 
            this.mxtsAktivan.Location = new System.Drawing.Point(165, 176);
            this.mxtsAktivan.Name = "mxtsAktivan";
            this.mxtsAktivan.Properties.OffText = "NE";
            this.mxtsAktivan.Properties.OnText = "DA";
            this.mxtsAktivan.Size = new System.Drawing.Size(95, 25);
            this.mxtsAktivan.TabIndex = 6;
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mxbtnCancel.Location = new System.Drawing.Point(12, 220);
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 7;
            this.mxbtnCancel.Text = "Odustani (ESC)";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            // 
            // mxbtnConfirmAndNew
            // 
            this.mxbtnConfirmAndNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirmAndNew.Location = new System.Drawing.Point(201, 220);
            this.mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            this.mxbtnConfirmAndNew.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirmAndNew.TabIndex = 8;
            this.mxbtnConfirmAndNew.Text = "Prihvati i novi\r\n(CTRL + ENTER)";
            this.mxbtnConfirmAndNew.Click += new System.EventHandler(this.mxbtnConfirmAndNew_Click);
            // 
            // mxbtnConfirm
            // 
            this.mxbtnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirm.Location = new System.Drawing.Point(389, 220);
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 9;
            this.mxbtnConfirm.Text = "Prihvati (ENTER)";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // frmBankaAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.ClientSize = new System.Drawing.Size(582, 285);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxtsAktivan);
            this.Controls.Add(this.mxlblAktivan);
            this.Controls.Add(this.mxlueMjesto_Id);
            this.Controls.Add(this.mxlblMjesto_Id);
            this.Controls.Add(this.mxtbAdresa);
            this.Controls.Add(this.mxlblAdresa);
            this.Controls.Add(this.mxtbOIB);
            this.Controls.Add(this.mxlblOIB);
            this.Controls.Add(this.mxtbSWIFT);
            this.Controls.Add(this.mxlblSWIFT);
            this.Controls.Add(this.mxtbVodeciBroj);
            this.Controls.Add(this.mxlblVodeciBroj);
            this.Controls.Add(this.mxtbNaziv);
            this.Controls.Add(this.mxlblNaziv);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBankaAddEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Banka (dodaj/uredi)";
            this.Shown += new System.EventHandler(this.frmBankaAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBankaAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbVodeciBroj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbSWIFT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbOIB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbAdresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueMjesto_Id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivan.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxLabelControl mxlblNaziv;
        private Zalnotec.mxControls.mxTextEdit mxtbNaziv;
        private Zalnotec.mxControls.mxLabelControl mxlblVodeciBroj;
        private Zalnotec.mxControls.mxTextEdit mxtbVodeciBroj;
        private Zalnotec.mxControls.mxLabelControl mxlblSWIFT;
        private Zalnotec.mxControls.mxTextEdit mxtbSWIFT;
        private Zalnotec.mxControls.mxLabelControl mxlblOIB;
        private Zalnotec.mxControls.mxTextEdit mxtbOIB;
        private Zalnotec.mxControls.mxLabelControl mxlblAdresa;
        private Zalnotec.mxControls.mxTextEdit mxtbAdresa;
        private Zalnotec.mxControls.mxLabelControl mxlblMjesto_Id;
        private Zalnotec.mxControls.mxLookUpEdit mxlueMjesto_Id;
        private Zalnotec.mxControls.mxLabelControl mxlblAktivan;
        private Zalnotec.mxControls.mxToggleSwitch mxtsAktivan;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
    }
}
