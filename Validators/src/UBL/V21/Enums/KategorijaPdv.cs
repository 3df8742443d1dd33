/*
 * Same seven members as the F2 enum, but a separate type that needs explicit conversion.
 */
namespace Validators.UBL.V21.Enums
{
    internal enum KategorijaPdv
    {
        S,
        Z,
        K,
        G,
        AE,
        E,
        O
    }
}
