using System;
using Validators.UBL.V21.Enums;

namespace Validators.UBL.V21.Rules
{
    /// <summary>
    /// Title, code, description, status and validator of a rule property of XmlRules; XmlRules
    /// registers the property with the message "[Code]: Title".
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    internal class DataDisplayAttribute : Attribute
    {
        internal DataDisplayAttribute(string title, string code, string description, ValidatorStatus status, ValidatorName name)
        {
            Title = title;
            Code = code;
            Description = description;
            Status = status;
            Name = name;
        }

        internal string Title { get; }
        internal string Code { get; }
        internal string Description { get; }
        internal ValidatorStatus Status { get; }
        internal ValidatorName Name { get; }
    }

    /// <summary>
    /// Names the check ("CODE in Status") whose result this rule follows.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    internal class CheckAfterAttribute : Attribute
    {
        internal CheckAfterAttribute(string check)
        {
            Check = check;
        }

        internal string Check { get; }
    }

    /// <summary>
    /// Codes of the EN 16931 business terms and groups the rules check.
    /// </summary>
    internal static class ValidatorCode
    {
        internal const string BG_20 = "BG-20";
        internal const string BT_95 = "BT-95";
        internal const string BT_95_0 = "BT-95-0";
        internal const string BT_95_E = "BT-95-E";
        internal const string BT_100 = "BT-100";
        internal const string BT_100_0 = "BT-100-0";
        internal const string BT_100_E = "BT-100-E";
        internal const string BT_120 = "BT-120";
        internal const string BT_120_ = "BT-120-";
        internal const string BT_120_0 = "BT-120-0";
        internal const string BT_120_E = "BT-120-E";
        internal const string BT_120_E2 = "BT-120-E2";
        internal const string BT_151_E = "BT-151-E";
    }
}

namespace Validators.UBL.V21.Enums
{
    /// <summary>What a rule checks: the document data.</summary>
    internal enum ValidatorStatus
    {
        Data
    }

    /// <summary>Which validator runs a rule: the XML rules.</summary>
    internal enum ValidatorName
    {
        Xml
    }
}
