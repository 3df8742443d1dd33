/*
 * Members are spelled exactly as node names, including lowercase ones like vrstaERacuna.
 */
namespace Validators.F2.V1.Enums
{
    internal enum NodeName
    {
        Body,
        Zaglavlje,
        ERacun,
        Racun,
        Odbijanje,
        vrstaERacuna,
        vrstaRazlogaOdbijanja,
        indikatorKopije
    }
}
