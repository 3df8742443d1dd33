namespace Zalnotec.Applications.Catalogs.Financial
{
    partial class frmRazradaPorezaAddEdit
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
            this.mxlblOpis = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbOpis = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblVarijablaSifra = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbVarijablaSifra = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblKontniPlanId = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueKontniPlanId = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxlblPozicijaPDVId = new Zalnotec.mxControls.mxLabelControl();
            this.mxluePozicijaPDVId = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxlblKategorijaPorezaId = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueKategorijaPorezaId = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxlblMjestoTroskaId = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueMjestoTroskaId = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxlblDuguje = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsDuguje = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxlblStavkaRazradePoreza = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsStavkaRazradePoreza = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxlblReverseCharge = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsReverseCharge = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxlblAktivan = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsAktivan = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbOpis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbVarijablaSifra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueKontniPlanId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxluePozicijaPDVId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueKategorijaPorezaId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueMjestoTroskaId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsDuguje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsStavkaRazradePoreza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsReverseCharge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivan.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxlblOpis
            // 
            this.mxlblOpis.Location = new System.Drawing.Point(12, 23);
            this.mxlblOpis.Name = "mxlblOpis";
            this.mxlblOpis.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxlblOpis.Appearance.Options.UseFont = true;
            this.mxlblOpis.Text = "Opis:";
            // 
            // mxtbOpis
            // 
            this.mxtbOpis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbOpis.Location = new System.Drawing.Point(165, 20);
            this.mxtbOpis.Name = "mxtbOpis";
            this.mxtbOpis.Size = new System.Drawing.Size(405, 20);
            this.mxtbOpis.TabIndex = 0;
            // 
            // mxlblVarijablaSifra
            // 
            this.mxlblVarijablaSifra.Location = new System.Drawing.Point(12, 49);
            this.mxlblVarijablaSifra.Name = "mxlblVarijablaSifra";
            this.mxlblVarijablaSifra.Text = "Šifra varijable:";
            // 
            // mxtbVarijablaSifra
            // 
            this.mxtbVarijablaSifra.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbVarijablaSifra.Location = new System.Drawing.Point(165, 46);
            this.mxtbVarijablaSifra.Name = "mxtbVarijablaSifra";
            this.mxtbVarijablaSifra.Size = new System.Drawing.Size(405, 20);
            this.mxtbVarijablaSifra.TabIndex = 1;
            // 
            // mxlblKontniPlanId
            // 
            this.mxlblKontniPlanId.Location = new System.Drawing.Point(12, 75);
            this.mxlblKontniPlanId.Name = "mxlblKontniPlanId";
            this.mxlblKontniPlanId.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxlblKontniPlanId.Appearance.Options.UseFont = true;
            this.mxlblKontniPlanId.Text = "Konto:";
            // 
            // mxlueKontniPlanId
            // 
            this.mxlueKontniPlanId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxlueKontniPlanId.Location = new System.Drawing.Point(165, 72);
            this.mxlueKontniPlanId.Name = "mxlueKontniPlanId";
            this.mxlueKontniPlanId.Size = new System.Drawing.Size(405, 20);
            this.mxlueKontniPlanId.TabIndex = 2;
            // 
            // mxlblPozicijaPDVId
            // 
            this.mxlblPozicijaPDVId.Location = new System.Drawing.Point(12, 101);
            this.mxlblPozicijaPDVId.Name = "mxlblPozicijaPDVId";
            this.mxlblPozicijaPDVId.Text = "Pozicija PDV-a:";
            // 
            // mxluePozicijaPDVId
            // 
            this.mxluePozicijaPDVId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxluePozicijaPDVId.Location = new System.Drawing.Point(165, 98);
            this.mxluePozicijaPDVId.Name = "mxluePozicijaPDVId";
            this.mxluePozicijaPDVId.Size = new System.Drawing.Size(405, 20);
            this.mxluePozicijaPDVId.TabIndex = 3;
            // 
            // mxlblKategorijaPorezaId
            // 
            this.mxlblKategorijaPorezaId.Location = new System.Drawing.Point(12, 127);
            this.mxlblKategorijaPorezaId.Name = "mxlblKategorijaPorezaId";
            this.mxlblKategorijaPorezaId.Text = "Kategorija poreza:";
            // 
            // mxlueKategorijaPorezaId
            // 
            this.mxlueKategorijaPorezaId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxlueKategorijaPorezaId.Location = new System.Drawing.Point(165, 124);
            this.mxlueKategorijaPorezaId.Name = "mxlueKategorijaPorezaId";
            this.mxlueKategorijaPorezaId.Size = new System.Drawing.Size(405, 20);
            this.mxlueKategorijaPorezaId.TabIndex = 4;
            // 
            // mxlblMjestoTroskaId
            // 
            this.mxlblMjestoTroskaId.Location = new System.Drawing.Point(12, 153);
            this.mxlblMjestoTroskaId.Name = "mxlblMjestoTroskaId";
            this.mxlblMjestoTroskaId.Text = "Mjesto troška:";
            // 
            // mxlueMjestoTroskaId
            // 
            this.mxlueMjestoTroskaId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxlueMjestoTroskaId.Location = new System.Drawing.Point(165, 150);
            this.mxlueMjestoTroskaId.Name = "mxlueMjestoTroskaId";
            this.mxlueMjestoTroskaId.Size = new System.Drawing.Size(405, 20);
            this.mxlueMjestoTroskaId.TabIndex = 5;
            // 
            // mxlblDuguje
            // 
            this.mxlblDuguje.Location = new System.Drawing.Point(12, 179);
            this.mxlblDuguje.Name = "mxlblDuguje";
            this.mxlblDuguje.Text = "Duguje:";
            // 
            // mxtsDuguje
            // 
            this.mxtsDuguje.Location = new System.Drawing.Point(165, 176);
            this.mxtsDuguje.Name = "mxtsDuguje";
            this.mxtsDuguje.Properties.OffText = "NE";
            this.mxtsDuguje.Properties.OnText = "DA";
            this.mxtsDuguje.Size = new System.Drawing.Size(95, 25);
            this.mxtsDuguje.TabIndex = 6;
            // 
            // mxlblStavkaRazradePoreza
            // 
            this.mxlblStavkaRazradePoreza.Location = new System.Drawing.Point(12, 209);
            this.mxlblStavkaRazradePoreza.Name = "mxlblStavkaRazradePoreza";
            this.mxlblStavkaRazradePoreza.Text = "Stavka razrade poreza:";
            // 
            // mxtsStavkaRazradePoreza
            // 
            this.mxtsStavkaRazradePoreza.Location = new System.Drawing.Point(165, 206);
            this.mxtsStavkaRazradePoreza.Name = "mxtsStavkaRazradePoreza";
            this.mxtsStavkaRazradePoreza.Properties.OffText = "NE";
            this.mxtsStavkaRazradePoreza.Properties.OnText = "DA";
            this.mxtsStavkaRazradePoreza.Size = new System.Drawing.Size(95, 25);
            this.mxtsStavkaRazradePoreza.TabIndex = 7;
            // 
            // mxlblReverseCharge
            // 
            this.mxlblReverseCharge.Location = new System.Drawing.Point(12, 239);
            this.mxlblReverseCharge.Name = "mxlblReverseCharge";
            this.mxlblReverseCharge.Text = "Prijenos porezne obveze:";
            // 
            // mxtsReverseCharge
            // 
            this.mxtsReverseCharge.Location = new System.Drawing.Point(165, 236);
            this.mxtsReverseCharge.Name = "mxtsReverseCharge";
            this.mxtsReverseCharge.Properties.OffText = "NE";
            this.mxtsReverseCharge.Properties.OnText = "DA";
            this.mxtsReverseCharge.Size = new System.Drawing.Size(95, 25);
            this.mxtsReverseCharge.TabIndex = 8;
            // 
            // mxlblAktivan
            // 
            this.mxlblAktivan.Location = new System.Drawing.Point(12, 269);
            this.mxlblAktivan.Name = "mxlblAktivan";
            this.mxlblAktivan.Text = "Aktivan:";
            // 
            // mxtsAktivan
            // 
            this.mxtsAktivan.Location = new System.Drawing.Point(165, 266);
            this.mxtsAktivan.Name = "mxtsAktivan";
            this.mxtsAktivan.Properties.OffText = "NE";
            this.mxtsAktivan.Properties.OnText = "DA";
            this.mxtsAktivan.Size = new System.Drawing.Size(95, 25);
            this.mxtsAktivan.TabIndex = 9;
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mxbtnCancel.Location = new System.Drawing.Point(12, 310);
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 10;
            this.mxbtnCancel.Text = "Odustani (ESC)";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            // 
            // mxbtnConfirmAndNew
            // 
            this.mxbtnConfirmAndNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirmAndNew.Location = new System.Drawing.Point(201, 310);
            this.mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            this.mxbtnConfirmAndNew.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirmAndNew.TabIndex = 11;
            this.mxbtnConfirmAndNew.Text = "Prihvati i novi\r\n(CTRL + ENTER)";
            this.mxbtnConfirmAndNew.Click += new System.EventHandler(this.mxbtnConfirmAndNew_Click);
            // 
            // mxbtnConfirm
            // 
            this.mxbtnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirm.Location = new System.Drawing.Point(389, 310);
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 12;
            this.mxbtnConfirm.Text = "Prihvati (ENTER)";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // frmRazradaPorezaAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.ClientSize = new System.Drawing.Size(582, 375);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxtsAktivan);
            this.Controls.Add(this.mxlblAktivan);
            this.Controls.Add(this.mxtsReverseCharge);
            this.Controls.Add(this.mxlblReverseCharge);
            this.Controls.Add(this.mxtsStavkaRazradePoreza);
            this.Controls.Add(this.mxlblStavkaRazradePoreza);
            this.Controls.Add(this.mxtsDuguje);
            this.Controls.Add(this.mxlblDuguje);
            this.Controls.Add(this.mxlueMjestoTroskaId);
            this.Controls.Add(this.mxlblMjestoTroskaId);
            this.Controls.Add(this.mxlueKategorijaPorezaId);
            this.Controls.Add(this.mxlblKategorijaPorezaId);
            this.Controls.Add(this.mxluePozicijaPDVId);
            this.Controls.Add(this.mxlblPozicijaPDVId);
            this.Controls.Add(this.mxlueKontniPlanId);
            this.Controls.Add(this.mxlblKontniPlanId);
            this.Controls.Add(this.mxtbVarijablaSifra);
            this.Controls.Add(this.mxlblVarijablaSifra);
            this.Controls.Add(this.mxtbOpis);
            this.Controls.Add(this.mxlblOpis);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRazradaPorezaAddEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Razrada poreza (dodaj/uredi)";
            this.Shown += new System.EventHandler(this.frmRazradaPorezaAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRazradaPorezaAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtbOpis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbVarijablaSifra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueKontniPlanId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxluePozicijaPDVId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueKategorijaPorezaId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueMjestoTroskaId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsDuguje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsStavkaRazradePoreza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsReverseCharge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivan.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxLabelControl mxlblOpis;
        private Zalnotec.mxControls.mxTextEdit mxtbOpis;
        private Zalnotec.mxControls.mxLabelControl mxlblVarijablaSifra;
        private Zalnotec.mxControls.mxTextEdit mxtbVarijablaSifra;
        private Zalnotec.mxControls.mxLabelControl mxlblKontniPlanId;
        private Zalnotec.mxControls.mxLookUpEdit mxlueKontniPlanId;
        private Zalnotec.mxControls.mxLabelControl mxlblPozicijaPDVId;
        private Zalnotec.mxControls.mxLookUpEdit mxluePozicijaPDVId;
        private Zalnotec.mxControls.mxLabelControl mxlblKategorijaPorezaId;
        private Zalnotec.mxControls.mxLookUpEdit mxlueKategorijaPorezaId;
        private Zalnotec.mxControls.mxLabelControl mxlblMjestoTroskaId;
        private Zalnotec.mxControls.mxLookUpEdit mxlueMjestoTroskaId;
        private Zalnotec.mxControls.mxLabelControl mxlblDuguje;
        private Zalnotec.mxControls.mxToggleSwitch mxtsDuguje;
        private Zalnotec.mxControls.mxLabelControl mxlblStavkaRazradePoreza;
        private Zalnotec.mxControls.mxToggleSwitch mxtsStavkaRazradePoreza;
        private Zalnotec.mxControls.mxLabelControl mxlblReverseCharge;
        private Zalnotec.mxControls.mxToggleSwitch mxtsReverseCharge;
        private Zalnotec.mxControls.mxLabelControl mxlblAktivan;
        private Zalnotec.mxControls.mxToggleSwitch mxtsAktivan;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
    }
}
