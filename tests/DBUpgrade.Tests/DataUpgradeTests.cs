using Xunit;

namespace DBUpgrade.Tests
{
    public class DataUpgradeTests
    {
        [Fact]
        public void DataUpgrade_StepZeroInsertsTheVersionRowTheLaterStepsUpdate()
        {
            var schema = new SqlSchema().Run("CREATE TABLE [dbo].[SystemVerzija]([ID] [varchar](50) NOT NULL, [DatabaseVersion] [int] NOT NULL)", "version table");
            foreach (var query in DatabaseUpdate.DataStepQueries(0))
                schema.Run(query, "step 0");
            Assert.Empty(schema.Errors);
            Assert.Equal(new[] { "SystemVerzija" }, schema.Inserts);
        }
    }
}
