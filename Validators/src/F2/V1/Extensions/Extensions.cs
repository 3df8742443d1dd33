using Validators.F2.V1.Enums;

namespace Validators.F2.V1.Extensions
{
    internal static class Extensions
    {
        /// <summary>
        /// Određuje da li je navedena PDV kategorija oporeziva
        /// </summary>
        /// <param name="kategorija">Navedena PDV kategorija</param>
        /// <returns>True ukoliko se radi o S ili Z kategoriji, inače false.</returns>
        internal static bool JeOporeziva(this KategorijaPdv kategorija)
        {
            switch (kategorija)
            {
                // Only S and Z count as taxable; K, G, AE, E and O fall to the default and return
                // false, as would any value added to the enum later.
                case KategorijaPdv.S:
                case KategorijaPdv.Z:
                    return true;
                default:
                    return false;
            }
        }
    }
}
