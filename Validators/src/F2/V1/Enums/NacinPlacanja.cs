/*
 * Three one-letter members; default(NacinPlacanja) is T, the zero value.
 */
namespace Validators.F2.V1.Enums
{
    internal enum NacinPlacanja
    {
        T,
        O,
        Z
    }
}
