/*
 * Reports a fiscalization status request; a nullable FiscalizationTime keeps a missing time
 * distinct from a real one.
 */
using System;

namespace Zalnotec.Models.Custom.Digitalizacija
{
    public class PtFiscalizationStatusResponse
    {
        public bool IsSuccess { get; set; }
        public DateTime? FiscalizationTime { get; set; }
        public string EncodedFiscalMessage { get; set; }
        public string RequestId { get; set; }
        public string Error { get; set; }
    }
}
