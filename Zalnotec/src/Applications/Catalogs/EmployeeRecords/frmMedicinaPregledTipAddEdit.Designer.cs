namespace Zalnotec.Applications.Catalogs.EmployeeRecords
{
    partial class frmMedicinaPregledTipAddEdit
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
            this.mxlblOpis = new Zalnotec.mxControls.mxLabelControl();
            this.mxmeOpis = new Zalnotec.mxControls.mxMemoEdit();
            this.mxlblNapomena = new Zalnotec.mxControls.mxLabelControl();
            this.mxmeNapomena = new Zalnotec.mxControls.mxMemoEdit();
            this.mxlblIsAktivan = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsIsAktivan = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeOpis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeNapomena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsIsAktivan.Properties)).BeginInit();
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
            // mxlblOpis
            // 
            this.mxlblOpis.Location = new System.Drawing.Point(12, 49);
            this.mxlblOpis.Name = "mxlblOpis";
            this.mxlblOpis.Text = "Opis:";
            // 
            // mxmeOpis
            // 
            this.mxmeOpis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxmeOpis.Location = new System.Drawing.Point(165, 46);
            this.mxmeOpis.Name = "mxmeOpis";
            this.mxmeOpis.Size = new System.Drawing.Size(405, 60);
            this.mxmeOpis.TabIndex = 1;
            // 
            // mxlblNapomena
            // 
            this.mxlblNapomena.Location = new System.Drawing.Point(12, 115);
            this.mxlblNapomena.Name = "mxlblNapomena";
            this.mxlblNapomena.Text = "Napomena:";
            // 
            // mxmeNapomena
            // 
            this.mxmeNapomena.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxmeNapomena.Location = new System.Drawing.Point(165, 112);
            this.mxmeNapomena.Name = "mxmeNapomena";
            this.mxmeNapomena.Size = new System.Drawing.Size(405, 60);
            this.mxmeNapomena.TabIndex = 2;
            // 
            // mxlblIsAktivan
            // 
            this.mxlblIsAktivan.Location = new System.Drawing.Point(12, 181);
            this.mxlblIsAktivan.Name = "mxlblIsAktivan";
            this.mxlblIsAktivan.Text = "Aktivan:";
            // 
            // mxtsIsAktivan
            // 
            this.mxtsIsAktivan.Location = new System.Drawing.Point(165, 178);
            this.mxtsIsAktivan.Name = "mxtsIsAktivan";
            this.mxtsIsAktivan.Properties.OffText = "NE";
            this.mxtsIsAktivan.Properties.OnText = "DA";
            this.mxtsIsAktivan.Size = new System.Drawing.Size(95, 25);
            this.mxtsIsAktivan.TabIndex = 3;
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mxbtnCancel.Location = new System.Drawing.Point(12, 222);
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 4;
            this.mxbtnCancel.Text = "Odustani (ESC)";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            // 
            // mxbtnConfirmAndNew
            // 
            this.mxbtnConfirmAndNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirmAndNew.Location = new System.Drawing.Point(201, 222);
            this.mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            this.mxbtnConfirmAndNew.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirmAndNew.TabIndex = 5;
            this.mxbtnConfirmAndNew.Text = "Prihvati i novi\r\n(CTRL + ENTER)";
            this.mxbtnConfirmAndNew.Click += new System.EventHandler(this.mxbtnConfirmAndNew_Click);
            // 
            // mxbtnConfirm
            // 
            this.mxbtnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirm.Location = new System.Drawing.Point(389, 222);
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 6;
            this.mxbtnConfirm.Text = "Prihvati (ENTER)";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // frmMedicinaPregledTipAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.ClientSize = new System.Drawing.Size(582, 287);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxtsIsAktivan);
            this.Controls.Add(this.mxlblIsAktivan);
            this.Controls.Add(this.mxmeNapomena);
            this.Controls.Add(this.mxlblNapomena);
            this.Controls.Add(this.mxmeOpis);
            this.Controls.Add(this.mxlblOpis);
            this.Controls.Add(this.mxtbNaziv);
            this.Controls.Add(this.mxlblNaziv);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMedicinaPregledTipAddEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tip pregleda (dodaj/uredi)";
            this.Shown += new System.EventHandler(this.frmMedicinaPregledTipAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMedicinaPregledTipAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeOpis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeNapomena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsIsAktivan.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxLabelControl mxlblNaziv;
        private Zalnotec.mxControls.mxTextEdit mxtbNaziv;
        private Zalnotec.mxControls.mxLabelControl mxlblOpis;
        private Zalnotec.mxControls.mxMemoEdit mxmeOpis;
        private Zalnotec.mxControls.mxLabelControl mxlblNapomena;
        private Zalnotec.mxControls.mxMemoEdit mxmeNapomena;
        private Zalnotec.mxControls.mxLabelControl mxlblIsAktivan;
        private Zalnotec.mxControls.mxToggleSwitch mxtsIsAktivan;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
    }
}
