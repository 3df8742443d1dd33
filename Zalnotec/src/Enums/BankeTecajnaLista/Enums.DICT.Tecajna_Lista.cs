namespace Zalnotec.Enums.BankeTecajnaLista
{
    //OPIS - ENUM: Kod razmjene za bančkse tečajneliste HNBBankaEnum - Popis banaka za koje se računva tečajna lista (NONE - Svi dostupni izvori)
    public enum HNBBankaEnum
    {
        HNB		= 0,
        /// <summary>
        /// NONE means all available sources, not that no bank is used.
        /// </summary>
        NONE	= 1,
    }
}
