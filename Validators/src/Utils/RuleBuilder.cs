using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Validators.Utils
{
    /// <summary>
    /// A rule on one element type of a document, found under Path. IsValid takes the document (or
    /// any part of it) and checks every element of the rule's type inside it.
    /// </summary>
    internal interface IRule<in T>
    {
        string Path { get; }
        string Message { get; }
        bool IsValid(T document);

        /// <summary>
        /// The same rule with Path relative to the given prefix.
        /// </summary>
        IRule<object> Subtree(string prefix);
    }

    /// <summary>
    /// Builds a rule: RuleBuilder&lt;T&gt;.New().AddPathRule(path).WithMessage(text).Build(test).
    /// </summary>
    internal class RuleBuilder<T>
    {
        private string path = "";
        private string message = "";

        internal static RuleBuilder<T> New() => new RuleBuilder<T>();

        internal RuleBuilder<T> AddPathRule(string rulePath)
        {
            path = rulePath;
            return this;
        }

        internal RuleBuilder<T> WithMessage(string text)
        {
            message = text;
            return this;
        }

        internal IRule<object> Build(Func<T, bool> test) => new PathRule(path, message, test);

        private class PathRule : IRule<object>
        {
            private readonly Func<T, bool> test;

            internal PathRule(string path, string message, Func<T, bool> test)
            {
                Path = path;
                Message = message;
                this.test = test;
            }

            public string Path { get; }
            public string Message { get; }

            public bool IsValid(object document) => Elements(document).All(test);

            public IRule<object> Subtree(string prefix) =>
                new PathRule(Path.Substring(prefix.Length).TrimStart('/'), Message, test);

            /// <summary>
            /// Every T in the document tree: the document itself, its model-typed properties and
            /// the items of its array properties, depth first.
            /// </summary>
            private static IEnumerable<T> Elements(object node)
            {
                if (node is T element)
                {
                    yield return element;
                    yield break;
                }
                if (node == null || node.GetType().Assembly != typeof(T).Assembly)
                    yield break;

                foreach (PropertyInfo property in node.GetType().GetProperties())
                {
                    if (property.GetIndexParameters().Length > 0 || !property.CanWrite)
                        continue;
                    object value = property.GetValue(node);
                    IEnumerable children = value is Array array ? array : new[] { value };
                    foreach (object child in children)
                        foreach (T found in Elements(child))
                            yield return found;
                }
            }
        }
    }
}
