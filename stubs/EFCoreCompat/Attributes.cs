// Stand-in for the newer EF Core API: the mapping attributes of EF Core 5-7 ([Unicode], [Index], [PrimaryKey], [Keyless]) that EF Core 3.1 lacks.
using System;

namespace Microsoft.EntityFrameworkCore
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class UnicodeAttribute : Attribute
    {
        public UnicodeAttribute(bool unicode = true) { IsUnicode = unicode; }
        public bool IsUnicode { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IndexAttribute : Attribute
    {
        /// <summary>
        /// No argument check here: EF Core's IndexAttribute throws on a null or empty list of
        /// property names.
        /// </summary>
        public IndexAttribute(params string[] propertyNames) { PropertyNames = propertyNames; }
        public string[] PropertyNames { get; }
        public string Name { get; set; }
        public bool IsUnique { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PrimaryKeyAttribute : Attribute
    {
        public PrimaryKeyAttribute(string propertyName, params string[] additionalPropertyNames)
        {
            PropertyNames = new[] { propertyName }.Concat(additionalPropertyNames);
        }
        public string[] PropertyNames { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class KeylessAttribute : Attribute
    {
    }

    internal static class ArrayExtensions
    {
        internal static string[] Concat(this string[] first, string[] second)
        {
            var all = new string[first.Length + second.Length];
            first.CopyTo(all, 0);
            second.CopyTo(all, first.Length);
            return all;
        }
    }
}
