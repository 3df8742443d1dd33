/*
 * Four request document kinds, each name ending in Zahtjev; default(TipDokumenta) is
 * EvidentirajERacunZahtjev.
 */
namespace Validators.F2.V1.Enums
{
    internal enum TipDokumenta
    {
        EvidentirajERacunZahtjev,
        EvidentirajNaplatuZahtjev,
        EvidentirajOdbijanjeZahtjev,
        EvidentirajIsporukuZaKojuNijeIzdanERacunZahtjev
    }
}
