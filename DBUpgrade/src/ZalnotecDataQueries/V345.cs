namespace DBUpgrade.ZalnotecDataQueries;

public class V345
{
    /// <summary>
    /// Gives the Renteon posting-rule lines the same nullable resident flag as the Valrenia ones.
    /// </summary>
    public const string query = @"ALTER TABLE [RenteonPravilaKnjizenjaStavke] ADD [isPartnerRezident] [bit] NULL";
}
