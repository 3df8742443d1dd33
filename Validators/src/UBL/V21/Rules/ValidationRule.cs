using System;
using ObraRix.Ubl.Documents.V1.OASIS.UBL.v21;

namespace Validators.UBL.V21.Rules
{
    /// <summary>
    /// A rule of one document type: its code, the paths it reads, where it is declared and its
    /// test. The document passes when the test returns true.
    /// </summary>
    internal class ValidationRule<T>
    {
        internal ValidationRule(RuleId id, RulePath path, RuleTip tip, RuleTest test)
        {
            Id = id;
            Path = path;
            Tip = tip;
            Test = test;
        }

        internal RuleId Id { get; }
        internal RulePath Path { get; }
        internal RuleTip Tip { get; }
        internal RuleTest Test { get; }

        internal bool IsValid(T document) => Test.IsValid(document);
    }

    internal static class ValidationRule
    {
        internal static class Factory
        {
            internal static ValidationRule<CreditNoteType> CreditNote(RuleId id, RulePath path, RuleTip tip, RuleTest test) =>
                new ValidationRule<CreditNoteType>(id, path, tip, test);
        }
    }

    internal class RuleId
    {
        internal RuleId(string code) => Code = code;

        internal string Code { get; }
    }

    internal class RulePath
    {
        internal RulePath(params string[] paths) => Paths = paths;

        internal string[] Paths { get; }
    }

    internal class RuleTip
    {
        internal RuleTip(string type, string member)
        {
            Type = type;
            Member = member;
        }

        internal string Type { get; }
        internal string Member { get; }
    }

    /// <summary>
    /// The test of a rule: on the members an invoice and a credit note share, or on one of the two
    /// (a lambda that reads only shared members binds to the shared form).
    /// </summary>
    internal class RuleTest
    {
        private readonly Func<object, bool> test;

        internal RuleTest(Func<IInvoiceOrCreditNote, bool> test) => this.test = document => test((IInvoiceOrCreditNote)document);
        internal RuleTest(Func<InvoiceType, bool> test) => this.test = document => test((InvoiceType)document);
        internal RuleTest(Func<CreditNoteType, bool> test) => this.test = document => test((CreditNoteType)document);

        internal bool IsValid(object document) => test(document);
    }
}
