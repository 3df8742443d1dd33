/*
 * Replays the program's creation scripts and upgrade steps through SqlSchema, then compares the
 * tables and columns it records with those the EF Core models map. Mapped turns a context's model
 * into a case-insensitive map from table name to column names. The data database test checks that
 * every mapped table and column exists after the base script, every step up to the active version,
 * and the default inserts. The other-database theory checks the opposite direction: every column
 * the scripts give a mapped table must be mapped. Both first require the replay to have recorded
 * no errors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DBUpgrade;
using DBUpgrade.Tests;
using DBUpgrade.ZalnotecDocumentQueries;
using DBUpgrade.ZalnotecInvoiceQueries;
using DBUpgrade.ZalnotecMasterQueries;
using Microsoft.EntityFrameworkCore;
using Xunit;
using Zalnotec.MainForms.Administration.FirstRunWizardHelpers.Scripts;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Models.ZalnotecDocuments;
using Zalnotec.Models.ZalnotecInvoices;
using Zalnotec.Models.ZalnotecMaster;
using Zalnotec.Models.ZalnotecReports;

namespace Zalnotec.Tests
{
    /// <summary>
    /// The schema scripts the program runs, replayed by SqlSchema (no SQL Server here), against the
    /// tables and columns each DbContext's model maps.
    /// </summary>
    public class DatabaseSchemaTests
    {
        /// <summary>
        /// Passed to every script builder that takes this argument.
        /// </summary>
        const string Oib = "12345678901";

        /// <summary>
        /// Several entity types can map to one table, so they are grouped by table name and their
        /// columns merged into one set. The dictionary and the sets both ignore case, so names that
        /// differ only in case match.
        /// </summary>
        static Dictionary<string, HashSet<string>> Mapped<T>(Func<DbContextOptions<T>, T> create) where T : DbContext
        {
            using (var context = DbContextModelTests.Create(create))
                return context.Model.GetEntityTypes().GroupBy(e => e.GetTableName(), StringComparer.OrdinalIgnoreCase).ToDictionary(g => g.Key,
                    g => new HashSet<string>(g.SelectMany(e => e.GetProperties()).Select(p => p.GetColumnName()), StringComparer.OrdinalIgnoreCase), StringComparer.OrdinalIgnoreCase);
        }

        [Fact]
        public void NewDataDatabase_HasEveryTableAndColumnOfTheModel_AfterBaseSchemaAndSteps()
        {
            // Run returns the schema, which lets the calls chain. The base script runs first, then
            // the steps of versions 0 up to, but not including, the active version; with an active
            // version of 3, steps 0, 1 and 2 run.
            var schema = new SqlSchema().Run(DataScript.query(Oib), "DataScript.query");
            for (int version = 0; version < DatabaseActiveVersions.ZalnotecDataDatabaseVersion; version++)
                foreach (var query in DatabaseUpdate.DataStepQueries(version))
                    schema.Run(query, "step " + version);
            // The default inserts run after every step, so they replay against the upgraded
            // tables.
            schema.Run(BasicDataScript.InsertDefaultKnjigaVrsta(Oib), "KnjigaVrsta").Run(BasicDataScript.InsertDefaultValutaList(Oib), "Valuta");

            // No statement may fail during replay. The check that follows reads the recorded
            // column type, where numeric(5,2) holds values up to 999.99.
            Assert.Empty(schema.Errors);
            // A share of 100 percent fits.
            Assert.Equal("numeric(5,2)", schema.Tables["KontniPlanRaspodjelaMjestaTroska"].Columns["Postotak"]);
            // For each mapped table, this yields "Table.Column" for each mapped column the schema
            // lacks, or the bare table name when the schema lacks the whole table.
            var missing = Mapped<ZalnotecDataContext>(o => new ZalnotecDataContext(o)).SelectMany(table => schema.Tables.TryGetValue(table.Key, out var found)
                ? table.Value.Where(c => !found.Columns.ContainsKey(c)).Select(c => table.Key + "." + c) : new[] { table.Key });
            Assert.Empty(missing);
        }

        /// <summary>
        /// Every column the other databases' scripts give a table the model maps is mapped under that
        /// name. The master steps that create KorisnikPostavke and three other tables are written only
        /// inline, so tables the replay meets first in an ALTER are taken as found.
        /// </summary>
        [Theory]
        [InlineData("EInvoice")]
        [InlineData("Document")]
        [InlineData("Master")]
        [InlineData("Reports")]
        public void OtherDatabases_ModelNamesTheColumnsAsTheirScriptsDo(string database)
        {
            // Any database name other than the three listed falls to the Reports arm.
            var (scripts, mapped) = database switch
            {
                "EInvoice" => (new[] { DataScript.queryAddSystemVersionTableToEinvoiceDatabase(Oib, "1"), V1_EInvoice.query, V2_EInvoice.query, V3_EInvoice.query,
                    V4_EInvoice.query, V5_EInvoice.query, V6_EInvoice.query, V7_EInvoice.query, V8_EInvoice.query, V9_EInvoice.query, V10_EInvoice.query },
                    Mapped<ZalnotecInvoicesContext>(o => new ZalnotecInvoicesContext(o))),
                "Document" => (new[] { DataScript.queryAddSystemVersionTableToDocumentDatabase(Oib, "1"), V1_Document.query, V2_Document.query },
                    Mapped<ZalnotecDocumentsContext>(o => new ZalnotecDocumentsContext(o))),
                "Master" => (new[] { MasterScript.query, CreateQuery.CrQuery, Master_V1.query, Master_V2.query, Master_V3.query, Master_V4.query, Master_V5.query,
                    Master_V6.query, Master_V8.query, Master_V9.query, Master_V10.query, Master_V11.query, Master_V12.query, Master_V13.query, Master_V15.query },
                    Mapped<ZalnotecMasterContext>(o => new ZalnotecMasterContext(o))),
                _ => (new[] { ReportsScript.query(), DBUpgrade.ZalnotecReportsQueries.CreateQuery.query },
                    Mapped<ZalnotecReportsContext>(o => new ZalnotecReportsContext(o))),
            };
            var schema = new SqlSchema { CreateMissing = database == "Master" };
            // Scripts run in array order, since later steps alter tables that earlier ones create.
            foreach (var script in scripts)
                schema.Run(script, database);

            Assert.Empty(schema.Errors);
            // Only tables the model maps are checked, so scripted tables without an entity are
            // ignored. Columns the model maps but the scripts lack do not fail here. The lookup by
            // t.Key works whatever the case, because Mapped's dictionary ignores case.
            var unmapped = schema.Tables.Where(t => mapped.ContainsKey(t.Key))
                .SelectMany(t => t.Value.Columns.Keys.Where(c => !mapped[t.Key].Contains(c)).Select(c => t.Key + "." + c));
            Assert.Empty(unmapped);
        }
    }
}
