/*
 * Maps six entity classes onto SQL Server objects in the dbo schema: five tables and the keyless
 * view vVehicles_PriceLog. Callers either pass configured options through the options constructor
 * or use the parameterless one, which falls back to a built-in connection string in OnConfiguring.
 * OnModelCreating fixes table and column names, keys, lengths and required columns, and links each
 * UIDVehicle row to its request.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;

#nullable disable

namespace Welderia.EntityFramework.UCAV
{
    public class UCAVContext : DbContext
    {
        /// <summary>
        /// Leaves the options empty, so OnConfiguring supplies the connection when the context is
        /// first used.
        /// </summary>
        public UCAVContext()
        {
        }

        /// <summary>
        /// Options passed here mark the builder as configured, which makes OnConfiguring skip its
        /// own connection string.
        /// </summary>
        public UCAVContext(DbContextOptions<UCAVContext> options)
            : base(options)
        {
        }

        public virtual DbSet<Admin2013DealerData> Admin2013DealerData { get; set; }
        public virtual DbSet<GlobalimporterParametri> GlobalimporterParametri { get; set; }
        public virtual DbSet<ListavettureLog> ListavettureLog { get; set; }
        public virtual DbSet<ListavettureRichiestaElaborazione> ListavettureRichiestaElaborazione { get; set; }
        public virtual DbSet<ListavettureRichiestaElaborazioneUidvehicle> ListavettureRichiestaElaborazioneUidvehicle { get; set; }
        public virtual DbSet<VVehiclesPriceLog> VVehiclesPriceLog { get; set; }

        /// <summary>
        /// Runs after options from the constructor are applied. UseSqlServer is called only when
        /// nothing has configured a provider, so injected settings take precedence.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            if (!optionsBuilder.IsConfigured)
            {
                optionsBuilder.UseSqlServer("Server=sql.example;Persist Security Info=True;User ID=<user>;database=UCAV;Password=<password>");
            }
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Default schema for any mapped object that names none. Every table and the view below
            // give dbo explicitly, so they do not use UCAV1.
            modelBuilder.HasAnnotation("Relational:DefaultSchema", "UCAV1");

            modelBuilder.Entity<Admin2013DealerData>(entity =>
            {
                // CodConc is the key, and the primary key constraint is named PK_DealerData
                // instead of the name EF would derive.
                entity.HasKey(e => e.CodConc)
                    .HasName("PK_DealerData");

                entity.ToTable("ADMIN2013_DealerData", "dbo");

                // Composite index over RagioneSociale, then CodConc, named IX_CodConc.
                entity.HasIndex(e => new { e.RagioneSociale, e.CodConc })
                    .HasName("IX_CodConc");

                // The database does not generate CodConc, so each new row must carry its value
                // before SaveChanges.
                entity.Property(e => e.CodConc).ValueGeneratedNever();

                // IsRequired makes the column NOT NULL, and HasMaxLength(5) limits it to 5
                // characters.
                entity.Property(e => e.Cap)
                    .IsRequired()
                    .HasMaxLength(5)
                    .HasColumnName("CAP");

                entity.Property(e => e.Citta)
                    .IsRequired()
                    .HasMaxLength(100);

                entity.Property(e => e.Codice).HasMaxLength(8);

                entity.Property(e => e.CodiceFiscale).HasMaxLength(16);

                entity.Property(e => e.CrystalClearUrl).HasMaxLength(500);

                entity.Property(e => e.DatiLegali).IsRequired();

                entity.Property(e => e.Dmsnuovo)
                    .HasMaxLength(50)
                    .HasColumnName("DMSNuovo");

                entity.Property(e => e.Dmsusato)
                    .HasMaxLength(50)
                    .HasColumnName("DMSUsato");

                entity.Property(e => e.Email)
                    .IsRequired()
                    .HasMaxLength(50);

                entity.Property(e => e.Fax)
                    .IsRequired()
                    .HasMaxLength(20);

                entity.Property(e => e.GroupSites).HasMaxLength(20);

                entity.Property(e => e.Indirizzo)
                    .IsRequired()
                    .HasMaxLength(100);

                entity.Property(e => e.LogoFileId).HasColumnName("LogoFileID");

                entity.Property(e => e.MailReport).HasMaxLength(500);

                entity.Property(e => e.PartitaIva)
                    .HasMaxLength(11)
                    .HasColumnName("PartitaIVA");

                entity.Property(e => e.Provincia)
                    .IsRequired()
                    .HasMaxLength(3);

                entity.Property(e => e.RagioneSociale)
                    .IsRequired()
                    .HasMaxLength(100);

                entity.Property(e => e.Sito).HasMaxLength(50);

                entity.Property(e => e.SitoFordDws)
                    .HasMaxLength(500)
                    .HasColumnName("SitoFordDWS");

                entity.Property(e => e.Telefono)
                    .IsRequired()
                    .HasMaxLength(20);
            });

            modelBuilder.Entity<GlobalimporterParametri>(entity =>
            {
                // Rows are identified by Name, a string of at most 100 characters, not by a
                // numeric id.
                entity.HasKey(e => e.Name);

                entity.ToTable("GLOBALIMPORTER_Parametri", "dbo");

                entity.Property(e => e.Name).HasMaxLength(100);

                entity.Property(e => e.Category)
                    .IsRequired()
                    .HasMaxLength(50);

                entity.Property(e => e.DirectoryPath).IsRequired();

                entity.Property(e => e.FileRegexPattern).IsRequired();

                entity.Property(e => e.FirstSendMail).HasMaxLength(500);

                entity.Property(e => e.Linea)
                    .IsRequired()
                    .HasMaxLength(50);

                entity.Property(e => e.MailReport).HasMaxLength(500);

                entity.Property(e => e.Parameters).IsRequired();

                entity.Property(e => e.TimeSearch).HasMaxLength(60);

                // Urlsearch is stored in the column URLSearch. The other properties of this entity
                // keep their own names as column names.
                entity.Property(e => e.Urlsearch).HasColumnName("URLSearch");
            });

            modelBuilder.Entity<ListavettureLog>(entity =>
            {
                // Idlog does not follow the Id or ListavettureLogId naming convention, so the key
                // must be declared here.
                entity.HasKey(e => e.Idlog);

                entity.ToTable("LISTAVETTURE_LOG", "dbo");

                entity.Property(e => e.Idlog).HasColumnName("IDLog");

                // Mapped to SQL datetime, which stores less precision than the provider's default
                // datetime2.
                entity.Property(e => e.LogDate).HasColumnType("datetime");
            });

            modelBuilder.Entity<ListavettureRichiestaElaborazione>(entity =>
            {
                // No HasKey is needed, because Id is the key by EF naming convention.
                entity.ToTable("LISTAVETTURE_RichiestaElaborazione", "dbo");

                entity.Property(e => e.DataFineElaborazione).HasColumnType("datetime");

                entity.Property(e => e.DataInizioElaborazione).HasColumnType("datetime");

                entity.Property(e => e.DataInserimento).HasColumnType("datetime");
            });

            modelBuilder.Entity<ListavettureRichiestaElaborazioneUidvehicle>(entity =>
            {
                entity.ToTable("LISTAVETTURE_RichiestaElaborazione_UIDVehicle", "dbo");

                entity.Property(e => e.IdrichiestaElaborazione).HasColumnName("IDRichiestaElaborazione");

                entity.Property(e => e.Uidvehicle).HasColumnName("UIDVehicle");

                // Each UIDVehicle row belongs to one request through IdrichiestaElaborazione. With
                // ClientSetNull, the database constraint cascades nothing, so a request that still
                // has child rows in the table cannot be deleted on its own.
                entity.HasOne(d => d.IdrichiestaElaborazioneNavigation)
                    .WithMany(p => p.ListavettureRichiestaElaborazioneUidvehicle)
                    .HasForeignKey(d => d.IdrichiestaElaborazione)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK__LISTAVETT__IDRic__35E288FC");
            });

            modelBuilder.Entity<VVehiclesPriceLog>(entity =>
            {
                // Keyless mapping to a view. Rows can be queried, but they are not change-tracked
                // and cannot be inserted or updated through this context.
                entity.HasNoKey();

                entity.ToView("vVehicles_PriceLog", "dbo");

                entity.Property(e => e.Uid).HasColumnName("UID");
            });
        }
    }
}
