/*
 * Pairs an optional predicate over T with error text, empty by default.
 */
using System;

namespace Validators.Common.Models
{
    internal class ValidationRules<T>
    {
        internal Func<T, bool>? Selector { get; set; }

        internal string ErrorMessage { get; set; } = "";
    }
}
