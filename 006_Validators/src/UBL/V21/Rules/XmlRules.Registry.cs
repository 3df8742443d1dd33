using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ObraRix.Ubl.Documents.V1.OASIS.UBL.v21;
using Validators.UBL.V21.Attributes;
using Validators.UBL.V21.Models.Custom;

namespace Validators.UBL.V21.Rules
{
    internal static partial class XmlRules
    {
        /// <summary>
        /// Fills the rule lists from the rules this class declares: methods with InvoiceRule or
        /// CreditNoteRule (HR codes, BR-HR-..., go to the HR lists, other codes to the general
        /// lists), invoice rule properties with DataDisplay (general invoice list) and the built
        /// CreditNoteRules (general credit note list).
        /// </summary>
        static XmlRules()
        {
            invoiceRules = new List<ValidationRules<InvoiceType>>();
            invoiceHRRules = new List<ValidationRules<InvoiceType>>();
            creditNoteRules = new List<ValidationRules<CreditNoteType>>();
            creditNoteHRRules = new List<ValidationRules<CreditNoteType>>();
            AddAttributeRules<InvoiceType, InvoiceRuleAttribute>(invoiceRules, invoiceHRRules);
            AddAttributeRules<CreditNoteType, CreditNoteRuleAttribute>(creditNoteRules, creditNoteHRRules);
            AddDataDisplayRules(invoiceRules);
            creditNoteRules.AddRange(CreditNoteRules.Select(rule => new ValidationRules<CreditNoteType> { Selector = rule.IsValid, ErrorMessage = rule.Message }));
        }

        private static IEnumerable<MethodInfo> RuleMethods =>
            typeof(XmlRules).GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);

        private static void AddAttributeRules<T, TAttribute>(List<ValidationRules<T>> rules, List<ValidationRules<T>> hrRules)
            where TAttribute : RuleAttribute
        {
            foreach (MethodInfo method in RuleMethods)
            {
                TAttribute attribute = method.GetCustomAttribute<TAttribute>();
                ParameterInfo[] parameters = method.GetParameters();
                if (attribute == null || method.ReturnType != typeof(bool) || parameters.Length != 1 || parameters[0].ParameterType != typeof(T))
                    continue;

                (attribute.Code.StartsWith("BR-HR", StringComparison.Ordinal) ? hrRules : rules).Add(new ValidationRules<T>
                {
                    Selector = (Func<T, bool>)method.CreateDelegate(typeof(Func<T, bool>)),
                    ErrorMessage = "[" + attribute.Code + "]: " + attribute.Notice
                });
            }
        }

        /// <summary>
        /// A document rule is added as it is, a line rule must hold for every invoice line.
        /// </summary>
        private static void AddDataDisplayRules(List<ValidationRules<InvoiceType>> rules)
        {
            foreach (PropertyInfo property in typeof(XmlRules).GetProperties(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            {
                DataDisplayAttribute display = property.GetCustomAttribute<DataDisplayAttribute>();
                if (display == null)
                    continue;

                string message = "[" + display.Code + "]: " + display.Title;
                object rule = property.GetValue(null);
                if (rule is Func<InvoiceType, bool> documentRule)
                    rules.Add(new ValidationRules<InvoiceType> { Selector = documentRule, ErrorMessage = message });
                else if (rule is Func<InvoiceLineType, bool> lineRule)
                    rules.Add(new ValidationRules<InvoiceType> { Selector = inv => inv.InvoiceLine?.All(lineRule) ?? true, ErrorMessage = message });
            }
        }
    }
}
