namespace Zalnotec.myControls.Forms
{
    partial class frmGridControlPanelExcelExport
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
            this.mxchkRawExport = new Zalnotec.mxControls.mxCheckEdit();
            this.mxchkExportHeader = new Zalnotec.mxControls.mxCheckEdit();
            this.mxchkExportBorders = new Zalnotec.mxControls.mxCheckEdit();
            this.mxchkSetGroupFilter = new Zalnotec.mxControls.mxCheckEdit();
            this.mxchkExportSums = new Zalnotec.mxControls.mxCheckEdit();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxchkRawExport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxchkExportHeader.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxchkExportBorders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxchkSetGroupFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxchkExportSums.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxchkRawExport
            // 
            this.mxchkRawExport.Properties.Caption = "Izvoz samo podataka (bez oblikovanja)";
            this.mxchkRawExport.Location = new System.Drawing.Point(20, 20);
            this.mxchkRawExport.Name = "mxchkRawExport";
            this.mxchkRawExport.Size = new System.Drawing.Size(300, 20);
            this.mxchkRawExport.TabIndex = 0;
            // 
            // mxchkExportHeader
            // 
            this.mxchkExportHeader.Properties.Caption = "Izvezi zaglavlje stupaca";
            this.mxchkExportHeader.Location = new System.Drawing.Point(20, 50);
            this.mxchkExportHeader.Name = "mxchkExportHeader";
            this.mxchkExportHeader.Size = new System.Drawing.Size(300, 20);
            this.mxchkExportHeader.TabIndex = 1;
            // 
            // mxchkExportBorders
            // 
            this.mxchkExportBorders.Properties.Caption = "Izvezi obrube ćelija";
            this.mxchkExportBorders.Location = new System.Drawing.Point(20, 80);
            this.mxchkExportBorders.Name = "mxchkExportBorders";
            this.mxchkExportBorders.Size = new System.Drawing.Size(300, 20);
            this.mxchkExportBorders.TabIndex = 2;
            // 
            // mxchkSetGroupFilter
            // 
            this.mxchkSetGroupFilter.Properties.Caption = "Omogući sortiranje i filtriranje";
            this.mxchkSetGroupFilter.Location = new System.Drawing.Point(20, 110);
            this.mxchkSetGroupFilter.Name = "mxchkSetGroupFilter";
            this.mxchkSetGroupFilter.Size = new System.Drawing.Size(300, 20);
            this.mxchkSetGroupFilter.TabIndex = 3;
            // 
            // mxchkExportSums
            // 
            this.mxchkExportSums.Properties.Caption = "Izvezi sume";
            this.mxchkExportSums.Location = new System.Drawing.Point(20, 140);
            this.mxchkExportSums.Name = "mxchkExportSums";
            this.mxchkExportSums.Size = new System.Drawing.Size(300, 20);
            this.mxchkExportSums.TabIndex = 4;
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mxbtnCancel.Text = "Odustani (ESC)";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            this.mxbtnCancel.Location = new System.Drawing.Point(12, 180);
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 5;
            // 
            // mxbtnConfirm
            // 
            this.mxbtnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirm.Text = "Prihvati (ENTER)";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            this.mxbtnConfirm.Location = new System.Drawing.Point(201, 180);
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 6;
            // 
            // frmGridControlPanelExcelExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 245);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxchkExportSums);
            this.Controls.Add(this.mxchkSetGroupFilter);
            this.Controls.Add(this.mxchkExportBorders);
            this.Controls.Add(this.mxchkExportHeader);
            this.Controls.Add(this.mxchkRawExport);
            this.Name = "frmGridControlPanelExcelExport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Izvoz u Excel";
            this.AcceptButton = this.mxbtnConfirm;
            this.CancelButton = this.mxbtnCancel;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            ((System.ComponentModel.ISupportInitialize)(this.mxchkRawExport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxchkExportHeader.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxchkExportBorders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxchkSetGroupFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxchkExportSums.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxCheckEdit mxchkRawExport;
        private Zalnotec.mxControls.mxCheckEdit mxchkExportHeader;
        private Zalnotec.mxControls.mxCheckEdit mxchkExportBorders;
        private Zalnotec.mxControls.mxCheckEdit mxchkSetGroupFilter;
        private Zalnotec.mxControls.mxCheckEdit mxchkExportSums;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
    }
}
