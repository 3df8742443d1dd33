/*
 * Maps a document database for EF Core. Documents rows hold a file's name, extension, optional
 * MIME type and size, with the content as a Base64 string, and the keyless SystemVerzija row holds
 * a numeric database version. The context exposes both tables and sets the key and default-value
 * constraint names in OnModelCreating. When it is created without ready-made options, it connects
 * through the document connection string with lazy-loading proxies and Debug console logging.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using System;
using System.ComponentModel.DataAnnotations;
using Zalnotec.DB.Connections;

namespace Zalnotec.Models.ZalnotecDocuments
{
    [Index(nameof(Referenca), Name = "UQ_Documents_Referenca", IsUnique = true)]
    public partial class Documents
    {
        [Key]
        public long Id { get; set; }
        /// <summary>
        /// The class-level unique index means a second row with the same Referenca fails on
        /// SaveChanges with a DbUpdateException.
        /// </summary>
        [Required]
        [StringLength(255)]
        [Unicode(false)]
        public string Referenca { get; set; }
        [Required]
        [StringLength(500)]
        [Unicode(false)]
        public string Naziv { get; set; }
        [Required]
        [StringLength(50)]
        [Unicode(false)]
        public string Ekstenzija { get; set; }
        [StringLength(255)]
        [Unicode(false)]
        public string MimeType { get; set; }
        /// <summary>
        /// With no length limit this is varchar(max). Base64 takes 4 characters for every 3 bytes,
        /// so a 3 MB file is stored as 4 MB of text, loaded whenever the row is.
        /// </summary>
        [Required]
        [Unicode(false)]
        public string Base64Dokument { get; set; }
        public long? VelicinaBytes { get; set; }
    }

    [Keyless]
    public partial class SystemVerzija
    {
        /// <summary>
        /// Because the type is keyless, EF can query it but cannot insert, update or delete it
        /// through SaveChanges.
        /// </summary>
        [Required]
        [StringLength(50)]
        [Unicode(false)]
        public string ID { get; set; }
        public int DatabaseVersion { get; set; }
    }

    public partial class ZalnotecDocumentsContext : DbContext
    {
        /// <summary>
        /// Options passed here make IsConfigured true, so OnConfiguring leaves them untouched.
        /// </summary>
        public ZalnotecDocumentsContext(DbContextOptions<ZalnotecDocumentsContext> options)
            : base(options)
        {
        }

        public virtual DbSet<Documents> Documents { get; set; }
        public virtual DbSet<SystemVerzija> SystemVerzija { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<Documents>(entity =>
            {
                entity.HasKey(e => e.Id)
                    .HasName("PK_Documents_1");
            });

            modelBuilder.Entity<SystemVerzija>(entity =>
            {
                entity.Property(e => e.ID)
                    .HasDefaultValue("verzija", "DF_SystemVerzija_ID");
            });
            modelBuilder.ApplyNewerMappingAttributes();
        }


        public ZalnotecDocumentsContext()
        {
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // The fallback runs only when no provider was supplied, as with the parameterless
            // constructor.
            if (!optionsBuilder.IsConfigured)
            {
                var connection = ConnectionStrings.Zalnotec.DataDocumentConnection;
                optionsBuilder.UseSqlServer(connection);
                optionsBuilder.UseSqlServer(connection).UseLazyLoadingProxies().LogTo(Console.WriteLine, LogLevel.Debug);
            }
        }
    }
}
