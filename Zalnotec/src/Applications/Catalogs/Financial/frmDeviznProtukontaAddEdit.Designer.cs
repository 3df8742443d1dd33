namespace Zalnotec.Applications.Catalogs.Financial
{
    partial class frmDeviznProtukontaAddEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeviznProtukontaAddEdit));
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl15 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsAktivan = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            this.mxlueKonta = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            this.mxbtnClearKonta = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnKonta = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnAddKonta = new Zalnotec.mxControls.mxSimpleButton();
            this.mxgMain = new Zalnotec.mxControls.mxGridControl();
            this.mxgvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKonto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAktivan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPostojiNoviji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueKonta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).BeginInit();
            this.SuspendLayout();
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnCancel.Appearance.Options.UseTextOptions = true;
            this.mxbtnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnCancel.ImageOptions.SvgImage")));
            this.mxbtnCancel.Location = new System.Drawing.Point(12, 396);
            this.mxbtnCancel.mxUID = null;
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 8;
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
            this.mxbtnConfirm.Location = new System.Drawing.Point(386, 396);
            this.mxbtnConfirm.mxUID = null;
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 6;
            this.mxbtnConfirm.Text = "Prihvati (ENTER)";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // mxLabelControl15
            // 
            this.mxLabelControl15.Location = new System.Drawing.Point(16, 343);
            this.mxLabelControl15.mxUID = null;
            this.mxLabelControl15.Name = "mxLabelControl15";
            this.mxLabelControl15.Size = new System.Drawing.Size(41, 13);
            this.mxLabelControl15.TabIndex = 126;
            this.mxLabelControl15.Text = "Aktivan:";
            // 
            // mxtsAktivan
            // 
            this.mxtsAktivan.Location = new System.Drawing.Point(165, 337);
            this.mxtsAktivan.mxUID = null;
            this.mxtsAktivan.Name = "mxtsAktivan";
            this.mxtsAktivan.Properties.OffText = "NE";
            this.mxtsAktivan.Properties.OnText = "DA";
            this.mxtsAktivan.Size = new System.Drawing.Size(95, 25);
            this.mxtsAktivan.TabIndex = 5;
            // 
            // mxLabelControl1
            // 
            this.mxLabelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxLabelControl1.Appearance.Options.UseFont = true;
            this.mxLabelControl1.Location = new System.Drawing.Point(16, 19);
            this.mxLabelControl1.mxUID = null;
            this.mxLabelControl1.Name = "mxLabelControl1";
            this.mxLabelControl1.Size = new System.Drawing.Size(35, 13);
            this.mxLabelControl1.TabIndex = 124;
            this.mxLabelControl1.Text = "Konto:";
            // 
            // mxlueKonta
            // 
            this.mxlueKonta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mxlueKonta.Location = new System.Drawing.Point(165, 16);
            this.mxlueKonta.mxUID = null;
            this.mxlueKonta.Name = "mxlueKonta";
            this.mxlueKonta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mxlueKonta.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Naziv", "Naziv")});
            this.mxlueKonta.Properties.DropDownRows = 10;
            this.mxlueKonta.Properties.NullText = "---";
            this.mxlueKonta.Properties.UseDropDownRowsAsMaxCount = true;
            this.mxlueKonta.Size = new System.Drawing.Size(287, 20);
            this.mxlueKonta.TabIndex = 0;
            // 
            // mxLabelControl2
            // 
            this.mxLabelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxLabelControl2.Appearance.Options.UseFont = true;
            this.mxLabelControl2.Location = new System.Drawing.Point(16, 42);
            this.mxLabelControl2.mxUID = null;
            this.mxLabelControl2.Name = "mxLabelControl2";
            this.mxLabelControl2.Size = new System.Drawing.Size(62, 13);
            this.mxLabelControl2.TabIndex = 127;
            this.mxLabelControl2.Text = "Protukonta:";
            // 
            // mxbtnClearKonta
            // 
            this.mxbtnClearKonta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnClearKonta.Appearance.Options.UseTextOptions = true;
            this.mxbtnClearKonta.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnClearKonta.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnClearKonta.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnClearKonta.ImageOptions.SvgImage")));
            this.mxbtnClearKonta.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnClearKonta.Location = new System.Drawing.Point(458, 14);
            this.mxbtnClearKonta.mxUID = null;
            this.mxbtnClearKonta.Name = "mxbtnClearKonta";
            this.mxbtnClearKonta.Size = new System.Drawing.Size(32, 23);
            this.mxbtnClearKonta.TabIndex = 1;
            this.mxbtnClearKonta.TabStop = false;
            this.mxbtnClearKonta.Click += new System.EventHandler(this.mxbtnClearKonta_Click);
            // 
            // mxbtnKonta
            // 
            this.mxbtnKonta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnKonta.Appearance.Options.UseTextOptions = true;
            this.mxbtnKonta.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnKonta.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnKonta.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnKonta.ImageOptions.SvgImage")));
            this.mxbtnKonta.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnKonta.Location = new System.Drawing.Point(534, 14);
            this.mxbtnKonta.mxUID = null;
            this.mxbtnKonta.Name = "mxbtnKonta";
            this.mxbtnKonta.Size = new System.Drawing.Size(32, 23);
            this.mxbtnKonta.TabIndex = 3;
            this.mxbtnKonta.TabStop = false;
            this.mxbtnKonta.Click += new System.EventHandler(this.mxbtnKonta_Click);
            // 
            // mxbtnAddKonta
            // 
            this.mxbtnAddKonta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnAddKonta.Appearance.Options.UseTextOptions = true;
            this.mxbtnAddKonta.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnAddKonta.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnAddKonta.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAddKonta.ImageOptions.SvgImage")));
            this.mxbtnAddKonta.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnAddKonta.Location = new System.Drawing.Point(496, 14);
            this.mxbtnAddKonta.mxUID = null;
            this.mxbtnAddKonta.Name = "mxbtnAddKonta";
            this.mxbtnAddKonta.Size = new System.Drawing.Size(32, 23);
            this.mxbtnAddKonta.TabIndex = 2;
            this.mxbtnAddKonta.TabStop = false;
            this.mxbtnAddKonta.Click += new System.EventHandler(this.mxbtnAddKonta_Click);
            // 
            // mxgMain
            // 
            this.mxgMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mxgMain.Location = new System.Drawing.Point(165, 42);
            this.mxgMain.MainView = this.mxgvMain;
            this.mxgMain.mxUID = "";
            this.mxgMain.Name = "mxgMain";
            this.mxgMain.Size = new System.Drawing.Size(401, 289);
            this.mxgMain.TabIndex = 4;
            this.mxgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mxgvMain});
            // 
            // mxgvMain
            // 
            this.mxgvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colKonto,
            this.colNaziv,
            this.colAktivan,
            this.colPostojiNoviji});
            this.mxgvMain.GridControl = this.mxgMain;
            this.mxgvMain.Name = "mxgvMain";
            this.mxgvMain.OptionsBehavior.Editable = false;
            this.mxgvMain.OptionsBehavior.ReadOnly = true;
            this.mxgvMain.OptionsFind.AlwaysVisible = true;
            this.mxgvMain.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.GroupPanel;
            this.mxgvMain.OptionsFind.ShowCloseButton = false;
            this.mxgvMain.OptionsLayout.StoreDataSettings = false;
            this.mxgvMain.OptionsMenu.ShowFooterItem = true;
            this.mxgvMain.OptionsMenu.ShowSummaryItemMode = DevExpress.Utils.DefaultBoolean.True;
            this.mxgvMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.mxgvMain.OptionsSelection.MultiSelect = true;
            this.mxgvMain.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.mxgvMain.OptionsView.ShowAutoFilterRow = true;
            this.mxgvMain.OptionsView.ShowFooter = true;
            this.mxgvMain.OptionsView.ShowGroupPanel = false;
            this.mxgvMain.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colKonto
            // 
            this.colKonto.Caption = "Konto";
            this.colKonto.FieldName = "Konto";
            this.colKonto.Name = "colKonto";
            this.colKonto.Visible = true;
            this.colKonto.VisibleIndex = 1;
            // 
            // colNaziv
            // 
            this.colNaziv.Caption = "Naziv";
            this.colNaziv.FieldName = "Naziv";
            this.colNaziv.Name = "colNaziv";
            this.colNaziv.Visible = true;
            this.colNaziv.VisibleIndex = 2;
            // 
            // colAktivan
            // 
            this.colAktivan.Caption = "Aktivan?";
            this.colAktivan.FieldName = "Aktivan";
            this.colAktivan.Name = "colAktivan";
            // 
            // colPostojiNoviji
            // 
            this.colPostojiNoviji.Caption = "PostojiNoviji";
            this.colPostojiNoviji.FieldName = "PostojiNoviji";
            this.colPostojiNoviji.Name = "colPostojiNoviji";
            // 
            // mxbtnConfirmAndNew
            // 
            this.mxbtnConfirmAndNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirmAndNew.Appearance.Options.UseTextOptions = true;
            this.mxbtnConfirmAndNew.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnConfirmAndNew.Enabled = false;
            this.mxbtnConfirmAndNew.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnConfirmAndNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnConfirmAndNew.ImageOptions.SvgImage")));
            this.mxbtnConfirmAndNew.Location = new System.Drawing.Point(199, 396);
            this.mxbtnConfirmAndNew.mxUID = null;
            this.mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            this.mxbtnConfirmAndNew.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirmAndNew.TabIndex = 7;
            this.mxbtnConfirmAndNew.Text = "Prihvati i novi\r\n(CRTL + ENTER)";
            this.mxbtnConfirmAndNew.Click += new System.EventHandler(this.mxbtnConfirmAndNew_Click);
            // 
            // frmDeviznProtukontaAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.ClientSize = new System.Drawing.Size(582, 461);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxgMain);
            this.Controls.Add(this.mxbtnClearKonta);
            this.Controls.Add(this.mxbtnKonta);
            this.Controls.Add(this.mxbtnAddKonta);
            this.Controls.Add(this.mxLabelControl2);
            this.Controls.Add(this.mxlueKonta);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxLabelControl15);
            this.Controls.Add(this.mxtsAktivan);
            this.Controls.Add(this.mxLabelControl1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(592, 493);
            this.Name = "frmDeviznProtukontaAddEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Konta (dodaj/uredi)";
            this.Shown += new System.EventHandler(this.frmDeviznProtukontaAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDeviznProtukontaAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueKonta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl15;
        private Zalnotec.mxControls.mxToggleSwitch mxtsAktivan;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
        private Zalnotec.mxControls.mxLookUpEdit mxlueKonta;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl2;
        private Zalnotec.mxControls.mxSimpleButton mxbtnClearKonta;
        private Zalnotec.mxControls.mxSimpleButton mxbtnKonta;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAddKonta;
        private Zalnotec.mxControls.mxGridControl mxgMain;
        private DevExpress.XtraGrid.Views.Grid.GridView mxgvMain;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colKonto;
        private DevExpress.XtraGrid.Columns.GridColumn colNaziv;
        private DevExpress.XtraGrid.Columns.GridColumn colAktivan;
        private DevExpress.XtraGrid.Columns.GridColumn colPostojiNoviji;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;
    }
}
