namespace Validators.UBL.V21.Enums
{
    /// <summary>
    /// Where a rule looks: Xml rules run on the deserialized document.
    /// </summary>
    internal enum RuleTypes
    {
        Xml
    }
}
