namespace Zalnotec.Applications.ProwisEInvoice
{
    partial class frmProwisEracunLiquidationLogDetails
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
            this.mxlblLiquidatorName = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbLiquidatorName = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblLiquidatorSurname = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbLiquidatorSurname = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblLiquidatorIdentification = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbLiquidatorIdentification = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblLiquidationDate = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbLiquidationDate = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblLocalTimestamp = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbLocalTimestamp = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblSignatureType = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbSignatureType = new Zalnotec.mxControls.mxTextEdit();
            this.mxlblSignatureDetails = new Zalnotec.mxControls.mxLabelControl();
            this.mxmeSignatureDetails = new Zalnotec.mxControls.mxMemoEdit();
            this.mxbtnClose = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbLiquidatorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbLiquidatorSurname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbLiquidatorIdentification.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbLiquidationDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbLocalTimestamp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbSignatureType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeSignatureDetails.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxlblLiquidatorName
            // 
            this.mxlblLiquidatorName.Text = "Ime:";
            this.mxlblLiquidatorName.Location = new System.Drawing.Point(20, 23);
            this.mxlblLiquidatorName.Name = "mxlblLiquidatorName";
            this.mxlblLiquidatorName.Size = new System.Drawing.Size(140, 13);
            this.mxlblLiquidatorName.TabIndex = 0;
            // 
            // mxtbLiquidatorName
            // 
            this.mxtbLiquidatorName.Properties.ReadOnly = true;
            this.mxtbLiquidatorName.Location = new System.Drawing.Point(165, 20);
            this.mxtbLiquidatorName.Name = "mxtbLiquidatorName";
            this.mxtbLiquidatorName.Size = new System.Drawing.Size(400, 20);
            this.mxtbLiquidatorName.TabIndex = 1;
            // 
            // mxlblLiquidatorSurname
            // 
            this.mxlblLiquidatorSurname.Text = "Prezime:";
            this.mxlblLiquidatorSurname.Location = new System.Drawing.Point(20, 49);
            this.mxlblLiquidatorSurname.Name = "mxlblLiquidatorSurname";
            this.mxlblLiquidatorSurname.Size = new System.Drawing.Size(140, 13);
            this.mxlblLiquidatorSurname.TabIndex = 2;
            // 
            // mxtbLiquidatorSurname
            // 
            this.mxtbLiquidatorSurname.Properties.ReadOnly = true;
            this.mxtbLiquidatorSurname.Location = new System.Drawing.Point(165, 46);
            this.mxtbLiquidatorSurname.Name = "mxtbLiquidatorSurname";
            this.mxtbLiquidatorSurname.Size = new System.Drawing.Size(400, 20);
            this.mxtbLiquidatorSurname.TabIndex = 3;
            // 
            // mxlblLiquidatorIdentification
            // 
            this.mxlblLiquidatorIdentification.Text = "Identifikacija:";
            this.mxlblLiquidatorIdentification.Location = new System.Drawing.Point(20, 75);
            this.mxlblLiquidatorIdentification.Name = "mxlblLiquidatorIdentification";
            this.mxlblLiquidatorIdentification.Size = new System.Drawing.Size(140, 13);
            this.mxlblLiquidatorIdentification.TabIndex = 4;
            // 
            // mxtbLiquidatorIdentification
            // 
            this.mxtbLiquidatorIdentification.Properties.ReadOnly = true;
            this.mxtbLiquidatorIdentification.Location = new System.Drawing.Point(165, 72);
            this.mxtbLiquidatorIdentification.Name = "mxtbLiquidatorIdentification";
            this.mxtbLiquidatorIdentification.Size = new System.Drawing.Size(400, 20);
            this.mxtbLiquidatorIdentification.TabIndex = 5;
            // 
            // mxlblLiquidationDate
            // 
            this.mxlblLiquidationDate.Text = "Datum likvidacije:";
            this.mxlblLiquidationDate.Location = new System.Drawing.Point(20, 101);
            this.mxlblLiquidationDate.Name = "mxlblLiquidationDate";
            this.mxlblLiquidationDate.Size = new System.Drawing.Size(140, 13);
            this.mxlblLiquidationDate.TabIndex = 6;
            // 
            // mxtbLiquidationDate
            // 
            this.mxtbLiquidationDate.Properties.ReadOnly = true;
            this.mxtbLiquidationDate.Location = new System.Drawing.Point(165, 98);
            this.mxtbLiquidationDate.Name = "mxtbLiquidationDate";
            this.mxtbLiquidationDate.Size = new System.Drawing.Size(400, 20);
            this.mxtbLiquidationDate.TabIndex = 7;
            // 
            // mxlblLocalTimestamp
            // 
            this.mxlblLocalTimestamp.Text = "Vrijeme zapisa:";
            this.mxlblLocalTimestamp.Location = new System.Drawing.Point(20, 127);
            this.mxlblLocalTimestamp.Name = "mxlblLocalTimestamp";
            this.mxlblLocalTimestamp.Size = new System.Drawing.Size(140, 13);
            this.mxlblLocalTimestamp.TabIndex = 8;
            // 
            // mxtbLocalTimestamp
            // 
            this.mxtbLocalTimestamp.Properties.ReadOnly = true;
            this.mxtbLocalTimestamp.Location = new System.Drawing.Point(165, 124);
            this.mxtbLocalTimestamp.Name = "mxtbLocalTimestamp";
            this.mxtbLocalTimestamp.Size = new System.Drawing.Size(400, 20);
            this.mxtbLocalTimestamp.TabIndex = 9;
            // 
            // mxlblSignatureType
            // 
            this.mxlblSignatureType.Text = "Vrsta potpisa:";
            this.mxlblSignatureType.Location = new System.Drawing.Point(20, 153);
            this.mxlblSignatureType.Name = "mxlblSignatureType";
            this.mxlblSignatureType.Size = new System.Drawing.Size(140, 13);
            this.mxlblSignatureType.TabIndex = 10;
            // 
            // mxtbSignatureType
            // 
            this.mxtbSignatureType.Properties.ReadOnly = true;
            this.mxtbSignatureType.Location = new System.Drawing.Point(165, 150);
            this.mxtbSignatureType.Name = "mxtbSignatureType";
            this.mxtbSignatureType.Size = new System.Drawing.Size(400, 20);
            this.mxtbSignatureType.TabIndex = 11;
            // 
            // mxlblSignatureDetails
            // 
            this.mxlblSignatureDetails.Text = "Detalji potpisa:";
            this.mxlblSignatureDetails.Location = new System.Drawing.Point(20, 179);
            this.mxlblSignatureDetails.Name = "mxlblSignatureDetails";
            this.mxlblSignatureDetails.Size = new System.Drawing.Size(140, 13);
            this.mxlblSignatureDetails.TabIndex = 12;
            // 
            // mxmeSignatureDetails
            // 
            this.mxmeSignatureDetails.Properties.ReadOnly = true;
            this.mxmeSignatureDetails.Location = new System.Drawing.Point(165, 176);
            this.mxmeSignatureDetails.Name = "mxmeSignatureDetails";
            this.mxmeSignatureDetails.Size = new System.Drawing.Size(400, 120);
            this.mxmeSignatureDetails.TabIndex = 13;
            // 
            // mxbtnClose
            // 
            this.mxbtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnClose.Text = "Zatvori (ESC)";
            this.mxbtnClose.Click += new System.EventHandler(this.mxbtnClose_Click);
            this.mxbtnClose.Location = new System.Drawing.Point(384, 311);
            this.mxbtnClose.Name = "mxbtnClose";
            this.mxbtnClose.Size = new System.Drawing.Size(181, 53);
            this.mxbtnClose.TabIndex = 14;
            // 
            // frmProwisEracunLiquidationLogDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(589, 376);
            this.Controls.Add(this.mxbtnClose);
            this.Controls.Add(this.mxmeSignatureDetails);
            this.Controls.Add(this.mxlblSignatureDetails);
            this.Controls.Add(this.mxtbSignatureType);
            this.Controls.Add(this.mxlblSignatureType);
            this.Controls.Add(this.mxtbLocalTimestamp);
            this.Controls.Add(this.mxlblLocalTimestamp);
            this.Controls.Add(this.mxtbLiquidationDate);
            this.Controls.Add(this.mxlblLiquidationDate);
            this.Controls.Add(this.mxtbLiquidatorIdentification);
            this.Controls.Add(this.mxlblLiquidatorIdentification);
            this.Controls.Add(this.mxtbLiquidatorSurname);
            this.Controls.Add(this.mxlblLiquidatorSurname);
            this.Controls.Add(this.mxtbLiquidatorName);
            this.Controls.Add(this.mxlblLiquidatorName);
            this.Name = "frmProwisEracunLiquidationLogDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zapis likvidacije";
            this.CancelButton = this.mxbtnClose;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            ((System.ComponentModel.ISupportInitialize)(this.mxtbLiquidatorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbLiquidatorSurname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbLiquidatorIdentification.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbLiquidationDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbLocalTimestamp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbSignatureType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeSignatureDetails.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxLabelControl mxlblLiquidatorName;
        private Zalnotec.mxControls.mxTextEdit mxtbLiquidatorName;
        private Zalnotec.mxControls.mxLabelControl mxlblLiquidatorSurname;
        private Zalnotec.mxControls.mxTextEdit mxtbLiquidatorSurname;
        private Zalnotec.mxControls.mxLabelControl mxlblLiquidatorIdentification;
        private Zalnotec.mxControls.mxTextEdit mxtbLiquidatorIdentification;
        private Zalnotec.mxControls.mxLabelControl mxlblLiquidationDate;
        private Zalnotec.mxControls.mxTextEdit mxtbLiquidationDate;
        private Zalnotec.mxControls.mxLabelControl mxlblLocalTimestamp;
        private Zalnotec.mxControls.mxTextEdit mxtbLocalTimestamp;
        private Zalnotec.mxControls.mxLabelControl mxlblSignatureType;
        private Zalnotec.mxControls.mxTextEdit mxtbSignatureType;
        private Zalnotec.mxControls.mxLabelControl mxlblSignatureDetails;
        private Zalnotec.mxControls.mxMemoEdit mxmeSignatureDetails;
        private Zalnotec.mxControls.mxSimpleButton mxbtnClose;
    }
}
