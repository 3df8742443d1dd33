/*
 * Holds the reply to a status change: the document id, the new status as an ePoslovanjeStatus
 * value, and the time of the change.
 */
using System;
using ObraRix.Providers.ePoslovanje.V1.Enums;

namespace ObraRix.Providers.ePoslovanje.V1.Models
{
    public class DocumentChangeStatusResponse
    {
        public int id { get; set; }
        public ePoslovanjeStatus status { get; set; }
        public DateTime changedOn { get; set; }
    }
}
