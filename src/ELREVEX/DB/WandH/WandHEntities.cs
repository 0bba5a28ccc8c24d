/*
 * EF Core context over one project SQLite file, with all rows read eagerly. The constructor
 * readies the native SQLite provider, stores the connection string and then loads each mapped
 * table. The first Load is what runs OnConfiguring, which binds the context to that string, and
 * OnModelCreating, which sets the keys and the ProjInventory → ProjInventoryDetail →
 * ProjInventoryDFound → ProjInventoryDFoundD chain. Queries on a DbSet still go to the database;
 * the loaded rows serve the navigation collections.
 */
using Microsoft.EntityFrameworkCore;

namespace ELREVEX.DB.WandH
{
    /// <summary>
    /// 工程数据库上下文（每个工程一个 SQLite 文件）
    /// </summary>
    public class WandHEntities : DbContext
    {
        /// <summary>
        /// 连接字符串
        /// </summary>
        public string ConnectionString { get; private set; }

        public WandHEntities(string ConnectionString)
        {
            // Must come before the first database access, which is the ProProject load below.
            SqliteSetup.Init();
            // Set before any Load because OnConfiguring reads it when the first Load starts the
            // context; moving it later would hand UseSqlite no connection string.
            this.ConnectionString = ConnectionString;
            // There is no lazy loading: every table is loaded now, so relationship fix-up fills
            // the navigation collections.
            this.ProProject.Load();
            // Fix-up links parents and children whichever table is loaded first, so this order is
            // not what fills the collections.
            this.ProjInventory.Load();
            this.ProjInventoryDetail.Load();
            this.ProjInventoryDFound.Load();
            this.ProjInventoryDFoundD.Load();
            this.FQT.Load();
            this.ProjManual.Load();
            this.ProjMaterial.Load();
            this.ProjMachine.Load();
        }

        public DbSet<ProProject> ProProject { get; set; }
        public DbSet<ProjInventory> ProjInventory { get; set; }
        public DbSet<ProjInventoryDetail> ProjInventoryDetail { get; set; }
        public DbSet<ProjInventoryDFound> ProjInventoryDFound { get; set; }
        public DbSet<ProjInventoryDFoundD> ProjInventoryDFoundD { get; set; }
        public DbSet<FQT> FQT { get; set; }
        public DbSet<ProjManual> ProjManual { get; set; }
        public DbSet<ProjMaterial> ProjMaterial { get; set; }
        public DbSet<ProjMachine> ProjMachine { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            if (!optionsBuilder.IsConfigured)
            {
                optionsBuilder.UseSqlite(ConnectionString);
            }
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<ProProject>().HasKey(m => m.ID);

            modelBuilder.Entity<ProjInventory>().HasKey(m => m.ID);
            // ProjInventoryID is a non-nullable int, so EF treats every detail as required to
            // belong to an inventory.
            modelBuilder.Entity<ProjInventory>()
                .HasMany(m => m.ProjInventoryDetail)
                .WithOne()
                .HasForeignKey(d => d.ProjInventoryID);

            modelBuilder.Entity<ProjInventoryDetail>().HasKey(m => m.Code);
            modelBuilder.Entity<ProjInventoryDetail>()
                .HasMany(m => m.ProjInventoryDFound)
                .WithOne()
                .HasForeignKey(f => f.PCode)
                .HasPrincipalKey(m => m.Code);

            modelBuilder.Entity<ProjInventoryDFound>().HasKey(m => m.Code);
            modelBuilder.Entity<ProjInventoryDFound>()
                .HasMany(m => m.ProjInventoryDFoundD)
                .WithOne()
                .HasForeignKey(d => d.PCode)
                .HasPrincipalKey(m => m.Code);

            modelBuilder.Entity<ProjInventoryDFoundD>().HasKey(m => m.ID);

            // These four string keys are the codes that Unit.GetRowMMMSA looks up.
            modelBuilder.Entity<FQT>().HasKey(m => m.UCode);
            modelBuilder.Entity<ProjManual>().HasKey(m => m.UCode);
            modelBuilder.Entity<ProjMaterial>().HasKey(m => m.UCode);
            modelBuilder.Entity<ProjMachine>().HasKey(m => m.UCode);
        }
    }
}
