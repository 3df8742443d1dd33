using Zalnotec.mxControls;

namespace Zalnotec.Applications.Catalogs.Financial
{
    partial class frmPdvKoeficijentAddEdit
    {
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPdvKoeficijentAddEdit));
            mxLabelControl1 = new mxLabelControl();
            mxseGodina = new mxSpinEdit();
            mxseStopa = new mxSpinEdit();
            mxLabelControl2 = new mxLabelControl();
            mxLabelControl15 = new mxLabelControl();
            mxtsAktivan = new mxToggleSwitch();
            mxbtnCancel = new mxSimpleButton();
            mxbtnConfirm = new mxSimpleButton();
            mxbtnConfirmAndNew = new mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)mxseGodina.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxseStopa.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxtsAktivan.Properties).BeginInit();
            SuspendLayout();
            // 
            // mxLabelControl1
            // 
            mxLabelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            mxLabelControl1.Appearance.Options.UseFont = true;
            mxLabelControl1.Location = new System.Drawing.Point(12, 19);
            mxLabelControl1.mxUID = null;
            mxLabelControl1.Name = "mxLabelControl1";
            mxLabelControl1.Size = new System.Drawing.Size(41, 13);
            mxLabelControl1.TabIndex = 58;
            mxLabelControl1.Text = "Godina:";
            // 
            // mxseGodina
            // 
            mxseGodina.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            mxseGodina.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            mxseGodina.Location = new System.Drawing.Point(165, 16);
            mxseGodina.mxUID = null;
            mxseGodina.Name = "mxseGodina";
            mxseGodina.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            mxseGodina.Properties.Appearance.Options.UseTextOptions = true;
            mxseGodina.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            mxseGodina.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            mxseGodina.Properties.IsFloatValue = false;
            mxseGodina.Properties.MaskSettings.Set("mask", "f0");
            mxseGodina.Properties.MaxLength = 4;
            mxseGodina.Properties.UseMaskAsDisplayFormat = true;
            mxseGodina.Size = new System.Drawing.Size(405, 20);
            mxseGodina.TabIndex = 0;
            // 
            // mxseStopa
            // 
            mxseStopa.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            mxseStopa.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            mxseStopa.Location = new System.Drawing.Point(165, 42);
            mxseStopa.mxUID = null;
            mxseStopa.Name = "mxseStopa";
            mxseStopa.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            mxseStopa.Properties.Appearance.Options.UseTextOptions = true;
            mxseStopa.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            mxseStopa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            mxseStopa.Properties.MaskSettings.Set("mask", "n2");
            mxseStopa.Properties.MaxValue = new decimal(new int[] { -1486618625, 232830643, 0, 131072 });
            mxseStopa.Properties.UseMaskAsDisplayFormat = true;
            mxseStopa.Size = new System.Drawing.Size(405, 20);
            mxseStopa.TabIndex = 1;
            // 
            // mxLabelControl2
            // 
            mxLabelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            mxLabelControl2.Appearance.Options.UseFont = true;
            mxLabelControl2.Location = new System.Drawing.Point(12, 45);
            mxLabelControl2.mxUID = null;
            mxLabelControl2.Name = "mxLabelControl2";
            mxLabelControl2.Size = new System.Drawing.Size(33, 13);
            mxLabelControl2.TabIndex = 60;
            mxLabelControl2.Text = "Stopa:";
            // 
            // mxLabelControl15
            // 
            mxLabelControl15.Location = new System.Drawing.Point(12, 74);
            mxLabelControl15.mxUID = null;
            mxLabelControl15.Name = "mxLabelControl15";
            mxLabelControl15.Size = new System.Drawing.Size(41, 13);
            mxLabelControl15.TabIndex = 118;
            mxLabelControl15.Text = "Aktivan:";
            // 
            // mxtsAktivan
            // 
            mxtsAktivan.Location = new System.Drawing.Point(165, 68);
            mxtsAktivan.mxUID = null;
            mxtsAktivan.Name = "mxtsAktivan";
            mxtsAktivan.Properties.OffText = "NE";
            mxtsAktivan.Properties.OnText = "DA";
            mxtsAktivan.Size = new System.Drawing.Size(95, 25);
            mxtsAktivan.TabIndex = 2;
            // 
            // mxbtnCancel
            // 
            mxbtnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            mxbtnCancel.Appearance.Options.UseTextOptions = true;
            mxbtnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnCancel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnCancel.ImageOptions.SvgImage");
            mxbtnCancel.Location = new System.Drawing.Point(12, 115);
            mxbtnCancel.mxUID = null;
            mxbtnCancel.Name = "mxbtnCancel";
            mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            mxbtnCancel.TabIndex = 5;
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
            mxbtnConfirm.Location = new System.Drawing.Point(386, 115);
            mxbtnConfirm.mxUID = null;
            mxbtnConfirm.Name = "mxbtnConfirm";
            mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            mxbtnConfirm.TabIndex = 3;
            mxbtnConfirm.Text = "Prihvati (ENTER)";
            mxbtnConfirm.Click += mxbtnConfirm_Click;
            // 
            // mxbtnConfirmAndNew
            // 
            mxbtnConfirmAndNew.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            mxbtnConfirmAndNew.Appearance.Options.UseTextOptions = true;
            mxbtnConfirmAndNew.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnConfirmAndNew.Enabled = false;
            mxbtnConfirmAndNew.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnConfirmAndNew.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnConfirmAndNew.ImageOptions.SvgImage");
            mxbtnConfirmAndNew.Location = new System.Drawing.Point(199, 115);
            mxbtnConfirmAndNew.mxUID = null;
            mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            mxbtnConfirmAndNew.Size = new System.Drawing.Size(181, 53);
            mxbtnConfirmAndNew.TabIndex = 4;
            mxbtnConfirmAndNew.Text = "Prihvati i novi\r\n(CRTL + ENTER)";
            mxbtnConfirmAndNew.Click += mxbtnConfirmAndNew_Click;
            // 
            // frmPdvKoeficijentAddEdit
            // 
            AcceptButton = mxbtnConfirm;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = mxbtnCancel;
            ClientSize = new System.Drawing.Size(582, 180);
            Controls.Add(mxbtnConfirmAndNew);
            Controls.Add(mxbtnCancel);
            Controls.Add(mxbtnConfirm);
            Controls.Add(mxLabelControl15);
            Controls.Add(mxtsAktivan);
            Controls.Add(mxseStopa);
            Controls.Add(mxLabelControl2);
            Controls.Add(mxseGodina);
            Controls.Add(mxLabelControl1);
            KeyPreview = true;
            MinimumSize = new System.Drawing.Size(592, 212);
            Name = "frmPdvKoeficijentAddEdit";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Pdv koeficijent (dodaj/uredi)";
            Shown += frmPdvKoeficijentAddEdit_Shown;
            KeyDown += frmPdvKoeficijentAddEdit_KeyDown;
            ((System.ComponentModel.ISupportInitialize)mxseGodina.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxseStopa.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxtsAktivan.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private mxLabelControl mxLabelControl1;
        private mxSpinEdit mxseGodina;
        private mxSpinEdit mxseStopa;
        private mxLabelControl mxLabelControl2;
        private mxLabelControl mxLabelControl15;
        private mxToggleSwitch mxtsAktivan;
        private mxSimpleButton mxbtnCancel;
        private mxSimpleButton mxbtnConfirm;
        private mxSimpleButton mxbtnConfirmAndNew;
        private System.ComponentModel.IContainer components;
    }
}
