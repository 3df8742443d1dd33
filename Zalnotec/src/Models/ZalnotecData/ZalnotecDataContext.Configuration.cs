/*
 * Configures the EF Core context. It sets up a fallback SQL Server connection with lazy-loading
 * proxies when no options were supplied, and model rules for one table whose two relationships are
 * keyed on codes.
 */
using Microsoft.EntityFrameworkCore;
using Zalnotec.DB.Connections;

namespace Zalnotec.Models.ZalnotecData
{
    public partial class ZalnotecDataContext : DbContext
    {

        /// <summary>
        /// Builds the context without options, so OnConfiguring supplies the connection.
        /// </summary>
        public ZalnotecDataContext()
        {

        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // Runs only when no options were passed in. Options supplied from outside are left as
            // they are.
            if (!optionsBuilder.IsConfigured)
            {
                var connectionString = ConnectionStrings.Zalnotec.DataMainConnection;
                optionsBuilder.UseSqlServer(connectionString)
                              .UseLazyLoadingProxies();                    
            }
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Both links point at the unique code of the other table, not at its Id.
            modelBuilder.Entity<MirovinskoVrstaOsnoviceNacionalnaKlasifikacijaZanimanja>(entity =>
            {
                // HasPrincipalKey makes EF Core treat Nkz107, and Sifra below, as alternate keys,
                // so those values must be unique and non-null in their tables.
                entity.HasOne(d => d.MirovinskoNacionalnaKlasifikacijaZanimanja_Nkz107Navigation)
                    .WithMany(p => p.MirovinskoVrstaOsnoviceNacionalnaKlasifikacijaZanimanja)
                    .HasPrincipalKey(p => p.Nkz107)
                    .HasForeignKey(d => d.MirovinskoNacionalnaKlasifikacijaZanimanja_Nkz107);
                entity.HasOne(d => d.MirovinskoVrsteOsnovica_SifraNavigation)
                    .WithMany(p => p.MirovinskoVrstaOsnoviceNacionalnaKlasifikacijaZanimanja)
                    .HasPrincipalKey(p => p.Sifra)
                    .HasForeignKey(d => d.MirovinskoVrsteOsnovica_Sifra);
            });
            modelBuilder.ApplyNewerMappingAttributes();
        }
    }
}
