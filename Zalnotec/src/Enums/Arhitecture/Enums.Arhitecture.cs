namespace Zalnotec.Enums.Arhitecture
{
    /// <summary>
    /// Arhitektura, na kojoj se pokušava otvoriti aplikacija
    /// </summary>
    public enum ArhitectureEnum
    {
        /// <summary>
        /// Arhitektura, na kojoj se pokušava otvoriti aplikacija
        /// </summary>
        unknown = 0,

        /// <summary>
        /// Arhitektura, na kojoj se pokušava otvoriti aplikacija
        /// </summary>
        bit32 = 1,

        /// <summary>
        /// Arhitektura, na kojoj se pokušava otvoriti aplikacija
        /// </summary>
        bit64 = 2,
    }
}
