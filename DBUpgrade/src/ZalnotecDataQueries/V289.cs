/*
 * Adds a nullable AktivanDjelatnik flag to Djelatnik; existing rows stay NULL.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
	public class V289
	{
		public const string query = @"ALTER TABLE Djelatnik ADD AktivanDjelatnik bit null";

	}
}
