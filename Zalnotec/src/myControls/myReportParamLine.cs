using DevExpress.XtraEditors;

namespace Zalnotec.myControls
{
    /// <summary>
    /// One line of the report parameter panel: ReportHandler puts the caption, the editor and its
    /// reset button into the three cells of mxtpMain.
    /// </summary>
    public partial class myReportParamLine : XtraUserControl
    {
        public myReportParamLine()
        {
            InitializeComponent();
        }
    }
}
