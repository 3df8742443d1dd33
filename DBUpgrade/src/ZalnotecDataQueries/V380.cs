/*
 * Adds Kanal and DemoKanal to the V378 EraPristupnaTockaPostavke table as NOT NULL ints whose
 * default 0 fills existing rows, plus nullable descriptions.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V380
    {
        public const string query = @"

  ALTER TABLE [EraPristupnaTockaPostavke] ADD [DemoKanal] int NOT NULL DEFAULT 0;
  ALTER TABLE [EraPristupnaTockaPostavke] ADD [DemoKanalOpis] varchar(255) NULL;
  ALTER TABLE [EraPristupnaTockaPostavke] ADD [Kanal] int NOT NULL DEFAULT 0;
  ALTER TABLE [EraPristupnaTockaPostavke] ADD [KanalOpis] varchar(255) NULL;

";
    }
}
