/*
 * Defines the EF Core context for an invoice database. It holds sent and received records, their
 * log tables, extras and liquidation logs for received records, and a version table.
 * OnModelCreating names the primary-key constraints of the two main tables and links each of the
 * four dependent tables to its parent through a many-to-one relationship with a named foreign-key
 * constraint. When built without options, it falls back to the invoice connection string with
 * lazy-loading proxies and Debug console logging.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using System;
using Zalnotec.DB.Connections;

namespace Zalnotec.Models.ZalnotecInvoices
{
    public partial class ZalnotecInvoicesContext : DbContext
    {
        public ZalnotecInvoicesContext(DbContextOptions<ZalnotecInvoicesContext> options)
            : base(options)
        {
        }

        public virtual DbSet<EraReceived> EraReceived { get; set; }
        public virtual DbSet<EraReceivedExtras> EraReceivedExtras { get; set; }
        public virtual DbSet<EraReceivedLiquidationLog> EraReceivedLiquidationLog { get; set; }
        public virtual DbSet<EraReceivedLog> EraReceivedLog { get; set; }
        public virtual DbSet<EraSent> EraSent { get; set; }
        public virtual DbSet<EraSentLog> EraSentLog { get; set; }
        public virtual DbSet<SystemVerzija> SystemVerzija { get; set; }
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {

            modelBuilder.Entity<EraReceived>(entity =>
            {
                // HasName sets only the constraint name EF uses for the key, which matters when
                // the model is compared with or generates the schema.
                entity.HasKey(e => e.Id)
                    .HasName("PK_EraPrimljeno");
            });

            modelBuilder.Entity<EraReceivedExtras>(entity =>
            {
                // ClientSetNull means deleting a tracked EraReceived sets the foreign key to null
                // on dependents that are loaded in the context, while the database constraint does
                // not cascade. Unloaded dependent rows therefore make the database reject the
                // delete. If the key cannot be null, SaveChanges throws instead.
                entity.HasOne(d => d.EraReceived)
                    .WithMany(p => p.EraReceivedExtras)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_EraReceivedExtras_EraReceived");
            });

            modelBuilder.Entity<EraReceivedLiquidationLog>(entity =>
            {
                entity.HasOne(d => d.EraReceived)
                    .WithMany(p => p.EraReceivedLiquidationLog)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_EraReceivedLiquidationLog_EraReceived");
            });

            modelBuilder.Entity<EraReceivedLog>(entity =>
            {
                entity.HasOne(d => d.EraReceived)
                    .WithMany(p => p.EraReceivedLog)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_EraReceivedLog_EraReceived");
            });

            modelBuilder.Entity<EraSent>(entity =>
            {
                entity.HasKey(e => e.Id)
                    .HasName("PK_EraPoslano");
            });

            modelBuilder.Entity<EraSentLog>(entity =>
            {
                // The same delete rule holds for sent records: their logs must be removed or
                // loaded and detached from the parent before the parent row can be deleted.
                entity.HasOne(d => d.EraSent)
                    .WithMany(p => p.EraSentLog)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_EraSentLog_EraSent");
            });

            modelBuilder.Entity<SystemVerzija>(entity =>
            {
                entity.Property(e => e.ID)
                    .HasDefaultValue("verzija", "DF_SystemVerzija_ID");
            });
            modelBuilder.ApplyNewerMappingAttributes();
        }

        public ZalnotecInvoicesContext()
        {
        }

        /// <summary>
        /// As with the constructor that takes options, configured options bypass this block; only
        /// the parameterless constructor reaches the connection-string fallback.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            if (!optionsBuilder.IsConfigured)
            {
                var connection = ConnectionStrings.Zalnotec.DataEInvoiceConnection;
                optionsBuilder.UseSqlServer(connection);
                optionsBuilder.UseSqlServer(connection).UseLazyLoadingProxies().LogTo(Console.WriteLine, LogLevel.Debug);
            }
        }
    }
}
