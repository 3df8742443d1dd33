namespace Zalnotec.Applications.Catalogs.EmployeeRecords
{
    partial class frmStraniJezikGovorAddEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStraniJezikGovorAddEdit));
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbOznaka = new Zalnotec.mxControls.mxTextEdit();
            this.mxtbNaziv = new Zalnotec.mxControls.mxTextEdit();
            this.mxLabelControl8 = new Zalnotec.mxControls.mxLabelControl();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            this.mxmemoNapomena = new Zalnotec.mxControls.mxMemoEdit();
            this.mxLabelControl4 = new Zalnotec.mxControls.mxLabelControl();
            this.mxmemoOpis = new Zalnotec.mxControls.mxMemoEdit();
            this.mxtsAktivan = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbOznaka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoNapomena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoOpis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivan.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxbtnCancel
            // 
            resources.ApplyResources(this.mxbtnCancel, "mxbtnCancel");
            this.mxbtnCancel.Appearance.Options.UseTextOptions = true;
            this.mxbtnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
            this.mxbtnConfirm.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
            // mxLabelControl8
            // 
            resources.ApplyResources(this.mxLabelControl8, "mxLabelControl8");
            this.mxLabelControl8.mxUID = null;
            this.mxLabelControl8.Name = "mxLabelControl8";
            // 
            // mxbtnConfirmAndNew
            // 
            resources.ApplyResources(this.mxbtnConfirmAndNew, "mxbtnConfirmAndNew");
            this.mxbtnConfirmAndNew.Appearance.Options.UseTextOptions = true;
            this.mxbtnConfirmAndNew.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnConfirmAndNew.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnConfirmAndNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnConfirmAndNew.ImageOptions.SvgImage")));
            this.mxbtnConfirmAndNew.mxUID = null;
            this.mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            this.mxbtnConfirmAndNew.Click += new System.EventHandler(this.mxbtnConfirmAndNew_Click);
            // 
            // mxmemoNapomena
            // 
            resources.ApplyResources(this.mxmemoNapomena, "mxmemoNapomena");
            this.mxmemoNapomena.mxUID = null;
            this.mxmemoNapomena.Name = "mxmemoNapomena";
            // 
            // mxLabelControl4
            // 
            resources.ApplyResources(this.mxLabelControl4, "mxLabelControl4");
            this.mxLabelControl4.mxUID = null;
            this.mxLabelControl4.Name = "mxLabelControl4";
            // 
            // mxmemoOpis
            // 
            resources.ApplyResources(this.mxmemoOpis, "mxmemoOpis");
            this.mxmemoOpis.mxUID = null;
            this.mxmemoOpis.Name = "mxmemoOpis";
            // 
            // mxtsAktivan
            // 
            resources.ApplyResources(this.mxtsAktivan, "mxtsAktivan");
            this.mxtsAktivan.mxUID = null;
            this.mxtsAktivan.Name = "mxtsAktivan";
            this.mxtsAktivan.Properties.OffText = resources.GetString("mxtsAktivan.Properties.OffText");
            this.mxtsAktivan.Properties.OnText = resources.GetString("mxtsAktivan.Properties.OnText");
            // 
            // mxLabelControl3
            // 
            resources.ApplyResources(this.mxLabelControl3, "mxLabelControl3");
            this.mxLabelControl3.mxUID = null;
            this.mxLabelControl3.Name = "mxLabelControl3";
            // 
            // frmStraniJezikGovorAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            this.Appearance.Options.UseFont = true;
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
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmStraniJezikGovorAddEdit.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.Name = "frmStraniJezikGovorAddEdit";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Shown += new System.EventHandler(this.frmStraniJezikGovorAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmStraniJezikGovorAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtbOznaka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoNapomena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoOpis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivan.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl2;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
        private Zalnotec.mxControls.mxTextEdit mxtbOznaka;
        private Zalnotec.mxControls.mxTextEdit mxtbNaziv;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl8;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
        private Zalnotec.mxControls.mxMemoEdit mxmemoNapomena;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl4;
        private Zalnotec.mxControls.mxMemoEdit mxmemoOpis;
        private Zalnotec.mxControls.mxToggleSwitch mxtsAktivan;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl3;
    }
}
