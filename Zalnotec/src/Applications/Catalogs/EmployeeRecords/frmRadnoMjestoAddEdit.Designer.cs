namespace Zalnotec.Applications.Catalogs.EmployeeRecords
{
    partial class frmRadnoMjestoAddEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRadnoMjestoAddEdit));
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            this.mxmemoNapomena = new Zalnotec.mxControls.mxMemoEdit();
            this.mxLabelControl8 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbNaziv = new Zalnotec.mxControls.mxTextEdit();
            this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsIsActive = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbOpis = new Zalnotec.mxControls.mxTextEdit();
            this.mxbtnClearStrucnaSprema = new Zalnotec.mxControls.mxSimpleButton();
            this.mxlblMirovinskoStrucnaSprema = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueMirovinskoStrucnaSprema = new Zalnotec.mxControls.mxLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoNapomena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsIsActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbOpis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueMirovinskoStrucnaSprema.Properties)).BeginInit();
            this.SuspendLayout();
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
            // mxmemoNapomena
            // 
            resources.ApplyResources(this.mxmemoNapomena, "mxmemoNapomena");
            this.mxmemoNapomena.mxUID = null;
            this.mxmemoNapomena.Name = "mxmemoNapomena";
            // 
            // mxLabelControl8
            // 
            resources.ApplyResources(this.mxLabelControl8, "mxLabelControl8");
            this.mxLabelControl8.mxUID = null;
            this.mxLabelControl8.Name = "mxLabelControl8";
            // 
            // mxLabelControl1
            // 
            this.mxLabelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxLabelControl1.Appearance.Font")));
            this.mxLabelControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.mxLabelControl1, "mxLabelControl1");
            this.mxLabelControl1.mxUID = null;
            this.mxLabelControl1.Name = "mxLabelControl1";
            // 
            // mxtbNaziv
            // 
            resources.ApplyResources(this.mxtbNaziv, "mxtbNaziv");
            this.mxtbNaziv.mxUID = null;
            this.mxtbNaziv.Name = "mxtbNaziv";
            this.mxtbNaziv.Properties.MaxLength = 200;
            // 
            // mxLabelControl2
            // 
            resources.ApplyResources(this.mxLabelControl2, "mxLabelControl2");
            this.mxLabelControl2.mxUID = null;
            this.mxLabelControl2.Name = "mxLabelControl2";
            // 
            // mxtsIsActive
            // 
            resources.ApplyResources(this.mxtsIsActive, "mxtsIsActive");
            this.mxtsIsActive.mxUID = null;
            this.mxtsIsActive.Name = "mxtsIsActive";
            this.mxtsIsActive.Properties.OffText = resources.GetString("mxtsIsActive.Properties.OffText");
            this.mxtsIsActive.Properties.OnText = resources.GetString("mxtsIsActive.Properties.OnText");
            // 
            // mxLabelControl3
            // 
            this.mxLabelControl3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxLabelControl3.Appearance.Font")));
            this.mxLabelControl3.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.mxLabelControl3, "mxLabelControl3");
            this.mxLabelControl3.mxUID = null;
            this.mxLabelControl3.Name = "mxLabelControl3";
            // 
            // mxtbOpis
            // 
            resources.ApplyResources(this.mxtbOpis, "mxtbOpis");
            this.mxtbOpis.mxUID = null;
            this.mxtbOpis.Name = "mxtbOpis";
            this.mxtbOpis.Properties.MaxLength = 200;
            // 
            // mxbtnClearStrucnaSprema
            // 
            resources.ApplyResources(this.mxbtnClearStrucnaSprema, "mxbtnClearStrucnaSprema");
            this.mxbtnClearStrucnaSprema.Appearance.Options.UseTextOptions = true;
            this.mxbtnClearStrucnaSprema.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnClearStrucnaSprema.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnClearStrucnaSprema.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnClearStrucnaSprema.ImageOptions.SvgImage")));
            this.mxbtnClearStrucnaSprema.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnClearStrucnaSprema.mxUID = null;
            this.mxbtnClearStrucnaSprema.Name = "mxbtnClearStrucnaSprema";
            this.mxbtnClearStrucnaSprema.TabStop = false;
            this.mxbtnClearStrucnaSprema.Click += new System.EventHandler(this.mxbtnClearStrucnaSprema_Click);
            // 
            // mxlblMirovinskoStrucnaSprema
            // 
            resources.ApplyResources(this.mxlblMirovinskoStrucnaSprema, "mxlblMirovinskoStrucnaSprema");
            this.mxlblMirovinskoStrucnaSprema.mxUID = null;
            this.mxlblMirovinskoStrucnaSprema.Name = "mxlblMirovinskoStrucnaSprema";
            // 
            // mxlueMirovinskoStrucnaSprema
            // 
            resources.ApplyResources(this.mxlueMirovinskoStrucnaSprema, "mxlueMirovinskoStrucnaSprema");
            this.mxlueMirovinskoStrucnaSprema.mxUID = null;
            this.mxlueMirovinskoStrucnaSprema.Name = "mxlueMirovinskoStrucnaSprema";
            this.mxlueMirovinskoStrucnaSprema.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.mxlueMirovinskoStrucnaSprema.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxlueMirovinskoStrucnaSprema.Properties.Buttons"))))});
            this.mxlueMirovinskoStrucnaSprema.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueMirovinskoStrucnaSprema.Properties.Columns"), resources.GetString("mxlueMirovinskoStrucnaSprema.Properties.Columns1"), ((int)(resources.GetObject("mxlueMirovinskoStrucnaSprema.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("mxlueMirovinskoStrucnaSprema.Properties.Columns3"))), resources.GetString("mxlueMirovinskoStrucnaSprema.Properties.Columns4"), ((bool)(resources.GetObject("mxlueMirovinskoStrucnaSprema.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("mxlueMirovinskoStrucnaSprema.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("mxlueMirovinskoStrucnaSprema.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("mxlueMirovinskoStrucnaSprema.Properties.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxlueMirovinskoStrucnaSprema.Properties.Columns9"), resources.GetString("mxlueMirovinskoStrucnaSprema.Properties.Columns10"))});
            this.mxlueMirovinskoStrucnaSprema.Properties.NullText = resources.GetString("mxlueMirovinskoStrucnaSprema.Properties.NullText");
            this.mxlueMirovinskoStrucnaSprema.Properties.UseDropDownRowsAsMaxCount = true;
            // 
            // frmRadnoMjestoAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.Controls.Add(this.mxbtnClearStrucnaSprema);
            this.Controls.Add(this.mxlblMirovinskoStrucnaSprema);
            this.Controls.Add(this.mxlueMirovinskoStrucnaSprema);
            this.Controls.Add(this.mxLabelControl3);
            this.Controls.Add(this.mxtbOpis);
            this.Controls.Add(this.mxLabelControl2);
            this.Controls.Add(this.mxtsIsActive);
            this.Controls.Add(this.mxmemoNapomena);
            this.Controls.Add(this.mxLabelControl8);
            this.Controls.Add(this.mxLabelControl1);
            this.Controls.Add(this.mxtbNaziv);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxbtnConfirm);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmRadnoMjestoAddEdit.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.Name = "frmRadnoMjestoAddEdit";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Shown += new System.EventHandler(this.frmRadnoMjestoAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRadnoMjestoAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoNapomena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsIsActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbOpis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueMirovinskoStrucnaSprema.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
        private Zalnotec.mxControls.mxMemoEdit mxmemoNapomena;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl8;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
        private Zalnotec.mxControls.mxTextEdit mxtbNaziv;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl2;
        private Zalnotec.mxControls.mxToggleSwitch mxtsIsActive;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl3;
        private Zalnotec.mxControls.mxTextEdit mxtbOpis;
        private Zalnotec.mxControls.mxSimpleButton mxbtnClearStrucnaSprema;
        private Zalnotec.mxControls.mxLabelControl mxlblMirovinskoStrucnaSprema;
        private Zalnotec.mxControls.mxLookUpEdit mxlueMirovinskoStrucnaSprema;
        private Zalnotec.mxControls.mxSimpleButton mxbtnClearDrzava;
    }
}
