using System;

namespace Validators.UBL.V21.Models.Custom
{
    /// <summary>
    /// One rule: the document fails when Selector returns false, reporting ErrorMessage.
    /// </summary>
    internal class ValidationRules<T>
    {
        // Defines a predicate rule function that will evaluate the document.
        internal Func<T, bool> Selector { get; set; }
        /// <summary>
        /// Empty by default so a rule never reports a null message.
        /// </summary>
        internal string ErrorMessage { get; set; } = "";
    }
}
