/*
 * Builds all five contexts with SQL Server options and checks their models without opening any
 * connection. Every model must have entity types. The master model must key Tvrtka_Korisnik on
 * Tvrtka_id then Korisnik_id and leave SystemVerzija keyless. The data model must map Valuta.Naziv
 * as non-Unicode. Create is shared with the schema tests so they build models the same way.
 */
using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Xunit;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Models.ZalnotecDocuments;
using Zalnotec.Models.ZalnotecInvoices;
using Zalnotec.Models.ZalnotecMaster;
using Zalnotec.Models.ZalnotecReports;

namespace Zalnotec.Tests
{
    public class DbContextModelTests
    {
        /// <summary>
        /// The connection string is only configured. Building the model reads no data, so no server
        /// has to be reachable.
        /// </summary>
        internal static TContext Create<TContext>(Func<DbContextOptions<TContext>, TContext> create) where TContext : DbContext
            => create(new DbContextOptionsBuilder<TContext>().UseSqlServer("Server=localhost;Database=Model;User Id=u;Password=p;").Options);

        [Fact]
        public void EveryContextModelBuildsOffline_WithCompositeKeysAndKeylessTypes()
        {
            DbContext[] contexts =
            {
                Create<ZalnotecDataContext>(o => new ZalnotecDataContext(o)),
                Create<ZalnotecMasterContext>(o => new ZalnotecMasterContext(o)),
                Create<ZalnotecReportsContext>(o => new ZalnotecReportsContext(o)),
                Create<ZalnotecInvoicesContext>(o => new ZalnotecInvoicesContext(o)),
                Create<ZalnotecDocumentsContext>(o => new ZalnotecDocumentsContext(o)),
            };
            foreach (var context in contexts)
                Assert.NotEmpty(context.Model.GetEntityTypes());

            // Indexes follow the array order above: 1 is master and 0 is data.
            var master = contexts[1].Model;
            // The comparison is ordered, so the key must list Tvrtka_id before Korisnik_id.
            Assert.Equal(new[] { "Tvrtka_id", "Korisnik_id" }, master.FindEntityType(typeof(Tvrtka_Korisnik)).FindPrimaryKey().Properties.Select(p => p.Name));
            Assert.Null(master.FindEntityType(typeof(Zalnotec.Models.ZalnotecMaster.SystemVerzija)).FindPrimaryKey());
            Assert.False(contexts[0].Model.FindEntityType(typeof(Valuta)).FindProperty(nameof(Valuta.Naziv)).IsUnicode());
            foreach (var context in contexts)
                context.Dispose();
        }
    }
}
