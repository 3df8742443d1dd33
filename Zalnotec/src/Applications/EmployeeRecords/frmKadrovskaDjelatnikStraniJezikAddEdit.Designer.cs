namespace Zalnotec.Applications.EmployeeRecords
{
    partial class frmKadrovskaDjelatnikStraniJezikAddEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKadrovskaDjelatnikStraniJezikAddEdit));
            mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            mxlblNaziv = new Zalnotec.mxControls.mxLabelControl();
            mxmemoNapomena = new Zalnotec.mxControls.mxMemoEdit();
            mxlblNapomena = new Zalnotec.mxControls.mxLabelControl();
            mxlblRazumijevanje = new Zalnotec.mxControls.mxLabelControl();
            mxlblGovor = new Zalnotec.mxControls.mxLabelControl();
            mxlblPisanje = new Zalnotec.mxControls.mxLabelControl();
            mxlueRazumijevanje = new Zalnotec.mxControls.mxLookUpEdit();
            mxlueGovor = new Zalnotec.mxControls.mxLookUpEdit();
            mxluePisanje = new Zalnotec.mxControls.mxLookUpEdit();
            mxbtnClearRazumijevanje = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnRazumijevanjes = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnAddRazumijevanje = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnClearGovor = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnGovors = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnAddGovor = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnClearPisanje = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnPisanjes = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnAddPisanje = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnJeziks = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnAddJezik = new Zalnotec.mxControls.mxSimpleButton();
            mxlueJezik = new Zalnotec.mxControls.mxLookUpEdit();
            mxbtnClearJezik = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)mxmemoNapomena.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxlueRazumijevanje.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxlueGovor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxluePisanje.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxlueJezik.Properties).BeginInit();
            SuspendLayout();
            // 
            // mxbtnCancel
            // 
            mxbtnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            mxbtnCancel.Appearance.Options.UseTextOptions = true;
            mxbtnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnCancel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnCancel.ImageOptions.SvgImage");
            mxbtnCancel.Location = new System.Drawing.Point(13, 230);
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
            mxbtnConfirm.Location = new System.Drawing.Point(395, 230);
            mxbtnConfirm.mxUID = null;
            mxbtnConfirm.Name = "mxbtnConfirm";
            mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            mxbtnConfirm.TabIndex = 5;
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
            mxbtnConfirmAndNew.Location = new System.Drawing.Point(208, 230);
            mxbtnConfirmAndNew.mxUID = null;
            mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            mxbtnConfirmAndNew.Size = new System.Drawing.Size(181, 53);
            mxbtnConfirmAndNew.TabIndex = 6;
            mxbtnConfirmAndNew.Text = "Prihvati i novi\r\n(CRTL + ENTER)";
            mxbtnConfirmAndNew.Click += mxbtnConfirmAndNew_Click;
            // 
            // mxlblNaziv
            // 
            mxlblNaziv.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            mxlblNaziv.Appearance.Options.UseFont = true;
            mxlblNaziv.Location = new System.Drawing.Point(13, 15);
            mxlblNaziv.mxUID = null;
            mxlblNaziv.Name = "mxlblNaziv";
            mxlblNaziv.Size = new System.Drawing.Size(28, 13);
            mxlblNaziv.TabIndex = 6;
            mxlblNaziv.Text = "Jezik:";
            // 
            // mxmemoNapomena
            // 
            mxmemoNapomena.Location = new System.Drawing.Point(160, 116);
            mxmemoNapomena.mxUID = null;
            mxmemoNapomena.Name = "mxmemoNapomena";
            mxmemoNapomena.Size = new System.Drawing.Size(416, 96);
            mxmemoNapomena.TabIndex = 4;
            // 
            // mxlblNapomena
            // 
            mxlblNapomena.Location = new System.Drawing.Point(13, 118);
            mxlblNapomena.mxUID = null;
            mxlblNapomena.Name = "mxlblNapomena";
            mxlblNapomena.Size = new System.Drawing.Size(59, 13);
            mxlblNapomena.TabIndex = 9;
            mxlblNapomena.Text = "Napomena:";
            // 
            // mxlblRazumijevanje
            // 
            mxlblRazumijevanje.Location = new System.Drawing.Point(13, 41);
            mxlblRazumijevanje.mxUID = null;
            mxlblRazumijevanje.Name = "mxlblRazumijevanje";
            mxlblRazumijevanje.Size = new System.Drawing.Size(116, 13);
            mxlblRazumijevanje.TabIndex = 10;
            mxlblRazumijevanje.Text = "Razumijevanje (razina):";
            // 
            // mxlblGovor
            // 
            mxlblGovor.Location = new System.Drawing.Point(13, 67);
            mxlblGovor.mxUID = null;
            mxlblGovor.Name = "mxlblGovor";
            mxlblGovor.Size = new System.Drawing.Size(74, 13);
            mxlblGovor.TabIndex = 11;
            mxlblGovor.Text = "Govor (razina):";
            // 
            // mxlblPisanje
            // 
            mxlblPisanje.Location = new System.Drawing.Point(13, 93);
            mxlblPisanje.mxUID = null;
            mxlblPisanje.Name = "mxlblPisanje";
            mxlblPisanje.Size = new System.Drawing.Size(79, 13);
            mxlblPisanje.TabIndex = 12;
            mxlblPisanje.Text = "Pisanje (razina):";
            // 
            // mxlueRazumijevanje
            // 
            mxlueRazumijevanje.Location = new System.Drawing.Point(160, 38);
            mxlueRazumijevanje.mxUID = null;
            mxlueRazumijevanje.Name = "mxlueRazumijevanje";
            mxlueRazumijevanje.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            mxlueRazumijevanje.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            mxlueRazumijevanje.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Oznaka", "Oznaka"), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Naziv", "Naziv", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Opis", "Opis") });
            mxlueRazumijevanje.Properties.NullText = "---";
            mxlueRazumijevanje.Properties.UseDropDownRowsAsMaxCount = true;
            mxlueRazumijevanje.Size = new System.Drawing.Size(302, 20);
            mxlueRazumijevanje.TabIndex = 1;
            // 
            // mxlueGovor
            // 
            mxlueGovor.Location = new System.Drawing.Point(160, 64);
            mxlueGovor.mxUID = null;
            mxlueGovor.Name = "mxlueGovor";
            mxlueGovor.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            mxlueGovor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            mxlueGovor.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Oznaka", "Oznaka"), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Naziv", "Naziv", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Opis", "Opis") });
            mxlueGovor.Properties.NullText = "---";
            mxlueGovor.Properties.UseDropDownRowsAsMaxCount = true;
            mxlueGovor.Size = new System.Drawing.Size(302, 20);
            mxlueGovor.TabIndex = 2;
            // 
            // mxluePisanje
            // 
            mxluePisanje.Location = new System.Drawing.Point(160, 90);
            mxluePisanje.mxUID = null;
            mxluePisanje.Name = "mxluePisanje";
            mxluePisanje.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            mxluePisanje.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            mxluePisanje.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Oznaka", "Oznaka"), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Naziv", "Naziv", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Opis", "Opis") });
            mxluePisanje.Properties.NullText = "---";
            mxluePisanje.Properties.UseDropDownRowsAsMaxCount = true;
            mxluePisanje.Size = new System.Drawing.Size(302, 20);
            mxluePisanje.TabIndex = 3;
            // 
            // mxbtnClearRazumijevanje
            // 
            mxbtnClearRazumijevanje.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            mxbtnClearRazumijevanje.Appearance.Options.UseTextOptions = true;
            mxbtnClearRazumijevanje.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnClearRazumijevanje.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            mxbtnClearRazumijevanje.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnClearRazumijevanje.ImageOptions.SvgImage");
            mxbtnClearRazumijevanje.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            mxbtnClearRazumijevanje.Location = new System.Drawing.Point(468, 36);
            mxbtnClearRazumijevanje.mxUID = null;
            mxbtnClearRazumijevanje.Name = "mxbtnClearRazumijevanje";
            mxbtnClearRazumijevanje.Size = new System.Drawing.Size(32, 23);
            mxbtnClearRazumijevanje.TabIndex = 5;
            mxbtnClearRazumijevanje.TabStop = false;
            mxbtnClearRazumijevanje.Click += mxbtnClearRazumijevanje_Click;
            // 
            // mxbtnRazumijevanjes
            // 
            mxbtnRazumijevanjes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            mxbtnRazumijevanjes.Appearance.Options.UseTextOptions = true;
            mxbtnRazumijevanjes.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnRazumijevanjes.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            mxbtnRazumijevanjes.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnRazumijevanjes.ImageOptions.SvgImage");
            mxbtnRazumijevanjes.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            mxbtnRazumijevanjes.Location = new System.Drawing.Point(544, 36);
            mxbtnRazumijevanjes.mxUID = null;
            mxbtnRazumijevanjes.Name = "mxbtnRazumijevanjes";
            mxbtnRazumijevanjes.Size = new System.Drawing.Size(32, 23);
            mxbtnRazumijevanjes.TabIndex = 7;
            mxbtnRazumijevanjes.TabStop = false;
            mxbtnRazumijevanjes.Click += mxbtnRazumijevanjes_Click;
            // 
            // mxbtnAddRazumijevanje
            // 
            mxbtnAddRazumijevanje.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            mxbtnAddRazumijevanje.Appearance.Options.UseTextOptions = true;
            mxbtnAddRazumijevanje.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnAddRazumijevanje.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            mxbtnAddRazumijevanje.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnAddRazumijevanje.ImageOptions.SvgImage");
            mxbtnAddRazumijevanje.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            mxbtnAddRazumijevanje.Location = new System.Drawing.Point(506, 36);
            mxbtnAddRazumijevanje.mxUID = null;
            mxbtnAddRazumijevanje.Name = "mxbtnAddRazumijevanje";
            mxbtnAddRazumijevanje.Size = new System.Drawing.Size(32, 23);
            mxbtnAddRazumijevanje.TabIndex = 6;
            mxbtnAddRazumijevanje.TabStop = false;
            mxbtnAddRazumijevanje.Click += mxbtnAddRazumijevanje_Click;
            // 
            // mxbtnClearGovor
            // 
            mxbtnClearGovor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            mxbtnClearGovor.Appearance.Options.UseTextOptions = true;
            mxbtnClearGovor.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnClearGovor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            mxbtnClearGovor.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnClearGovor.ImageOptions.SvgImage");
            mxbtnClearGovor.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            mxbtnClearGovor.Location = new System.Drawing.Point(468, 62);
            mxbtnClearGovor.mxUID = null;
            mxbtnClearGovor.Name = "mxbtnClearGovor";
            mxbtnClearGovor.Size = new System.Drawing.Size(32, 23);
            mxbtnClearGovor.TabIndex = 8;
            mxbtnClearGovor.TabStop = false;
            mxbtnClearGovor.Click += mxbtnClearGovor_Click;
            // 
            // mxbtnGovors
            // 
            mxbtnGovors.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            mxbtnGovors.Appearance.Options.UseTextOptions = true;
            mxbtnGovors.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnGovors.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            mxbtnGovors.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnGovors.ImageOptions.SvgImage");
            mxbtnGovors.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            mxbtnGovors.Location = new System.Drawing.Point(544, 62);
            mxbtnGovors.mxUID = null;
            mxbtnGovors.Name = "mxbtnGovors";
            mxbtnGovors.Size = new System.Drawing.Size(32, 23);
            mxbtnGovors.TabIndex = 10;
            mxbtnGovors.TabStop = false;
            mxbtnGovors.Click += mxbtnGovors_Click;
            // 
            // mxbtnAddGovor
            // 
            mxbtnAddGovor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            mxbtnAddGovor.Appearance.Options.UseTextOptions = true;
            mxbtnAddGovor.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnAddGovor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            mxbtnAddGovor.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnAddGovor.ImageOptions.SvgImage");
            mxbtnAddGovor.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            mxbtnAddGovor.Location = new System.Drawing.Point(506, 62);
            mxbtnAddGovor.mxUID = null;
            mxbtnAddGovor.Name = "mxbtnAddGovor";
            mxbtnAddGovor.Size = new System.Drawing.Size(32, 23);
            mxbtnAddGovor.TabIndex = 9;
            mxbtnAddGovor.TabStop = false;
            mxbtnAddGovor.Click += mxbtnAddGovor_Click;
            // 
            // mxbtnClearPisanje
            // 
            mxbtnClearPisanje.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            mxbtnClearPisanje.Appearance.Options.UseTextOptions = true;
            mxbtnClearPisanje.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnClearPisanje.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            mxbtnClearPisanje.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnClearPisanje.ImageOptions.SvgImage");
            mxbtnClearPisanje.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            mxbtnClearPisanje.Location = new System.Drawing.Point(468, 88);
            mxbtnClearPisanje.mxUID = null;
            mxbtnClearPisanje.Name = "mxbtnClearPisanje";
            mxbtnClearPisanje.Size = new System.Drawing.Size(32, 23);
            mxbtnClearPisanje.TabIndex = 11;
            mxbtnClearPisanje.TabStop = false;
            mxbtnClearPisanje.Click += mxbtnClearPisanje_Click;
            // 
            // mxbtnPisanjes
            // 
            mxbtnPisanjes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            mxbtnPisanjes.Appearance.Options.UseTextOptions = true;
            mxbtnPisanjes.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnPisanjes.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            mxbtnPisanjes.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnPisanjes.ImageOptions.SvgImage");
            mxbtnPisanjes.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            mxbtnPisanjes.Location = new System.Drawing.Point(544, 88);
            mxbtnPisanjes.mxUID = null;
            mxbtnPisanjes.Name = "mxbtnPisanjes";
            mxbtnPisanjes.Size = new System.Drawing.Size(32, 23);
            mxbtnPisanjes.TabIndex = 13;
            mxbtnPisanjes.TabStop = false;
            mxbtnPisanjes.Click += mxbtnPisanjes_Click;
            // 
            // mxbtnAddPisanje
            // 
            mxbtnAddPisanje.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            mxbtnAddPisanje.Appearance.Options.UseTextOptions = true;
            mxbtnAddPisanje.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnAddPisanje.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            mxbtnAddPisanje.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnAddPisanje.ImageOptions.SvgImage");
            mxbtnAddPisanje.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            mxbtnAddPisanje.Location = new System.Drawing.Point(506, 88);
            mxbtnAddPisanje.mxUID = null;
            mxbtnAddPisanje.Name = "mxbtnAddPisanje";
            mxbtnAddPisanje.Size = new System.Drawing.Size(32, 23);
            mxbtnAddPisanje.TabIndex = 12;
            mxbtnAddPisanje.TabStop = false;
            mxbtnAddPisanje.Click += mxbtnAddPisanje_Click;
            // 
            // mxbtnJeziks
            // 
            mxbtnJeziks.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            mxbtnJeziks.Appearance.Options.UseTextOptions = true;
            mxbtnJeziks.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnJeziks.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            mxbtnJeziks.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnJeziks.ImageOptions.SvgImage");
            mxbtnJeziks.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            mxbtnJeziks.Location = new System.Drawing.Point(544, 10);
            mxbtnJeziks.mxUID = null;
            mxbtnJeziks.Name = "mxbtnJeziks";
            mxbtnJeziks.Size = new System.Drawing.Size(32, 23);
            mxbtnJeziks.TabIndex = 3;
            mxbtnJeziks.TabStop = false;
            mxbtnJeziks.Click += mxbtnJeziks_Click;
            // 
            // mxbtnAddJezik
            // 
            mxbtnAddJezik.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            mxbtnAddJezik.Appearance.Options.UseTextOptions = true;
            mxbtnAddJezik.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnAddJezik.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            mxbtnAddJezik.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnAddJezik.ImageOptions.SvgImage");
            mxbtnAddJezik.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            mxbtnAddJezik.Location = new System.Drawing.Point(506, 10);
            mxbtnAddJezik.mxUID = null;
            mxbtnAddJezik.Name = "mxbtnAddJezik";
            mxbtnAddJezik.Size = new System.Drawing.Size(32, 23);
            mxbtnAddJezik.TabIndex = 2;
            mxbtnAddJezik.TabStop = false;
            mxbtnAddJezik.Click += mxbtnAddJezik_Click;
            // 
            // mxlueJezik
            // 
            mxlueJezik.Location = new System.Drawing.Point(160, 12);
            mxlueJezik.mxUID = null;
            mxlueJezik.Name = "mxlueJezik";
            mxlueJezik.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            mxlueJezik.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            mxlueJezik.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Naziv", "Naziv") });
            mxlueJezik.Properties.NullText = "---";
            mxlueJezik.Properties.UseDropDownRowsAsMaxCount = true;
            mxlueJezik.Size = new System.Drawing.Size(302, 20);
            mxlueJezik.TabIndex = 0;
            // 
            // mxbtnClearJezik
            // 
            mxbtnClearJezik.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            mxbtnClearJezik.Appearance.Options.UseTextOptions = true;
            mxbtnClearJezik.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnClearJezik.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            mxbtnClearJezik.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnClearJezik.ImageOptions.SvgImage");
            mxbtnClearJezik.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            mxbtnClearJezik.Location = new System.Drawing.Point(468, 10);
            mxbtnClearJezik.mxUID = null;
            mxbtnClearJezik.Name = "mxbtnClearJezik";
            mxbtnClearJezik.Size = new System.Drawing.Size(32, 23);
            mxbtnClearJezik.TabIndex = 1;
            mxbtnClearJezik.TabStop = false;
            mxbtnClearJezik.Click += mxbtnClearJezik_Click;
            // 
            // frmKadrovskaDjelatnikStraniJezikAddEdit
            // 
            AcceptButton = mxbtnConfirm;
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = mxbtnCancel;
            ClientSize = new System.Drawing.Size(590, 295);
            Controls.Add(mxbtnClearJezik);
            Controls.Add(mxbtnJeziks);
            Controls.Add(mxbtnAddJezik);
            Controls.Add(mxlueJezik);
            Controls.Add(mxbtnClearPisanje);
            Controls.Add(mxbtnPisanjes);
            Controls.Add(mxbtnAddPisanje);
            Controls.Add(mxbtnClearGovor);
            Controls.Add(mxbtnGovors);
            Controls.Add(mxbtnAddGovor);
            Controls.Add(mxbtnClearRazumijevanje);
            Controls.Add(mxbtnRazumijevanjes);
            Controls.Add(mxbtnAddRazumijevanje);
            Controls.Add(mxluePisanje);
            Controls.Add(mxlueGovor);
            Controls.Add(mxlueRazumijevanje);
            Controls.Add(mxlblPisanje);
            Controls.Add(mxlblGovor);
            Controls.Add(mxlblRazumijevanje);
            Controls.Add(mxlblNapomena);
            Controls.Add(mxmemoNapomena);
            Controls.Add(mxlblNaziv);
            Controls.Add(mxbtnConfirmAndNew);
            Controls.Add(mxbtnCancel);
            Controls.Add(mxbtnConfirm);
            IconOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("frmKadrovskaDjelatnikStraniJezikAddEdit.IconOptions.SvgImage");
            KeyPreview = true;
            MinimumSize = new System.Drawing.Size(600, 327);
            Name = "frmKadrovskaDjelatnikStraniJezikAddEdit";
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Strani jezik (dodaj/uredi)";
            FormClosed += frmKadrovskaDjelatnikStraniJezikAddEdit_FormClosed;
            Shown += frmKadrovskaDjelatnikStraniJezikAddEdit_Shown;
            KeyDown += frmKadrovskaDjelatnikStraniJezikAddEdit_KeyDown;
            ((System.ComponentModel.ISupportInitialize)mxmemoNapomena.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxlueRazumijevanje.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxlueGovor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxluePisanje.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxlueJezik.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private mxControls.mxSimpleButton mxbtnCancel;
        private mxControls.mxSimpleButton mxbtnConfirm;
        private mxControls.mxSimpleButton mxbtnConfirmAndNew;
        private mxControls.mxLabelControl mxlblNaziv;
        private mxControls.mxMemoEdit mxmemoNapomena;
        private mxControls.mxLabelControl mxlblNapomena;
        private mxControls.mxLabelControl mxlblRazumijevanje;
        private mxControls.mxLabelControl mxlblGovor;
        private mxControls.mxLabelControl mxlblPisanje;
        private mxControls.mxLookUpEdit mxlueRazumijevanje;
        private mxControls.mxLookUpEdit mxlueGovor;
        private mxControls.mxLookUpEdit mxluePisanje;
        private mxControls.mxSimpleButton mxbtnClearRazumijevanje;
        private mxControls.mxSimpleButton mxbtnRazumijevanjes;
        private mxControls.mxSimpleButton mxbtnAddRazumijevanje;
        private mxControls.mxSimpleButton mxbtnClearGovor;
        private mxControls.mxSimpleButton mxbtnGovors;
        private mxControls.mxSimpleButton mxbtnAddGovor;
        private mxControls.mxSimpleButton mxbtnClearPisanje;
        private mxControls.mxSimpleButton mxbtnPisanjes;
        private mxControls.mxSimpleButton mxbtnAddPisanje;
        private mxControls.mxSimpleButton mxSimpleButton1;
        private mxControls.mxSimpleButton mxbtnJeziks;
        private mxControls.mxSimpleButton mxbtnAddJezik;
        private mxControls.mxLookUpEdit mxlueJezik;
        private mxControls.mxSimpleButton mxbtnClearJezik;
    }
}
