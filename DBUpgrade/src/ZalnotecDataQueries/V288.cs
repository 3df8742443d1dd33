/*
 * Adds a nullable two-decimal OsnovicaDev amount to FinObracunKamataStavke.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
	public class V288
	{
		public const string query = @"ALTER TABLE FinObracunKamataStavke ADD OsnovicaDev decimal(18,2) null ";

	}
}
