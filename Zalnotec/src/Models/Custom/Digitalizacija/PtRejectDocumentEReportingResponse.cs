/*
 * Returns the result of reporting a document rejection: overall success and error text, whether
 * the report succeeded, its timestamp, encoded XML response, request id and an electronic id.
 */
using System;

namespace Zalnotec.Models.Custom.Digitalizacija
{
    public class PtRejectDocumentEReportingResponse
    {
        public bool IsSuccess { get; set; }
        public string ErrorMessage { get; set; }
        
        public bool isRejectionReportedSuccesfully { get; set; }
        public DateTime reportTimestamp { get; set; }
        public string encodedXmlResponse { get; set; }
        public string fiscalizationRequestId { get; set; }

        public int electronicId { get; set; }
    }
}
