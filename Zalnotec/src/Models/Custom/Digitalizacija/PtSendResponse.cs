/*
 * Returns the result of sending a document: success and errors, three identifiers, PtOznaka with
 * its text, and an optional fiscalization date; these are the leading fields of
 * PtSendNonEInvoiceResponse without its reporting ones.
 */
using System;
using System.Collections.Generic;

namespace Zalnotec.Models.Custom.Digitalizacija
{
    public class PtSendResponse
    {
        public bool IsSuccess { get; set; }
        public List<string> ErrorMessages { get; set; }

        public string PtIdentifier { get; set; }
        public string InternalGuuidIdentifier { get; set; }
        public string DatabaseIdentifierFromMaster { get; set; }

        public int PtOznaka { get; set; }

        public string PtOznakaOpis { get; set; }

        /// <summary>
        /// Datum i vrijeme fiskalizacije računa
        /// </summary>
        public DateTime? DateOfFiscalization { get; set; }
    }
}
