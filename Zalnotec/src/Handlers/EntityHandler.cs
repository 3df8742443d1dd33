/*
 * Reports whether a ZalnotecDataContext or ZalnotecMasterContext has unsaved changes, using
 * ChangeTracker.HasChanges. Any other object, including null, yields false.
 */
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Models.ZalnotecMaster;

namespace Zalnotec.Handlers
{
    public static class EntityHandler
    {
        public static bool ContextHasUnsavedChanges(object context)
        {
            if (context is ZalnotecDataContext zalnotecDataContext)
            {
                return zalnotecDataContext.ChangeTracker.HasChanges();
            }
            else if (context is ZalnotecMasterContext zalnotecMasterContext)
            {
                return zalnotecMasterContext.ChangeTracker.HasChanges();
            }
            else
            {
                return false;
            }
        }
    }
}
