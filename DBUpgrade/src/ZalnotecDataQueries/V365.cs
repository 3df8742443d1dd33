/*
 * Widens CustomPdvObrazacPolja with nullable numeric(15,2) amount columns for positions 200 to 215
 * and 300 to 315. Each position gets an Osnovica and a Pdv column, except 315, which gets only
 * Pdv. The class only holds the script as a constant string and runs nothing itself.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    /// <summary>
    /// Because query is const, its text is compiled into any referencing assembly, so those
    /// assemblies must be rebuilt to pick up a changed script.
    /// </summary>
    public class V365
    {

        /// <summary>
        /// One ALTER TABLE ... ADD with a comma-separated list adds 63 columns: 16 positions times
        /// 2 in the first group, plus 15 times 2 and one more in the second. The statement succeeds
        /// or fails as a whole, so it expects none of these columns to exist yet. With
        /// numeric(15,2), at most 13 digits sit before the point, so 9999999999999.99 is the
        /// largest value. Existing rows get NULL.
        /// </summary>
        public const string query = @"

ALTER TABLE [CustomPdvObrazacPolja] ADD
/*Grupa II*/
[Poz200Osnovica] [numeric](15, 2) NULL,
[Poz200Pdv] [numeric](15, 2) NULL,
[Poz201Osnovica] [numeric](15, 2) NULL,
[Poz201Pdv] [numeric](15, 2) NULL,
[Poz202Osnovica] [numeric](15, 2) NULL,
[Poz202Pdv] [numeric](15, 2) NULL,
[Poz203Osnovica] [numeric](15, 2) NULL,
[Poz203Pdv] [numeric](15, 2) NULL,
[Poz204Osnovica] [numeric](15, 2) NULL,
[Poz204Pdv] [numeric](15, 2) NULL,
[Poz205Osnovica] [numeric](15, 2) NULL,
[Poz205Pdv] [numeric](15, 2) NULL,
[Poz206Osnovica] [numeric](15, 2) NULL,
[Poz206Pdv] [numeric](15, 2) NULL,
[Poz207Osnovica] [numeric](15, 2) NULL,
[Poz207Pdv] [numeric](15, 2) NULL,
[Poz208Osnovica] [numeric](15, 2) NULL,
[Poz208Pdv] [numeric](15, 2) NULL,
[Poz209Osnovica] [numeric](15, 2) NULL,
[Poz209Pdv] [numeric](15, 2) NULL,
[Poz210Osnovica] [numeric](15, 2) NULL,
[Poz210Pdv] [numeric](15, 2) NULL,
[Poz211Osnovica] [numeric](15, 2) NULL,
[Poz211Pdv] [numeric](15, 2) NULL,
[Poz212Osnovica] [numeric](15, 2) NULL,
[Poz212Pdv] [numeric](15, 2) NULL,
[Poz213Osnovica] [numeric](15, 2) NULL,
[Poz213Pdv] [numeric](15, 2) NULL,
[Poz214Osnovica] [numeric](15, 2) NULL,
[Poz214Pdv] [numeric](15, 2) NULL,
[Poz215Osnovica] [numeric](15, 2) NULL,
[Poz215Pdv] [numeric](15, 2) NULL,
/*Grupa III*/
[Poz300Osnovica] [numeric](15, 2) NULL,
[Poz300Pdv] [numeric](15, 2) NULL,
[Poz301Osnovica] [numeric](15, 2) NULL,
[Poz301Pdv] [numeric](15, 2) NULL,
[Poz302Osnovica] [numeric](15, 2) NULL,
[Poz302Pdv] [numeric](15, 2) NULL,
[Poz303Osnovica] [numeric](15, 2) NULL,
[Poz303Pdv] [numeric](15, 2) NULL,
[Poz304Osnovica] [numeric](15, 2) NULL,
[Poz304Pdv] [numeric](15, 2) NULL,
[Poz305Osnovica] [numeric](15, 2) NULL,
[Poz305Pdv] [numeric](15, 2) NULL,
[Poz306Osnovica] [numeric](15, 2) NULL,
[Poz306Pdv] [numeric](15, 2) NULL,
[Poz307Osnovica] [numeric](15, 2) NULL,
[Poz307Pdv] [numeric](15, 2) NULL,
[Poz308Osnovica] [numeric](15, 2) NULL,
[Poz308Pdv] [numeric](15, 2) NULL,
[Poz309Osnovica] [numeric](15, 2) NULL,
[Poz309Pdv] [numeric](15, 2) NULL,
[Poz310Osnovica] [numeric](15, 2) NULL,
[Poz310Pdv] [numeric](15, 2) NULL,
[Poz311Osnovica] [numeric](15, 2) NULL,
[Poz311Pdv] [numeric](15, 2) NULL,
[Poz312Osnovica] [numeric](15, 2) NULL,
[Poz312Pdv] [numeric](15, 2) NULL,
[Poz313Osnovica] [numeric](15, 2) NULL,
[Poz313Pdv] [numeric](15, 2) NULL,
[Poz314Osnovica] [numeric](15, 2) NULL,
[Poz314Pdv] [numeric](15, 2) NULL,
/*Pozicija 315 nema osnovicu*/
[Poz315Pdv] [numeric](15, 2) NULL


";
    }
}
