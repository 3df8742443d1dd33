/*
 * Holds four static, settable rule lists shared by the validators: invoice and credit-note rule
 * sets, each with a separate HR variant.
 */
using System.Collections.Generic;
using ObraRix.Ubl.Documents.V1.OASIS.UBL.v21;
using Validators.UBL.V21.Models.Custom;

namespace Validators.UBL.V21.Helpers
{
    internal static class GlobalHelper
    {
        /// <summary>
        /// Null until assigned, so any reader must check for null first.
        /// </summary>
        internal static List<ValidationRules<InvoiceType>> InvoiceRules { get; set; }
        internal static List<ValidationRules<InvoiceType>> InvoiceRulesHR { get; set; }
        internal static List<ValidationRules<CreditNoteType>> CreditNoteRules { get; set; }
        internal static List<ValidationRules<CreditNoteType>> CreditNoteRulesHR { get; set; }
    }
}
