namespace Zalnotec.Applications.Catalogs.EmployeeRecords;

partial class frmKadrovskaDjelatnikUgovorTipAddEdit
{
    private System.ComponentModel.IContainer? components;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKadrovskaDjelatnikUgovorTipAddEdit));
        mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
        mxtbOznaka = new Zalnotec.mxControls.mxTextEdit();
        mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
        mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
        mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
        mxLabelControl5 = new Zalnotec.mxControls.mxLabelControl();
        mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
        mxtsAktivna = new Zalnotec.mxControls.mxToggleSwitch();
        mxmemoNapomena = new Zalnotec.mxControls.mxMemoEdit();
        mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
        mxtsTipDokumenta = new Zalnotec.mxControls.mxToggleSwitch();
        ((System.ComponentModel.ISupportInitialize)mxtbOznaka.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)mxtsAktivna.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)mxmemoNapomena.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)mxtsTipDokumenta.Properties).BeginInit();
        SuspendLayout();
        // 
        // mxLabelControl2
        // 
        mxLabelControl2.Appearance.Font = (System.Drawing.Font)resources.GetObject("mxLabelControl2.Appearance.Font");
        mxLabelControl2.Appearance.Options.UseFont = true;
        resources.ApplyResources(mxLabelControl2, "mxLabelControl2");
        mxLabelControl2.mxUID = null;
        mxLabelControl2.Name = "mxLabelControl2";
        // 
        // mxtbOznaka
        // 
        resources.ApplyResources(mxtbOznaka, "mxtbOznaka");
        mxtbOznaka.mxUID = null;
        mxtbOznaka.Name = "mxtbOznaka";
        mxtbOznaka.Properties.MaxLength = 50;
        // 
        // mxbtnConfirmAndNew
        // 
        resources.ApplyResources(mxbtnConfirmAndNew, "mxbtnConfirmAndNew");
        mxbtnConfirmAndNew.Appearance.Options.UseTextOptions = true;
        mxbtnConfirmAndNew.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        mxbtnConfirmAndNew.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
        mxbtnConfirmAndNew.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnConfirmAndNew.ImageOptions.SvgImage");
        mxbtnConfirmAndNew.mxUID = null;
        mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
        mxbtnConfirmAndNew.Click += mxbtnConfirmAndNew_Click;
        // 
        // mxbtnCancel
        // 
        resources.ApplyResources(mxbtnCancel, "mxbtnCancel");
        mxbtnCancel.Appearance.Options.UseTextOptions = true;
        mxbtnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
        mxbtnCancel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnCancel.ImageOptions.SvgImage");
        mxbtnCancel.mxUID = null;
        mxbtnCancel.Name = "mxbtnCancel";
        mxbtnCancel.Click += mxbtnCancel_Click;
        // 
        // mxbtnConfirm
        // 
        resources.ApplyResources(mxbtnConfirm, "mxbtnConfirm");
        mxbtnConfirm.Appearance.Options.UseTextOptions = true;
        mxbtnConfirm.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        mxbtnConfirm.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
        mxbtnConfirm.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnConfirm.ImageOptions.SvgImage");
        mxbtnConfirm.mxUID = null;
        mxbtnConfirm.Name = "mxbtnConfirm";
        mxbtnConfirm.Click += mxbtnConfirm_Click;
        // 
        // mxLabelControl5
        // 
        resources.ApplyResources(mxLabelControl5, "mxLabelControl5");
        mxLabelControl5.mxUID = null;
        mxLabelControl5.Name = "mxLabelControl5";
        // 
        // mxLabelControl1
        // 
        mxLabelControl1.Appearance.Options.UseFont = true;
        resources.ApplyResources(mxLabelControl1, "mxLabelControl1");
        mxLabelControl1.mxUID = null;
        mxLabelControl1.Name = "mxLabelControl1";
        // 
        // mxtsAktivna
        // 
        resources.ApplyResources(mxtsAktivna, "mxtsAktivna");
        mxtsAktivna.mxUID = null;
        mxtsAktivna.Name = "mxtsAktivna";
        mxtsAktivna.Properties.Name = "mxtsBankaAktivna";
        mxtsAktivna.Properties.OffText = resources.GetString("mxtsAktivna.Properties.OffText");
        mxtsAktivna.Properties.OnText = resources.GetString("mxtsAktivna.Properties.OnText");
        // 
        // mxmemoNapomena
        // 
        resources.ApplyResources(mxmemoNapomena, "mxmemoNapomena");
        mxmemoNapomena.mxUID = null;
        mxmemoNapomena.Name = "mxmemoNapomena";
        // 
        // mxLabelControl3
        // 
        resources.ApplyResources(mxLabelControl3, "mxLabelControl3");
        mxLabelControl3.mxUID = null;
        mxLabelControl3.Name = "mxLabelControl3";
        // 
        // mxtsTipDokumenta
        // 
        resources.ApplyResources(mxtsTipDokumenta, "mxtsTipDokumenta");
        mxtsTipDokumenta.mxUID = null;
        mxtsTipDokumenta.Name = "mxtsTipDokumenta";
        mxtsTipDokumenta.Properties.Name = "mxtsBankaAktivna";
        mxtsTipDokumenta.Properties.OffText = resources.GetString("mxtsTipDokumenta.Properties.OffText");
        mxtsTipDokumenta.Properties.OnText = resources.GetString("mxtsTipDokumenta.Properties.OnText");
        // 
        // frmKadrovskaDjelatnikUgovorTipAddEdit
        // 
        AcceptButton = mxbtnConfirm;
        resources.ApplyResources(this, "$this");
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = mxbtnCancel;
        Controls.Add(mxLabelControl3);
        Controls.Add(mxtsTipDokumenta);
        Controls.Add(mxmemoNapomena);
        Controls.Add(mxLabelControl2);
        Controls.Add(mxtbOznaka);
        Controls.Add(mxbtnConfirmAndNew);
        Controls.Add(mxbtnCancel);
        Controls.Add(mxbtnConfirm);
        Controls.Add(mxLabelControl5);
        Controls.Add(mxLabelControl1);
        Controls.Add(mxtsAktivna);
        IconOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("frmKadrovskaDjelatnikUgovorTipAddEdit.IconOptions.SvgImage");
        KeyPreview = true;
        Name = "frmKadrovskaDjelatnikUgovorTipAddEdit";
        SizeGripStyle = SizeGripStyle.Hide;
        Shown += frmKadrovskaDjelatnikUgovorTipAddEdit_Shown;
        KeyDown += frmKadrovskaDjelatnikUgovorTipAddEdit_KeyDown;
        ((System.ComponentModel.ISupportInitialize)mxtbOznaka.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)mxtsAktivna.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)mxmemoNapomena.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)mxtsTipDokumenta.Properties).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    private Zalnotec.mxControls.mxLabelControl mxLabelControl2;
    private Zalnotec.mxControls.mxTextEdit mxtbOznaka;
    private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
    private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
    private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
    private Zalnotec.mxControls.mxLabelControl mxLabelControl5;
    private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
    private Zalnotec.mxControls.mxToggleSwitch mxtsAktivna;
    private Zalnotec.mxControls.mxMemoEdit mxmemoNapomena;
    private Zalnotec.mxControls.mxLabelControl mxLabelControl3;
    private Zalnotec.mxControls.mxToggleSwitch mxtsTipDokumenta;
}
