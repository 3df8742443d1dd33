/*
 * Holds the same three members, N, U and O, as the generated razlogOdbijanja enum.
 */
namespace Validators.F2.V1.Enums
{
    internal enum RazlogOdbijanja
    {
        N,
        U,
        O
    }
}
