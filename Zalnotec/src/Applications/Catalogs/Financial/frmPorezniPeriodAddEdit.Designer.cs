namespace Zalnotec.Applications.Catalogs.Financial
{
    partial class frmPorezniPeriodAddEdit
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPorezniPeriodAddEdit));
            this.mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl15 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsPeriodOtvoren = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxdePocetakPoreznogPerioda = new Zalnotec.mxControls.mxDateEdit();
            this.mxdeZavrsetakPoreznogPerioda = new Zalnotec.mxControls.mxDateEdit();
            this.mxmeNapomena = new Zalnotec.mxControls.mxMemoEdit();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsPeriodOtvoren.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdePocetakPoreznogPerioda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdePocetakPoreznogPerioda.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeZavrsetakPoreznogPerioda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeZavrsetakPoreznogPerioda.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeNapomena.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxLabelControl3
            // 
            this.mxLabelControl3.Location = new System.Drawing.Point(12, 186);
            this.mxLabelControl3.mxUID = null;
            this.mxLabelControl3.Name = "mxLabelControl3";
            this.mxLabelControl3.Size = new System.Drawing.Size(123, 13);
            this.mxLabelControl3.TabIndex = 143;
            this.mxLabelControl3.Text = "Porezni period otvoren?";
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnCancel.Appearance.Options.UseTextOptions = true;
            this.mxbtnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnCancel.ImageOptions.SvgImage")));
            this.mxbtnCancel.Location = new System.Drawing.Point(16, 229);
            this.mxbtnCancel.mxUID = null;
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 6;
            this.mxbtnCancel.Text = "Odustani (ESC)";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            // 
            // mxbtnConfirm
            // 
            this.mxbtnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirm.Appearance.Options.UseTextOptions = true;
            this.mxbtnConfirm.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnConfirm.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnConfirm.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnConfirm.ImageOptions.SvgImage")));
            this.mxbtnConfirm.Location = new System.Drawing.Point(390, 229);
            this.mxbtnConfirm.mxUID = null;
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 4;
            this.mxbtnConfirm.Text = "Prihvati (ENTER)";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // mxLabelControl15
            // 
            this.mxLabelControl15.Location = new System.Drawing.Point(12, 67);
            this.mxLabelControl15.mxUID = null;
            this.mxLabelControl15.Name = "mxLabelControl15";
            this.mxLabelControl15.Size = new System.Drawing.Size(59, 13);
            this.mxLabelControl15.TabIndex = 138;
            this.mxLabelControl15.Text = "Napomena:";
            // 
            // mxLabelControl2
            // 
            this.mxLabelControl2.Location = new System.Drawing.Point(12, 43);
            this.mxLabelControl2.mxUID = null;
            this.mxLabelControl2.Name = "mxLabelControl2";
            this.mxLabelControl2.Size = new System.Drawing.Size(147, 13);
            this.mxLabelControl2.TabIndex = 137;
            this.mxLabelControl2.Text = "Završetak poreznog perioda:";
            // 
            // mxLabelControl1
            // 
            this.mxLabelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxLabelControl1.Appearance.Options.UseFont = true;
            this.mxLabelControl1.Location = new System.Drawing.Point(12, 17);
            this.mxLabelControl1.mxUID = null;
            this.mxLabelControl1.Name = "mxLabelControl1";
            this.mxLabelControl1.Size = new System.Drawing.Size(140, 13);
            this.mxLabelControl1.TabIndex = 136;
            this.mxLabelControl1.Text = "Početak poreznog perioda:";
            // 
            // mxtsPeriodOtvoren
            // 
            this.mxtsPeriodOtvoren.Location = new System.Drawing.Point(165, 180);
            this.mxtsPeriodOtvoren.mxUID = null;
            this.mxtsPeriodOtvoren.Name = "mxtsPeriodOtvoren";
            this.mxtsPeriodOtvoren.Properties.OffText = "NE";
            this.mxtsPeriodOtvoren.Properties.OnText = "DA";
            this.mxtsPeriodOtvoren.Size = new System.Drawing.Size(95, 25);
            this.mxtsPeriodOtvoren.TabIndex = 3;
            // 
            // mxdePocetakPoreznogPerioda
            // 
            this.mxdePocetakPoreznogPerioda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxdePocetakPoreznogPerioda.EditValue = null;
            this.mxdePocetakPoreznogPerioda.Location = new System.Drawing.Point(165, 14);
            this.mxdePocetakPoreznogPerioda.mxUID = null;
            this.mxdePocetakPoreznogPerioda.Name = "mxdePocetakPoreznogPerioda";
            this.mxdePocetakPoreznogPerioda.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.mxdePocetakPoreznogPerioda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mxdePocetakPoreznogPerioda.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mxdePocetakPoreznogPerioda.Properties.NullText = "---";
            this.mxdePocetakPoreznogPerioda.Size = new System.Drawing.Size(401, 20);
            this.mxdePocetakPoreznogPerioda.TabIndex = 0;
            // 
            // mxdeZavrsetakPoreznogPerioda
            // 
            this.mxdeZavrsetakPoreznogPerioda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxdeZavrsetakPoreznogPerioda.EditValue = null;
            this.mxdeZavrsetakPoreznogPerioda.Location = new System.Drawing.Point(165, 40);
            this.mxdeZavrsetakPoreznogPerioda.mxUID = null;
            this.mxdeZavrsetakPoreznogPerioda.Name = "mxdeZavrsetakPoreznogPerioda";
            this.mxdeZavrsetakPoreznogPerioda.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.mxdeZavrsetakPoreznogPerioda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mxdeZavrsetakPoreznogPerioda.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mxdeZavrsetakPoreznogPerioda.Properties.NullText = "---";
            this.mxdeZavrsetakPoreznogPerioda.Size = new System.Drawing.Size(401, 20);
            this.mxdeZavrsetakPoreznogPerioda.TabIndex = 1;
            // 
            // mxmeNapomena
            // 
            this.mxmeNapomena.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxmeNapomena.Location = new System.Drawing.Point(165, 66);
            this.mxmeNapomena.mxUID = null;
            this.mxmeNapomena.Name = "mxmeNapomena";
            this.mxmeNapomena.Properties.MaxLength = 1000;
            this.mxmeNapomena.Size = new System.Drawing.Size(401, 108);
            this.mxmeNapomena.TabIndex = 2;
            // 
            // mxbtnConfirmAndNew
            // 
            this.mxbtnConfirmAndNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirmAndNew.Appearance.Options.UseTextOptions = true;
            this.mxbtnConfirmAndNew.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnConfirmAndNew.Enabled = false;
            this.mxbtnConfirmAndNew.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnConfirmAndNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnConfirmAndNew.ImageOptions.SvgImage")));
            this.mxbtnConfirmAndNew.Location = new System.Drawing.Point(203, 229);
            this.mxbtnConfirmAndNew.mxUID = null;
            this.mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            this.mxbtnConfirmAndNew.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirmAndNew.TabIndex = 5;
            this.mxbtnConfirmAndNew.Text = "Prihvati i novi\r\n(CRTL + ENTER)";
            this.mxbtnConfirmAndNew.Click += new System.EventHandler(this.mxbtnConfirmAndNew_Click);
            // 
            // frmPorezniPeriodAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.ClientSize = new System.Drawing.Size(582, 294);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxmeNapomena);
            this.Controls.Add(this.mxdeZavrsetakPoreznogPerioda);
            this.Controls.Add(this.mxdePocetakPoreznogPerioda);
            this.Controls.Add(this.mxtsPeriodOtvoren);
            this.Controls.Add(this.mxLabelControl3);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxLabelControl15);
            this.Controls.Add(this.mxLabelControl2);
            this.Controls.Add(this.mxLabelControl1);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(592, 326);
            this.Name = "frmPorezniPeriodAddEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kontrola poreznog perioda (dodaj/uredi)";
            this.Shown += new System.EventHandler(this.frmPorezniPeriodAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPorezniPeriodAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtsPeriodOtvoren.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdePocetakPoreznogPerioda.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdePocetakPoreznogPerioda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeZavrsetakPoreznogPerioda.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdeZavrsetakPoreznogPerioda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmeNapomena.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Zalnotec.mxControls.mxLabelControl mxLabelControl3;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl15;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl2;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
        private Zalnotec.mxControls.mxToggleSwitch mxtsPeriodOtvoren;
        private Zalnotec.mxControls.mxDateEdit mxdePocetakPoreznogPerioda;
        private Zalnotec.mxControls.mxDateEdit mxdeZavrsetakPoreznogPerioda;
        private Zalnotec.mxControls.mxMemoEdit mxmeNapomena;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
    }
}
