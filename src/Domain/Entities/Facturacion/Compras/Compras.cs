/*
 * A supplier is a Tercero with nothing added, and the three purchase-state masters are the ones
 * TestOrDevelopmentData seeds.
 */
using Ralrolio.Evolution.Domain.Entities.Clientes;
using Ralrolio.Evolution.Domain.Entities.Maestros;

namespace Ralrolio.Evolution.Domain.Entities.Facturacion.Compras
{
    public class Proveedor : Tercero { }

    public class EstadoPedidoCompra : Maestro<EstadoPedidoCompra> { }

    public class EstadoRecepcionCompra : Maestro<EstadoRecepcionCompra> { }

    public class EstadoFacturaCompra : Maestro<EstadoFacturaCompra> { }
}
