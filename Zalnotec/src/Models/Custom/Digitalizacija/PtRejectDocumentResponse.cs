/*
 * Returns the result of rejecting a document: success and error text, whether rejection succeeded,
 * an optional time, reason text and a reason code from the fiscal model.
 */
using System;
using ObraRix.Fiskal.F2.V1.Models.eIzvjestavanje;

namespace Zalnotec.Models.Custom.Digitalizacija
{
    public class PtRejectDocumentResponse
    {
        public bool IsSuccess { get; set; }
        public string ErrorMessage { get; set; }
        
        public bool isRejectedSuccesfully { get; set; }
        public DateTime? rejectTime { get; set; }
        public string rejectReason { get; set; }
        public razlogOdbijanja rejectCode { get; set; }
    }
}
