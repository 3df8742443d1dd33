namespace Zalnotec.Applications.Catalogs.Common
{
    partial class frmValuteTecajeviAddEdit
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
            this.mxlblValuta_Id = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueValuta_Id = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxlblFaktor = new Zalnotec.mxControls.mxLabelControl();
            this.mxseFaktor = new Zalnotec.mxControls.mxSpinEdit();
            this.mxlblIznosObracun = new Zalnotec.mxControls.mxLabelControl();
            this.mxseIznosObracun = new Zalnotec.mxControls.mxSpinEdit();
            this.mxlblKupovniTecaj = new Zalnotec.mxControls.mxLabelControl();
            this.mxseKupovniTecaj = new Zalnotec.mxControls.mxSpinEdit();
            this.mxlblSrednjiTecaj = new Zalnotec.mxControls.mxLabelControl();
            this.mxseSrednjiTecaj = new Zalnotec.mxControls.mxSpinEdit();
            this.mxlblProdajniTecaj = new Zalnotec.mxControls.mxLabelControl();
            this.mxseProdajniTecaj = new Zalnotec.mxControls.mxSpinEdit();
            this.mxlblNapomena = new Zalnotec.mxControls.mxLabelControl();
            this.mxmeNapomena = new Zalnotec.mxControls.mxMemoEdit();
            this.mxlblAktivan = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsAktivan = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueValuta_Id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxseFaktor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxseIznosObracun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxseKupovniTecaj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxseSrednjiTecaj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxseProdajniTecaj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeNapomena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivan.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxlblValuta_Id
            // 
            this.mxlblValuta_Id.Location = new System.Drawing.Point(12, 23);
            this.mxlblValuta_Id.Name = "mxlblValuta_Id";
            this.mxlblValuta_Id.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxlblValuta_Id.Appearance.Options.UseFont = true;
            this.mxlblValuta_Id.Text = "Valuta:";
            // 
            // mxlueValuta_Id
            // 
            this.mxlueValuta_Id.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxlueValuta_Id.Location = new System.Drawing.Point(165, 20);
            this.mxlueValuta_Id.Name = "mxlueValuta_Id";
            this.mxlueValuta_Id.Size = new System.Drawing.Size(405, 20);
            this.mxlueValuta_Id.TabIndex = 0;
            // 
            // mxlblFaktor
            // 
            this.mxlblFaktor.Location = new System.Drawing.Point(12, 49);
            this.mxlblFaktor.Name = "mxlblFaktor";
            this.mxlblFaktor.Text = "Faktor:";
            // 
            // mxseFaktor
            // 
            this.mxseFaktor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxseFaktor.Location = new System.Drawing.Point(165, 46);
            this.mxseFaktor.Name = "mxseFaktor";
            this.mxseFaktor.Size = new System.Drawing.Size(405, 20);
            this.mxseFaktor.TabIndex = 1;
            // 
            // mxlblIznosObracun
            // 
            this.mxlblIznosObracun.Location = new System.Drawing.Point(12, 75);
            this.mxlblIznosObracun.Name = "mxlblIznosObracun";
            this.mxlblIznosObracun.Text = "Iznos obračuna:";
            // 
            // mxseIznosObracun
            // 
            this.mxseIznosObracun.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxseIznosObracun.Location = new System.Drawing.Point(165, 72);
            this.mxseIznosObracun.Name = "mxseIznosObracun";
            this.mxseIznosObracun.Size = new System.Drawing.Size(405, 20);
            this.mxseIznosObracun.TabIndex = 2;
            // 
            // mxlblKupovniTecaj
            // 
            this.mxlblKupovniTecaj.Location = new System.Drawing.Point(12, 101);
            this.mxlblKupovniTecaj.Name = "mxlblKupovniTecaj";
            this.mxlblKupovniTecaj.Text = "Kupovni tečaj:";
            // 
            // mxseKupovniTecaj
            // 
            this.mxseKupovniTecaj.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxseKupovniTecaj.Location = new System.Drawing.Point(165, 98);
            this.mxseKupovniTecaj.Name = "mxseKupovniTecaj";
            this.mxseKupovniTecaj.Size = new System.Drawing.Size(405, 20);
            this.mxseKupovniTecaj.TabIndex = 3;
            // 
            // mxlblSrednjiTecaj
            // 
            this.mxlblSrednjiTecaj.Location = new System.Drawing.Point(12, 127);
            this.mxlblSrednjiTecaj.Name = "mxlblSrednjiTecaj";
            this.mxlblSrednjiTecaj.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxlblSrednjiTecaj.Appearance.Options.UseFont = true;
            this.mxlblSrednjiTecaj.Text = "Srednji tečaj:";
            // 
            // mxseSrednjiTecaj
            // 
            this.mxseSrednjiTecaj.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxseSrednjiTecaj.Location = new System.Drawing.Point(165, 124);
            this.mxseSrednjiTecaj.Name = "mxseSrednjiTecaj";
            this.mxseSrednjiTecaj.Size = new System.Drawing.Size(405, 20);
            this.mxseSrednjiTecaj.TabIndex = 4;
            // 
            // mxlblProdajniTecaj
            // 
            this.mxlblProdajniTecaj.Location = new System.Drawing.Point(12, 153);
            this.mxlblProdajniTecaj.Name = "mxlblProdajniTecaj";
            this.mxlblProdajniTecaj.Text = "Prodajni tečaj:";
            // 
            // mxseProdajniTecaj
            // 
            this.mxseProdajniTecaj.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxseProdajniTecaj.Location = new System.Drawing.Point(165, 150);
            this.mxseProdajniTecaj.Name = "mxseProdajniTecaj";
            this.mxseProdajniTecaj.Size = new System.Drawing.Size(405, 20);
            this.mxseProdajniTecaj.TabIndex = 5;
            // 
            // mxlblNapomena
            // 
            this.mxlblNapomena.Location = new System.Drawing.Point(12, 179);
            this.mxlblNapomena.Name = "mxlblNapomena";
            this.mxlblNapomena.Text = "Napomena:";
            // 
            // mxmeNapomena
            // 
            this.mxmeNapomena.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxmeNapomena.Location = new System.Drawing.Point(165, 176);
            this.mxmeNapomena.Name = "mxmeNapomena";
            this.mxmeNapomena.Size = new System.Drawing.Size(405, 60);
            this.mxmeNapomena.TabIndex = 6;
            // 
            // mxlblAktivan
            // 
            this.mxlblAktivan.Location = new System.Drawing.Point(12, 245);
            this.mxlblAktivan.Name = "mxlblAktivan";
            this.mxlblAktivan.Text = "Aktivan:";
            // 
            // mxtsAktivan
            // 
            this.mxtsAktivan.Location = new System.Drawing.Point(165, 242);
            this.mxtsAktivan.Name = "mxtsAktivan";
            this.mxtsAktivan.Properties.OffText = "NE";
            this.mxtsAktivan.Properties.OnText = "DA";
            this.mxtsAktivan.Size = new System.Drawing.Size(95, 25);
            this.mxtsAktivan.TabIndex = 7;
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mxbtnCancel.Location = new System.Drawing.Point(12, 286);
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 8;
            this.mxbtnCancel.Text = "Odustani (ESC)";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            // 
            // mxbtnConfirmAndNew
            // 
            this.mxbtnConfirmAndNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirmAndNew.Location = new System.Drawing.Point(201, 286);
            this.mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            this.mxbtnConfirmAndNew.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirmAndNew.TabIndex = 9;
            this.mxbtnConfirmAndNew.Text = "Prihvati i novi\r\n(CTRL + ENTER)";
            this.mxbtnConfirmAndNew.Click += new System.EventHandler(this.mxbtnConfirmAndNew_Click);
            // 
            // mxbtnConfirm
            // 
            this.mxbtnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirm.Location = new System.Drawing.Point(389, 286);
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 10;
            this.mxbtnConfirm.Text = "Prihvati (ENTER)";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // frmValuteTecajeviAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.ClientSize = new System.Drawing.Size(582, 351);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxtsAktivan);
            this.Controls.Add(this.mxlblAktivan);
            this.Controls.Add(this.mxmeNapomena);
            this.Controls.Add(this.mxlblNapomena);
            this.Controls.Add(this.mxseProdajniTecaj);
            this.Controls.Add(this.mxlblProdajniTecaj);
            this.Controls.Add(this.mxseSrednjiTecaj);
            this.Controls.Add(this.mxlblSrednjiTecaj);
            this.Controls.Add(this.mxseKupovniTecaj);
            this.Controls.Add(this.mxlblKupovniTecaj);
            this.Controls.Add(this.mxseIznosObracun);
            this.Controls.Add(this.mxlblIznosObracun);
            this.Controls.Add(this.mxseFaktor);
            this.Controls.Add(this.mxlblFaktor);
            this.Controls.Add(this.mxlueValuta_Id);
            this.Controls.Add(this.mxlblValuta_Id);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmValuteTecajeviAddEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tečaj valute (dodaj/uredi)";
            this.Shown += new System.EventHandler(this.frmValuteTecajeviAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmValuteTecajeviAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxlueValuta_Id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxseFaktor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxseIznosObracun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxseKupovniTecaj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxseSrednjiTecaj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxseProdajniTecaj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeNapomena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivan.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxLabelControl mxlblValuta_Id;
        private Zalnotec.mxControls.mxLookUpEdit mxlueValuta_Id;
        private Zalnotec.mxControls.mxLabelControl mxlblFaktor;
        private Zalnotec.mxControls.mxSpinEdit mxseFaktor;
        private Zalnotec.mxControls.mxLabelControl mxlblIznosObracun;
        private Zalnotec.mxControls.mxSpinEdit mxseIznosObracun;
        private Zalnotec.mxControls.mxLabelControl mxlblKupovniTecaj;
        private Zalnotec.mxControls.mxSpinEdit mxseKupovniTecaj;
        private Zalnotec.mxControls.mxLabelControl mxlblSrednjiTecaj;
        private Zalnotec.mxControls.mxSpinEdit mxseSrednjiTecaj;
        private Zalnotec.mxControls.mxLabelControl mxlblProdajniTecaj;
        private Zalnotec.mxControls.mxSpinEdit mxseProdajniTecaj;
        private Zalnotec.mxControls.mxLabelControl mxlblNapomena;
        private Zalnotec.mxControls.mxMemoEdit mxmeNapomena;
        private Zalnotec.mxControls.mxLabelControl mxlblAktivan;
        private Zalnotec.mxControls.mxToggleSwitch mxtsAktivan;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
    }
}
