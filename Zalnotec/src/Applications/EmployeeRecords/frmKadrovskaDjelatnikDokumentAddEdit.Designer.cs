namespace Zalnotec.Applications.EmployeeRecords
{
    partial class frmKadrovskaDjelatnikDokumentAddEdit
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
            this.mxlblDatumDokumenta = new Zalnotec.mxControls.mxLabelControl();
            this.mxdeDatumDokumenta = new Zalnotec.mxControls.mxDateEdit();
            this.mxlblVrijediOd = new Zalnotec.mxControls.mxLabelControl();
            this.mxdeVrijediOd = new Zalnotec.mxControls.mxDateEdit();
            this.mxlblVrijediDo = new Zalnotec.mxControls.mxLabelControl();
            this.mxdeVrijediDo = new Zalnotec.mxControls.mxDateEdit();
            this.mxlblDatumIzlucivanja = new Zalnotec.mxControls.mxLabelControl();
            this.mxdeDatumIzlucivanja = new Zalnotec.mxControls.mxDateEdit();
            this.mxlblNapomena = new Zalnotec.mxControls.mxLabelControl();
            this.mxmeNapomena = new Zalnotec.mxControls.mxMemoEdit();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeDatumDokumenta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeVrijediOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeVrijediDo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeDatumIzlucivanja.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeNapomena.Properties)).BeginInit();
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
            // mxlblDatumDokumenta
            // 
            this.mxlblDatumDokumenta.Location = new System.Drawing.Point(12, 49);
            this.mxlblDatumDokumenta.Name = "mxlblDatumDokumenta";
            this.mxlblDatumDokumenta.Text = "Datum dokumenta:";
            // 
            // mxdeDatumDokumenta
            // 
            this.mxdeDatumDokumenta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxdeDatumDokumenta.Location = new System.Drawing.Point(165, 46);
            this.mxdeDatumDokumenta.Name = "mxdeDatumDokumenta";
            this.mxdeDatumDokumenta.Size = new System.Drawing.Size(405, 20);
            this.mxdeDatumDokumenta.TabIndex = 1;
            // 
            // mxlblVrijediOd
            // 
            this.mxlblVrijediOd.Location = new System.Drawing.Point(12, 75);
            this.mxlblVrijediOd.Name = "mxlblVrijediOd";
            this.mxlblVrijediOd.Text = "Vrijedi od:";
            // 
            // mxdeVrijediOd
            // 
            this.mxdeVrijediOd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxdeVrijediOd.Location = new System.Drawing.Point(165, 72);
            this.mxdeVrijediOd.Name = "mxdeVrijediOd";
            this.mxdeVrijediOd.Size = new System.Drawing.Size(405, 20);
            this.mxdeVrijediOd.TabIndex = 2;
            // 
            // mxlblVrijediDo
            // 
            this.mxlblVrijediDo.Location = new System.Drawing.Point(12, 101);
            this.mxlblVrijediDo.Name = "mxlblVrijediDo";
            this.mxlblVrijediDo.Text = "Vrijedi do:";
            // 
            // mxdeVrijediDo
            // 
            this.mxdeVrijediDo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxdeVrijediDo.Location = new System.Drawing.Point(165, 98);
            this.mxdeVrijediDo.Name = "mxdeVrijediDo";
            this.mxdeVrijediDo.Size = new System.Drawing.Size(405, 20);
            this.mxdeVrijediDo.TabIndex = 3;
            // 
            // mxlblDatumIzlucivanja
            // 
            this.mxlblDatumIzlucivanja.Location = new System.Drawing.Point(12, 127);
            this.mxlblDatumIzlucivanja.Name = "mxlblDatumIzlucivanja";
            this.mxlblDatumIzlucivanja.Text = "Datum izlučivanja:";
            // 
            // mxdeDatumIzlucivanja
            // 
            this.mxdeDatumIzlucivanja.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxdeDatumIzlucivanja.Location = new System.Drawing.Point(165, 124);
            this.mxdeDatumIzlucivanja.Name = "mxdeDatumIzlucivanja";
            this.mxdeDatumIzlucivanja.Size = new System.Drawing.Size(405, 20);
            this.mxdeDatumIzlucivanja.TabIndex = 4;
            // 
            // mxlblNapomena
            // 
            this.mxlblNapomena.Location = new System.Drawing.Point(12, 153);
            this.mxlblNapomena.Name = "mxlblNapomena";
            this.mxlblNapomena.Text = "Napomena:";
            // 
            // mxmeNapomena
            // 
            this.mxmeNapomena.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxmeNapomena.Location = new System.Drawing.Point(165, 150);
            this.mxmeNapomena.Name = "mxmeNapomena";
            this.mxmeNapomena.Size = new System.Drawing.Size(405, 60);
            this.mxmeNapomena.TabIndex = 5;
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mxbtnCancel.Location = new System.Drawing.Point(12, 230);
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 6;
            this.mxbtnCancel.Text = "Odustani (ESC)";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            // 
            // mxbtnConfirmAndNew
            // 
            this.mxbtnConfirmAndNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirmAndNew.Location = new System.Drawing.Point(201, 230);
            this.mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            this.mxbtnConfirmAndNew.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirmAndNew.TabIndex = 7;
            this.mxbtnConfirmAndNew.Text = "Prihvati i novi\r\n(CTRL + ENTER)";
            this.mxbtnConfirmAndNew.Click += new System.EventHandler(this.mxbtnConfirmAndNew_Click);
            // 
            // mxbtnConfirm
            // 
            this.mxbtnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirm.Location = new System.Drawing.Point(389, 230);
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 8;
            this.mxbtnConfirm.Text = "Prihvati (ENTER)";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // frmKadrovskaDjelatnikDokumentAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.ClientSize = new System.Drawing.Size(582, 295);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxmeNapomena);
            this.Controls.Add(this.mxlblNapomena);
            this.Controls.Add(this.mxdeDatumIzlucivanja);
            this.Controls.Add(this.mxlblDatumIzlucivanja);
            this.Controls.Add(this.mxdeVrijediDo);
            this.Controls.Add(this.mxlblVrijediDo);
            this.Controls.Add(this.mxdeVrijediOd);
            this.Controls.Add(this.mxlblVrijediOd);
            this.Controls.Add(this.mxdeDatumDokumenta);
            this.Controls.Add(this.mxlblDatumDokumenta);
            this.Controls.Add(this.mxtbNaziv);
            this.Controls.Add(this.mxlblNaziv);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKadrovskaDjelatnikDokumentAddEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dokument djelatnika (uredi)";
            this.Shown += new System.EventHandler(this.frmKadrovskaDjelatnikDokumentAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKadrovskaDjelatnikDokumentAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeDatumDokumenta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeVrijediOd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeVrijediDo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeDatumIzlucivanja.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeNapomena.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxLabelControl mxlblNaziv;
        private Zalnotec.mxControls.mxTextEdit mxtbNaziv;
        private Zalnotec.mxControls.mxLabelControl mxlblDatumDokumenta;
        private Zalnotec.mxControls.mxDateEdit mxdeDatumDokumenta;
        private Zalnotec.mxControls.mxLabelControl mxlblVrijediOd;
        private Zalnotec.mxControls.mxDateEdit mxdeVrijediOd;
        private Zalnotec.mxControls.mxLabelControl mxlblVrijediDo;
        private Zalnotec.mxControls.mxDateEdit mxdeVrijediDo;
        private Zalnotec.mxControls.mxLabelControl mxlblDatumIzlucivanja;
        private Zalnotec.mxControls.mxDateEdit mxdeDatumIzlucivanja;
        private Zalnotec.mxControls.mxLabelControl mxlblNapomena;
        private Zalnotec.mxControls.mxMemoEdit mxmeNapomena;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
    }
}
