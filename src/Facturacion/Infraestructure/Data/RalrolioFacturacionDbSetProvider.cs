/*
 * Adds EmpresaFacturacion and EfectoCicloOPF to the Entity Framework model when the model is
 * built, so that the context can map and query both types.
 */
using Ralrolio.Core.Infraestructure.Data;
using Ralrolio.Evolution.Facturacion.Domain.Entities.Facturacion;
using Ralrolio.Evolution.Facturacion.Domain.Entities.Ofertas;
using System.Data.Entity;

namespace Ralrolio.Evolution.Facturacion.Infraestructure.Data
{
    public class RalrolioFacturacionDbSetProvider : IDbSetProvider
    {
        public void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Entity<EmpresaFacturacion>();
            modelBuilder.Entity<EfectoCicloOPF>();
        }
    }
}
