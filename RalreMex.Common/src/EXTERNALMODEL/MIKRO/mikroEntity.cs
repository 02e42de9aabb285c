using RalreMex.Common.Shared;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;

namespace RalreMex.Common.EXTERNALMODEL.MIKRO
{
    /// <summary>
    /// The external accounting package's database (the "MIKRO" accounting choice). Each new context
    /// reads SingleSharedPrimal.localCon when it is constructed; the schema is the package's own, so
    /// nothing here creates or changes a table.
    /// </summary>
    public partial class mikroEntity : DbContext
    {
        public mikroEntity()
        {
            Database.SetInitializer<mikroEntity>(null);
            Database.Connection.ConnectionString = SingleSharedPrimal.localCon + string.Empty;
        }

        public virtual DbSet<BANKALAR> BANKALAR { get; set; }
        public virtual DbSet<CARI_HESAPLAR> CARI_HESAPLAR { get; set; }
        public virtual DbSet<CARI_HESAP_ADRESLERI> CARI_HESAP_ADRESLERI { get; set; }
        public virtual DbSet<CARI_HESAP_HAREKETLERI> CARI_HESAP_HAREKETLERI { get; set; }
        public virtual DbSet<MUHASEBE_FISLERI> MUHASEBE_FISLERI { get; set; }
        public virtual DbSet<MUHASEBE_FIS_DETAYLARI> MUHASEBE_FIS_DETAYLARI { get; set; }
        public virtual DbSet<ODEME_EMIRLERI> ODEME_EMIRLERI { get; set; }
        public virtual DbSet<Garlenia_Stok_List> STOKLAR_CHOOSE_2A { get; set; }
        public virtual DbSet<STOK_HAREKETLERI> STOK_HAREKETLERI { get; set; }
        public virtual DbSet<STOK_HAREKETLERI_EK> STOK_HAREKETLERI_EK { get; set; }
        public virtual DbSet<vw_GendataVergi> vw_GendataVergi { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Table names are the class names as they are.
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
        }
    }
}
