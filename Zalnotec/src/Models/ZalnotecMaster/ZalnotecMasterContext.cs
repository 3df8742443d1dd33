/*
 * Defines the Entity Framework Core context for the master database, with one set per table for
 * companies, users, applications, modules, per-company database and year links, grid layouts,
 * settings and version data. OnModelCreating layers fluent settings over the entity classes:
 * constraint names, fixed-length text columns, database defaults and company-centred foreign keys.
 * It then calls ApplyNewerMappingAttributes last. A context built with ready options uses them as
 * given; one built with the parameterless constructor falls back in OnConfiguring to SQL Server on
 * the shared master connection string, with lazy loading and console logging.
 */
using Microsoft.EntityFrameworkCore;
using System;
using Microsoft.Extensions.Logging;
using Zalnotec.DB.Connections;

namespace Zalnotec.Models.ZalnotecMaster
{
    public class ZalnotecMasterContext : DbContext
    {
        /// <summary>
        /// Used by callers that build the options themselves, such as a dependency-injection
        /// container.
        /// </summary>
        public ZalnotecMasterContext(DbContextOptions<ZalnotecMasterContext> options)
            : base(options)
        {
        }



        /// <summary>
        /// Each set is virtual and starts as null! only to satisfy nullable checks; the DbContext
        /// base assigns every set when the context is built.
        /// </summary>
        public virtual DbSet<Aplikacija> Aplikacija { get; set; } = null!;
        public virtual DbSet<DevSettings> DevSettings { get; set; } = null!;
        public virtual DbSet<DokumentiDatabase> DokumentiDatabase { get; set; } = null!;
        public virtual DbSet<EracuniDatabase> EracuniDatabase { get; set; } = null!;
        public virtual DbSet<Korisnik> Korisnik { get; set; } = null!;
        public virtual DbSet<KorisnikPostavke> KorisnikPostavke { get; set; } = null!;
        public virtual DbSet<MasterDetails> MasterDetails { get; set; } = null!;
        public virtual DbSet<Modul> Modul { get; set; } = null!;
        public virtual DbSet<Nadogradnja> Nadogradnja { get; set; } = null!;
        public virtual DbSet<PostavkeFileManagement> PostavkeFileManagement { get; set; } = null!;
        public virtual DbSet<ReportSettings> ReportSettings { get; set; } = null!;
        public virtual DbSet<SystemDataGridColumnsOrder> SystemDataGridColumnsOrder { get; set; } = null!;
        public virtual DbSet<SystemTableGridColumns> SystemTableGridColumns { get; set; } = null!;
        public virtual DbSet<SystemTableGrids> SystemTableGrids { get; set; } = null!;
        public virtual DbSet<SystemTableLoggedIn> SystemTableLoggedIn { get; set; } = null!;
        public virtual DbSet<SystemVerzija> SystemVerzija { get; set; } = null!;
        public virtual DbSet<Tvrtka> Tvrtka { get; set; } = null!;
        public virtual DbSet<Tvrtka_Aplikacija> Tvrtka_Aplikacija { get; set; } = null!;
        public virtual DbSet<Tvrtka_Baza> Tvrtka_Baza { get; set; } = null!;
        public virtual DbSet<Tvrtka_Baza_Godina> Tvrtka_Baza_Godina { get; set; } = null!;
        public virtual DbSet<Tvrtka_Korisnik> Tvrtka_Korisnik { get; set; } = null!;
        public virtual DbSet<Tvrtka_Modul> Tvrtka_Modul { get; set; } = null!;
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<Aplikacija>(entity =>
            {
                // HasName fixes the database name of the primary-key constraint, so the model
                // matches that constraint instead of the conventional PK_Aplikacija.
                entity.HasKey(e => e.Id)
                    .HasName("PK_EvvarenModul");

                // Fixed length maps the column to char or nchar, so values read back are padded
                // with trailing spaces up to the column size.
                entity.Property(e => e.Kod).IsFixedLength(true);


            });

            modelBuilder.Entity<DevSettings>(entity =>
            {
                // The application must supply Id itself; EF does not expect the database to
                // generate it.
                entity.Property(e => e.Id).ValueGeneratedNever();
            });

            modelBuilder.Entity<DokumentiDatabase>(entity =>
            {
                entity.Property(e => e.Tvrtka_Id).IsFixedLength(true);

              
                // When a company is deleted, ClientSetNull nulls the foreign key only on tracked
                // dependents. The database gets no cascade, so deleting a company that still has
                // untracked rows here can be rejected by the constraint.
                entity.HasOne(d => d.Tvrtka)
                    .WithMany(p => p.DokumentiDatabase)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_DokumentiDatabase_Tvrtka");
            });

            modelBuilder.Entity<EracuniDatabase>(entity =>
            {
                entity.Property(e => e.Tvrtka_Id).IsFixedLength(true);

               
                entity.HasOne(d => d.Tvrtka)
                    .WithMany(p => p.EracuniDatabase)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_EracuniDatabase_Tvrtka");
            });

            modelBuilder.Entity<Korisnik>(entity =>
            {
                entity.Property(e => e.Id).IsFixedLength(true);

                // The database default is true; EF always sends the value, so a user saved as
                // inactive is stored as inactive.
                entity.Property(e => e.Aktivan).HasDefaultValue(true).ValueGeneratedNever();

            });

            modelBuilder.Entity<KorisnikPostavke>(entity =>
            {
                entity.HasKey(e => e.Id)
                    .HasName("PK_KorisnikTema");

                entity.Property(e => e.KorisnikId).IsFixedLength(true);

                // A SID left null on insert is omitted from the statement, so the database stores
                // PROD.
                entity.Property(e => e.SID)
                    .HasDefaultValue("PROD");

                // An int 0 is also left out of the insert, and the database default of 0 gives the
                // same stored value.
                entity.Property(e => e.SifraTemeNorriNex).HasDefaultValue(0);
            });

            modelBuilder.Entity<MasterDetails>(entity =>
            {
                // The database generates Id when a row is added, and EF reads it back after
                // SaveChanges.
                entity.Property(e => e.Id).ValueGeneratedOnAdd();

                entity.Property(e => e.MasterOwner).IsFixedLength(true);

                // A null Naziv on insert is stored as an empty string by the database default.
                entity.Property(e => e.Naziv)
                    .HasDefaultValue("");
            });

            modelBuilder.Entity<Modul>(entity =>
            {
                entity.Property(e => e.Id).ValueGeneratedNever();

                entity.HasOne(d => d.Aplikacija)
                    .WithMany(p => p.Modul)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_Modul_Aplikacija");
            });
            modelBuilder.Entity<Nadogradnja>(entity =>
            {
                // A null IdentifikatorKanala on insert is replaced by this fixed text from the
                // database default.
                entity.Property(e => e.IdentifikatorKanala)
                    .HasDefaultValue("46a9a387-d30a-48e4-a28f-14c15e33d6ba");

            });

            modelBuilder.Entity<PostavkeFileManagement>(entity =>
            {
                entity.Property(e => e.Id).ValueGeneratedNever();

                entity.Property(e => e.KoristiZalnotecMasterPostavke).HasDefaultValue(true);

            
            });

            modelBuilder.Entity<SystemDataGridColumnsOrder>(entity =>
            {
                entity.HasKey(e => e.Id)
                    .HasName("PK_SystemDataGridColumnsOrder_1");

                // As with Aktivan, the value is always sent, so a column saved as hidden stays
                // false.
                entity.Property(e => e.Visible).HasDefaultValue(true).ValueGeneratedNever();
            });

            modelBuilder.Entity<SystemTableGridColumns>(entity =>
            {
                entity.HasOne(d => d.SystemTableGrid)
                    .WithMany(p => p.SystemTableGridColumns)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_SystemTableGridColumns_SystemTableGrids");
            });

            modelBuilder.Entity<SystemTableGrids>(entity =>
            {
                // HasComment attaches this text to the column as its database description when
                // migrations create or alter it; it does not affect queries.
                entity.Property(e => e.DGIDentifier).HasComment("Unikatna sifra grida, dakle svaki grid ima svoju sifru i program po njemu gleda columne i u bazu sprema za korisnika koje columne triba sakrit");


            });

            modelBuilder.Entity<SystemVerzija>(entity =>
            {
                // DatabaseVersion 0 counts as unset, so a new row holding 0 is inserted without it
                // and the database stores 1.
                entity.Property(e => e.DatabaseVersion).HasDefaultValue(1);

                entity.Property(e => e.ID)
                    .HasDefaultValue("verzija");


            });

            modelBuilder.Entity<Tvrtka>(entity =>
            {
                entity.HasKey(e => e.Id)
                    .HasName("PK_EvvarenCompany");

                entity.Property(e => e.Id).IsFixedLength(true);

                entity.Property(e => e.Aktivan).HasDefaultValue(true).ValueGeneratedNever();

                entity.Property(e => e.OIB).IsFixedLength(true);

            });

            modelBuilder.Entity<Tvrtka_Aplikacija>(entity =>
            {
                entity.Property(e => e.Tvrtka_id).IsFixedLength(true);

                // Link table between companies and applications; both sides use ClientSetNull, so
                // deleting either principal only nulls the key on tracked link rows.
                entity.HasOne(d => d.Aplikacija)
                    .WithMany(p => p.Tvrtka_Aplikacija)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_Tvrtka_Aplikacija_Aplikacija");

                entity.HasOne(d => d.Tvrtka)
                    .WithMany(p => p.Tvrtka_Aplikacija)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_Tvrtka_Aplikacija_Tvrtka");
            });

            modelBuilder.Entity<Tvrtka_Baza>(entity =>
            {
                entity.Property(e => e.Tvrtka_id).IsFixedLength(true);


                entity.HasOne(d => d.Tvrtka)
                    .WithMany(p => p.Tvrtka_Baza)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_Tvrtka_Baza_Tvrtka");
            });

            modelBuilder.Entity<Tvrtka_Baza_Godina>(entity =>
            {
                // Year rows hang off a company database row rather than off the company, forming
                // the chain Tvrtka to Tvrtka_Baza to Tvrtka_Baza_Godina.
                entity.HasOne(d => d.Tvrtka_Baza)
                    .WithMany(p => p.Tvrtka_Baza_Godina)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_Tvrtka_Baza_Godina_Tvrtka_Baza");
            });

            modelBuilder.Entity<Tvrtka_Korisnik>(entity =>
            {
                // Both keys of this link table are fixed-length to match the Tvrtka and Korisnik
                // key columns they reference.
                entity.Property(e => e.Tvrtka_id).IsFixedLength(true);

                entity.Property(e => e.Korisnik_id).IsFixedLength(true);

                entity.HasOne(d => d.Korisnik)
                    .WithMany(p => p.Tvrtka_Korisnik)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_Tvrtka_Korisnik_Korisnik");

                entity.HasOne(d => d.Tvrtka)
                    .WithMany(p => p.Tvrtka_Korisnik)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_Tvrtka_Korisnik_Tvrtka");
            });

            modelBuilder.Entity<Tvrtka_Modul>(entity =>
            {
                entity.Property(e => e.Tvrtka_Id).IsFixedLength(true);

                entity.HasOne(d => d.Modul)
                    .WithMany(p => p.Tvrtka_Modul)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_Tvrtka_Modul_Modul");

                entity.HasOne(d => d.Tvrtka)
                    .WithMany(p => p.Tvrtka_Modul)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_Tvrtka_Modul_Tvrtka");
            });
            // Called after every entity block, so it runs against the model as configured above.
            modelBuilder.ApplyNewerMappingAttributes();
        }
        /// <summary>
        /// Used when the context is created with new; its options carry no provider, so
        /// OnConfiguring supplies one.
        /// </summary>
        public ZalnotecMasterContext()
		{
		}

		protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
		{
			// IsConfigured is true when the options already name a provider, so injected settings
			// are never replaced.
			if (!optionsBuilder.IsConfigured)
			{

				// Read from the shared ConnectionStrings holder each time a context is configured,
				// so every context built without options targets the same master database.
				var conn = ConnectionStrings.Zalnotec.MasterConnection;

				//https://github.com/dotnet/SqlClient/issues/1266

				optionsBuilder.UseSqlServer(conn);

				// Lazy loading proxies load a navigation on first access, which needs public,
				// non-sealed entity classes with virtual navigations. LogTo writes every message
				// from Debug level up, including SQL commands, to the console.
				optionsBuilder
						.UseSqlServer(conn)
						.UseLazyLoadingProxies()
						.LogTo(Console.WriteLine, LogLevel.Debug);
			}
		}
	}
}
