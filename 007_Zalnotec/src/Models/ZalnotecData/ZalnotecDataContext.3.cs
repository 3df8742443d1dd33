using Microsoft.EntityFrameworkCore;
using Zalnotec.DB.Connections;

namespace Zalnotec.Models.ZalnotecData
{
    public partial class ZalnotecDataContext : DbContext
    {

        /// <summary>
        /// Parameterless constructor, so the context can be created without injected options;
        /// OnConfiguring then supplies the connection.
        /// </summary>
        public ZalnotecDataContext()
        {

        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // Options passed in from outside take precedence; the built-in connection string is
            // used only when nothing configured the builder first.
            if (!optionsBuilder.IsConfigured)
            {
                var connectionString = ConnectionStrings.Zalnotec.DataMainConnection;
                // Lazy loading proxies require navigation properties to be virtual, as on the
                // collections and references in this namespace.
                optionsBuilder.UseSqlServer(connectionString)
                              .UseLazyLoadingProxies();                    
            }
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.ApplyNewerMappingAttributes();
        }
    }
}
