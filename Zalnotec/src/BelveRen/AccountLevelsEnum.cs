namespace Zalnotec.BelveRen
{
    /// <summary>
    /// Definicija korisničkih razina pristupa programima
    /// </summary>
    public enum AccountLevelsEnum
    {
        /// <summary>
        /// Nije definirana razina korisnika
        /// </summary>
        None = 000,

        /// <summary>
        /// Administratorska razina pristupa 
        /// vrijedi za SVE programe OSIM programa: 
        ///      "Protokol", "Financije", "Matični podatci"
        /// </summary>
        Administrator = 001,

        /// <summary>
        /// Razina pristupa programima (no ograničave uređivanje):
        ///         "Protokol", "Financije", "Matični podatci"
        /// Oslobađaju se sve kontrole pristupa
        /// </summary>
        Operater = 002,

        /// <summary>
        /// Gost - Korisnik može vidjeti sve programe ili podmodule, ali ne može unositi  
        /// </summary>
        Gost = 003,

        /// <summary>
        /// 5 Prilagođeno - obavlja se kontrola pristupu na osnovu naziva podmodula ili aplikacija 
        /// </summary>
        Prilagodeno = 005,
    }
}
