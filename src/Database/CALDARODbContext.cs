using CALDARO.Database.Model;
using System.Data.Entity;

namespace CALDARO.Database
{
    /// <summary>
    /// The program's database: the SQLite file caldaro.db (connection string "CALDARODbContext" in
    /// App.config). MainForm.Init creates the tables, so no initializer touches the schema.
    /// </summary>
    public class CALDARODbContext : DbContext
    {
        static CALDARODbContext()
        {
            System.Data.Entity.Database.SetInitializer<CALDARODbContext>(null);
        }

        public CALDARODbContext() : base("name=CALDARODbContext")
        {
        }

        public DbSet<User> Users { get; set; }
        public DbSet<CheckRecord> CheckRecords { get; set; }
        public DbSet<DeviceConfiguration> DeviceConfigurations { get; set; }
    }
}
