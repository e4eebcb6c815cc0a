/*
 * Declares a populater for CodigoAdicional with no members of its own. All of its behaviour comes
 * from CsvPopulater, and the Facturacion seeder's InstallData calls it.
 */
using Ralrolio.Core.Infraestructure.Data;
using Ralrolio.Core.Infraestructure.Data.Populaters;
using Ralrolio.Evolution.Domain.Entities.Facturacion.Articulos;
using Ralrolio.Evolution.Infraestructure.Data;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace Ralrolio.Evolution.Infraestructure.Data.Populaters.Facturacion
{
    internal class CodigoAdicionalPopulater : CsvPopulater<CodigoAdicional> { }
}
