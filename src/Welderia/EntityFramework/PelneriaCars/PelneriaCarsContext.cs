/*
 * Defines the Entity Framework Core model for a SQL Server database of vehicle listings, vehicle
 * reference data, dealer configuration, images, leads and logs. Callers either pass options built
 * elsewhere through the options constructor or use the parameterless one, in which case
 * OnConfiguring falls back to a fixed connection string. EF calls OnModelCreating to build the
 * model, giving each entity its table, key, column names, SQL types, lengths, defaults and
 * relationships. Queries and SaveChanges on the DbSet properties are then translated through that
 * model. Four tables are mapped as keyless, so they can be read but not saved through the context.
 */
using Microsoft.EntityFrameworkCore;

namespace Welderia.EntityFramework.PelneriaCars
{
    /// <summary>
    /// An instance tracks the entities it loads or attaches until it is disposed. As with any
    /// DbContext, one instance is not meant to be used from several threads at once, so each unit
    /// of work should get its own instance.
    /// </summary>
    public class PelneriaCarsContext : DbContext
    {

        /// <summary>
        /// Used when the context is created with new and no options. EF then finds IsConfigured
        /// false in OnConfiguring and applies the built-in SQL Server connection, so every context
        /// built this way targets that one server and database.
        /// </summary>
        public PelneriaCarsContext()
        {
        }

        /// <summary>
        /// Used by dependency injection or by tests that build options elsewhere. Passing them to
        /// the base class means that if they already choose a provider, OnConfiguring leaves them
        /// alone, so the caller's connection takes precedence over the fallback string.
        /// </summary>
        public PelneriaCarsContext(DbContextOptions<PelneriaCarsContext> options)
            : base(options)
        {
        }

        /// <summary>
        /// The DbSet properties are virtual so a subclass or test double can replace them. EF
        /// assigns every DbSet property with a public setter when the context is constructed, so on
        /// a normal instance none of them is null.
        /// </summary>
        public virtual DbSet<ConfigMigration> ConfigMigration { get; set; }
        public virtual DbSet<DealerConfiguration> DealerConfiguration { get; set; }
        public virtual DbSet<DealerConfigurationCategory> DealerConfigurationCategory { get; set; }
        public virtual DbSet<DealerConfigurationStatus> DealerConfigurationStatus { get; set; }
        public virtual DbSet<DealerConfigurationType> DealerConfigurationType { get; set; }
        /// <summary>
        /// This set and the three accessory sets after it are keyless in the model below. They can
        /// be queried, but EF does not track them, and adding, updating or removing one of their
        /// entities through the context throws because there is no key to track it by.
        /// </summary>
        public virtual DbSet<Eurotax> Eurotax { get; set; }
        public virtual DbSet<EurotaxAccessori> EurotaxAccessori { get; set; }
        public virtual DbSet<EurotaxAccessoriOem> EurotaxAccessoriOem { get; set; }
        public virtual DbSet<EurotaxAccessoriVerniciOem> EurotaxAccessoriVerniciOem { get; set; }
        public virtual DbSet<EurotaxMoto> EurotaxMoto { get; set; }
        public virtual DbSet<EurotaxMotoDatiTecnici> EurotaxMotoDatiTecnici { get; set; }
        public virtual DbSet<GarageTicket> GarageTicket { get; set; }
        public virtual DbSet<Listavetture> Listavetture { get; set; }
        public virtual DbSet<Logs> Logs { get; set; }
        public virtual DbSet<Ubicazione> Ubicazione { get; set; }
        public virtual DbSet<UmbracoLanguageDictionary> UmbracoLanguageDictionary { get; set; }
        public virtual DbSet<UmbracoLeads> UmbracoLeads { get; set; }
        public virtual DbSet<Usato2013ListaVetture> Usato2013ListaVetture { get; set; }
        public virtual DbSet<Usato2013ListaVettureVendute> Usato2013ListaVettureVendute { get; set; }
        public virtual DbSet<VehiclesForcing> VehiclesForcing { get; set; }
        public virtual DbSet<VehiclesImages> VehiclesImages { get; set; }
        public virtual DbSet<VehiclesImagesBlobs> VehiclesImagesBlobs { get; set; }
        public virtual DbSet<VehiclesPriceLog> VehiclesPriceLog { get; set; }

        /// <summary>
        /// EF calls this once per context instance, after any options from the constructor have
        /// been applied. IsConfigured is true when those options already name a provider, so the
        /// connection below is applied only when the context was built without usable options.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            if (!optionsBuilder.IsConfigured)
            {
                // Fallback connection to a fixed SQL Server host and port, with SQL login
                // credentials carried in the string itself. Nothing else is consulted on this
                // path, so changing server, database or credentials for parameterless contexts
                // means editing this literal.
                optionsBuilder.UseSqlServer("Server=sql-writer.pelneria.example,14331;Persist Security Info=True;User ID=YOUR_DB_USER;database=Pelneria-Cars;Password=YOUR_DB_PASSWORD");
            }
        }

        /// <summary>
        /// EF runs this once per context type and caches the resulting model for all later
        /// instances, so nothing in it may depend on per-instance state. The order of the Entity
        /// blocks does not matter, because EF resolves relationships only after every block has
        /// run.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Keyed on CodConc alone, so the table holds at most one row per CodConc value.
            modelBuilder.Entity<ConfigMigration>(entity =>
            {
                entity.HasKey(e => e.CodConc);

                // ValueGeneratedNever stops EF from treating the key as database-generated, which
                // its conventions would otherwise do for an integer key. EF sends whatever value
                // the caller set, so two new rows whose CodConc was never set both carry the
                // type's default and the second insert fails as a primary key violation.
                entity.Property(e => e.CodConc).ValueGeneratedNever();
            });

            // Each row links to one configuration type and one status through the two
            // relationships at the end of this block. Both foreign keys are plain columns, so a
            // row can be saved with the ids alone, without loading the related objects.
            modelBuilder.Entity<DealerConfiguration>(entity =>
            {
                // No ValueGeneratedNever here, so EF follows convention: for an integer key the
                // database assigns the value on insert, and EF reads it back into the entity when
                // SaveChanges completes.
                entity.HasKey(e => e.IddealerConfiguration);

                // The ID-prefixed properties differ from their columns only in the casing of that
                // prefix. HasColumnName ties the two together, and raw SQL written against this
                // table must use the column names, not the property names.
                entity.Property(e => e.IddealerConfiguration).HasColumnName("IDDealerConfiguration");

                // HasDefaultValueSql makes EF leave this column out of the INSERT while the
                // property still holds its CLR default, so SQL Server fills in the current server
                // time. A value the caller sets is sent instead. The datetime type holds nothing
                // before 1753, but an unset value is never sent, so it does not run into that
                // limit.
                entity.Property(e => e.ActivationDate)
                    .HasColumnType("datetime")
                    .HasDefaultValueSql("(getdate())");

                // IsUnicode(false) with no length makes EF treat the column as varchar(max).
                // Characters that the column's code page cannot represent may not survive a round
                // trip.
                entity.Property(e => e.AdditionalFields).IsUnicode(false);

                // DeactivationDate has no database default, so it holds exactly what the caller
                // writes, unlike ActivationDate above.
                entity.Property(e => e.DeactivationDate).HasColumnType("datetime");

                // IDDealer is only a column here; no relationship to any dealer table is declared
                // in this method, so EF does not check that the id exists.
                entity.Property(e => e.Iddealer).HasColumnName("IDDealer");

                // The default of 1 applies only while the property holds its CLR default. For an
                // int, a new configuration whose status was left at 0 is inserted as 1, while a
                // status of 2 is sent as 2. The same rule means 0 itself can never be written on
                // insert, and status 1 must exist, because the foreign key below checks it.
                entity.Property(e => e.IddealerConfigurationStatus)
                    .HasColumnName("IDDealerConfigurationStatus")
                    .HasDefaultValueSql("((1))");

                entity.Property(e => e.IddealerConfigurationType).HasColumnName("IDDealerConfigurationType");

                // Password and UserName are NOT NULL varchar(max) columns. EF Core does not
                // validate IsRequired itself, so a null value only fails when SQL Server rejects
                // the INSERT or UPDATE.
                entity.Property(e => e.Password)
                    .IsRequired()
                    .IsUnicode(false);

                entity.Property(e => e.UserName)
                    .IsRequired()
                    .IsUnicode(false);

                // WithMany names the collection on the status side, so EF keeps both ends of the
                // link consistent for tracked objects. ClientSetNull means EF never deletes
                // configurations along with their status: it tries to clear their foreign key if
                // they are tracked, and no cascading action is modelled, so a status that stored
                // rows still reference cannot be deleted until they point elsewhere.
                entity.HasOne(d => d.IddealerConfigurationStatusNavigation)
                    .WithMany(p => p.DealerConfiguration)
                    .HasForeignKey(d => d.IddealerConfigurationStatus)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_DealerConfiguration_DealerConfigurationStatus");

                // Same pattern for the configuration type. The explicit constraint name keeps
                // migrations matched to the constraint that already exists, rather than generating
                // a new name.
                entity.HasOne(d => d.IddealerConfigurationTypeNavigation)
                    .WithMany(p => p.DealerConfiguration)
                    .HasForeignKey(d => d.IddealerConfigurationType)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_DealerConfiguration_DealerConfigurationType");
            });

            // Categories are referenced from DealerConfigurationType through the relationship
            // declared there; apart from the key they carry only a required name.
            modelBuilder.Entity<DealerConfigurationCategory>(entity =>
            {
                // No ValueGeneratedNever, so for an integer key the database generates the id, as
                // with the other IDDealerConfiguration* keys in these blocks.
                entity.HasKey(e => e.IddealerConfigurationCategory);

                entity.Property(e => e.IddealerConfigurationCategory).HasColumnName("IDDealerConfigurationCategory");

                // ConfigurationCategory is NOT NULL varchar(max); a null value is rejected by SQL
                // Server, not by EF.
                entity.Property(e => e.ConfigurationCategory)
                    .IsRequired()
                    .IsUnicode(false);
            });

            // Status rows are the principal for both DealerConfiguration and
            // DealerConfigurationType, whose status columns default to 1. A status row with id 1
            // therefore has to exist before either table receives a row that relies on the
            // default.
            modelBuilder.Entity<DealerConfigurationStatus>(entity =>
            {
                entity.HasKey(e => e.IddealerConfigurationStatus);

                entity.Property(e => e.IddealerConfigurationStatus).HasColumnName("IDDealerConfigurationStatus");

                // Description may be null; Name below is required. Both are unbounded varchar.
                entity.Property(e => e.Description).IsUnicode(false);

                entity.Property(e => e.Name)
                    .IsRequired()
                    .IsUnicode(false);
            });

            // A configuration type belongs to one category and one status and is referenced by
            // many DealerConfiguration rows. Its ActivationDate and status columns default in the
            // same way as the configuration's own.
            modelBuilder.Entity<DealerConfigurationType>(entity =>
            {
                entity.HasKey(e => e.IddealerConfigurationType);

                entity.Property(e => e.IddealerConfigurationType).HasColumnName("IDDealerConfigurationType");

                entity.Property(e => e.ActivationDate)
                    .HasColumnType("datetime")
                    .HasDefaultValueSql("(getdate())");

                // DeactivationDate again has no default and holds only what the caller writes.
                entity.Property(e => e.DeactivationDate).HasColumnType("datetime");

                // The category id has no default. A new type must therefore carry an id that
                // exists in DealerConfigurationCategory, or SQL Server rejects the insert on the
                // named constraint below.
                entity.Property(e => e.IddealerConfigurationCategory).HasColumnName("IDDealerConfigurationCategory");

                // Same status default as DealerConfiguration: the property left at its CLR default
                // is inserted as 1.
                entity.Property(e => e.IddealerConfigurationStatus)
                    .HasColumnName("IDDealerConfigurationStatus")
                    .HasDefaultValueSql("((1))");

                entity.Property(e => e.ServiceClass).IsUnicode(false);

                // ServiceType is required and ServiceClass optional. Both are varchar(max), so
                // neither EF nor the column imposes any length limit.
                entity.Property(e => e.ServiceType)
                    .IsRequired()
                    .IsUnicode(false);

                // ClientSetNull again keeps deletes of a category from removing its types. Types
                // that stored rows still link to must be moved to another category before that
                // category can be deleted.
                entity.HasOne(d => d.IddealerConfigurationCategoryNavigation)
                    .WithMany(p => p.DealerConfigurationType)
                    .HasForeignKey(d => d.IddealerConfigurationCategory)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_DealerConfigurationType_DealerConfigurationCategory");

                // The second foreign key on this table points at the status, mirroring the one on
                // DealerConfiguration, so a single status row can be referenced from both tables
                // at once.
                entity.HasOne(d => d.IddealerConfigurationStatusNavigation)
                    .WithMany(p => p.DealerConfigurationType)
                    .HasForeignKey(d => d.IddealerConfigurationStatus)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_DealerConfigurationType_DealerConfigurationStatus");
            });

            // Keyless: rows come back as untracked snapshots that cannot be saved through this
            // context. Identity resolution does not apply either, so loading the same row twice
            // gives two separate objects.
            modelBuilder.Entity<Eurotax>(entity =>
            {
                entity.HasNoKey();

                // The unique index is metadata that names an existing database index. EF does not
                // enforce uniqueness itself, and because the type is keyless it never uses
                // CodiceEurotax to identify or match rows.
                entity.HasIndex(e => e.CodiceEurotax)
                    .HasName("UQ__Eurotax__6B6071F6A11EBE99")
                    .IsUnique();

                // Max lengths make EF use nvarchar(n) for the column and its parameters. EF
                // neither trims nor rejects longer strings, so a 501-character Allestimento fails
                // only when SQL Server refuses to truncate it on save.
                entity.Property(e => e.Allestimento).HasMaxLength(500);

                entity.Property(e => e.CodiceCasamadre).HasMaxLength(50);

                // The code is required and capped at 50 characters, the width the accessory tables
                // below also use for the same column.
                entity.Property(e => e.CodiceEurotax)
                    .IsRequired()
                    .HasMaxLength(50);

                entity.Property(e => e.CodiceMarca).HasMaxLength(10);

                entity.Property(e => e.CodiceModello).HasMaxLength(10);

                entity.Property(e => e.CodiceMotornet).HasMaxLength(50);

                entity.Property(e => e.ConsumiCo2).HasMaxLength(10);

                entity.Property(e => e.Coppia).HasMaxLength(20);

                entity.Property(e => e.DataListino).HasMaxLength(30);

                // DataModifica is a real datetime, while DataListino above is text of up to 30
                // characters. Queries therefore compare DataListino as a string, not as a date.
                entity.Property(e => e.DataModifica).HasColumnType("datetime");

                entity.Property(e => e.DescrizioneAlimentazione).HasMaxLength(100);

                entity.Property(e => e.DescrizioneCambio).HasMaxLength(100);

                entity.Property(e => e.DescrizioneTrazione).HasMaxLength(100);

                entity.Property(e => e.EmissioniExtraurbano).HasMaxLength(10);

                entity.Property(e => e.EmissioniUrbano).HasMaxLength(10);

                entity.Property(e => e.Immagine).HasMaxLength(100);

                entity.Property(e => e.Marca).HasMaxLength(50);

                entity.Property(e => e.Modello).HasMaxLength(50);

                entity.Property(e => e.ModelloBreve).HasMaxLength(50);

                entity.Property(e => e.NomeMotore).HasMaxLength(4);

                // Columns whose names use a different casing, such as PotenzaCVElettrico, are
                // pinned here so the properties can keep ordinary casing.
                entity.Property(e => e.PotenzaCvelettrico).HasColumnName("PotenzaCVElettrico");

                entity.Property(e => e.PotenzaKwelettrico).HasColumnName("PotenzaKWElettrico");

                // The WLTP columns are decimal(7, 2): five digits before the point and two after,
                // so 99999.99 is the largest value they hold and larger values fail on save. A
                // value such as 123.456 does not keep its third decimal.
                entity.Property(e => e.WltpCo2ExHighGKm)
                    .HasColumnName("WLTP_CO2_EX_HIGH_g_km")
                    .HasColumnType("decimal(7, 2)");

                entity.Property(e => e.WltpCo2HighGKm)
                    .HasColumnName("WLTP_CO2_HIGH_g_km")
                    .HasColumnType("decimal(7, 2)");

                entity.Property(e => e.WltpCo2LowGKm)
                    .HasColumnName("WLTP_CO2_LOW_g_km")
                    .HasColumnType("decimal(7, 2)");

                entity.Property(e => e.WltpCo2MedGKm)
                    .HasColumnName("WLTP_CO2_MED_g_km")
                    .HasColumnType("decimal(7, 2)");

                entity.Property(e => e.WltpCo2OverallGKm)
                    .HasColumnName("WLTP_CO2_OVERALL_g_km")
                    .HasColumnType("decimal(7, 2)");

                entity.Property(e => e.WltpFcExHighL100km)
                    .HasColumnName("WLTP_FC_EX_HIGH_l_100km")
                    .HasColumnType("decimal(7, 2)");

                entity.Property(e => e.WltpFcHighL100km)
                    .HasColumnName("WLTP_FC_HIGH_l_100km")
                    .HasColumnType("decimal(7, 2)");

                entity.Property(e => e.WltpFcLowL100km)
                    .HasColumnName("WLTP_FC_LOW_l_100km")
                    .HasColumnType("decimal(7, 2)");

                entity.Property(e => e.WltpFcMedL100km)
                    .HasColumnName("WLTP_FC_MED_l_100km")
                    .HasColumnType("decimal(7, 2)");

                entity.Property(e => e.WltpFcOverallL100km)
                    .HasColumnName("WLTP_FC_OVERALL_l_100km")
                    .HasColumnType("decimal(7, 2)");
            });

            // Accessory rows for a vehicle code, also mapped as keyless, so they are readable but
            // not writable through the context.
            modelBuilder.Entity<EurotaxAccessori>(entity =>
            {
                entity.HasNoKey();

                // ToTable is needed because the default table name would be the DbSet name, which
                // lacks the underscore of the real table.
                entity.ToTable("Eurotax_Accessori");

                // CodiceEurotax is NOT NULL with the same 50-character width as in the keyless
                // table above, so any code stored there also fits here.
                entity.Property(e => e.CodiceEurotax)
                    .IsRequired()
                    .HasMaxLength(50);

                entity.Property(e => e.CodiceGruppo)
                    .IsRequired()
                    .HasMaxLength(10);

                entity.Property(e => e.Descrizione)
                    .IsRequired()
                    .HasMaxLength(500);

                entity.Property(e => e.DescrizioneEquipaggiamento).HasMaxLength(100);

                entity.Property(e => e.DescrizioneMacroGruppo).HasMaxLength(100);

                // IDDizionario is required and capped at 25 characters; IDEquipaggiamento has the
                // same cap but may be null.
                entity.Property(e => e.Iddizionario)
                    .IsRequired()
                    .HasColumnName("IDDizionario")
                    .HasMaxLength(25);

                entity.Property(e => e.Idequipaggiamento)
                    .HasColumnName("IDEquipaggiamento")
                    .HasMaxLength(25);

                // MacroGruppo holds at most one character, with its readable description kept
                // separately in DescrizioneMacroGruppo.
                entity.Property(e => e.MacroGruppo).HasMaxLength(1);

                entity.Property(e => e.Nome)
                    .IsRequired()
                    .HasMaxLength(250);
            });

            // OEM accessory rows per vehicle code, again keyless and read-only through the
            // context.
            modelBuilder.Entity<EurotaxAccessoriOem>(entity =>
            {
                entity.HasNoKey();

                // The table name carries an underscore and the OEM suffix in upper case, so it is
                // set explicitly.
                entity.ToTable("Eurotax_AccessoriOEM");

                // CodiceAccessorio is required and allows up to 20 characters here, twice the
                // width used in the paint table below.
                entity.Property(e => e.CodiceAccessorio)
                    .IsRequired()
                    .HasMaxLength(20);

                entity.Property(e => e.CodiceEurotax)
                    .IsRequired()
                    .HasMaxLength(50);

                entity.Property(e => e.DescrizioneAccessorio).HasMaxLength(200);

                entity.Property(e => e.DescrizioneEquipaggiamento).HasMaxLength(100);

                entity.Property(e => e.DescrizioneMacroGruppo).HasMaxLength(100);

                entity.Property(e => e.IdEquipaggiamento).HasMaxLength(25);

                entity.Property(e => e.MacroGruppo).HasMaxLength(1);

                // PrezzoAccessorio is decimal(9, 2), so the largest value it holds is 9999999.99.
                entity.Property(e => e.PrezzoAccessorio).HasColumnType("decimal(9, 2)");
            });

            // Paint accessory rows per vehicle code, with the same shape as the OEM accessories
            // plus Tipologia. The table is also keyless.
            modelBuilder.Entity<EurotaxAccessoriVerniciOem>(entity =>
            {
                entity.HasNoKey();

                entity.ToTable("Eurotax_AccessoriVerniciOEM");

                // CodiceAccessorio is capped at 10 characters here, against 20 in the OEM table,
                // so a code of 15 characters fits there but fails here.
                entity.Property(e => e.CodiceAccessorio)
                    .IsRequired()
                    .HasMaxLength(10);

                entity.Property(e => e.CodiceEurotax)
                    .IsRequired()
                    .HasMaxLength(50);

                entity.Property(e => e.DescrizioneAccessorio).HasMaxLength(200);

                entity.Property(e => e.DescrizioneEquipaggiamento).HasMaxLength(100);

                entity.Property(e => e.DescrizioneMacroGruppo).HasMaxLength(100);

                entity.Property(e => e.Idequipaggiamento)
                    .HasColumnName("IDEquipaggiamento")
                    .HasMaxLength(25);

                // Prezzo uses the same decimal(9, 2) type as PrezzoAccessorio, so prices copied
                // between the two tables fit without overflow.
                entity.Property(e => e.Prezzo).HasColumnType("decimal(9, 2)");

                entity.Property(e => e.Tipologia).HasMaxLength(50);
            });

            // This table has a real key, unlike the catalogue tables above, so its rows can be
            // tracked, inserted and updated.
            modelBuilder.Entity<EurotaxMoto>(entity =>
            {
                // The key is the string CodiceEurotax. String keys are never generated by EF or by
                // convention, so every insert must set it, and a repeated code is rejected as a
                // primary key violation.
                entity.HasKey(e => e.CodiceEurotax);

                entity.ToTable("Eurotax_Moto");

                // The key is capped at 20 characters here, against 50 in the keyless tables above.
                entity.Property(e => e.CodiceEurotax).HasMaxLength(20);

                entity.Property(e => e.Allestimento).HasMaxLength(100);

                // The production start and end columns are four-character strings. Ordering by
                // them is alphabetical, which matches numeric order only while every value has
                // exactly four digits.
                entity.Property(e => e.AllestimentoFineProduzione).HasMaxLength(4);

                entity.Property(e => e.AllestimentoInizioProduzione).HasMaxLength(4);

                // CodiceMarca and CodiceModello are required. A brand code longer than 5
                // characters is rejected by SQL Server on save.
                entity.Property(e => e.CodiceMarca)
                    .IsRequired()
                    .HasMaxLength(5);

                entity.Property(e => e.CodiceModello)
                    .IsRequired()
                    .HasMaxLength(10);

                entity.Property(e => e.Marca).HasMaxLength(50);

                entity.Property(e => e.Modello).HasMaxLength(50);

                entity.Property(e => e.ModelloInizioProduzione).HasMaxLength(4);
            });

            // No HasKey call here: EF's convention takes the property named Id as the key.
            modelBuilder.Entity<EurotaxMotoDatiTecnici>(entity =>
            {
                entity.ToTable("Eurotax_Moto_DatiTecnici");

                // The key maps to the upper-case column ID. ValueGeneratedNever makes the caller
                // supply it rather than the database, so inserting two rows that both leave Id
                // unset collides.
                entity.Property(e => e.Id)
                    .HasColumnName("ID")
                    .ValueGeneratedNever();

                entity.Property(e => e.Alimentazione).HasMaxLength(50);

                entity.Property(e => e.Allestimento).HasMaxLength(500);

                entity.Property(e => e.AllestimentoFineProduzione).HasMaxLength(4);

                entity.Property(e => e.AllestimentoInizioProduzione).HasMaxLength(4);

                entity.Property(e => e.Cambio).HasMaxLength(50);

                entity.Property(e => e.Carrozzeria).HasMaxLength(50);

                // The Codice* columns here hold short codes of one to four characters, stored next
                // to their readable fifty-character descriptions.
                entity.Property(e => e.CodiceAlimentazione).HasMaxLength(1);

                entity.Property(e => e.CodiceCambio).HasMaxLength(4);

                entity.Property(e => e.CodiceCarrozzeria).HasMaxLength(4);

                entity.Property(e => e.CodiceCasamadre).HasMaxLength(50);

                entity.Property(e => e.CodiceDisposizioneCilindri).HasMaxLength(4);

                entity.Property(e => e.CodiceEurotax).HasMaxLength(50);

                entity.Property(e => e.CodiceMarca).HasMaxLength(10);

                entity.Property(e => e.CodiceModello).HasMaxLength(10);

                entity.Property(e => e.CodiceMotore).HasMaxLength(4);

                entity.Property(e => e.CodiceMotornet).HasMaxLength(50);

                // DataModifica is the only datetime in this table; production years stay
                // four-character strings, as in the table above.
                entity.Property(e => e.DataModifica).HasColumnType("datetime");

                entity.Property(e => e.DisposizioneCilindri).HasMaxLength(50);

                entity.Property(e => e.Emissioni).HasMaxLength(50);

                entity.Property(e => e.Immagine).HasMaxLength(200);

                entity.Property(e => e.Marca).HasMaxLength(50);

                entity.Property(e => e.Modello).HasMaxLength(50);

                entity.Property(e => e.Motore).HasMaxLength(50);
            });

            // Tickets are identified by dealer and document together.
            modelBuilder.Entity<GarageTicket>(entity =>
            {
                // With a composite key, the same DocumentId may appear once for each DealerId.
                // Find takes the values in this order, for example Find(dealerId, documentId);
                // swapping the arguments finds nothing.
                entity.HasKey(e => new { e.DealerId, e.DocumentId });

                // Both key parts are varchar, limited to 50 and 100 characters. As key columns
                // they are NOT NULL even without IsRequired.
                entity.Property(e => e.DealerId)
                    .HasMaxLength(50)
                    .IsUnicode(false);

                entity.Property(e => e.DocumentId)
                    .HasMaxLength(100)
                    .IsUnicode(false);

                entity.Property(e => e.Name).IsUnicode(false);

                // State is required with at most 50 characters. StateDescription is required and
                // unbounded, while Name and Surname may be null.
                entity.Property(e => e.State)
                    .IsRequired()
                    .HasMaxLength(50)
                    .IsUnicode(false);

                // All text here is varchar, so non-Latin characters in names depend on the
                // column's code page.
                entity.Property(e => e.StateDescription)
                    .IsRequired()
                    .IsUnicode(false);

                entity.Property(e => e.Surname).IsUnicode(false);

                entity.Property(e => e.UtilityFlag)
                    .HasMaxLength(50)
                    .IsUnicode(false);
            });

            // Main vehicle table.
            modelBuilder.Entity<Listavetture>(entity =>
            {
                // Keyed by UIDVettura, so each vehicle appears once.
                entity.HasKey(e => e.Uidvettura);

                // ToTable names the upper-case table, because the default would be the DbSet
                // property's name.
                entity.ToTable("LISTAVETTURE");

                // A non-unique index on CodConc, declared under its existing name. Many vehicles
                // can share one CodConc, and SQL Server, not EF, decides whether a query uses the
                // index.
                entity.HasIndex(e => e.CodConc)
                    .HasName("IDX_LISTAVETTURE_CodConc");

                // ValueGeneratedNever: the caller assigns UIDVettura before Add, and EF sends it
                // as given.
                entity.Property(e => e.Uidvettura)
                    .HasColumnName("UIDVettura")
                    .ValueGeneratedNever();

                // Most HasColumnName calls in this block only fix the stored casing or
                // punctuation, as with ANNOXX or CampoLibero_1. Raw SQL and views must use those
                // column names.
                entity.Property(e => e.Accessorioem).HasColumnName("accessorioem");

                entity.Property(e => e.Allestimento).HasMaxLength(255);

                // Fixed-length varchar(4), that is char(4): SQL Server pads shorter values with
                // spaces. A stored 150 comes back as '150 ', so callers that compare or parse it
                // need to trim first.
                entity.Property(e => e.Altezza)
                    .HasColumnName("altezza")
                    .HasMaxLength(4)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.Annoxx).HasColumnName("ANNOXX");

                entity.Property(e => e.Avanzamento)
                    .HasColumnName("avanzamento")
                    .HasMaxLength(50);

                // The three Bagagliaio columns are char(5) in the same way, so 380 comes back with
                // two trailing spaces.
                entity.Property(e => e.Bagagliaiomax)
                    .HasColumnName("bagagliaiomax")
                    .HasMaxLength(5)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.Bagagliaiomed)
                    .HasColumnName("bagagliaiomed")
                    .HasMaxLength(5)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.Bagagliaiomin)
                    .HasColumnName("bagagliaiomin")
                    .HasMaxLength(5)
                    .IsUnicode(false)
                    .IsFixedLength();

                // BrandId and ModelId are strings of up to 50 characters with no relationship
                // declared to any other table.
                entity.Property(e => e.BrandId).HasMaxLength(50);

                entity.Property(e => e.Cambio).HasMaxLength(50);

                entity.Property(e => e.CampoLibero1).HasColumnName("CampoLibero_1");

                entity.Property(e => e.Capubicazione)
                    .HasColumnName("CAPUbicazione")
                    .HasMaxLength(5);

                entity.Property(e => e.Car360).HasMaxLength(255);

                entity.Property(e => e.Car360Interior).HasMaxLength(255);

                entity.Property(e => e.Carline).HasMaxLength(50);

                entity.Property(e => e.Carrozzeria).HasMaxLength(50);

                entity.Property(e => e.Carrozzeriacustom)
                    .HasColumnName("carrozzeriacustom")
                    .HasMaxLength(50);

                entity.Property(e => e.CittaUbicazione).HasMaxLength(50);

                entity.Property(e => e.ClasseEmissioni).HasMaxLength(100);

                entity.Property(e => e.CodDarts).HasMaxLength(20);

                entity.Property(e => e.Codall).HasColumnName("CODALL");

                // CodiceCambio is a single varchar character, while the readable Cambio text sits
                // in its own nvarchar(50) column. Nothing in the model keeps the two in step.
                entity.Property(e => e.CodiceCambio)
                    .HasMaxLength(1)
                    .IsUnicode(false);

                entity.Property(e => e.CodiceCarrozzeria).HasMaxLength(3);

                entity.Property(e => e.CodiceCasa).HasMaxLength(50);

                entity.Property(e => e.CodiceCombustibile).HasMaxLength(10);

                // CodiceEurotax is limited to 20 characters here, against 50 in the keyless table
                // above. A 30-character code can be read from there but cannot be stored here.
                entity.Property(e => e.CodiceEurotax).HasMaxLength(20);

                entity.Property(e => e.CodiceMacrotipoUsato).HasMaxLength(50);

                entity.Property(e => e.CodiceMotoreIbrido).HasMaxLength(4);

                entity.Property(e => e.CodiceTrazione).HasMaxLength(3);

                // Pinned column names keep the upper-case VAC and WERS segments; the second column
                // allows 200 characters, the first 50.
                entity.Property(e => e.CodiceVacoriginale)
                    .HasColumnName("CodiceVACOriginale")
                    .HasMaxLength(50);

                entity.Property(e => e.CodiceWersoriginale)
                    .HasColumnName("CodiceWERSOriginale")
                    .HasMaxLength(200);

                entity.Property(e => e.Codmar).HasColumnName("CODMAR");

                entity.Property(e => e.Codmod).HasColumnName("CODMOD");

                entity.Property(e => e.Colore)
                    .HasColumnName("COLORE")
                    .HasMaxLength(100);

                entity.Property(e => e.ColoreCodiceCasaMadre).HasMaxLength(20);

                entity.Property(e => e.ColoreIntCodiceCasaMadre).HasMaxLength(20);

                entity.Property(e => e.ColoreInterni).HasMaxLength(50);

                entity.Property(e => e.Colorebase)
                    .HasColumnName("COLOREBASE")
                    .HasMaxLength(100);

                entity.Property(e => e.Combustibile).HasMaxLength(50);

                // The consumption columns are varchar(8000), the widest non-max varchar, and they
                // hold text rather than numbers. Numeric sorting or arithmetic on them must parse
                // the strings first.
                entity.Property(e => e.ConsumoExtraurbano)
                    .HasMaxLength(8000)
                    .IsUnicode(false);

                entity.Property(e => e.ConsumoMisto)
                    .HasMaxLength(8000)
                    .IsUnicode(false);

                entity.Property(e => e.ConsumoUrbano)
                    .HasMaxLength(8000)
                    .IsUnicode(false);

                // Date columns mix datetime and smalldatetime. smalldatetime keeps only minutes
                // and covers 1900 to 2079, so a DataInserimento of 10:15:42 is stored as 10:16,
                // and a date outside that range fails on save.
                entity.Property(e => e.DataArrivoPrevista).HasColumnType("datetime");

                // DataEliminazione, DataInserimento and DataModifica are the smalldatetime columns
                // in this table; the arrival and booking dates use datetime.
                entity.Property(e => e.DataEliminazione).HasColumnType("smalldatetime");

                entity.Property(e => e.DataFinePrenotazioni).HasColumnType("datetime");

                entity.Property(e => e.DataInserimento).HasColumnType("smalldatetime");

                entity.Property(e => e.DataModifica).HasColumnType("smalldatetime");

                entity.Property(e => e.Dataarrivo)
                    .HasColumnName("dataarrivo")
                    .HasColumnType("datetime");

                entity.Property(e => e.Datafattura)
                    .HasColumnName("datafattura")
                    .HasColumnType("datetime");

                entity.Property(e => e.Datainizioprenotazioni)
                    .HasColumnName("datainizioprenotazioni")
                    .HasColumnType("datetime");

                entity.Property(e => e.DescrizioneMotoreIbrido).HasMaxLength(20);

                entity.Property(e => e.DescrizioneStato).HasMaxLength(30);

                entity.Property(e => e.Disponibilita).HasMaxLength(100);

                entity.Property(e => e.EmailUbicazione).HasMaxLength(120);

                // EmissioniCO2Comb is varchar(5) without fixed length. The urban and extra-urban
                // columns below are char(5) and come back space-padded.
                entity.Property(e => e.EmissioniCo2comb)
                    .HasColumnName("EmissioniCO2Comb")
                    .HasMaxLength(5)
                    .IsUnicode(false);

                // A value of 95 in this char(5) column is returned as '95   '.
                entity.Property(e => e.EmissioniCo2extraurbano)
                    .HasColumnName("EmissioniCO2Extraurbano")
                    .HasMaxLength(5)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.EmissioniCo2urbano)
                    .HasColumnName("EmissioniCO2Urbano")
                    .HasMaxLength(5)
                    .IsUnicode(false)
                    .IsFixedLength();

                // The JSON columns set only a column name, so EF maps them from their property
                // types alone; this mapping neither parses nor checks their content.
                entity.Property(e => e.EstensioneGaranziaJson).HasColumnName("EstensioneGaranziaJSON");

                entity.Property(e => e.EtichettaPrezzoFinanziamento).HasMaxLength(100);

                entity.Property(e => e.ExternalPratica).HasMaxLength(100);

                entity.Property(e => e.Famigliamodello)
                    .HasColumnName("famigliamodello")
                    .HasMaxLength(50);

                entity.Property(e => e.Fammod)
                    .HasColumnName("FAMMOD")
                    .HasMaxLength(50);

                entity.Property(e => e.FaxUbicazione).HasMaxLength(30);

                entity.Property(e => e.FinanziamentiJson).HasColumnName("FinanziamentiJSON");

                // The INI and FIN pairs keep upper-case column names; their SQL types come from
                // the property types, since none is set here.
                entity.Property(e => e.Finimm).HasColumnName("FINIMM");

                entity.Property(e => e.Finven).HasColumnName("FINVEN");

                entity.Property(e => e.FlagNomeModello).HasMaxLength(1);

                entity.Property(e => e.Garanzia).HasMaxLength(50);

                entity.Property(e => e.GruppoModello).HasMaxLength(50);

                entity.Property(e => e.HasFotoCortesia).HasColumnName("hasFotoCortesia");

                entity.Property(e => e.Hashcodeimages).HasColumnName("hashcodeimages");

                entity.Property(e => e.Haspdf).HasColumnName("haspdf");

                // identificatoreunivoco is capped at 162 characters, and NomeCompleto below at
                // 202.
                entity.Property(e => e.Identificatoreunivoco)
                    .HasColumnName("identificatoreunivoco")
                    .HasMaxLength(162);

                entity.Property(e => e.Idlesautomotive)
                    .HasColumnName("idlesautomotive")
                    .HasMaxLength(50);

                entity.Property(e => e.IdtipoUsato).HasColumnName("IDTipoUsato");

                entity.Property(e => e.IdtipoUsatoS)
                    .HasColumnName("IDTipoUsatoS")
                    .HasMaxLength(5);

                entity.Property(e => e.Idubicazione).HasColumnName("IDUbicazione");

                entity.Property(e => e.IdveicoloEsterno)
                    .HasColumnName("IDVeicoloEsterno")
                    .HasMaxLength(100);

                entity.Property(e => e.Idvettura).HasColumnName("IDVettura");

                // imponibile uses the SQL Server money type, which keeps four decimal places, so a
                // fifth decimal is not preserved.
                entity.Property(e => e.Imponibile)
                    .HasColumnName("imponibile")
                    .HasColumnType("money");

                entity.Property(e => e.ImportedBy).HasMaxLength(50);

                entity.Property(e => e.Inarrivo).HasColumnName("inarrivo");

                entity.Property(e => e.IndirizzoUbicazione).HasMaxLength(70);

                entity.Property(e => e.Iniimm).HasColumnName("INIIMM");

                entity.Property(e => e.Iniven).HasColumnName("INIVEN");

                entity.Property(e => e.InstaVidSpinCode).HasMaxLength(255);

                entity.Property(e => e.InstaVidVideoUrl).HasMaxLength(255);

                entity.Property(e => e.Ispromptdelivery).HasColumnName("ispromptdelivery");

                entity.Property(e => e.Ivadeducibile).HasColumnName("IVADeducibile");

                entity.Property(e => e.Larghezza)
                    .HasColumnName("larghezza")
                    .HasMaxLength(4)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.Listaaccessori).HasColumnName("listaaccessori");

                entity.Property(e => e.ListaaccessoriJson).HasColumnName("listaaccessoriJSON");

                entity.Property(e => e.Lunghezza)
                    .HasColumnName("lunghezza")
                    .HasMaxLength(4)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.Mailvenditore)
                    .HasColumnName("mailvenditore")
                    .HasMaxLength(50);

                entity.Property(e => e.Marca)
                    .HasColumnName("marca")
                    .HasMaxLength(50);

                entity.Property(e => e.Massa).HasMaxLength(32);

                entity.Property(e => e.MassaRimorchiabile)
                    .HasMaxLength(4)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.MaxirataLegal).HasColumnName("Maxirata_legal");

                entity.Property(e => e.Mesexx).HasColumnName("MESEXX");

                entity.Property(e => e.ModelId).HasMaxLength(50);

                entity.Property(e => e.ModelYear).HasMaxLength(25);

                entity.Property(e => e.Modello).HasMaxLength(50);

                entity.Property(e => e.Neopatentati).HasColumnName("neopatentati");

                entity.Property(e => e.NomeCompleto).HasMaxLength(202);

                entity.Property(e => e.NomeUbicazione).HasMaxLength(250);

                // nomepremio, promo and rgbPremio are required single-character varchar columns.
                // Each row must carry a value in all three, and a null is refused by SQL Server on
                // save.
                entity.Property(e => e.Nomepremio)
                    .IsRequired()
                    .HasColumnName("nomepremio")
                    .HasMaxLength(1)
                    .IsUnicode(false);

                entity.Property(e => e.Nosito).HasColumnName("nosito");

                entity.Property(e => e.Notecomm).HasColumnName("notecomm");

                entity.Property(e => e.NumeroCilindri)
                    .HasMaxLength(2)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.Numerovenditore)
                    .HasColumnName("numerovenditore")
                    .HasMaxLength(50);

                entity.Property(e => e.Numfoto).HasColumnName("numfoto");

                entity.Property(e => e.Origine)
                    .HasColumnName("origine")
                    .HasMaxLength(50);

                entity.Property(e => e.Passo)
                    .HasMaxLength(4)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.Pesototaleveicolo).HasColumnName("pesototaleveicolo");

                // The PF_, SF_ and TF_ groups each carry their own rate count, TAN, TAEG and
                // instalment value columns. Only the column names are configured, so their SQL
                // types come from the property types.
                entity.Property(e => e.PfAnticipo).HasColumnName("PF_Anticipo");

                entity.Property(e => e.PfNumeroRate).HasColumnName("PF_NumeroRate");

                entity.Property(e => e.PfTaeg).HasColumnName("PF_TAEG");

                entity.Property(e => e.PfTan).HasColumnName("PF_TAN");

                entity.Property(e => e.PfValoreRata).HasColumnName("PF_ValoreRata");

                entity.Property(e => e.PortataMax)
                    .HasMaxLength(4)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.PortataMin)
                    .HasMaxLength(4)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.PotenzaCv).HasColumnName("PotenzaCV");

                entity.Property(e => e.PotenzaKw).HasColumnName("PotenzaKW");

                entity.Property(e => e.Pratica).HasMaxLength(20);

                entity.Property(e => e.PraticaEsterna).HasMaxLength(100);

                entity.Property(e => e.Premio)
                    .HasColumnName("premio")
                    .HasMaxLength(50);

                entity.Property(e => e.Prenotatore)
                    .HasColumnName("prenotatore")
                    .HasMaxLength(50);

                // prezzo2, prezzo3, PrezzoAS24 and prezzocomm are separate columns; nothing in the
                // model derives one price from another.
                entity.Property(e => e.Prezzo2).HasColumnName("prezzo2");

                entity.Property(e => e.Prezzo3).HasColumnName("prezzo3");

                entity.Property(e => e.PrezzoAs24).HasColumnName("PrezzoAS24");

                entity.Property(e => e.Prezzocomm).HasColumnName("prezzocomm");

                entity.Property(e => e.Promo)
                    .IsRequired()
                    .HasColumnName("promo")
                    .HasMaxLength(1)
                    .IsUnicode(false);

                entity.Property(e => e.Promolabel)
                    .HasColumnName("promolabel")
                    .HasMaxLength(200);

                entity.Property(e => e.ProvinciaUbicazione).HasMaxLength(2);

                entity.Property(e => e.RagioneSocialeUbicazione).HasMaxLength(250);

                entity.Property(e => e.RgbPremio)
                    .IsRequired()
                    .HasColumnName("rgbPremio")
                    .HasMaxLength(1)
                    .IsUnicode(false);

                entity.Property(e => e.SfMaxirata).HasColumnName("SF_Maxirata");

                entity.Property(e => e.SfNumeroRate).HasColumnName("SF_NumeroRate");

                entity.Property(e => e.SfTaeg).HasColumnName("SF_TAEG");

                entity.Property(e => e.SfTan).HasColumnName("SF_TAN");

                entity.Property(e => e.SfValoreRata).HasColumnName("SF_ValoreRata");

                entity.Property(e => e.Sottotitolo).HasMaxLength(255);

                entity.Property(e => e.Taeg).HasColumnName("taeg");

                entity.Property(e => e.Tan).HasColumnName("tan");

                entity.Property(e => e.Targa).HasMaxLength(50);

                entity.Property(e => e.Telaio)
                    .HasColumnName("TELAIO")
                    .HasMaxLength(50);

                entity.Property(e => e.TelefonoUbicazione).HasMaxLength(30);

                // TempoAccelerazione100 and VelocitaMax are char(3), so a two-digit value comes
                // back with one trailing space.
                entity.Property(e => e.TempoAccelerazione100)
                    .HasMaxLength(3)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.TfNumeroRate).HasColumnName("TF_NumeroRate");

                entity.Property(e => e.TfTaeg).HasColumnName("TF_TAEG");

                entity.Property(e => e.TfTan).HasColumnName("TF_TAN");

                entity.Property(e => e.TfValoreRata).HasColumnName("TF_ValoreRata");

                entity.Property(e => e.TipoInfoAggiuntive).HasMaxLength(50);

                entity.Property(e => e.TipoUsato).HasMaxLength(50);

                entity.Property(e => e.TipoVettura).HasMaxLength(1);

                entity.Property(e => e.Trazione).HasMaxLength(50);

                // url is nvarchar(300); a longer link fails on save rather than being cut.
                entity.Property(e => e.Url)
                    .HasColumnName("url")
                    .HasMaxLength(300);

                entity.Property(e => e.VelocitaMax)
                    .HasMaxLength(3)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.Video).HasMaxLength(100);

                entity.Property(e => e.Volumecarico).HasColumnName("volumecarico");

                // The WLTP block repeats the column names and decimal(7, 2) types of the keyless
                // catalogue table, so values copied between the two tables fit without conversion.
                entity.Property(e => e.WltpCo2ExHighGKm)
                    .HasColumnName("WLTP_CO2_EX_HIGH_g_km")
                    .HasColumnType("decimal(7, 2)");

                entity.Property(e => e.WltpCo2HighGKm)
                    .HasColumnName("WLTP_CO2_HIGH_g_km")
                    .HasColumnType("decimal(7, 2)");

                entity.Property(e => e.WltpCo2LowGKm)
                    .HasColumnName("WLTP_CO2_LOW_g_km")
                    .HasColumnType("decimal(7, 2)");

                entity.Property(e => e.WltpCo2MedGKm)
                    .HasColumnName("WLTP_CO2_MED_g_km")
                    .HasColumnType("decimal(7, 2)");

                entity.Property(e => e.WltpCo2OverallGKm)
                    .HasColumnName("WLTP_CO2_OVERALL_g_km")
                    .HasColumnType("decimal(7, 2)");

                entity.Property(e => e.WltpFcExHighL100km)
                    .HasColumnName("WLTP_FC_EX_HIGH_l_100km")
                    .HasColumnType("decimal(7, 2)");

                entity.Property(e => e.WltpFcHighL100km)
                    .HasColumnName("WLTP_FC_HIGH_l_100km")
                    .HasColumnType("decimal(7, 2)");

                entity.Property(e => e.WltpFcLowL100km)
                    .HasColumnName("WLTP_FC_LOW_l_100km")
                    .HasColumnType("decimal(7, 2)");

                entity.Property(e => e.WltpFcMedL100km)
                    .HasColumnName("WLTP_FC_MED_l_100km")
                    .HasColumnType("decimal(7, 2)");

                entity.Property(e => e.WltpFcOverallL100km)
                    .HasColumnName("WLTP_FC_OVERALL_l_100km")
                    .HasColumnType("decimal(7, 2)");
            });

            // Log entries. Every text column is varchar, and only Message is required.
            modelBuilder.Entity<Logs>(entity =>
            {
                // IDLogs has no ValueGeneratedNever, so for an integer key the database numbers
                // each entry on insert.
                entity.HasKey(e => e.Idlogs);

                entity.Property(e => e.Idlogs).HasColumnName("IDLogs");

                entity.Property(e => e.ClassTypeException).IsUnicode(false);

                entity.Property(e => e.DescrConc).IsUnicode(false);

                entity.Property(e => e.DocumentType).IsUnicode(false);

                entity.Property(e => e.Group).IsUnicode(false);

                entity.Property(e => e.IpCall).IsUnicode(false);

                // LogDate defaults to the server time whenever the caller leaves it at its CLR
                // default, so entries can be written without a timestamp.
                entity.Property(e => e.LogDate)
                    .HasColumnType("datetime")
                    .HasDefaultValueSql("(getdate())");

                // Message is NOT NULL; an entry without one fails at SQL Server, and StackTrace,
                // Url and the other fields may be null.
                entity.Property(e => e.Message)
                    .IsRequired()
                    .IsUnicode(false);

                entity.Property(e => e.StackTrace).IsUnicode(false);

                entity.Property(e => e.Url).IsUnicode(false);

                entity.Property(e => e.UrlReferrer).IsUnicode(false);
            });

            // Locations are identified by IDUbicazione together with CodConc.
            modelBuilder.Entity<Ubicazione>(entity =>
            {
                // HasName sets the name of the primary key constraint. The same IDUbicazione can
                // repeat under different CodConc values, and Find needs both values in this order.
                entity.HasKey(e => new { e.Idubicazione, e.CodConc })
                    .HasName("PK_CPW_Ubicazione");

                entity.Property(e => e.Idubicazione).HasColumnName("IDUbicazione");

                // The vehicle tables keep their own copies of these address fields, such as
                // CAPUbicazione, with the same lengths (5, 50, 120, 30, 70, 2, 250, 30). No
                // relationship links them to this table, so copies are not updated when a location
                // changes.
                entity.Property(e => e.Cap).HasMaxLength(5);

                entity.Property(e => e.Citta).HasMaxLength(50);

                entity.Property(e => e.Email)
                    .HasColumnName("email")
                    .HasMaxLength(120);

                entity.Property(e => e.Fax).HasMaxLength(30);

                entity.Property(e => e.Indirizzo).HasMaxLength(70);

                entity.Property(e => e.Provincia).HasMaxLength(2);

                entity.Property(e => e.RagSociale).HasMaxLength(250);

                entity.Property(e => e.Shortname).HasMaxLength(250);

                entity.Property(e => e.Telefono).HasMaxLength(30);
            });

            // Text entries keyed by language, key and dealer together.
            modelBuilder.Entity<UmbracoLanguageDictionary>(entity =>
            {
                // One key can therefore hold one value per language per dealer: ('it', 'title', 5)
                // and ('en', 'title', 5) are separate rows.
                entity.HasKey(e => new { e.Language, e.Key, e.DealerId });

                entity.Property(e => e.Language).HasMaxLength(10);

                // Key is capped at 256 characters and Language at 10; as key columns both are NOT
                // NULL.
                entity.Property(e => e.Key).HasMaxLength(256);

                // Value is a required nvarchar(max), so an entry cannot exist without text.
                entity.Property(e => e.Value).IsRequired();
            });

            // Leads stored per CodConc.
            modelBuilder.Entity<UmbracoLeads>(entity =>
            {
                // Composite key: a lead id only needs to be unique within one CodConc, so the same
                // IdLead under two CodConc values is two rows.
                entity.HasKey(e => new { e.CodConc, e.IdLead });

                entity.Property(e => e.IdLead)
                    .HasMaxLength(50)
                    .IsUnicode(false);

                // dateCreated has no database default, so it holds only what the caller sets.
                entity.Property(e => e.DateCreated)
                    .HasColumnName("dateCreated")
                    .HasColumnType("datetime");

                // The lead body is a required unbounded varchar.
                entity.Property(e => e.Lead)
                    .IsRequired()
                    .IsUnicode(false);
            });

            // Second vehicle table with the same column layout as LISTAVETTURE. It configures the
            // same properties apart from Nosito and DataEliminazione, which get no explicit
            // configuration here.
            modelBuilder.Entity<Usato2013ListaVetture>(entity =>
            {
                // Keyed by UIDVettura, assigned by the caller as in LISTAVETTURE. No relationship
                // connects the two tables, so the same id can exist in both.
                entity.HasKey(e => e.Uidvettura);

                entity.ToTable("USATO2013_ListaVetture");

                // Indexed on CodConc under its own index name, distinct from the LISTAVETTURE
                // index.
                entity.HasIndex(e => e.CodConc)
                    .HasName("IDX_USATO2013_ListaVetture_CodConc");

                entity.Property(e => e.Uidvettura)
                    .HasColumnName("UIDVettura")
                    .ValueGeneratedNever();

                entity.Property(e => e.Accessorioem).HasColumnName("accessorioem");

                entity.Property(e => e.Allestimento).HasMaxLength(255);

                // Same char(4) padding as in LISTAVETTURE: values shorter than four characters
                // come back with trailing spaces.
                entity.Property(e => e.Altezza)
                    .HasColumnName("altezza")
                    .HasMaxLength(4)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.Annoxx).HasColumnName("ANNOXX");

                entity.Property(e => e.Avanzamento)
                    .HasColumnName("avanzamento")
                    .HasMaxLength(50);

                entity.Property(e => e.Bagagliaiomax)
                    .HasColumnName("bagagliaiomax")
                    .HasMaxLength(5)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.Bagagliaiomed)
                    .HasColumnName("bagagliaiomed")
                    .HasMaxLength(5)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.Bagagliaiomin)
                    .HasColumnName("bagagliaiomin")
                    .HasMaxLength(5)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.BrandId).HasMaxLength(50);

                entity.Property(e => e.Cambio).HasMaxLength(50);

                entity.Property(e => e.CampoLibero1).HasColumnName("CampoLibero_1");

                entity.Property(e => e.Capubicazione)
                    .HasColumnName("CAPUbicazione")
                    .HasMaxLength(5);

                entity.Property(e => e.Car360).HasMaxLength(255);

                entity.Property(e => e.Car360Interior).HasMaxLength(255);

                entity.Property(e => e.Carline).HasMaxLength(50);

                entity.Property(e => e.Carrozzeria).HasMaxLength(50);

                entity.Property(e => e.Carrozzeriacustom)
                    .HasColumnName("carrozzeriacustom")
                    .HasMaxLength(50);

                entity.Property(e => e.CittaUbicazione).HasMaxLength(50);

                entity.Property(e => e.ClasseEmissioni).HasMaxLength(100);

                entity.Property(e => e.CodDarts).HasMaxLength(20);

                entity.Property(e => e.Codall).HasColumnName("CODALL");

                entity.Property(e => e.CodiceCambio)
                    .HasMaxLength(1)
                    .IsUnicode(false);

                entity.Property(e => e.CodiceCarrozzeria).HasMaxLength(3);

                entity.Property(e => e.CodiceCasa).HasMaxLength(50);

                entity.Property(e => e.CodiceCombustibile).HasMaxLength(10);

                // Same 20-character CodiceEurotax limit as LISTAVETTURE, so a code that fits one
                // table fits the other.
                entity.Property(e => e.CodiceEurotax).HasMaxLength(20);

                entity.Property(e => e.CodiceMacrotipoUsato).HasMaxLength(50);

                entity.Property(e => e.CodiceMotoreIbrido).HasMaxLength(4);

                entity.Property(e => e.CodiceTrazione).HasMaxLength(3);

                entity.Property(e => e.CodiceVacoriginale)
                    .HasColumnName("CodiceVACOriginale")
                    .HasMaxLength(50);

                entity.Property(e => e.CodiceWersoriginale)
                    .HasColumnName("CodiceWERSOriginale")
                    .HasMaxLength(200);

                entity.Property(e => e.Codmar).HasColumnName("CODMAR");

                entity.Property(e => e.Codmod).HasColumnName("CODMOD");

                entity.Property(e => e.Colore)
                    .HasColumnName("COLORE")
                    .HasMaxLength(100);

                entity.Property(e => e.ColoreCodiceCasaMadre).HasMaxLength(20);

                entity.Property(e => e.ColoreIntCodiceCasaMadre).HasMaxLength(20);

                entity.Property(e => e.ColoreInterni).HasMaxLength(50);

                entity.Property(e => e.Colorebase)
                    .HasColumnName("COLOREBASE")
                    .HasMaxLength(100);

                entity.Property(e => e.Combustibile).HasMaxLength(50);

                entity.Property(e => e.ConsumoExtraurbano)
                    .HasMaxLength(8000)
                    .IsUnicode(false);

                entity.Property(e => e.ConsumoMisto)
                    .HasMaxLength(8000)
                    .IsUnicode(false);

                entity.Property(e => e.ConsumoUrbano)
                    .HasMaxLength(8000)
                    .IsUnicode(false);

                entity.Property(e => e.DataArrivoPrevista).HasColumnType("datetime");

                entity.Property(e => e.DataFinePrenotazioni).HasColumnType("datetime");

                // DataInserimento and DataModifica are smalldatetime here as well, so seconds are
                // rounded to the minute.
                entity.Property(e => e.DataInserimento).HasColumnType("smalldatetime");

                entity.Property(e => e.DataModifica).HasColumnType("smalldatetime");

                entity.Property(e => e.Dataarrivo)
                    .HasColumnName("dataarrivo")
                    .HasColumnType("datetime");

                entity.Property(e => e.Datafattura)
                    .HasColumnName("datafattura")
                    .HasColumnType("datetime");

                entity.Property(e => e.Datainizioprenotazioni)
                    .HasColumnName("datainizioprenotazioni")
                    .HasColumnType("datetime");

                entity.Property(e => e.DescrizioneMotoreIbrido).HasMaxLength(20);

                entity.Property(e => e.DescrizioneStato).HasMaxLength(30);

                entity.Property(e => e.Disponibilita).HasMaxLength(100);

                entity.Property(e => e.EmailUbicazione).HasMaxLength(120);

                entity.Property(e => e.EmissioniCo2comb)
                    .HasColumnName("EmissioniCO2Comb")
                    .HasMaxLength(5)
                    .IsUnicode(false);

                entity.Property(e => e.EmissioniCo2extraurbano)
                    .HasColumnName("EmissioniCO2Extraurbano")
                    .HasMaxLength(5)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.EmissioniCo2urbano)
                    .HasColumnName("EmissioniCO2Urbano")
                    .HasMaxLength(5)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.EstensioneGaranziaJson).HasColumnName("EstensioneGaranziaJSON");

                entity.Property(e => e.EtichettaPrezzoFinanziamento).HasMaxLength(100);

                entity.Property(e => e.ExternalPratica).HasMaxLength(100);

                entity.Property(e => e.Famigliamodello)
                    .HasColumnName("famigliamodello")
                    .HasMaxLength(50);

                entity.Property(e => e.Fammod)
                    .HasColumnName("FAMMOD")
                    .HasMaxLength(50);

                entity.Property(e => e.FaxUbicazione).HasMaxLength(30);

                entity.Property(e => e.FinanziamentiJson).HasColumnName("FinanziamentiJSON");

                entity.Property(e => e.Finimm).HasColumnName("FINIMM");

                entity.Property(e => e.Finven).HasColumnName("FINVEN");

                entity.Property(e => e.FlagNomeModello).HasMaxLength(1);

                entity.Property(e => e.Garanzia).HasMaxLength(50);

                entity.Property(e => e.GruppoModello).HasMaxLength(50);

                entity.Property(e => e.HasFotoCortesia).HasColumnName("hasFotoCortesia");

                entity.Property(e => e.Hashcodeimages).HasColumnName("hashcodeimages");

                entity.Property(e => e.Haspdf).HasColumnName("haspdf");

                entity.Property(e => e.Identificatoreunivoco)
                    .HasColumnName("identificatoreunivoco")
                    .HasMaxLength(162);

                entity.Property(e => e.Idlesautomotive)
                    .HasColumnName("idlesautomotive")
                    .HasMaxLength(50);

                entity.Property(e => e.IdtipoUsato).HasColumnName("IDTipoUsato");

                entity.Property(e => e.IdtipoUsatoS)
                    .HasColumnName("IDTipoUsatoS")
                    .HasMaxLength(5);

                entity.Property(e => e.Idubicazione).HasColumnName("IDUbicazione");

                entity.Property(e => e.IdveicoloEsterno)
                    .HasColumnName("IDVeicoloEsterno")
                    .HasMaxLength(100);

                entity.Property(e => e.Idvettura).HasColumnName("IDVettura");

                entity.Property(e => e.Imponibile)
                    .HasColumnName("imponibile")
                    .HasColumnType("money");

                entity.Property(e => e.ImportedBy).HasMaxLength(50);

                entity.Property(e => e.Inarrivo).HasColumnName("inarrivo");

                entity.Property(e => e.IndirizzoUbicazione).HasMaxLength(70);

                entity.Property(e => e.Iniimm).HasColumnName("INIIMM");

                entity.Property(e => e.Iniven).HasColumnName("INIVEN");

                entity.Property(e => e.InstaVidSpinCode).HasMaxLength(255);

                entity.Property(e => e.InstaVidVideoUrl).HasMaxLength(255);

                entity.Property(e => e.Ispromptdelivery).HasColumnName("ispromptdelivery");

                entity.Property(e => e.Ivadeducibile).HasColumnName("IVADeducibile");

                entity.Property(e => e.Larghezza)
                    .HasColumnName("larghezza")
                    .HasMaxLength(4)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.Listaaccessori).HasColumnName("listaaccessori");

                entity.Property(e => e.ListaaccessoriJson).HasColumnName("listaaccessoriJSON");

                entity.Property(e => e.Lunghezza)
                    .HasColumnName("lunghezza")
                    .HasMaxLength(4)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.Mailvenditore)
                    .HasColumnName("mailvenditore")
                    .HasMaxLength(50);

                entity.Property(e => e.Marca)
                    .HasColumnName("marca")
                    .HasMaxLength(50);

                entity.Property(e => e.Massa).HasMaxLength(32);

                entity.Property(e => e.MassaRimorchiabile)
                    .HasMaxLength(4)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.MaxirataLegal).HasColumnName("Maxirata_legal");

                entity.Property(e => e.Mesexx).HasColumnName("MESEXX");

                entity.Property(e => e.ModelId).HasMaxLength(50);

                entity.Property(e => e.ModelYear).HasMaxLength(25);

                entity.Property(e => e.Modello).HasMaxLength(50);

                entity.Property(e => e.Neopatentati).HasColumnName("neopatentati");

                entity.Property(e => e.NomeCompleto).HasMaxLength(202);

                entity.Property(e => e.NomeUbicazione).HasMaxLength(250);

                // Required single-character columns as in LISTAVETTURE; a null fails at SQL Server
                // on save.
                entity.Property(e => e.Nomepremio)
                    .IsRequired()
                    .HasColumnName("nomepremio")
                    .HasMaxLength(1)
                    .IsUnicode(false);

                // notecomm keeps its lower-case column name; its SQL type comes from the property
                // type.
                entity.Property(e => e.Notecomm).HasColumnName("notecomm");

                entity.Property(e => e.NumeroCilindri)
                    .HasMaxLength(2)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.Numerovenditore)
                    .HasColumnName("numerovenditore")
                    .HasMaxLength(50);

                entity.Property(e => e.Numfoto).HasColumnName("numfoto");

                entity.Property(e => e.Origine)
                    .HasColumnName("origine")
                    .HasMaxLength(50);

                entity.Property(e => e.Passo)
                    .HasMaxLength(4)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.Pesototaleveicolo).HasColumnName("pesototaleveicolo");

                entity.Property(e => e.PfAnticipo).HasColumnName("PF_Anticipo");

                entity.Property(e => e.PfNumeroRate).HasColumnName("PF_NumeroRate");

                entity.Property(e => e.PfTaeg).HasColumnName("PF_TAEG");

                entity.Property(e => e.PfTan).HasColumnName("PF_TAN");

                entity.Property(e => e.PfValoreRata).HasColumnName("PF_ValoreRata");

                entity.Property(e => e.PortataMax)
                    .HasMaxLength(4)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.PortataMin)
                    .HasMaxLength(4)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.PotenzaCv).HasColumnName("PotenzaCV");

                entity.Property(e => e.PotenzaKw).HasColumnName("PotenzaKW");

                entity.Property(e => e.Pratica).HasMaxLength(20);

                entity.Property(e => e.PraticaEsterna).HasMaxLength(100);

                entity.Property(e => e.Premio)
                    .HasColumnName("premio")
                    .HasMaxLength(50);

                entity.Property(e => e.Prenotatore)
                    .HasColumnName("prenotatore")
                    .HasMaxLength(50);

                entity.Property(e => e.Prezzo2).HasColumnName("prezzo2");

                entity.Property(e => e.Prezzo3).HasColumnName("prezzo3");

                entity.Property(e => e.PrezzoAs24).HasColumnName("PrezzoAS24");

                entity.Property(e => e.Prezzocomm).HasColumnName("prezzocomm");

                entity.Property(e => e.Promo)
                    .IsRequired()
                    .HasColumnName("promo")
                    .HasMaxLength(1)
                    .IsUnicode(false);

                entity.Property(e => e.Promolabel)
                    .HasColumnName("promolabel")
                    .HasMaxLength(200);

                entity.Property(e => e.ProvinciaUbicazione).HasMaxLength(2);

                entity.Property(e => e.RagioneSocialeUbicazione).HasMaxLength(250);

                entity.Property(e => e.RgbPremio)
                    .IsRequired()
                    .HasColumnName("rgbPremio")
                    .HasMaxLength(1)
                    .IsUnicode(false);

                entity.Property(e => e.SfMaxirata).HasColumnName("SF_Maxirata");

                entity.Property(e => e.SfNumeroRate).HasColumnName("SF_NumeroRate");

                entity.Property(e => e.SfTaeg).HasColumnName("SF_TAEG");

                entity.Property(e => e.SfTan).HasColumnName("SF_TAN");

                entity.Property(e => e.SfValoreRata).HasColumnName("SF_ValoreRata");

                entity.Property(e => e.Sottotitolo).HasMaxLength(255);

                entity.Property(e => e.Taeg).HasColumnName("taeg");

                entity.Property(e => e.Tan).HasColumnName("tan");

                entity.Property(e => e.Targa).HasMaxLength(50);

                entity.Property(e => e.Telaio)
                    .HasColumnName("TELAIO")
                    .HasMaxLength(50);

                entity.Property(e => e.TelefonoUbicazione).HasMaxLength(30);

                entity.Property(e => e.TempoAccelerazione100)
                    .HasMaxLength(3)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.TfNumeroRate).HasColumnName("TF_NumeroRate");

                entity.Property(e => e.TfTaeg).HasColumnName("TF_TAEG");

                entity.Property(e => e.TfTan).HasColumnName("TF_TAN");

                entity.Property(e => e.TfValoreRata).HasColumnName("TF_ValoreRata");

                entity.Property(e => e.TipoInfoAggiuntive).HasMaxLength(50);

                entity.Property(e => e.TipoUsato).HasMaxLength(50);

                entity.Property(e => e.TipoVettura).HasMaxLength(1);

                entity.Property(e => e.Trazione).HasMaxLength(50);

                entity.Property(e => e.Url)
                    .HasColumnName("url")
                    .HasMaxLength(300);

                entity.Property(e => e.VelocitaMax)
                    .HasMaxLength(3)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.Video).HasMaxLength(100);

                entity.Property(e => e.Volumecarico).HasColumnName("volumecarico");

                // The WLTP decimals share decimal(7, 2) with the other two tables that carry them,
                // so values move between them without overflow.
                entity.Property(e => e.WltpCo2ExHighGKm)
                    .HasColumnName("WLTP_CO2_EX_HIGH_g_km")
                    .HasColumnType("decimal(7, 2)");

                entity.Property(e => e.WltpCo2HighGKm)
                    .HasColumnName("WLTP_CO2_HIGH_g_km")
                    .HasColumnType("decimal(7, 2)");

                entity.Property(e => e.WltpCo2LowGKm)
                    .HasColumnName("WLTP_CO2_LOW_g_km")
                    .HasColumnType("decimal(7, 2)");

                entity.Property(e => e.WltpCo2MedGKm)
                    .HasColumnName("WLTP_CO2_MED_g_km")
                    .HasColumnType("decimal(7, 2)");

                entity.Property(e => e.WltpCo2OverallGKm)
                    .HasColumnName("WLTP_CO2_OVERALL_g_km")
                    .HasColumnType("decimal(7, 2)");

                entity.Property(e => e.WltpFcExHighL100km)
                    .HasColumnName("WLTP_FC_EX_HIGH_l_100km")
                    .HasColumnType("decimal(7, 2)");

                entity.Property(e => e.WltpFcHighL100km)
                    .HasColumnName("WLTP_FC_HIGH_l_100km")
                    .HasColumnType("decimal(7, 2)");

                entity.Property(e => e.WltpFcLowL100km)
                    .HasColumnName("WLTP_FC_LOW_l_100km")
                    .HasColumnType("decimal(7, 2)");

                entity.Property(e => e.WltpFcMedL100km)
                    .HasColumnName("WLTP_FC_MED_l_100km")
                    .HasColumnType("decimal(7, 2)");

                entity.Property(e => e.WltpFcOverallL100km)
                    .HasColumnName("WLTP_FC_OVERALL_l_100km")
                    .HasColumnType("decimal(7, 2)");
            });

            // Third table in the vehicle family, with a reduced column set: no WLTP columns and
            // none of the PF_, SF_ or TF_ columns are configured.
            modelBuilder.Entity<Usato2013ListaVettureVendute>(entity =>
            {
                // Keyed by caller-assigned UIDVettura, the same key scheme as the other two
                // vehicle tables.
                entity.HasKey(e => e.Uidvettura);

                entity.ToTable("USATO2013_ListaVetture_Vendute");

                // Indexed on CodConc, again under its own existing index name.
                entity.HasIndex(e => e.CodConc)
                    .HasName("IDX_USATO2013_ListaVetture_Vendute_CodConc");

                entity.Property(e => e.Uidvettura)
                    .HasColumnName("UIDVettura")
                    .ValueGeneratedNever();

                // Allestimento keeps the same 255-character width used in the other two vehicle
                // tables.
                entity.Property(e => e.Allestimento).HasMaxLength(255);

                // Altezza, Larghezza and Lunghezza have no HasColumnName here, so each column
                // carries the property name as written, unlike the lower-case names used in the
                // other two tables. They are char(4) and space-padded in the same way.
                entity.Property(e => e.Altezza)
                    .HasMaxLength(4)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.Annoxx).HasColumnName("ANNOXX");

                // Only BagagliaioMax and BagagliaioMin exist here, with a capital M, both char(5).
                entity.Property(e => e.BagagliaioMax)
                    .HasMaxLength(5)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.BagagliaioMin)
                    .HasMaxLength(5)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.Cambio).HasMaxLength(50);

                entity.Property(e => e.Capubicazione)
                    .HasColumnName("CAPUbicazione")
                    .HasMaxLength(5);

                entity.Property(e => e.Carrozzeria).HasMaxLength(50);

                entity.Property(e => e.CittaUbicazione).HasMaxLength(50);

                entity.Property(e => e.ClasseEmissioni).HasMaxLength(100);

                // The CODALL, CODMAR and CODMOD columns keep the same upper-case names as in the
                // other vehicle tables.
                entity.Property(e => e.Codall).HasColumnName("CODALL");

                entity.Property(e => e.CodiceCambio)
                    .HasMaxLength(1)
                    .IsUnicode(false);

                entity.Property(e => e.CodiceCarrozzeria).HasMaxLength(3);

                entity.Property(e => e.CodiceCasa).HasMaxLength(50);

                entity.Property(e => e.CodiceCombustibile).HasMaxLength(10);

                entity.Property(e => e.CodiceMacrotipoUsato).HasMaxLength(50);

                entity.Property(e => e.CodiceTrazione).HasMaxLength(3);

                entity.Property(e => e.Codmar).HasColumnName("CODMAR");

                entity.Property(e => e.Codmod).HasColumnName("CODMOD");

                entity.Property(e => e.Colore)
                    .HasColumnName("COLORE")
                    .HasMaxLength(100);

                entity.Property(e => e.ColoreInterni).HasMaxLength(50);

                entity.Property(e => e.Colorebase)
                    .HasColumnName("COLOREBASE")
                    .HasMaxLength(100);

                entity.Property(e => e.Combustibile).HasMaxLength(50);

                entity.Property(e => e.ConsumoExtraurbano)
                    .HasMaxLength(8000)
                    .IsUnicode(false);

                entity.Property(e => e.ConsumoMisto)
                    .HasMaxLength(8000)
                    .IsUnicode(false);

                entity.Property(e => e.ConsumoUrbano)
                    .HasMaxLength(8000)
                    .IsUnicode(false);

                // All three date columns in this table are smalldatetime, with its minute
                // precision and 1900 to 2079 range.
                entity.Property(e => e.DataEliminazione).HasColumnType("smalldatetime");

                entity.Property(e => e.DataInserimento).HasColumnType("smalldatetime");

                entity.Property(e => e.DataModifica).HasColumnType("smalldatetime");

                entity.Property(e => e.EmailUbicazione).HasMaxLength(120);

                // Unlike the other two vehicle tables, EmissioniCO2Comb is char(5) here, so 120
                // comes back as '120  ' and needs trimming before it is compared with values from
                // those tables.
                entity.Property(e => e.EmissioniCo2comb)
                    .HasColumnName("EmissioniCO2Comb")
                    .HasMaxLength(5)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.EmissioniCo2extraurbano)
                    .HasColumnName("EmissioniCO2Extraurbano")
                    .HasMaxLength(5)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.EmissioniCo2urbano)
                    .HasColumnName("EmissioniCO2Urbano")
                    .HasMaxLength(5)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.EstensioneGaranziaJson).HasColumnName("EstensioneGaranziaJSON");

                entity.Property(e => e.Famigliamodello)
                    .HasColumnName("famigliamodello")
                    .HasMaxLength(50);

                entity.Property(e => e.Fammod)
                    .HasColumnName("FAMMOD")
                    .HasMaxLength(50);

                entity.Property(e => e.FaxUbicazione).HasMaxLength(30);

                entity.Property(e => e.FinanziamentiJson).HasColumnName("FinanziamentiJSON");

                entity.Property(e => e.Finimm).HasColumnName("FINIMM");

                entity.Property(e => e.Finven).HasColumnName("FINVEN");

                entity.Property(e => e.FlagNomeModello).HasMaxLength(1);

                entity.Property(e => e.Garanzia).HasMaxLength(50);

                entity.Property(e => e.GruppoModello).HasMaxLength(50);

                entity.Property(e => e.HasFotoCortesia).HasColumnName("hasFotoCortesia");

                entity.Property(e => e.IdtipoUsato).HasColumnName("IDTipoUsato");

                entity.Property(e => e.IdtipoUsatoS)
                    .HasColumnName("IDTipoUsatoS")
                    .HasMaxLength(5);

                // IDUbicazione and IDVettura map as in the other two vehicle tables, with no
                // relationship declared.
                entity.Property(e => e.Idubicazione).HasColumnName("IDUbicazione");

                entity.Property(e => e.Idvettura).HasColumnName("IDVettura");

                entity.Property(e => e.ImportedBy).HasMaxLength(50);

                entity.Property(e => e.Inarrivo).HasColumnName("inarrivo");

                entity.Property(e => e.IndirizzoUbicazione).HasMaxLength(70);

                entity.Property(e => e.Iniimm).HasColumnName("INIIMM");

                entity.Property(e => e.Iniven).HasColumnName("INIVEN");

                entity.Property(e => e.InstaVidSpinCode).HasMaxLength(255);

                entity.Property(e => e.InstaVidVideoUrl).HasMaxLength(255);

                entity.Property(e => e.Ispromptdelivery).HasColumnName("ispromptdelivery");

                entity.Property(e => e.Ivadeducibile).HasColumnName("IVADeducibile");

                entity.Property(e => e.Larghezza)
                    .HasMaxLength(4)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.Lunghezza)
                    .HasMaxLength(4)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.Mailvenditore)
                    .HasColumnName("mailvenditore")
                    .HasMaxLength(50);

                // Marca has no HasColumnName here, so its column name follows the property name,
                // while the other two tables map it to lower-case marca.
                entity.Property(e => e.Marca).HasMaxLength(50);

                entity.Property(e => e.Massa).HasMaxLength(32);

                entity.Property(e => e.MassaRimorchiabile)
                    .HasMaxLength(4)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.Mesexx).HasColumnName("MESEXX");

                entity.Property(e => e.ModelYear).HasMaxLength(25);

                entity.Property(e => e.Modello).HasMaxLength(50);

                entity.Property(e => e.Neopatentati).HasColumnName("neopatentati");

                entity.Property(e => e.NomeCompleto).HasMaxLength(202);

                entity.Property(e => e.NomeUbicazione).HasMaxLength(250);

                entity.Property(e => e.Notecomm).HasColumnName("notecomm");

                entity.Property(e => e.NumeroCilindri)
                    .HasMaxLength(2)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.Numerovenditore)
                    .HasColumnName("numerovenditore")
                    .HasMaxLength(50);

                entity.Property(e => e.Numfoto).HasColumnName("numfoto");

                entity.Property(e => e.Passo)
                    .HasMaxLength(4)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.Pesototaleveicolo).HasColumnName("pesototaleveicolo");

                entity.Property(e => e.PortataMax)
                    .HasMaxLength(4)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.PortataMin)
                    .HasMaxLength(4)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.PotenzaCv).HasColumnName("PotenzaCV");

                entity.Property(e => e.PotenzaKw).HasColumnName("PotenzaKW");

                entity.Property(e => e.Pratica).HasMaxLength(20);

                entity.Property(e => e.PraticaEsterna).HasMaxLength(100);

                entity.Property(e => e.Prezzocomm).HasColumnName("prezzocomm");

                // promo is the only required single-character column configured in this table.
                entity.Property(e => e.Promo)
                    .IsRequired()
                    .HasColumnName("promo")
                    .HasMaxLength(1)
                    .IsUnicode(false);

                entity.Property(e => e.ProvinciaUbicazione).HasMaxLength(2);

                entity.Property(e => e.RagioneSocialeUbicazione).HasMaxLength(250);

                entity.Property(e => e.Targa).HasMaxLength(50);

                entity.Property(e => e.Telaio)
                    .HasColumnName("TELAIO")
                    .HasMaxLength(50);

                entity.Property(e => e.TelefonoUbicazione).HasMaxLength(30);

                entity.Property(e => e.TempoAccelerazione100)
                    .HasMaxLength(3)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.TipoInfoAggiuntive).HasMaxLength(50);

                entity.Property(e => e.TipoUsato).HasMaxLength(50);

                entity.Property(e => e.TipoVettura).HasMaxLength(1);

                entity.Property(e => e.Trazione).HasMaxLength(50);

                entity.Property(e => e.VelocitaMax)
                    .HasMaxLength(3)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.Video).HasMaxLength(100);

                entity.Property(e => e.Volumecarico).HasColumnName("volumecarico");
            });

            // Extra values per vehicle, keyed by UIDVettura.
            modelBuilder.Entity<VehiclesForcing>(entity =>
            {
                entity.HasKey(e => e.Uidvettura);

                entity.Property(e => e.Uidvettura)
                    .HasColumnName("UIDVettura")
                    .ValueGeneratedNever();

                // ForcingValues is required unbounded varchar. Because the key is the vehicle id,
                // each vehicle has at most one such row, and writing a second one for the same id
                // is a key violation.
                entity.Property(e => e.ForcingValues)
                    .IsRequired()
                    .IsUnicode(false);
            });

            // Image metadata per vehicle and dealer.
            modelBuilder.Entity<VehiclesImages>(entity =>
            {
                // Four-part key: a given order position of a given size version exists once per
                // vehicle and dealer. Order 1 in two size versions is two rows, and Find needs all
                // four values in this order.
                entity.HasKey(e => new { e.Idvehicle, e.Iddealer, e.ImageSizeVersion, e.ImageOrder });

                entity.Property(e => e.Idvehicle).HasColumnName("IDVehicle");

                entity.Property(e => e.Iddealer).HasColumnName("IDDealer");

                // IDImage is a plain column, not part of the key; no relationship to the image
                // data table is declared in this method.
                entity.Property(e => e.Idimage).HasColumnName("IDImage");

                // ImageHashAlg and MimeType are capped at 20 characters and ImageName at 50;
                // SizeKB maps under its upper-case column name.
                entity.Property(e => e.ImageHashAlg).HasMaxLength(20);

                entity.Property(e => e.ImageName).HasMaxLength(50);

                entity.Property(e => e.LastUpdate).HasColumnType("datetime");

                entity.Property(e => e.MimeType).HasMaxLength(20);

                entity.Property(e => e.SizeKb).HasColumnName("SizeKB");
            });

            // Image data table.
            modelBuilder.Entity<VehiclesImagesBlobs>(entity =>
            {
                // Keyed by IDImage.
                entity.HasKey(e => e.Idimage);

                // The unique index on ImageHash makes a second row with the same hash fail at SQL
                // Server. Reusing an image that is already stored means finding its row by hash
                // rather than inserting it again.
                entity.HasIndex(e => e.ImageHash)
                    .HasName("UC_ImageHash")
                    .IsUnique();

                // ValueGeneratedNever: the caller assigns IDImage.
                entity.Property(e => e.Idimage)
                    .HasColumnName("IDImage")
                    .ValueGeneratedNever();

                // ImageHash allows up to 255 characters.
                entity.Property(e => e.ImageHash).HasMaxLength(255);
            });

            // Price history rows stored in Vehicles_PriceLog.
            modelBuilder.Entity<VehiclesPriceLog>(entity =>
            {
                // IDVehiclesPriceLog has no ValueGeneratedNever, so for an integer key the
                // database numbers each row on insert.
                entity.HasKey(e => e.IdvehiclesPriceLog);

                // The table name has an underscore that the DbSet name lacks, hence ToTable.
                entity.ToTable("Vehicles_PriceLog");

                entity.Property(e => e.IdvehiclesPriceLog).HasColumnName("IDVehiclesPriceLog");

                // InsertDate defaults to the server time whenever the caller leaves it at its CLR
                // default.
                entity.Property(e => e.InsertDate)
                    .HasColumnType("datetime")
                    .HasDefaultValueSql("(getdate())");

                // State is required and defaults to 1. Left at its CLR default (0 for a number,
                // false for a bool), it is inserted as 1, so that default value itself can never
                // be written through EF on insert.
                entity.Property(e => e.State)
                    .IsRequired()
                    .HasDefaultValueSql("((1))");

                // UID maps to the upper-case column. It is a plain value; no relationship to the
                // vehicle tables' UIDVettura is declared here.
                entity.Property(e => e.Uid).HasColumnName("UID");
            });
        }
    }
}
