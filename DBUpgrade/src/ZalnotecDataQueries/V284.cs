/*
 * Adds a nullable bit setting to postavkefinancijsko; existing rows stay NULL, new rows default to
 * 1.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
	public class V284
	{
		public const string query = @"ALTER TABLE postavkefinancijsko ADD AutomatskiPoveziRacunePrilikomKnjizenjaIzvoda bit null default '1'";
	}
}
