/*
 * Two document kinds, Invoice and CreditNote; default(Tip) is Invoice.
 */
namespace Validators.UBL.V21.Enums
{
    internal enum Tip
    {
        Invoice,
        CreditNote
    }
}
