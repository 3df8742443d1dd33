/*
 * Returns the result of sending a document that is not an e-invoice: success and errors, three
 * identifiers, PtOznaka with its text in PtOznakaOpis, an optional fiscalization date, a response
 * id, the reporting timestamp and the encoded XML.
 */
using System;
using System.Collections.Generic;

namespace Zalnotec.Models.Custom.Digitalizacija
{
    public class PtSendNonEInvoiceResponse
    {
        public bool IsSuccess { get; set; }
        public List<string> ErrorMessages { get; set; }

        public string PtIdentifier { get; set; }
        public string InternalGuuidIdentifier { get; set; }
        public string DatabaseIdentifierFromMaster { get; set; }

    
        public int PtOznaka { get; set; }

        public string PtOznakaOpis { get; set; }

 
        public DateTime? DateOfFiscalization { get; set; }

        public string ResponseIdentifier { get; set; }

        public DateTime ReportingTimestamp { get; set; }

        public string EncodedXml { get; set; }
    }
}
