/*
 * Entity Framework Core context for the ZalradorServices database, exposing twelve tables as
 * DbSets. When it is built without options, it connects to SQL Server through a fixed connection
 * string. Callers that pass options keep their own provider, because OnConfiguring applies that
 * string only when nothing is configured yet. OnModelCreating declares primary keys for six
 * entities whose key names EF would not find by convention.
 */
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace Welderia.EntityFramework.ZalradorServices
{
    public class ZalradorServicesContext : DbContext
    {
        /// <summary>
        /// With this constructor no options reach the base class, so OnConfiguring supplies the SQL
        /// Server connection.
        /// </summary>
        public ZalradorServicesContext()
        {
        }

        /// <summary>
        /// Options passed here mark the builder as configured, which makes OnConfiguring skip its
        /// built-in connection.
        /// </summary>
        public ZalradorServicesContext(DbContextOptions<ZalradorServicesContext> options)
            : base(options)
        {
        }

        public virtual DbSet<AngeliaMails> AngeliaMails { get; set; }
        public virtual DbSet<Dwslogs> Dwslogs { get; set; }
        public virtual DbSet<FormCategories> FormCategories { get; set; }
        public virtual DbSet<FormDeliveryStatus> FormDeliveryStatus { get; set; }
        public virtual DbSet<FormLeads> FormLeads { get; set; }
        public virtual DbSet<FormLeadsIoVendoFelice> FormLeadsIoVendoFelice { get; set; }
        public virtual DbSet<FormLeadsMobility> FormLeadsMobility { get; set; }
        public virtual DbSet<FormLeadsTriumph> FormLeadsTriumph { get; set; }
        public virtual DbSet<LeteConfiguration> LeteConfiguration { get; set; }
        public virtual DbSet<LeteFormLeads> LeteFormLeads { get; set; }
        public virtual DbSet<LeteReader> LeteReader { get; set; }
        public virtual DbSet<Sitemaps> Sitemaps { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // Without this check, the fixed SQL Server setting would be applied on top of options
            // the caller supplied.
            if (!optionsBuilder.IsConfigured)
            {
                optionsBuilder.UseSqlServer("Server=sql.example;Persist Security Info=True;User ID=<user>;database=ZalradorServices;Password=<password>");
            }
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // EF convention only recognises a key named Id or the type name followed by Id, so
            // IdMail and the keys below must be declared explicitly. Entities with no entry here,
            // such as Dwslogs, must get their keys from convention or from their own classes.
            modelBuilder.Entity<AngeliaMails>(entity =>
            {
                entity.HasKey(e => e.IdMail);
            });

            modelBuilder.Entity<FormCategories>(entity =>
            {
                entity.HasKey(e => e.CategoryId);
            });

            modelBuilder.Entity<LeteConfiguration>(entity =>
            {
                entity.HasKey(e => e.IdConfiguration);
            });

            modelBuilder.Entity<LeteFormLeads>(entity =>
            {
                entity.HasKey(e => e.IdformLeads);
            });

            modelBuilder.Entity<LeteReader>(entity =>
            {
                entity.HasKey(e => e.IdReader);
            });

            modelBuilder.Entity<Sitemaps>(entity =>
            {
                entity.HasKey(e => e.CodConc);

                // With this setting, EF never expects the database to generate CodConc. Every
                // Sitemaps row must therefore be inserted with its own value, and a repeated value
                // violates the primary key.
                entity.Property(e => e.CodConc).ValueGeneratedNever();
            });
        }
    }
}
