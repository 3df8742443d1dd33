using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ObraRix.Ubl.Documents.V1.OASIS.UBL.v21;
using Validators.UBL.V21.Attributes;
using Validators.UBL.V21.Enums;
using Validators.UBL.V21.Models.Custom;

namespace Validators.UBL.V21.Rules
{
    internal static partial class XmlRules
    {
        /// <summary>
        /// Fills the rule lists from the rules this class declares: methods with InvoiceRule or
        /// CreditNoteRule (HR codes, BR-HR-..., go to the HR lists, other codes to the general
        /// lists), the other invoice and invoice-line methods, the ValidationRule fields and the
        /// Rules table, invoice rule properties with DataDisplay (general invoice list) and the
        /// built CreditNoteRules (general credit note list).
        /// </summary>
        static XmlRules()
        {
            invoiceRules = new List<ValidationRules<InvoiceType>>();
            invoiceHRRules = new List<ValidationRules<InvoiceType>>();
            creditNoteRules = new List<ValidationRules<CreditNoteType>>();
            creditNoteHRRules = new List<ValidationRules<CreditNoteType>>();
            AddAttributeRules<InvoiceType, InvoiceRuleAttribute>(invoiceRules, invoiceHRRules);
            AddAttributeRules<CreditNoteType, CreditNoteRuleAttribute>(creditNoteRules, creditNoteHRRules);
            AddMethodRules(invoiceRules);
            AddTableRules();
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
        /// Invoice and invoice-line rule methods without a rule attribute go to the general invoice
        /// list, their name as the code; a line rule must hold for every invoice line.
        /// </summary>
        private static void AddMethodRules(List<ValidationRules<InvoiceType>> rules)
        {
            // Parts of rules, not rules: they pick the lines or documents of one tax category (or
            // with line tax totals), so every document without those fails them.
            var parts = new HashSet<string> { nameof(TC039_POSTOJANJE_POREZNE_KLASIFIKACIJE_PDV_IZUZECA_U_LINIJI_RACUNA), nameof(InvoiceLinesTaxScheme),
                nameof(CheckExemptLinesHasCategory), nameof(CheckExemptLinesHasIdentificator), nameof(CheckItemHasCategory), nameof(SD_01_01_143_pu2),
                nameof(SD_01_01_141_pu2_v2), nameof(SD_01_01_145_pu6), nameof(LineHasAuthorizedExemptCategory) };

            foreach (MethodInfo method in RuleMethods)
            {
                ParameterInfo[] parameters = method.GetParameters();
                if (method.GetCustomAttribute<RuleAttribute>() != null || method.ReturnType != typeof(bool) || parameters.Length != 1 || parts.Contains(method.Name))
                    continue;

                Type parameter = parameters[0].ParameterType;
                if (parameter == typeof(InvoiceType) || parameter == typeof(InvoiceLineType))
                    AddInvoiceRule(rules, method.CreateDelegate(typeof(Func<,>).MakeGenericType(parameter, typeof(bool))), "[" + method.Name + "]");
            }
        }

        /// <summary>
        /// The ValidationRule fields (XmlRules.BoolRules) and the rows of the Rules table (XmlRules.RulesTable, whose
        /// predicates are true when the rule is broken) that a correct invoice or credit note passes.
        /// </summary>
        private static void AddTableRules()
        {
            // Left out (README): BOOL2.K2 ... BOOL12.G pass only for a seller or tax representative
            // with no VAT ID, BOOL4.G, BOOL10.G and BOOL13.G only with a G line or allowance; BR-6 and
            // BR-9 read cac:PartyName for the legal name, BR-12 asks for the optional delivery,
            // BR-FIN-16..18 for the seller's classification and registration address; the
            // predicates of BR-41, BR-52 and BR-O-* are true when their rule holds.
            var unregistered = new HashSet<string> { "BOOL2.K2", "BOOL2.K3", "BOOL4.K2", "BOOL4.K3", "BOOL5.G", "BOOL6.G", "BOOL8.G", "BOOL9.G",
                "BOOL11.G", "BOOL12.G", "BOOL4.G", "BOOL10.G", "BOOL13.G", Pravila.BR_6, Pravila.BR_9, Pravila.BR_12, Pravila.BR_FIN_16,
                Pravila.BR_FIN_17, Pravila.BR_FIN_18, Pravila.BR_41, Pravila.BR_52, Pravila.BR_O_2, Pravila.BR_O_3, Pravila.BR_O_4, Pravila.BR_O_9 };
            foreach (FieldInfo field in typeof(XmlRules).GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            {
                object rule = field.GetValue(null);
                if (rule is ValidationRule<InvoiceType> invoiceRule && !unregistered.Contains(invoiceRule.Id.Code))
                    invoiceRules.Add(new ValidationRules<InvoiceType> { Selector = invoiceRule.IsValid, ErrorMessage = "[" + invoiceRule.Id.Code + "]: " + string.Join(", ", invoiceRule.Path.Paths) });
                else if (rule is ValidationRule<CreditNoteType> creditNoteRule && !unregistered.Contains(creditNoteRule.Id.Code))
                    creditNoteRules.Add(new ValidationRules<CreditNoteType> { Selector = creditNoteRule.IsValid, ErrorMessage = "[" + creditNoteRule.Id.Code + "]: " + string.Join(", ", creditNoteRule.Path.Paths) });
            }
            foreach (XmlRule rule in Rules.Where(rule => !unregistered.Contains(rule.Codes[0])))
                invoiceRules.Add(new ValidationRules<InvoiceType> { Selector = inv => !rule.Predicate(inv), ErrorMessage = "[" + string.Join("/", rule.Codes) + "]: " + rule.Message });
        }

        private static void AddDataDisplayRules(List<ValidationRules<InvoiceType>> rules)
        {
            foreach (PropertyInfo property in typeof(XmlRules).GetProperties(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            {
                DataDisplayAttribute display = property.GetCustomAttribute<DataDisplayAttribute>();
                if (display != null)
                    AddInvoiceRule(rules, property.GetValue(null), "[" + display.Code + "]: " + display.Title);
            }
        }

        /// <summary>
        /// A document rule is added as it is, a line rule must hold for every invoice line.
        /// </summary>
        private static void AddInvoiceRule(List<ValidationRules<InvoiceType>> rules, object rule, string message)
        {
            if (rule is Func<InvoiceType, bool> documentRule)
                rules.Add(new ValidationRules<InvoiceType> { Selector = documentRule, ErrorMessage = message });
            else if (rule is Func<InvoiceLineType, bool> lineRule)
                rules.Add(new ValidationRules<InvoiceType> { Selector = inv => inv.InvoiceLine?.All(lineRule) ?? true, ErrorMessage = message });
        }
    }
}
