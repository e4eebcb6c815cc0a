using Ralrolio.Evolution.Domain.Entities.Authorization;
using Ralrolio.Evolution.Domain.Entities.Facturacion.Articulos;
using Ralrolio.Evolution.Domain.Entities.Facturacion.Compras;
using Ralrolio.Evolution.Facturacion.Infraestructure.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.SQLite;
using System.Data.SQLite.EF6;
using System.IO;

namespace Ralrolio.Evolution.Infraestructure.Data
{
    /// <summary>
    /// The program's context over a SQLite database file. Its tables come from Schema.sql, since
    /// the SQLite provider cannot create them.
    /// </summary>
    public class RalrolioContext : DbContext
    {
        public RalrolioContext(string fichero)
            : base(new SQLiteConnection("Data Source=" + fichero), true)
        {
        }

        public void CreateSchema()
        {
            using (var reader = new StreamReader(typeof(RalrolioContext).Assembly.GetManifestResourceStream(typeof(RalrolioContext), "Schema.sql")))
            {
                Database.ExecuteSqlCommand(reader.ReadToEnd());
            }
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Entity<CodigoAdicional>();
            modelBuilder.Entity<EstadoPedidoCompra>();
            modelBuilder.Entity<EstadoRecepcionCompra>();
            modelBuilder.Entity<EstadoFacturaCompra>();
            // A stored permission is shared by every role that holds it.
            modelBuilder.Entity<RalrolioRole>().HasMany(r => r.Permissions).WithMany();
            modelBuilder.Entity<RalrolioPermission>();
            new RalrolioFacturacionDbSetProvider().OnModelCreating(modelBuilder);
        }
    }

    /// <summary>
    /// Registers the SQLite provider in code; found by EF in the context's assembly.
    /// </summary>
    public class RalrolioDbConfiguration : DbConfiguration
    {
        public RalrolioDbConfiguration()
        {
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);
            SetProviderServices("System.Data.SQLite", (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices)));
            SetDatabaseInitializer<RalrolioContext>(null);
        }
    }
}
