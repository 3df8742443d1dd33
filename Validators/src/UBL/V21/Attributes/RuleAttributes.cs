using System;
using Validators.UBL.V21.Enums;

namespace Validators.UBL.V21.Attributes
{
    /// <summary>
    /// Code, kind and notice of a rule method of XmlRules; XmlRules registers the method with the
    /// message "[Code]: Notice".
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    internal abstract class RuleAttribute : Attribute
    {
        public string Code { get; set; }
        public RuleTypes RuleType { get; set; }
        public string Notice { get; set; }
    }

    /// <summary>
    /// Marks a static bool method taking an InvoiceType as an invoice rule.
    /// </summary>
    internal class InvoiceRuleAttribute : RuleAttribute
    {
    }

    /// <summary>
    /// Marks a static bool method taking a CreditNoteType as a credit note rule.
    /// </summary>
    internal class CreditNoteRuleAttribute : RuleAttribute
    {
    }
}
