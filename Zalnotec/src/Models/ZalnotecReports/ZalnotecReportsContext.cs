/*
 * Entity Framework Core context over the Reports, ReportsLicence and SystemVerzija tables on SQL
 * Server. It is built either with injected options or without arguments, in which case
 * OnConfiguring supplies the connection, lazy-loading proxies and console logging.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using Zalnotec.DB.Connections;

namespace Zalnotec.Models.ZalnotecReports;

public class ZalnotecReportsContext : DbContext
{
    public ZalnotecReportsContext(DbContextOptions<ZalnotecReportsContext> options)
        : base(options)
    {
    }

    public virtual DbSet<Reports> Reports { get; set; }

    public virtual DbSet<ReportsLicence> ReportsLicence { get; set; }

    public virtual DbSet<SystemVerzija> SystemVerzija { get; set; }

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<Reports>(entity =>
        {
            // HasName only renames the primary key constraint on ID to WebID; the WebID property
            // remains a separate column.
            entity.HasKey(e => e.ID).HasName("WebID");

            entity.Property(e => e.VersionNumber).HasDefaultValueSql("((1))");
            entity.Property(e => e.Aktivan).HasDefaultValueSql("((1))");
        });
        modelBuilder.Entity<SystemVerzija>(entity =>
        {
            entity.Property(e => e.ID).HasDefaultValueSql("('verzija')");
        });
        modelBuilder.ApplyNewerMappingAttributes();
    }
    public ZalnotecReportsContext()
    {
    }

    protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
    {
        // Skipped when the options passed in are already configured, so an injected setup wins;
        // lazy-loading proxies need entity classes to stay public and unsealed, and Debug-level
        // logging writes each SQL command to the console.
        if (!optionsBuilder.IsConfigured)
        {
            var connectionString = ConnectionStrings.Zalnotec.ReportsConnection;
            optionsBuilder.UseSqlServer(connectionString)
                .UseLazyLoadingProxies()
                .LogTo(Console.WriteLine, LogLevel.Debug);
        }
    }

}
