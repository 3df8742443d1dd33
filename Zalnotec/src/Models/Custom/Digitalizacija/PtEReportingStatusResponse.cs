/*
 * Reports an e-reporting status request: success flag, optional fiscalization time, encoded
 * message, request id and error text.
 */
using System;

namespace Zalnotec.Models.Custom.Digitalizacija
{
    public class PtEReportingStatusResponse
    {
        public bool IsSuccess { get; set; }
        public DateTime? FiscalizationTime { get; set; }
        public string EncodedFiscalMessage { get; set; }
        public string RequestId { get; set; }
        public string Error { get; set; }
    }
}
