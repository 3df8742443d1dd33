namespace Zalnotec.Applications.Catalogs.Common
{
    partial class frmOtvoriTekstAddEdit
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
            this.mxlblTekst = new Zalnotec.mxControls.mxLabelControl();
            this.mxmeTekst = new Zalnotec.mxControls.mxMemoEdit();
            this.mxlblAlternativniTekst = new Zalnotec.mxControls.mxLabelControl();
            this.mxmeAlternativniTekst = new Zalnotec.mxControls.mxMemoEdit();
            this.mxlblOpis = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbOpis = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblDatumOd = new Zalnotec.mxControls.mxLabelControl();
            this.mxdeDatumOd = new Zalnotec.mxControls.mxDateEdit();
            this.mxlblDatumDo = new Zalnotec.mxControls.mxLabelControl();
            this.mxdeDatumDo = new Zalnotec.mxControls.mxDateEdit();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeTekst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeAlternativniTekst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbOpis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeDatumOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeDatumDo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxlblTekst
            // 
            this.mxlblTekst.Location = new System.Drawing.Point(12, 23);
            this.mxlblTekst.Name = "mxlblTekst";
            this.mxlblTekst.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxlblTekst.Appearance.Options.UseFont = true;
            this.mxlblTekst.Text = "Tekst:";
            // 
            // mxmeTekst
            // 
            this.mxmeTekst.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxmeTekst.Location = new System.Drawing.Point(165, 20);
            this.mxmeTekst.Name = "mxmeTekst";
            this.mxmeTekst.Size = new System.Drawing.Size(405, 60);
            this.mxmeTekst.TabIndex = 0;
            // 
            // mxlblAlternativniTekst
            // 
            this.mxlblAlternativniTekst.Location = new System.Drawing.Point(12, 89);
            this.mxlblAlternativniTekst.Name = "mxlblAlternativniTekst";
            this.mxlblAlternativniTekst.Text = "Alternativni tekst:";
            // 
            // mxmeAlternativniTekst
            // 
            this.mxmeAlternativniTekst.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxmeAlternativniTekst.Location = new System.Drawing.Point(165, 86);
            this.mxmeAlternativniTekst.Name = "mxmeAlternativniTekst";
            this.mxmeAlternativniTekst.Size = new System.Drawing.Size(405, 60);
            this.mxmeAlternativniTekst.TabIndex = 1;
            // 
            // mxlblOpis
            // 
            this.mxlblOpis.Location = new System.Drawing.Point(12, 155);
            this.mxlblOpis.Name = "mxlblOpis";
            this.mxlblOpis.Text = "Opis:";
            // 
            // mxtbOpis
            // 
            this.mxtbOpis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbOpis.Location = new System.Drawing.Point(165, 152);
            this.mxtbOpis.Name = "mxtbOpis";
            this.mxtbOpis.Size = new System.Drawing.Size(405, 20);
            this.mxtbOpis.TabIndex = 2;
            // 
            // mxlblDatumOd
            // 
            this.mxlblDatumOd.Location = new System.Drawing.Point(12, 181);
            this.mxlblDatumOd.Name = "mxlblDatumOd";
            this.mxlblDatumOd.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxlblDatumOd.Appearance.Options.UseFont = true;
            this.mxlblDatumOd.Text = "Vrijedi od:";
            // 
            // mxdeDatumOd
            // 
            this.mxdeDatumOd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxdeDatumOd.Location = new System.Drawing.Point(165, 178);
            this.mxdeDatumOd.Name = "mxdeDatumOd";
            this.mxdeDatumOd.Size = new System.Drawing.Size(405, 20);
            this.mxdeDatumOd.TabIndex = 3;
            // 
            // mxlblDatumDo
            // 
            this.mxlblDatumDo.Location = new System.Drawing.Point(12, 207);
            this.mxlblDatumDo.Name = "mxlblDatumDo";
            this.mxlblDatumDo.Text = "Vrijedi do:";
            // 
            // mxdeDatumDo
            // 
            this.mxdeDatumDo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxdeDatumDo.Location = new System.Drawing.Point(165, 204);
            this.mxdeDatumDo.Name = "mxdeDatumDo";
            this.mxdeDatumDo.Size = new System.Drawing.Size(405, 20);
            this.mxdeDatumDo.TabIndex = 4;
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mxbtnCancel.Location = new System.Drawing.Point(12, 244);
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 5;
            this.mxbtnCancel.Text = "Odustani (ESC)";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            // 
            // mxbtnConfirmAndNew
            // 
            this.mxbtnConfirmAndNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirmAndNew.Location = new System.Drawing.Point(201, 244);
            this.mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            this.mxbtnConfirmAndNew.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirmAndNew.TabIndex = 6;
            this.mxbtnConfirmAndNew.Text = "Prihvati i novi\r\n(CTRL + ENTER)";
            this.mxbtnConfirmAndNew.Click += new System.EventHandler(this.mxbtnConfirmAndNew_Click);
            // 
            // mxbtnConfirm
            // 
            this.mxbtnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirm.Location = new System.Drawing.Point(389, 244);
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 7;
            this.mxbtnConfirm.Text = "Prihvati (ENTER)";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // frmOtvoriTekstAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.ClientSize = new System.Drawing.Size(582, 309);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxdeDatumDo);
            this.Controls.Add(this.mxlblDatumDo);
            this.Controls.Add(this.mxdeDatumOd);
            this.Controls.Add(this.mxlblDatumOd);
            this.Controls.Add(this.mxtbOpis);
            this.Controls.Add(this.mxlblOpis);
            this.Controls.Add(this.mxmeAlternativniTekst);
            this.Controls.Add(this.mxlblAlternativniTekst);
            this.Controls.Add(this.mxmeTekst);
            this.Controls.Add(this.mxlblTekst);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOtvoriTekstAddEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tekst (dodaj/uredi)";
            this.Shown += new System.EventHandler(this.frmOtvoriTekstAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmOtvoriTekstAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxmeTekst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeAlternativniTekst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbOpis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeDatumOd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeDatumDo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxLabelControl mxlblTekst;
        private Zalnotec.mxControls.mxMemoEdit mxmeTekst;
        private Zalnotec.mxControls.mxLabelControl mxlblAlternativniTekst;
        private Zalnotec.mxControls.mxMemoEdit mxmeAlternativniTekst;
        private Zalnotec.mxControls.mxLabelControl mxlblOpis;
        private Zalnotec.mxControls.mxTextEdit mxtbOpis;
        private Zalnotec.mxControls.mxLabelControl mxlblDatumOd;
        private Zalnotec.mxControls.mxDateEdit mxdeDatumOd;
        private Zalnotec.mxControls.mxLabelControl mxlblDatumDo;
        private Zalnotec.mxControls.mxDateEdit mxdeDatumDo;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
    }
}
