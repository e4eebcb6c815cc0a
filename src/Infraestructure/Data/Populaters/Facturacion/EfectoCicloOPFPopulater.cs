/*
 * Declares a member-less CsvPopulater for EfectoCicloOPF. The Facturacion seeder's InstallData
 * runs it second, and the DbSet provider registers the same entity in the model.
 */
using Ralrolio.Core.Infraestructure.Data;
using Ralrolio.Core.Infraestructure.Data.Populaters;
using Ralrolio.Evolution.Domain.Entities.Facturacion.Articulos;
using Ralrolio.Evolution.Facturacion.Domain.Entities.Ofertas;
using Ralrolio.Evolution.Infraestructure.Data;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace Ralrolio.Evolution.Infraestructure.Data.Populaters.Facturacion
{
    internal class EfectoCicloOPFPopulater : CsvPopulater<EfectoCicloOPF> { }
}
