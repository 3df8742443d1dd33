/*
 * Seven categories; the JeOporeziva extension returns true only for S and Z.
 */
namespace Validators.F2.V1.Enums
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
