/*
 * Replays the data-upgrade queries for single steps on an in-memory schema, so a step is checked
 * against the tables it needs without a database.
 */
using Xunit;

namespace DBUpgrade.Tests
{
    public class DataUpgradeTests
    {
        [Fact]
        public void DataUpgrade_StepZeroInsertsTheVersionRowTheLaterStepsUpdate()
        {
            // Only the version table exists, so any statement in step 0 that names another table
            // or column shows up as an error.
            var schema = new SqlSchema().Run("CREATE TABLE [dbo].[SystemVerzija]([ID] [varchar](50) NOT NULL, [DatabaseVersion] [int] NOT NULL)", "version table");
            foreach (var query in DatabaseUpdate.DataStepQueries(0))
                schema.Run(query, "step 0");
            Assert.Empty(schema.Errors);
            // Step 0 must insert exactly one row source, into SystemVerzija, since later steps
            // update that row.
            Assert.Equal(new[] { "SystemVerzija" }, schema.Inserts);
        }

        [Fact]
        public void DataUpgrade_Step161KeysAStatusTableThatHasNone()
        {
            // ProtokolStatusStavke starts with a nullable Id and no primary key, so step 161 must
            // make Id NOT NULL before adding the key.
            var schema = new SqlSchema().Run("CREATE TABLE KorisniciHijerarhija ([Id] [int] NOT NULL, CONSTRAINT PK_KorisniciHijerarhija PRIMARY KEY ([Id])) "
                + "CREATE TABLE ProtokolStatusStavke ([Id] [int] NULL, [Naziv] [varchar](350) NOT NULL)", "tables without the key");
            foreach (var query in DatabaseUpdate.DataStepQueries(161))
                schema.Run(query, "step 161");
            Assert.Empty(schema.Errors);
            // The key name is read back from the table once the step has run.
            Assert.Equal("PK_ProtokolStatusStavke", schema.Tables["ProtokolStatusStavke"].PrimaryKey);
        }
    }
}
