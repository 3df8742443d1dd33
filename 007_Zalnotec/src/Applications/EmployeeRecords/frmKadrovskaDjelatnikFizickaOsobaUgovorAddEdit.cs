using DevExpress.XtraEditors;
using Zalnotec.Helpers;
using Zalnotec.Handlers;
using Zalnotec.mxControls;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Settings.Global;
using System;
using System.ComponentModel;
using Zalnotec.Models.ZalnotecData;

namespace Zalnotec.Applications.EmployeeRecords
{
    public partial class frmKadrovskaDjelatnikFizickaOsobaUgovorAddEdit : XtraForm
    {
        private bool isEdit = false;
        
        KadDjelatnikFizickaOsobaUgovor _selDjelatnikFizickaOsobaUgovor;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public KadDjelatnikFizickaOsobaUgovor selDjelatnikFizickaOsobaUgovor { get => _selDjelatnikFizickaOsobaUgovor; set => _selDjelatnikFizickaOsobaUgovor = value; }

        UserRights userRights = new UserRights();
        LookUpEditHandler lookUpEditHandler = new LookUpEditHandler();
        DocumentHandler docHandler = new DocumentHandler();
        LockHandler lockHandler;

        private readonly int kadDjelatnikId;
        private bool isUgovor;
        private readonly int? parentId;

        public event EventHandler<KadDjelatnikFizickaOsobaUgovor> DataUpdatedDjelatnikFizickaOsobaUgovor;
        public event EventHandler<KadDjelatnikDokument> DataUpdatedDokument;

        public frmKadrovskaDjelatnikFizickaOsobaUgovorAddEdit(KadDjelatnikFizickaOsobaUgovor ugovor, int kadDjelatnikId, int? parentId, bool isUgovor)
        {
            InitializeComponent();
            lockHandler = new LockHandler(this);
            // Only a superadmin may change the parent record.
            if(GlobalSettings.SUPERADMIN)
            {
                ((mxLookUpEdit)mxlueParent).Enabled = true;
            }
            else
            {
                ((mxLookUpEdit)mxlueParent).Enabled = false;
            }

            // If reading the screen fails, the form keeps its designer size and position.
            try
            {
                var workingArea = System.Windows.Forms.Screen.FromControl(this);
                this.Width = Convert.ToInt32(workingArea.WorkingArea.Width * 0.85);
                this.Height = Convert.ToInt32(workingArea.WorkingArea.Height * 0.85);
                // The result is a quarter of the working area's bottom edge, not an exact centre.
                // For example, Top 0 and Height 1040 give 260.
                this.Top = (workingArea.WorkingArea.Top + workingArea.WorkingArea.Height) / 4;
                this.Left = (workingArea.WorkingArea.Left + workingArea.WorkingArea.Width) / 4;

            }
            catch { }

            selDjelatnikFizickaOsobaUgovor = ugovor;
            this.kadDjelatnikId = kadDjelatnikId;
            this.parentId = parentId;
            this.isUgovor = isUgovor;

            // A non-null contract means edit mode, and a null one means a new record.
            if (selDjelatnikFizickaOsobaUgovor != null)
            {
                isEdit = true;
            }
            else
            {
                isEdit = false;
            }
        }

        private async void frmKadrovskaDjelatnikFizickaOsobaUgovorAddEdit_Shown(object sender, EventArgs e)
        {
            // The designer's fixed splitter position is replaced here, once the form has its final
            // width, so the two panels start equal. For example, a width of 1400 gives 700.
            sccMain.SplitterPosition = (int)(sccMain.Width / 2.0f);

            // Rights are read when the form is shown, replacing the default UserRights created
            // with the field.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XKD001");

            // Read-only program mode blocks confirming even when the user has write rights.
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }
        }
    }
}
