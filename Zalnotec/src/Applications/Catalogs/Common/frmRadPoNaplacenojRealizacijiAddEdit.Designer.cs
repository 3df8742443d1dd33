namespace Zalnotec.Applications.Catalogs.Common
{
    partial class frmRadPoNaplacenojRealizacijiAddEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRadPoNaplacenojRealizacijiAddEdit));
            mxbtnCancel = new mxControls.mxSimpleButton();
            mxbtnConfirm = new mxControls.mxSimpleButton();
            mxLabelControl5 = new mxControls.mxLabelControl();
            mxLabelControl1 = new mxControls.mxLabelControl();
            mxLabelControl2 = new mxControls.mxLabelControl();
            mxneGodina = new mxControls.mxNumericEdit();
            mxbtnConfirmAndNew = new mxControls.mxSimpleButton();
            mxcmbOdMjeseca = new mxControls.mxComboBoxEdit();
            mxcmbDoMjeseca = new mxControls.mxComboBoxEdit();
            mxbtnClearOdMjeseca = new mxControls.mxSimpleButton();
            mxbtnClearDoMjeseca = new mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)mxneGodina.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxcmbOdMjeseca.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxcmbDoMjeseca.Properties).BeginInit();
            SuspendLayout();
            // 
            // mxbtnCancel
            // 
            mxbtnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            mxbtnCancel.Appearance.Options.UseTextOptions = true;
            mxbtnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnCancel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnCancel.ImageOptions.SvgImage");
            mxbtnCancel.Location = new System.Drawing.Point(13, 115);
            mxbtnCancel.mxUID = null;
            mxbtnCancel.Name = "mxbtnCancel";
            mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            mxbtnCancel.TabIndex = 7;
            mxbtnCancel.Text = "Odustani (ESC)";
            mxbtnCancel.Click += mxbtnCancel_Click;
            // 
            // mxbtnConfirm
            // 
            mxbtnConfirm.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            mxbtnConfirm.Appearance.Options.UseTextOptions = true;
            mxbtnConfirm.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnConfirm.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnConfirm.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnConfirm.ImageOptions.SvgImage");
            mxbtnConfirm.Location = new System.Drawing.Point(389, 115);
            mxbtnConfirm.mxUID = null;
            mxbtnConfirm.Name = "mxbtnConfirm";
            mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            mxbtnConfirm.TabIndex = 5;
            mxbtnConfirm.Text = "Prihvati (ENTER)";
            mxbtnConfirm.Click += mxbtnConfirm_Click;
            // 
            // mxLabelControl5
            // 
            mxLabelControl5.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            mxLabelControl5.Appearance.Options.UseFont = true;
            mxLabelControl5.Location = new System.Drawing.Point(13, 49);
            mxLabelControl5.mxUID = null;
            mxLabelControl5.Name = "mxLabelControl5";
            mxLabelControl5.Size = new System.Drawing.Size(62, 13);
            mxLabelControl5.TabIndex = 74;
            mxLabelControl5.Text = "Od mjeseca:";
            // 
            // mxLabelControl1
            // 
            mxLabelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            mxLabelControl1.Appearance.Options.UseFont = true;
            mxLabelControl1.Location = new System.Drawing.Point(12, 23);
            mxLabelControl1.mxUID = null;
            mxLabelControl1.Name = "mxLabelControl1";
            mxLabelControl1.Size = new System.Drawing.Size(41, 13);
            mxLabelControl1.TabIndex = 77;
            mxLabelControl1.Text = "Godina:";
            // 
            // mxLabelControl2
            // 
            mxLabelControl2.Location = new System.Drawing.Point(14, 75);
            mxLabelControl2.mxUID = null;
            mxLabelControl2.Name = "mxLabelControl2";
            mxLabelControl2.Size = new System.Drawing.Size(61, 13);
            mxLabelControl2.TabIndex = 78;
            mxLabelControl2.Text = "Do mjeseca:";
            // 
            // mxneGodina
            // 
            mxneGodina.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            mxneGodina.Location = new System.Drawing.Point(165, 20);
            mxneGodina.mxUID = null;
            mxneGodina.Name = "mxneGodina";
            mxneGodina.Properties.DisplayFormat.FormatString = "d";
            mxneGodina.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            mxneGodina.Properties.EditFormat.FormatString = "d";
            mxneGodina.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            mxneGodina.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            mxneGodina.Properties.MaskSettings.Set("allowBlankInput", true);
            mxneGodina.Properties.MaskSettings.Set("mask", "\\d+");
            mxneGodina.Properties.MaxLength = 4;
            mxneGodina.Size = new System.Drawing.Size(405, 20);
            mxneGodina.TabIndex = 0;
            // 
            // mxbtnConfirmAndNew
            // 
            mxbtnConfirmAndNew.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            mxbtnConfirmAndNew.Appearance.Options.UseTextOptions = true;
            mxbtnConfirmAndNew.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnConfirmAndNew.Enabled = false;
            mxbtnConfirmAndNew.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnConfirmAndNew.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnConfirmAndNew.ImageOptions.SvgImage");
            mxbtnConfirmAndNew.Location = new System.Drawing.Point(201, 115);
            mxbtnConfirmAndNew.mxUID = null;
            mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            mxbtnConfirmAndNew.Size = new System.Drawing.Size(181, 53);
            mxbtnConfirmAndNew.TabIndex = 6;
            mxbtnConfirmAndNew.Text = "Prihvati i novi\r\n(CRTL + ENTER)";
            mxbtnConfirmAndNew.Click += mxbtnConfirmAndNew_Click;
            // 
            // mxcmbOdMjeseca
            // 
            mxcmbOdMjeseca.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            mxcmbOdMjeseca.Location = new System.Drawing.Point(165, 46);
            mxcmbOdMjeseca.mxUID = null;
            mxcmbOdMjeseca.Name = "mxcmbOdMjeseca";
            mxcmbOdMjeseca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            mxcmbOdMjeseca.Properties.DropDownRows = 12;
            mxcmbOdMjeseca.Properties.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12" });
            mxcmbOdMjeseca.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            mxcmbOdMjeseca.Size = new System.Drawing.Size(367, 20);
            mxcmbOdMjeseca.TabIndex = 1;
            // 
            // mxcmbDoMjeseca
            // 
            mxcmbDoMjeseca.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            mxcmbDoMjeseca.Location = new System.Drawing.Point(165, 72);
            mxcmbDoMjeseca.mxUID = null;
            mxcmbDoMjeseca.Name = "mxcmbDoMjeseca";
            mxcmbDoMjeseca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            mxcmbDoMjeseca.Properties.DropDownRows = 12;
            mxcmbDoMjeseca.Properties.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12" });
            mxcmbDoMjeseca.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            mxcmbDoMjeseca.Size = new System.Drawing.Size(367, 20);
            mxcmbDoMjeseca.TabIndex = 3;
            // 
            // mxbtnClearOdMjeseca
            // 
            mxbtnClearOdMjeseca.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            mxbtnClearOdMjeseca.Appearance.Options.UseTextOptions = true;
            mxbtnClearOdMjeseca.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnClearOdMjeseca.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            mxbtnClearOdMjeseca.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnClearOdMjeseca.ImageOptions.SvgImage");
            mxbtnClearOdMjeseca.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            mxbtnClearOdMjeseca.Location = new System.Drawing.Point(538, 44);
            mxbtnClearOdMjeseca.mxUID = null;
            mxbtnClearOdMjeseca.Name = "mxbtnClearOdMjeseca";
            mxbtnClearOdMjeseca.Size = new System.Drawing.Size(32, 23);
            mxbtnClearOdMjeseca.TabIndex = 2;
            mxbtnClearOdMjeseca.TabStop = false;
            mxbtnClearOdMjeseca.Click += mxbtnClearOdMjeseca_Click;
            // 
            // mxbtnClearDoMjeseca
            // 
            mxbtnClearDoMjeseca.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            mxbtnClearDoMjeseca.Appearance.Options.UseTextOptions = true;
            mxbtnClearDoMjeseca.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnClearDoMjeseca.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            mxbtnClearDoMjeseca.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnClearDoMjeseca.ImageOptions.SvgImage");
            mxbtnClearDoMjeseca.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            mxbtnClearDoMjeseca.Location = new System.Drawing.Point(538, 70);
            mxbtnClearDoMjeseca.mxUID = null;
            mxbtnClearDoMjeseca.Name = "mxbtnClearDoMjeseca";
            mxbtnClearDoMjeseca.Size = new System.Drawing.Size(32, 23);
            mxbtnClearDoMjeseca.TabIndex = 4;
            mxbtnClearDoMjeseca.TabStop = false;
            mxbtnClearDoMjeseca.Click += mxbtnClearDoMjeseca_Click;
            // 
            // frmRadPoNaplacenojRealizacijiAddEdit
            // 
            AcceptButton = mxbtnConfirm;
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = mxbtnCancel;
            ClientSize = new System.Drawing.Size(582, 180);
            Controls.Add(mxbtnClearDoMjeseca);
            Controls.Add(mxbtnClearOdMjeseca);
            Controls.Add(mxcmbDoMjeseca);
            Controls.Add(mxcmbOdMjeseca);
            Controls.Add(mxbtnConfirmAndNew);
            Controls.Add(mxneGodina);
            Controls.Add(mxLabelControl2);
            Controls.Add(mxLabelControl1);
            Controls.Add(mxbtnCancel);
            Controls.Add(mxbtnConfirm);
            Controls.Add(mxLabelControl5);
            IconOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("frmRadPoNaplacenojRealizacijiAddEdit.IconOptions.SvgImage");
            KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(592, 212);
            Name = "frmRadPoNaplacenojRealizacijiAddEdit";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Rad po naplaćenoj realizaciji (dodaj/uredi)";
            Shown += frmRadPoNaplacenojRealizacijiAddEdit_Shown;
            KeyDown += frmRadPoNaplacenojRealizacijiAddEdit_KeyDown;
            ((System.ComponentModel.ISupportInitialize)mxneGodina.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxcmbOdMjeseca.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxcmbDoMjeseca.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private mxControls.mxSimpleButton mxbtnCancel;
        private mxControls.mxSimpleButton mxbtnConfirm;
        private mxControls.mxLabelControl mxLabelControl5;
        private mxControls.mxLabelControl mxLabelControl1;
        private mxControls.mxLabelControl mxLabelControl2;
        private mxControls.mxNumericEdit mxneGodina;
        private mxControls.mxSimpleButton mxbtnConfirmAndNew;
        private mxControls.mxComboBoxEdit mxcmbOdMjeseca;
        private mxControls.mxComboBoxEdit mxcmbDoMjeseca;
        private mxControls.mxSimpleButton mxbtnClearOdMjeseca;
        private mxControls.mxSimpleButton mxbtnClearDoMjeseca;
    }
}
