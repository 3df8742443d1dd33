using System.ComponentModel;
using System.Windows.Forms;

namespace Zalnotec.MainForms.Licence
{
    partial class frmLicenceModules
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Zalnotec.mxControls.mxTablePanel mxtlpMain;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
        private Zalnotec.mxControls.mxTablePanel mxTablePanel1;
        private Zalnotec.mxControls.mxCheckedListBox mxlbKatalozi;
        private Zalnotec.mxControls.mxCheckEdit mxcbKatalozi;
        private Zalnotec.mxControls.mxTablePanel mxTablePanel2;
        private Zalnotec.mxControls.mxCheckedListBox mxlbOsnovnaSredstva;
        private Zalnotec.mxControls.mxCheckEdit mxcbOsnovnaSredstva;
        private Zalnotec.mxControls.mxTablePanel mxTablePanel3;
        private Zalnotec.mxControls.mxCheckedListBox mxlbIzvjestaji;
        private Zalnotec.mxControls.mxCheckEdit mxcbIzvjestaji;
        private Zalnotec.mxControls.mxTablePanel mxTablePanel4;
        private Zalnotec.mxControls.mxCheckedListBox mxlbKadrovskaEvidencija;
        private Zalnotec.mxControls.mxCheckEdit mxcbKadrovskaEvidencija;
        private Zalnotec.mxControls.mxTablePanel mxTablePanel5;
        private Zalnotec.mxControls.mxCheckedListBox mxlbEvidencijaRada;
        private Zalnotec.mxControls.mxCheckEdit mxcbEvidencijaRada;
        private Zalnotec.mxControls.mxTablePanel mxTablePanel6;
        private Zalnotec.mxControls.mxCheckedListBox mxlbProwisEracun;
        private Zalnotec.mxControls.mxCheckEdit mxcbProwisEracun;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose (bool disposing)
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
        private void InitializeComponent ()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLicenceModules));
            mxtlpMain = new mxControls.mxTablePanel();
            mxTablePanel1 = new mxControls.mxTablePanel();
            mxlbKatalozi = new mxControls.mxCheckedListBox();
            mxcbKatalozi = new mxControls.mxCheckEdit();
            mxbtnConfirm = new mxControls.mxSimpleButton();
            mxTablePanel2 = new mxControls.mxTablePanel();
            mxlbOsnovnaSredstva = new mxControls.mxCheckedListBox();
            mxcbOsnovnaSredstva = new mxControls.mxCheckEdit();
            mxTablePanel3 = new mxControls.mxTablePanel();
            mxlbIzvjestaji = new mxControls.mxCheckedListBox();
            mxcbIzvjestaji = new mxControls.mxCheckEdit();
            mxTablePanel4 = new mxControls.mxTablePanel();
            mxlbKadrovskaEvidencija = new mxControls.mxCheckedListBox();
            mxcbKadrovskaEvidencija = new mxControls.mxCheckEdit();
            mxTablePanel5 = new mxControls.mxTablePanel();
            mxlbEvidencijaRada = new mxControls.mxCheckedListBox();
            mxcbEvidencijaRada = new mxControls.mxCheckEdit();
            mxTablePanel6 = new mxControls.mxTablePanel();
            mxlbProwisEracun = new mxControls.mxCheckedListBox();
            mxcbProwisEracun = new mxControls.mxCheckEdit();
            ((ISupportInitialize)mxtlpMain).BeginInit();
            mxtlpMain.SuspendLayout();
            ((ISupportInitialize)mxTablePanel1).BeginInit();
            mxTablePanel1.SuspendLayout();
            ((ISupportInitialize)mxlbKatalozi).BeginInit();
            ((ISupportInitialize)mxcbKatalozi.Properties).BeginInit();
            ((ISupportInitialize)mxTablePanel2).BeginInit();
            mxTablePanel2.SuspendLayout();
            ((ISupportInitialize)mxlbOsnovnaSredstva).BeginInit();
            ((ISupportInitialize)mxcbOsnovnaSredstva.Properties).BeginInit();
            ((ISupportInitialize)mxTablePanel3).BeginInit();
            mxTablePanel3.SuspendLayout();
            ((ISupportInitialize)mxlbIzvjestaji).BeginInit();
            ((ISupportInitialize)mxcbIzvjestaji.Properties).BeginInit();
            ((ISupportInitialize)mxTablePanel4).BeginInit();
            mxTablePanel4.SuspendLayout();
            ((ISupportInitialize)mxlbKadrovskaEvidencija).BeginInit();
            ((ISupportInitialize)mxcbKadrovskaEvidencija.Properties).BeginInit();
            ((ISupportInitialize)mxTablePanel5).BeginInit();
            mxTablePanel5.SuspendLayout();
            ((ISupportInitialize)mxlbEvidencijaRada).BeginInit();
            ((ISupportInitialize)mxcbEvidencijaRada.Properties).BeginInit();
            ((ISupportInitialize)mxTablePanel6).BeginInit();
            mxTablePanel6.SuspendLayout();
            ((ISupportInitialize)mxlbProwisEracun).BeginInit();
            ((ISupportInitialize)mxcbProwisEracun.Properties).BeginInit();
            SuspendLayout();
            // 
            // mxtlpMain
            // 
            resources.ApplyResources(mxtlpMain, "mxtlpMain");
            mxtlpMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            mxtlpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F) });
            mxtlpMain.Controls.Add(mxTablePanel6);
            mxtlpMain.Controls.Add(mxTablePanel5);
            mxtlpMain.Controls.Add(mxTablePanel4);
            mxtlpMain.Controls.Add(mxTablePanel3);
            mxtlpMain.Controls.Add(mxTablePanel2);
            mxtlpMain.Controls.Add(mxTablePanel1);
            mxtlpMain.mxUID = null;
            mxtlpMain.Name = "mxtlpMain";
            mxtlpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F) });
            mxtlpMain.UseSkinIndents = true;
            // 
            // mxTablePanel1
            // 
            mxTablePanel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            mxTablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F) });
            mxtlpMain.SetColumn(mxTablePanel1, 0);
            mxTablePanel1.Controls.Add(mxlbKatalozi);
            mxTablePanel1.Controls.Add(mxcbKatalozi);
            resources.ApplyResources(mxTablePanel1, "mxTablePanel1");
            mxTablePanel1.mxUID = null;
            mxTablePanel1.Name = "mxTablePanel1";
            mxtlpMain.SetRow(mxTablePanel1, 0);
            mxTablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F) });
            mxTablePanel1.UseSkinIndents = true;
            // 
            // mxlbKatalozi
            // 
            mxlbKatalozi.CheckOnClick = true;
            mxTablePanel1.SetColumn(mxlbKatalozi, 0);
            resources.ApplyResources(mxlbKatalozi, "mxlbKatalozi");
            mxlbKatalozi.mxUID = null;
            mxlbKatalozi.Name = "mxlbKatalozi";
            mxTablePanel1.SetRow(mxlbKatalozi, 1);
            // 
            // mxcbKatalozi
            // 
            mxTablePanel1.SetColumn(mxcbKatalozi, 0);
            resources.ApplyResources(mxcbKatalozi, "mxcbKatalozi");
            mxcbKatalozi.mxUID = null;
            mxcbKatalozi.Name = "mxcbKatalozi";
            mxcbKatalozi.Properties.Caption = resources.GetString("mxcbKatalozi.Properties.Caption");
            mxTablePanel1.SetRow(mxcbKatalozi, 0);
            // 
            // mxbtnConfirm
            // 
            resources.ApplyResources(mxbtnConfirm, "mxbtnConfirm");
            mxbtnConfirm.Appearance.Options.UseTextOptions = true;
            mxbtnConfirm.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            mxbtnConfirm.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("mxbtnConfirm.ImageOptions.Image");
            mxbtnConfirm.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnConfirm.mxUID = null;
            mxbtnConfirm.Name = "mxbtnConfirm";
            mxbtnConfirm.Click += mxbtnConfirm_Click;
            // 
            // mxTablePanel2
            // 
            mxTablePanel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            mxTablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F) });
            mxtlpMain.SetColumn(mxTablePanel2, 4);
            mxTablePanel2.Controls.Add(mxlbOsnovnaSredstva);
            mxTablePanel2.Controls.Add(mxcbOsnovnaSredstva);
            resources.ApplyResources(mxTablePanel2, "mxTablePanel2");
            mxTablePanel2.mxUID = null;
            mxTablePanel2.Name = "mxTablePanel2";
            mxtlpMain.SetRow(mxTablePanel2, 0);
            mxTablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F) });
            mxTablePanel2.UseSkinIndents = true;
            // 
            // mxlbOsnovnaSredstva
            // 
            mxlbOsnovnaSredstva.CheckOnClick = true;
            mxTablePanel2.SetColumn(mxlbOsnovnaSredstva, 0);
            resources.ApplyResources(mxlbOsnovnaSredstva, "mxlbOsnovnaSredstva");
            mxlbOsnovnaSredstva.mxUID = null;
            mxlbOsnovnaSredstva.Name = "mxlbOsnovnaSredstva";
            mxTablePanel2.SetRow(mxlbOsnovnaSredstva, 1);
            // 
            // mxcbOsnovnaSredstva
            // 
            mxTablePanel2.SetColumn(mxcbOsnovnaSredstva, 0);
            resources.ApplyResources(mxcbOsnovnaSredstva, "mxcbOsnovnaSredstva");
            mxcbOsnovnaSredstva.mxUID = null;
            mxcbOsnovnaSredstva.Name = "mxcbOsnovnaSredstva";
            mxcbOsnovnaSredstva.Properties.Caption = resources.GetString("mxcbOsnovnaSredstva.Properties.Caption");
            mxTablePanel2.SetRow(mxcbOsnovnaSredstva, 0);
            // 
            // mxTablePanel3
            // 
            mxTablePanel3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            mxTablePanel3.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F) });
            mxtlpMain.SetColumn(mxTablePanel3, 1);
            mxTablePanel3.Controls.Add(mxlbIzvjestaji);
            mxTablePanel3.Controls.Add(mxcbIzvjestaji);
            resources.ApplyResources(mxTablePanel3, "mxTablePanel3");
            mxTablePanel3.mxUID = null;
            mxTablePanel3.Name = "mxTablePanel3";
            mxtlpMain.SetRow(mxTablePanel3, 0);
            mxTablePanel3.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F) });
            mxTablePanel3.UseSkinIndents = true;
            // 
            // mxlbIzvjestaji
            // 
            mxlbIzvjestaji.CheckOnClick = true;
            mxTablePanel3.SetColumn(mxlbIzvjestaji, 0);
            resources.ApplyResources(mxlbIzvjestaji, "mxlbIzvjestaji");
            mxlbIzvjestaji.mxUID = null;
            mxlbIzvjestaji.Name = "mxlbIzvjestaji";
            mxTablePanel3.SetRow(mxlbIzvjestaji, 1);
            // 
            // mxcbIzvjestaji
            // 
            mxTablePanel3.SetColumn(mxcbIzvjestaji, 0);
            resources.ApplyResources(mxcbIzvjestaji, "mxcbIzvjestaji");
            mxcbIzvjestaji.mxUID = null;
            mxcbIzvjestaji.Name = "mxcbIzvjestaji";
            mxcbIzvjestaji.Properties.Caption = resources.GetString("mxcbIzvjestaji.Properties.Caption");
            mxTablePanel3.SetRow(mxcbIzvjestaji, 0);
            // 
            // mxTablePanel4
            // 
            mxTablePanel4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            mxTablePanel4.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F) });
            mxtlpMain.SetColumn(mxTablePanel4, 3);
            mxTablePanel4.Controls.Add(mxlbKadrovskaEvidencija);
            mxTablePanel4.Controls.Add(mxcbKadrovskaEvidencija);
            resources.ApplyResources(mxTablePanel4, "mxTablePanel4");
            mxTablePanel4.mxUID = null;
            mxTablePanel4.Name = "mxTablePanel4";
            mxtlpMain.SetRow(mxTablePanel4, 0);
            mxTablePanel4.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F) });
            mxTablePanel4.UseSkinIndents = true;
            // 
            // mxlbKadrovskaEvidencija
            // 
            mxlbKadrovskaEvidencija.CheckOnClick = true;
            mxTablePanel4.SetColumn(mxlbKadrovskaEvidencija, 0);
            resources.ApplyResources(mxlbKadrovskaEvidencija, "mxlbKadrovskaEvidencija");
            mxlbKadrovskaEvidencija.mxUID = null;
            mxlbKadrovskaEvidencija.Name = "mxlbKadrovskaEvidencija";
            mxTablePanel4.SetRow(mxlbKadrovskaEvidencija, 1);
            // 
            // mxcbKadrovskaEvidencija
            // 
            mxTablePanel4.SetColumn(mxcbKadrovskaEvidencija, 0);
            resources.ApplyResources(mxcbKadrovskaEvidencija, "mxcbKadrovskaEvidencija");
            mxcbKadrovskaEvidencija.mxUID = null;
            mxcbKadrovskaEvidencija.Name = "mxcbKadrovskaEvidencija";
            mxcbKadrovskaEvidencija.Properties.Caption = resources.GetString("mxcbKadrovskaEvidencija.Properties.Caption");
            mxTablePanel4.SetRow(mxcbKadrovskaEvidencija, 0);
            // 
            // mxTablePanel5
            // 
            mxTablePanel5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            mxTablePanel5.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F) });
            mxtlpMain.SetColumn(mxTablePanel5, 0);
            mxTablePanel5.Controls.Add(mxlbEvidencijaRada);
            mxTablePanel5.Controls.Add(mxcbEvidencijaRada);
            resources.ApplyResources(mxTablePanel5, "mxTablePanel5");
            mxTablePanel5.mxUID = null;
            mxTablePanel5.Name = "mxTablePanel5";
            mxtlpMain.SetRow(mxTablePanel5, 1);
            mxTablePanel5.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F) });
            mxTablePanel5.UseSkinIndents = true;
            // 
            // mxlbEvidencijaRada
            // 
            mxlbEvidencijaRada.CheckOnClick = true;
            mxTablePanel5.SetColumn(mxlbEvidencijaRada, 0);
            resources.ApplyResources(mxlbEvidencijaRada, "mxlbEvidencijaRada");
            mxlbEvidencijaRada.mxUID = null;
            mxlbEvidencijaRada.Name = "mxlbEvidencijaRada";
            mxTablePanel5.SetRow(mxlbEvidencijaRada, 1);
            // 
            // mxcbEvidencijaRada
            // 
            mxTablePanel5.SetColumn(mxcbEvidencijaRada, 0);
            resources.ApplyResources(mxcbEvidencijaRada, "mxcbEvidencijaRada");
            mxcbEvidencijaRada.mxUID = null;
            mxcbEvidencijaRada.Name = "mxcbEvidencijaRada";
            mxcbEvidencijaRada.Properties.Caption = resources.GetString("mxcbEvidencijaRada.Properties.Caption");
            mxTablePanel5.SetRow(mxcbEvidencijaRada, 0);
            // 
            // mxTablePanel6
            // 
            mxTablePanel6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            mxTablePanel6.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F) });
            mxtlpMain.SetColumn(mxTablePanel6, 2);
            mxTablePanel6.Controls.Add(mxlbProwisEracun);
            mxTablePanel6.Controls.Add(mxcbProwisEracun);
            resources.ApplyResources(mxTablePanel6, "mxTablePanel6");
            mxTablePanel6.mxUID = null;
            mxTablePanel6.Name = "mxTablePanel6";
            mxtlpMain.SetRow(mxTablePanel6, 0);
            mxTablePanel6.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F) });
            mxTablePanel6.UseSkinIndents = true;
            // 
            // mxlbProwisEracun
            // 
            mxlbProwisEracun.CheckOnClick = true;
            mxTablePanel6.SetColumn(mxlbProwisEracun, 0);
            resources.ApplyResources(mxlbProwisEracun, "mxlbProwisEracun");
            mxlbProwisEracun.mxUID = null;
            mxlbProwisEracun.Name = "mxlbProwisEracun";
            mxTablePanel6.SetRow(mxlbProwisEracun, 1);
            // 
            // mxcbProwisEracun
            // 
            mxTablePanel6.SetColumn(mxcbProwisEracun, 0);
            resources.ApplyResources(mxcbProwisEracun, "mxcbProwisEracun");
            mxcbProwisEracun.mxUID = null;
            mxcbProwisEracun.Name = "mxcbProwisEracun";
            mxcbProwisEracun.Properties.Caption = resources.GetString("mxcbProwisEracun.Properties.Caption");
            mxTablePanel6.SetRow(mxcbProwisEracun, 0);
            // 
            // frmLicenceModules
            // 
            Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(mxbtnConfirm);
            Controls.Add(mxtlpMain);
            Name = "frmLicenceModules";
            Shown += frmLicenceModules_Shown;
            ((ISupportInitialize)mxtlpMain).EndInit();
            mxtlpMain.ResumeLayout(false);
            ((ISupportInitialize)mxTablePanel1).EndInit();
            mxTablePanel1.ResumeLayout(false);
            ((ISupportInitialize)mxlbKatalozi).EndInit();
            ((ISupportInitialize)mxcbKatalozi.Properties).EndInit();
            ((ISupportInitialize)mxTablePanel2).EndInit();
            mxTablePanel2.ResumeLayout(false);
            ((ISupportInitialize)mxlbOsnovnaSredstva).EndInit();
            ((ISupportInitialize)mxcbOsnovnaSredstva.Properties).EndInit();
            ((ISupportInitialize)mxTablePanel3).EndInit();
            mxTablePanel3.ResumeLayout(false);
            ((ISupportInitialize)mxlbIzvjestaji).EndInit();
            ((ISupportInitialize)mxcbIzvjestaji.Properties).EndInit();
            ((ISupportInitialize)mxTablePanel4).EndInit();
            mxTablePanel4.ResumeLayout(false);
            ((ISupportInitialize)mxlbKadrovskaEvidencija).EndInit();
            ((ISupportInitialize)mxcbKadrovskaEvidencija.Properties).EndInit();
            ((ISupportInitialize)mxTablePanel5).EndInit();
            mxTablePanel5.ResumeLayout(false);
            ((ISupportInitialize)mxlbEvidencijaRada).EndInit();
            ((ISupportInitialize)mxcbEvidencijaRada.Properties).EndInit();
            ((ISupportInitialize)mxTablePanel6).EndInit();
            mxTablePanel6.ResumeLayout(false);
            ((ISupportInitialize)mxlbProwisEracun).EndInit();
            ((ISupportInitialize)mxcbProwisEracun.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
