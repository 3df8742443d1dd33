
/*
 * Declares a private two-value enum, LueMjesto, nested in the form's partial class.
 */
namespace Zalnotec.Applications.EmployeeRecords
{
    public partial class frmKadrovskaDjelatniciAddEdit : DevExpress.XtraEditors.XtraForm
    {
        private enum LueMjesto
        {
            MJESTO_STANOVANJA,
            MJESTO_RADA,
        }
    }
}
