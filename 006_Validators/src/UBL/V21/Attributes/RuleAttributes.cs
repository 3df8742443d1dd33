using System;
using Validators.UBL.V21.Enums;

namespace Validators.UBL.V21.Attributes
{
    /// <summary>
    /// Marks a static bool method of XmlRules as a rule on InvoiceType; XmlRules registers it with
    /// the message "[Code]: Notice".
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    internal class InvoiceRuleAttribute : Attribute
    {
        public string Code { get; set; }
        public RuleTypes RuleType { get; set; }
        public string Notice { get; set; }
    }

    /// <summary>
    /// The same marker for rules on CreditNoteType.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    internal class CreditNoteRuleAttribute : InvoiceRuleAttribute
    {
    }
}
