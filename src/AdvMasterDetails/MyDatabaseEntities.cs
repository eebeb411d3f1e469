/*
 * Entity Framework context for the order database. The base constructor reads a connection string
 * named MyDatabaseEntities from configuration, and the four sets expose the tables that the
 * controller queries and writes.
 */
namespace AdvMasterDetails
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class MyDatabaseEntities : DbContext
    {
        public MyDatabaseEntities()
            : base("name=MyDatabaseEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here means the model cannot be built by Code First conventions; it has to
            // come from the model metadata named in the connection string.
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<Category> Categories { get; set; }
        public virtual DbSet<OrderDetail> OrderDetails { get; set; }
        public virtual DbSet<OrderMaster> OrderMasters { get; set; }
        public virtual DbSet<Product> Products { get; set; }
    }
}
