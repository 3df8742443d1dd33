namespace Validators.UBL.V21.Rules
{
    using System.Collections.Generic;

    using ObraRix.Ubl.Documents.V1.OASIS.UBL.v21;

    using Validators.UBL.V21.Models.Custom;

    static partial class XmlRules
    {
        /// <summary>
        /// Rules for invoices; the HR list alongside holds the separate national rule set. The
        /// static constructor (XmlRules.Registry.cs) fills them from the rules declared here.
        /// </summary>
        internal static List<ValidationRules<InvoiceType>> invoiceRules;
        internal static List<ValidationRules<InvoiceType>> invoiceHRRules;
        /// <summary>
        /// Credit notes keep the same split: general rules here, national rules in the HR list.
        /// </summary>
        internal static List<ValidationRules<CreditNoteType>> creditNoteRules;
        internal static List<ValidationRules<CreditNoteType>> creditNoteHRRules;
    }
}
