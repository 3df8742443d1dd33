namespace Zalnotec.Applications.Catalogs.EmployeeRecords
{
    partial class frmStraniJezikPisanjeAddEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStraniJezikPisanjeAddEdit));
            this.mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsAktivan = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxmemoOpis = new Zalnotec.mxControls.mxMemoEdit();
            this.mxLabelControl4 = new Zalnotec.mxControls.mxLabelControl();
            this.mxmemoNapomena = new Zalnotec.mxControls.mxMemoEdit();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl8 = new Zalnotec.mxControls.mxLabelControl();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbOznaka = new Zalnotec.mxControls.mxTextEdit();
            this.mxtbNaziv = new Zalnotec.mxControls.mxTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoOpis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoNapomena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbOznaka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxLabelControl3
            // 
            resources.ApplyResources(this.mxLabelControl3, "mxLabelControl3");
            this.mxLabelControl3.mxUID = null;
            this.mxLabelControl3.Name = "mxLabelControl3";
            // 
            // mxtsAktivan
            // 
            resources.ApplyResources(this.mxtsAktivan, "mxtsAktivan");
            this.mxtsAktivan.mxUID = null;
            this.mxtsAktivan.Name = "mxtsAktivan";
            this.mxtsAktivan.Properties.OffText = resources.GetString("mxtsAktivan.Properties.OffText");
            this.mxtsAktivan.Properties.OnText = resources.GetString("mxtsAktivan.Properties.OnText");
            // 
            // mxmemoOpis
            // 
            resources.ApplyResources(this.mxmemoOpis, "mxmemoOpis");
            this.mxmemoOpis.mxUID = null;
            this.mxmemoOpis.Name = "mxmemoOpis";
            // 
            // mxLabelControl4
            // 
            resources.ApplyResources(this.mxLabelControl4, "mxLabelControl4");
            this.mxLabelControl4.mxUID = null;
            this.mxLabelControl4.Name = "mxLabelControl4";
            // 
            // mxmemoNapomena
            // 
            resources.ApplyResources(this.mxmemoNapomena, "mxmemoNapomena");
            this.mxmemoNapomena.mxUID = null;
            this.mxmemoNapomena.Name = "mxmemoNapomena";
            // 
            // mxbtnConfirmAndNew
            // 
            resources.ApplyResources(this.mxbtnConfirmAndNew, "mxbtnConfirmAndNew");
            this.mxbtnConfirmAndNew.Appearance.Options.UseTextOptions = true;
            this.mxbtnConfirmAndNew.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnConfirmAndNew.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnConfirmAndNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnConfirmAndNew.ImageOptions.SvgImage")));
            this.mxbtnConfirmAndNew.mxUID = null;
            this.mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            this.mxbtnConfirmAndNew.Click += new System.EventHandler(this.mxbtnConfirmAndNew_Click);
            // 
            // mxLabelControl8
            // 
            resources.ApplyResources(this.mxLabelControl8, "mxLabelControl8");
            this.mxLabelControl8.mxUID = null;
            this.mxLabelControl8.Name = "mxLabelControl8";
            // 
            // mxbtnCancel
            // 
            resources.ApplyResources(this.mxbtnCancel, "mxbtnCancel");
            this.mxbtnCancel.Appearance.Options.UseTextOptions = true;
            this.mxbtnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnCancel.ImageOptions.SvgImage")));
            this.mxbtnCancel.mxUID = null;
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            // 
            // mxbtnConfirm
            // 
            resources.ApplyResources(this.mxbtnConfirm, "mxbtnConfirm");
            this.mxbtnConfirm.Appearance.Options.UseTextOptions = true;
            this.mxbtnConfirm.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnConfirm.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnConfirm.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnConfirm.ImageOptions.SvgImage")));
            this.mxbtnConfirm.mxUID = null;
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // mxLabelControl2
            // 
            this.mxLabelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxLabelControl2.Appearance.Font")));
            this.mxLabelControl2.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.mxLabelControl2, "mxLabelControl2");
            this.mxLabelControl2.mxUID = null;
            this.mxLabelControl2.Name = "mxLabelControl2";
            // 
            // mxLabelControl1
            // 
            this.mxLabelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxLabelControl1.Appearance.Font")));
            this.mxLabelControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.mxLabelControl1, "mxLabelControl1");
            this.mxLabelControl1.mxUID = null;
            this.mxLabelControl1.Name = "mxLabelControl1";
            // 
            // mxtbOznaka
            // 
            resources.ApplyResources(this.mxtbOznaka, "mxtbOznaka");
            this.mxtbOznaka.mxUID = null;
            this.mxtbOznaka.Name = "mxtbOznaka";
            this.mxtbOznaka.Properties.MaxLength = 50;
            // 
            // mxtbNaziv
            // 
            resources.ApplyResources(this.mxtbNaziv, "mxtbNaziv");
            this.mxtbNaziv.mxUID = null;
            this.mxtbNaziv.Name = "mxtbNaziv";
            this.mxtbNaziv.Properties.MaxLength = 200;
            // 
            // frmStraniJezikPisanjeAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.Controls.Add(this.mxLabelControl3);
            this.Controls.Add(this.mxtsAktivan);
            this.Controls.Add(this.mxmemoOpis);
            this.Controls.Add(this.mxLabelControl4);
            this.Controls.Add(this.mxmemoNapomena);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxLabelControl8);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxLabelControl2);
            this.Controls.Add(this.mxLabelControl1);
            this.Controls.Add(this.mxtbOznaka);
            this.Controls.Add(this.mxtbNaziv);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmStraniJezikPisanjeAddEdit.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.Name = "frmStraniJezikPisanjeAddEdit";
            this.Shown += new System.EventHandler(this.frmStraniJezikPisanjeAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmStraniJezikPisanjeAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoOpis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoNapomena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbOznaka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Zalnotec.mxControls.mxLabelControl mxLabelControl3;
        private Zalnotec.mxControls.mxToggleSwitch mxtsAktivan;
        private Zalnotec.mxControls.mxMemoEdit mxmemoOpis;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl4;
        private Zalnotec.mxControls.mxMemoEdit mxmemoNapomena;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl8;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl2;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
        private Zalnotec.mxControls.mxTextEdit mxtbOznaka;
        private Zalnotec.mxControls.mxTextEdit mxtbNaziv;
    }
}
