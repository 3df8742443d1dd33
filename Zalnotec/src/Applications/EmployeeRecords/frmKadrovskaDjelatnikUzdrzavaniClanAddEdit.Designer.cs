namespace Zalnotec.Applications.EmployeeRecords
{
    partial class frmKadrovskaDjelatnikUzdrzavaniClanAddEdit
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
            this.mxlblIme = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbIme = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblPrezime = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbPrezime = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblPostotakOdbitka = new Zalnotec.mxControls.mxLabelControl();
            this.mxsePostotakOdbitka = new Zalnotec.mxControls.mxSpinEdit();
            this.mxlblPodaciVrijedeDatumOd = new Zalnotec.mxControls.mxLabelControl();
            this.mxdePodaciVrijedeDatumOd = new Zalnotec.mxControls.mxDateEdit();
            this.mxlblPodaciVrijedeDatumDo = new Zalnotec.mxControls.mxLabelControl();
            this.mxdePodaciVrijedeDatumDo = new Zalnotec.mxControls.mxDateEdit();
            this.mxlblNapomena = new Zalnotec.mxControls.mxLabelControl();
            this.mxmeNapomena = new Zalnotec.mxControls.mxMemoEdit();
            this.mxlblisVazeci = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsisVazeci = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbIme.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbPrezime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxsePostotakOdbitka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdePodaciVrijedeDatumOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdePodaciVrijedeDatumDo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeNapomena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsisVazeci.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxlblIme
            // 
            this.mxlblIme.Location = new System.Drawing.Point(12, 23);
            this.mxlblIme.Name = "mxlblIme";
            this.mxlblIme.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxlblIme.Appearance.Options.UseFont = true;
            this.mxlblIme.Text = "Ime:";
            // 
            // mxtbIme
            // 
            this.mxtbIme.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbIme.Location = new System.Drawing.Point(165, 20);
            this.mxtbIme.Name = "mxtbIme";
            this.mxtbIme.Size = new System.Drawing.Size(405, 20);
            this.mxtbIme.TabIndex = 0;
            // 
            // mxlblPrezime
            // 
            this.mxlblPrezime.Location = new System.Drawing.Point(12, 49);
            this.mxlblPrezime.Name = "mxlblPrezime";
            this.mxlblPrezime.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxlblPrezime.Appearance.Options.UseFont = true;
            this.mxlblPrezime.Text = "Prezime:";
            // 
            // mxtbPrezime
            // 
            this.mxtbPrezime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbPrezime.Location = new System.Drawing.Point(165, 46);
            this.mxtbPrezime.Name = "mxtbPrezime";
            this.mxtbPrezime.Size = new System.Drawing.Size(405, 20);
            this.mxtbPrezime.TabIndex = 1;
            // 
            // mxlblPostotakOdbitka
            // 
            this.mxlblPostotakOdbitka.Location = new System.Drawing.Point(12, 75);
            this.mxlblPostotakOdbitka.Name = "mxlblPostotakOdbitka";
            this.mxlblPostotakOdbitka.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxlblPostotakOdbitka.Appearance.Options.UseFont = true;
            this.mxlblPostotakOdbitka.Text = "Postotak odbitka:";
            // 
            // mxsePostotakOdbitka
            // 
            this.mxsePostotakOdbitka.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxsePostotakOdbitka.Location = new System.Drawing.Point(165, 72);
            this.mxsePostotakOdbitka.Name = "mxsePostotakOdbitka";
            this.mxsePostotakOdbitka.Size = new System.Drawing.Size(405, 20);
            this.mxsePostotakOdbitka.TabIndex = 2;
            // 
            // mxlblPodaciVrijedeDatumOd
            // 
            this.mxlblPodaciVrijedeDatumOd.Location = new System.Drawing.Point(12, 101);
            this.mxlblPodaciVrijedeDatumOd.Name = "mxlblPodaciVrijedeDatumOd";
            this.mxlblPodaciVrijedeDatumOd.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxlblPodaciVrijedeDatumOd.Appearance.Options.UseFont = true;
            this.mxlblPodaciVrijedeDatumOd.Text = "Vrijedi od:";
            // 
            // mxdePodaciVrijedeDatumOd
            // 
            this.mxdePodaciVrijedeDatumOd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxdePodaciVrijedeDatumOd.Location = new System.Drawing.Point(165, 98);
            this.mxdePodaciVrijedeDatumOd.Name = "mxdePodaciVrijedeDatumOd";
            this.mxdePodaciVrijedeDatumOd.Size = new System.Drawing.Size(405, 20);
            this.mxdePodaciVrijedeDatumOd.TabIndex = 3;
            // 
            // mxlblPodaciVrijedeDatumDo
            // 
            this.mxlblPodaciVrijedeDatumDo.Location = new System.Drawing.Point(12, 127);
            this.mxlblPodaciVrijedeDatumDo.Name = "mxlblPodaciVrijedeDatumDo";
            this.mxlblPodaciVrijedeDatumDo.Text = "Vrijedi do:";
            // 
            // mxdePodaciVrijedeDatumDo
            // 
            this.mxdePodaciVrijedeDatumDo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxdePodaciVrijedeDatumDo.Location = new System.Drawing.Point(165, 124);
            this.mxdePodaciVrijedeDatumDo.Name = "mxdePodaciVrijedeDatumDo";
            this.mxdePodaciVrijedeDatumDo.Size = new System.Drawing.Size(405, 20);
            this.mxdePodaciVrijedeDatumDo.TabIndex = 4;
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
            // mxlblisVazeci
            // 
            this.mxlblisVazeci.Location = new System.Drawing.Point(12, 219);
            this.mxlblisVazeci.Name = "mxlblisVazeci";
            this.mxlblisVazeci.Text = "Važeći:";
            // 
            // mxtsisVazeci
            // 
            this.mxtsisVazeci.Location = new System.Drawing.Point(165, 216);
            this.mxtsisVazeci.Name = "mxtsisVazeci";
            this.mxtsisVazeci.Properties.OffText = "NE";
            this.mxtsisVazeci.Properties.OnText = "DA";
            this.mxtsisVazeci.Size = new System.Drawing.Size(95, 25);
            this.mxtsisVazeci.TabIndex = 6;
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mxbtnCancel.Location = new System.Drawing.Point(12, 260);
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 7;
            this.mxbtnCancel.Text = "Odustani (ESC)";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            // 
            // mxbtnConfirmAndNew
            // 
            this.mxbtnConfirmAndNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirmAndNew.Location = new System.Drawing.Point(201, 260);
            this.mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            this.mxbtnConfirmAndNew.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirmAndNew.TabIndex = 8;
            this.mxbtnConfirmAndNew.Text = "Prihvati i novi\r\n(CTRL + ENTER)";
            this.mxbtnConfirmAndNew.Click += new System.EventHandler(this.mxbtnConfirmAndNew_Click);
            // 
            // mxbtnConfirm
            // 
            this.mxbtnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirm.Location = new System.Drawing.Point(389, 260);
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 9;
            this.mxbtnConfirm.Text = "Prihvati (ENTER)";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // frmKadrovskaDjelatnikUzdrzavaniClanAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.ClientSize = new System.Drawing.Size(582, 325);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxtsisVazeci);
            this.Controls.Add(this.mxlblisVazeci);
            this.Controls.Add(this.mxmeNapomena);
            this.Controls.Add(this.mxlblNapomena);
            this.Controls.Add(this.mxdePodaciVrijedeDatumDo);
            this.Controls.Add(this.mxlblPodaciVrijedeDatumDo);
            this.Controls.Add(this.mxdePodaciVrijedeDatumOd);
            this.Controls.Add(this.mxlblPodaciVrijedeDatumOd);
            this.Controls.Add(this.mxsePostotakOdbitka);
            this.Controls.Add(this.mxlblPostotakOdbitka);
            this.Controls.Add(this.mxtbPrezime);
            this.Controls.Add(this.mxlblPrezime);
            this.Controls.Add(this.mxtbIme);
            this.Controls.Add(this.mxlblIme);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKadrovskaDjelatnikUzdrzavaniClanAddEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Uzdržavani član (dodaj/uredi)";
            this.Shown += new System.EventHandler(this.frmKadrovskaDjelatnikUzdrzavaniClanAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKadrovskaDjelatnikUzdrzavaniClanAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtbIme.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbPrezime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxsePostotakOdbitka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdePodaciVrijedeDatumOd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdePodaciVrijedeDatumDo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeNapomena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsisVazeci.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxLabelControl mxlblIme;
        private Zalnotec.mxControls.mxTextEdit mxtbIme;
        private Zalnotec.mxControls.mxLabelControl mxlblPrezime;
        private Zalnotec.mxControls.mxTextEdit mxtbPrezime;
        private Zalnotec.mxControls.mxLabelControl mxlblPostotakOdbitka;
        private Zalnotec.mxControls.mxSpinEdit mxsePostotakOdbitka;
        private Zalnotec.mxControls.mxLabelControl mxlblPodaciVrijedeDatumOd;
        private Zalnotec.mxControls.mxDateEdit mxdePodaciVrijedeDatumOd;
        private Zalnotec.mxControls.mxLabelControl mxlblPodaciVrijedeDatumDo;
        private Zalnotec.mxControls.mxDateEdit mxdePodaciVrijedeDatumDo;
        private Zalnotec.mxControls.mxLabelControl mxlblNapomena;
        private Zalnotec.mxControls.mxMemoEdit mxmeNapomena;
        private Zalnotec.mxControls.mxLabelControl mxlblisVazeci;
        private Zalnotec.mxControls.mxToggleSwitch mxtsisVazeci;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
    }
}
