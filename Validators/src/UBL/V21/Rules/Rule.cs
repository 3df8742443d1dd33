using System;
using System.Collections.Generic;
using System.Linq;

namespace Validators.UBL.V21.Rules
{
    /// <summary>
    /// A rule built from a predicate plus functions giving its message and code. And chains rules
    /// in order; Execute runs each rule of the chain and returns one result per rule.
    /// </summary>
    internal class Rule<T>
    {
        private List<Rule<T>> parts;

        internal Func<T, bool> Predicate { get; private set; }
        internal Func<T, string> Message { get; private set; }
        internal Func<T, string> Code { get; private set; }

        internal static Rule<T> Create(Func<T, bool> predicate, Func<T, string> message, Func<T, string> code = null)
        {
            var rule = new Rule<T> { Predicate = predicate, Message = message, Code = code ?? (_ => null) };
            rule.parts = new List<Rule<T>> { rule };
            return rule;
        }

        internal Rule<T> And(Rule<T> next)
        {
            var all = parts.Concat(next.parts).ToList();
            return new Rule<T>
            {
                parts = all,
                Predicate = doc => all.All(r => r.Predicate(doc)),
                Message = doc => string.Join(" \n", all.Select(r => r.Message(doc))),
                Code = doc => string.Join("/", all.Select(r => r.Code(doc)))
            };
        }

        internal List<RuleResult> Execute(T document)
        {
            return parts.Select(r => new RuleResult(r.Predicate(document), r.Code(document), r.Message(document))).ToList();
        }
    }

    /// <summary>
    /// The outcome of one rule of a chain.
    /// </summary>
    internal class RuleResult
    {
        internal RuleResult(bool isValid, string code, string message)
        {
            IsValid = isValid;
            Code = code;
            Message = message;
        }

        internal bool IsValid { get; }
        internal string Code { get; }
        internal string Message { get; }
    }
}
