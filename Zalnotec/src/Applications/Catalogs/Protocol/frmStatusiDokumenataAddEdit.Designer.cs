namespace Zalnotec.Applications.Catalogs.Protocol
{
    partial class frmStatusiDokumenataAddEdit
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
            this.mxlblRedniBroj = new Zalnotec.mxControls.mxLabelControl();
            this.mxseRedniBroj = new Zalnotec.mxControls.mxSpinEdit();
            this.mxlblPocetniStatus = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsPocetniStatus = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxlblMedjustatus = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsMedjustatus = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxlblZavrsniStatus = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsZavrsniStatus = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxlblAktivan = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsAktivan = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxseRedniBroj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsPocetniStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsMedjustatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsZavrsniStatus.Properties)).BeginInit();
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
            // mxlblRedniBroj
            // 
            this.mxlblRedniBroj.Location = new System.Drawing.Point(12, 49);
            this.mxlblRedniBroj.Name = "mxlblRedniBroj";
            this.mxlblRedniBroj.Text = "Redni broj:";
            // 
            // mxseRedniBroj
            // 
            this.mxseRedniBroj.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxseRedniBroj.Location = new System.Drawing.Point(165, 46);
            this.mxseRedniBroj.Name = "mxseRedniBroj";
            this.mxseRedniBroj.Size = new System.Drawing.Size(405, 20);
            this.mxseRedniBroj.TabIndex = 1;
            // 
            // mxlblPocetniStatus
            // 
            this.mxlblPocetniStatus.Location = new System.Drawing.Point(12, 75);
            this.mxlblPocetniStatus.Name = "mxlblPocetniStatus";
            this.mxlblPocetniStatus.Text = "Početni status:";
            // 
            // mxtsPocetniStatus
            // 
            this.mxtsPocetniStatus.Location = new System.Drawing.Point(165, 72);
            this.mxtsPocetniStatus.Name = "mxtsPocetniStatus";
            this.mxtsPocetniStatus.Properties.OffText = "NE";
            this.mxtsPocetniStatus.Properties.OnText = "DA";
            this.mxtsPocetniStatus.Size = new System.Drawing.Size(95, 25);
            this.mxtsPocetniStatus.TabIndex = 2;
            // 
            // mxlblMedjustatus
            // 
            this.mxlblMedjustatus.Location = new System.Drawing.Point(12, 105);
            this.mxlblMedjustatus.Name = "mxlblMedjustatus";
            this.mxlblMedjustatus.Text = "Međustatus:";
            // 
            // mxtsMedjustatus
            // 
            this.mxtsMedjustatus.Location = new System.Drawing.Point(165, 102);
            this.mxtsMedjustatus.Name = "mxtsMedjustatus";
            this.mxtsMedjustatus.Properties.OffText = "NE";
            this.mxtsMedjustatus.Properties.OnText = "DA";
            this.mxtsMedjustatus.Size = new System.Drawing.Size(95, 25);
            this.mxtsMedjustatus.TabIndex = 3;
            // 
            // mxlblZavrsniStatus
            // 
            this.mxlblZavrsniStatus.Location = new System.Drawing.Point(12, 135);
            this.mxlblZavrsniStatus.Name = "mxlblZavrsniStatus";
            this.mxlblZavrsniStatus.Text = "Završni status:";
            // 
            // mxtsZavrsniStatus
            // 
            this.mxtsZavrsniStatus.Location = new System.Drawing.Point(165, 132);
            this.mxtsZavrsniStatus.Name = "mxtsZavrsniStatus";
            this.mxtsZavrsniStatus.Properties.OffText = "NE";
            this.mxtsZavrsniStatus.Properties.OnText = "DA";
            this.mxtsZavrsniStatus.Size = new System.Drawing.Size(95, 25);
            this.mxtsZavrsniStatus.TabIndex = 4;
            // 
            // mxlblAktivan
            // 
            this.mxlblAktivan.Location = new System.Drawing.Point(12, 165);
            this.mxlblAktivan.Name = "mxlblAktivan";
            this.mxlblAktivan.Text = "Aktivan:";
            // 
            // mxtsAktivan
            // 
            this.mxtsAktivan.Location = new System.Drawing.Point(165, 162);
            this.mxtsAktivan.Name = "mxtsAktivan";
            this.mxtsAktivan.Properties.OffText = "NE";
            this.mxtsAktivan.Properties.OnText = "DA";
            this.mxtsAktivan.Size = new System.Drawing.Size(95, 25);
            this.mxtsAktivan.TabIndex = 5;
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mxbtnCancel.Location = new System.Drawing.Point(12, 206);
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 6;
            this.mxbtnCancel.Text = "Odustani (ESC)";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            // 
            // mxbtnConfirmAndNew
            // 
            this.mxbtnConfirmAndNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirmAndNew.Location = new System.Drawing.Point(201, 206);
            this.mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            this.mxbtnConfirmAndNew.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirmAndNew.TabIndex = 7;
            this.mxbtnConfirmAndNew.Text = "Prihvati i novi\r\n(CTRL + ENTER)";
            this.mxbtnConfirmAndNew.Click += new System.EventHandler(this.mxbtnConfirmAndNew_Click);
            // 
            // mxbtnConfirm
            // 
            this.mxbtnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirm.Location = new System.Drawing.Point(389, 206);
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 8;
            this.mxbtnConfirm.Text = "Prihvati (ENTER)";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // frmStatusiDokumenataAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.ClientSize = new System.Drawing.Size(582, 271);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxtsAktivan);
            this.Controls.Add(this.mxlblAktivan);
            this.Controls.Add(this.mxtsZavrsniStatus);
            this.Controls.Add(this.mxlblZavrsniStatus);
            this.Controls.Add(this.mxtsMedjustatus);
            this.Controls.Add(this.mxlblMedjustatus);
            this.Controls.Add(this.mxtsPocetniStatus);
            this.Controls.Add(this.mxlblPocetniStatus);
            this.Controls.Add(this.mxseRedniBroj);
            this.Controls.Add(this.mxlblRedniBroj);
            this.Controls.Add(this.mxtbNaziv);
            this.Controls.Add(this.mxlblNaziv);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStatusiDokumenataAddEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Status dokumenta (dodaj/uredi)";
            this.Shown += new System.EventHandler(this.frmStatusiDokumenataAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmStatusiDokumenataAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxseRedniBroj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsPocetniStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsMedjustatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsZavrsniStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivan.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxLabelControl mxlblNaziv;
        private Zalnotec.mxControls.mxTextEdit mxtbNaziv;
        private Zalnotec.mxControls.mxLabelControl mxlblRedniBroj;
        private Zalnotec.mxControls.mxSpinEdit mxseRedniBroj;
        private Zalnotec.mxControls.mxLabelControl mxlblPocetniStatus;
        private Zalnotec.mxControls.mxToggleSwitch mxtsPocetniStatus;
        private Zalnotec.mxControls.mxLabelControl mxlblMedjustatus;
        private Zalnotec.mxControls.mxToggleSwitch mxtsMedjustatus;
        private Zalnotec.mxControls.mxLabelControl mxlblZavrsniStatus;
        private Zalnotec.mxControls.mxToggleSwitch mxtsZavrsniStatus;
        private Zalnotec.mxControls.mxLabelControl mxlblAktivan;
        private Zalnotec.mxControls.mxToggleSwitch mxtsAktivan;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
    }
}
